/*
 * Returns the program's startup directory without a trailing separator.
 */
using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 系统信息
    /// </summary>
    public class TSystemInfo
    {
        //程序所在目录，末尾不带分隔符
        public static string getCurrentDirWithout()
        {
            return Application.StartupPath;
        }
    }
}
