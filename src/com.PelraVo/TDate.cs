/*
 * Formats the current local time as strings in fixed layouts, and the invariant culture keeps the
 * digits and separators the same whatever the system culture is.
 */
using System;
using System.Globalization;

namespace com.PelraVo
{
    /// <summary>
    /// 当前日期时间的字符串
    /// </summary>
    public class TDate
    {
        //2021-01-25
        public static string getNowDate()
        {
            return DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        //2021-01-25 08:30:00，存入数据库，可由 DateTime.Parse 读回
        public static string getNowDateTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        //20210125083000，用于文件名
        public static string NowDateTimetoSring()
        {
            // Fixed-width digits from largest unit to smallest mean that sorting these strings
            // also sorts them by time.
            return DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
        }
    }
}
