/*
 * Turns apostrophes and ampersands into entity text and back again.
 */
namespace com.PelraVo
{
    /// <summary>
    /// 标题、分类存库前把 SQL 特殊字符换成标志，读出后换回
    /// </summary>
    public class TUtil
    {
        public static string ReplaceSQLSpecialChar(string str)
        {
            // Ampersands are replaced first, so the & inside an inserted &#39; is not escaped
            // twice.
            return str.Replace("&", "&amp;").Replace("'", "&#39;");
        }

        public static string reSpecialFlagConvert(string str)
        {
            return str.Replace("&#39;", "'").Replace("&amp;", "&");
        }
    }
}
