/*
 * Holds the program's fixed settings: where the SQLite database file lives and how to connect to
 * it, display defaults, and regular expressions that recognise bookmark and chapter-heading lines
 * in memo text.
 */
namespace DraveVik.Model
{
    /// <summary>
    /// Static readonly fields initialise in textual order, so DBPath must stay above DBFile and
    /// both above DBConnectString, or the later fields would see null.
    /// </summary>
    public class TConst
    {
        //数据库文件路径，不含文件名
        public static readonly string DBPath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "db");
        //数据库文件，含文件名
        public static readonly string DBFile = System.IO.Path.Combine(DBPath, "zy.db");
        //数据库文件密码
        public static readonly string DBPassword = "YOUR_DB_PASSWORD";
        //数据库文件连接串
        public static readonly string DBConnectString = @"data source=" + DBFile + @";password=" + DBPassword;

        //程序名称
        public static readonly string ProgramName = "一微笔记";
        //主窗体每页显示的备忘条数
        public static readonly int PageSize = 10;

        //默认颜色（ARGB整数的字符串）
        public static readonly string MainBgColor = "-7900223";      //主背景 (135,115,193)
        public static readonly string TitleBgColor = "-10531936";    //标题栏背景 (95,75,160)
        public static readonly string TitleForeColor = "-1";         //标题文字 白色
        public static readonly string WhiteColor = "-1";             //白色
        public static readonly string LeftColor = "-693140";         //列表左侧色条 (245,108,108)
        public static readonly string CataForeColor = "-1";          //分类及标题链接文字 白色

        //支持的图片文件扩展名
        public static readonly string supportPicFileExts = ".jpg|.jpeg|.png|.bmp|.gif";

        //书签标志：书签以 "[" + 日期时间 插入正文
        public static readonly string BookFlag = "[";
        //书签
        public static readonly string REGEX_BOOK = @"^\[\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}.*$";
        //章节
        public static readonly string REGEX_CHAPTER_01 = @"^\s*第[0-9零一二三四五六七八九十百千]+[章节回卷集部篇].*$";
        /// <summary>
        /// Matches lines starting with Chapter or chapter followed by a number, e.g. Chapter 12 or
        /// Chapter3 Begin.
        /// </summary>
        public static readonly string REGEX_CHAPTER_02 = @"^\s*[Cc]hapter\s*\d+.*$";
        /// <summary>
        /// Matches digit headings followed by 、, a period or a full-width period and then text,
        /// e.g. 3、开始; a bare number with nothing after it does not match.
        /// </summary>
        public static readonly string REGEX_CHAPTER_03 = @"^\s*\d+[、.．]\s*\S.*$";
        public static readonly string REGEX_CHAPTER_04 = @"^\s*[零一二三四五六七八九十]+[、.．]\s*\S.*$";
        /// <summary>
        /// Matches numbers in half- or full-width parentheses followed by text, so both (2) and （二）
        /// qualify.
        /// </summary>
        public static readonly string REGEX_CHAPTER_05 = @"^\s*[（(][零一二三四五六七八九十0-9]+[）)]\s*\S.*$";
        /// <summary>
        /// Matches lines that are only 序, 序章 or 序言, with optional surrounding whitespace.
        /// </summary>
        public static readonly string REGEX_CHAPTER_06 = @"^\s*序[章言]?\s*$";
        public static readonly string REGEX_CHAPTER_07 = @"^\s*(楔子|引子|前言|后记|尾声)\s*$";
        /// <summary>
        /// Matches a whole line wrapped in &lt; &gt; or 《 》; the two bracket styles may be mixed.
        /// </summary>
        public static readonly string REGEX_CHAPTER_08 = @"^\s*[<《].+[>》]\s*$";
    }
}
