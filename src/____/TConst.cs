namespace DraveVik.Model
{
    public class TConst
    {
        //数据库文件路径，不含文件名
        public static readonly string DBPath = System.Windows.Forms.Application.StartupPath + @"\db";
        //数据库文件密码
        public static readonly string connectionOptions = "YOUR_DB_PASSWORD";
        //数据库文件连接串
        public static readonly string DBConnectString = @"data source=" + DBPath + @"\zy.db;password=" + connectionOptions;
    }
}
