/*
 * Shortens a string to a byte budget in a named encoding, adding "..." when it cuts.
 */
using System.Text;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 字符串处理
    /// </summary>
    public class TString
    {
        //按 encodingName 编码的字节数截取前 len 个字节以内的字符，截断时加 "..."
        public static string getConstStr(string str, int len, string encodingName)
        {
            Encoding encoding = Encoding.GetEncoding(encodingName);
            if (encoding.GetByteCount(str) <= len)
            {
                return str;
            }
            int n = 0;
            int i = 0;
            for (; i < str.Length; i++)
            {
                // Counts bytes one UTF-16 unit at a time, and stops before the character that
                // overflows. With UTF-8 and len 5, "ab中文" gives 1, 2, 5, then 8, so the result is
                // "ab中...". The "..." is not counted in len.
                n += encoding.GetByteCount(str.Substring(i, 1));
                if (n > len)
                {
                    break;
                }
            }
            return str.Substring(0, i) + "...";
        }
    }
}
