/*
 * Reads the whole file into memory and picks an Encoding by testing its bytes in a fixed order, so
 * the first test that matches wins and a byte-order mark always overrides the content.
 */
using System;
using System.IO;
using System.Text;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 文本文件编码：BOM（UTF-8/UTF-16），否则合法的 UTF-8，否则 GB2312（不可用时为系统默认编码）
    /// </summary>
    public class TxtFileEncoding
    {
        public static Encoding GetType(string fileName)
        {
            byte[] b = File.ReadAllBytes(fileName);
            if (b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF)
            {
                return Encoding.UTF8;
            }
            if (b.Length >= 2 && b[0] == 0xFF && b[1] == 0xFE)
            {
                return Encoding.Unicode;
            }
            if (b.Length >= 2 && b[0] == 0xFE && b[1] == 0xFF)
            {
                return Encoding.BigEndianUnicode;
            }
            try
            {
                // The strict decoder (throwOnInvalid true) throws on any invalid byte sequence;
                // plain ASCII and an empty file both pass this test and come back as UTF-8.
                new UTF8Encoding(false, true).GetString(b);
                return Encoding.UTF8;
            }
            catch (DecoderFallbackException)
            {
            }
            try
            {
                return Encoding.GetEncoding("GB2312");
            }
            catch (Exception)
            {
                return Encoding.Default;
            }
        }
    }
}
