/*
 * Hashes a string's UTF-8 bytes with MD5 and turns the 16-byte digest into text.
 */
using System.Text;

namespace com.PelraVo.Security
{
    /// <summary>
    /// MD5 摘要
    /// </summary>
    public class TMd5
    {
        /// <summary>
        /// 字符串（UTF-8）的MD5值，32位小写十六进制
        /// </summary>
        public static string MD5(string str)
        {
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    // Each byte becomes two hex digits, so a byte of 10 gives "0a" and 16 bytes
                    // give 32 characters.
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
