/*
 * Turns start-at-login on or off with a value under the current user's Run registry key. The value
 * is named after the running module and holds the executable path.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 开机启动：当前用户注册表 Run 键下以程序模块名为名、程序路径为值的一项
    /// </summary>
    public class TRunWithSystem
    {
        private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

        public static bool IsExistKey(string moduleName)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey))
            {
                // Returns false if the Run key is missing or has no value of that name.
                return key != null && key.GetValue(moduleName) != null;
            }
        }

        public static void SetMeStart(bool onOff)
        {
            string name = Process.GetCurrentProcess().MainModule.ModuleName;
            // CreateSubKey opens the key for writing and creates it if it is missing.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
            {
                if (onOff)
                {
                    key.SetValue(name, Application.ExecutablePath);
                }
                else
                {
                    // Passing false means removing a value that does not exist raises no error.
                    key.DeleteValue(name, false);
                }
            }
        }
    }
}
