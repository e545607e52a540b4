/*
 * Holds the program settings as typed public properties with defaults, loaded from and saved to
 * config.ini in the startup directory. The single instance is created on first access to Instance.
 * The constructor reads "Name=Value" lines and assigns each to the public property of that exact
 * name by reflection, so missing or unknown entries leave the defaults in place. Save writes every
 * public instance property back in the same format, which is the only way changes persist.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DraveVik.Model;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 程序设置：保存在程序目录下的 config.ini（每行 名称=值），缺少的项取默认值
    /// </summary>
    public class TConfigFile
    {
        private static TConfigFile mInstance;
        private static readonly string mFile = Path.Combine(Application.StartupPath, "config.ini");

        public static TConfigFile Instance
        {
            get
            {
                // Created lazily on first access. If the constructor throws on a bad value,
                // mInstance stays null and the next access tries again.
                if (mInstance == null)
                {
                    mInstance = new TConfigFile();
                }
                return mInstance;
            }
        }

        //记住的登录用户名
        public string uN { get; set; } = "";

        //主窗体颜色（ARGB整数的字符串）及背景图片
        public string MainBgColor { get; set; } = TConst.MainBgColor;
        public string TitleBgColor { get; set; } = TConst.TitleBgColor;
        public string TitleForeColor { get; set; } = TConst.TitleForeColor;
        public string CataForeColor { get; set; } = TConst.CataForeColor;
        public string LeftColor { get; set; } = TConst.LeftColor;
        public string HomeLinkColor { get; set; } = TConst.CataForeColor;
        public string LinkHoverColor { get; set; } = TConst.TitleBgColor;
        public string NavColor { get; set; } = TConst.WhiteColor;
        public string StatusColor { get; set; } = TConst.TitleBgColor;
        public string BGPath { get; set; } = "";
        public string TitleBGPath { get; set; } = "";
        public string NAVBGPath { get; set; } = "";
        public string StatusBGPath { get; set; } = "";

        //便签
        public string NoteMainBgColor { get; set; } = TConst.MainBgColor;
        public string NoteTitleBackColor { get; set; } = TConst.TitleBgColor;
        public string NoteTitleForeColor { get; set; } = TConst.TitleForeColor;
        public string NoteBGPath { get; set; } = "";
        public string NoteTitleBGPath { get; set; } = "";
        public int Width { get; set; } = 234;
        public int Height { get; set; } = 225;
        public int DisplayNum { get; set; } = 5;

        //阅读模式：白底黑字
        public string ReadBackColor { get; set; } = TConst.WhiteColor;
        public string ReadForeColor { get; set; } = Color.Black.ToArgb().ToString();

        //插入图片的尺寸
        public PicSetType PicSizeSet { get; set; } = PicSetType.Define;
        public int PicdefineWidth { get; set; } = 1024;
        public int PicdefineHeight { get; set; } = 768;

        private TConfigFile()
        {
            if (!File.Exists(mFile))
            {
                return;
            }
            // Lines without '=' or starting with it (i <= 0) are skipped. The name lookup is
            // case-sensitive, so a differently cased name is ignored.
            foreach (string line in File.ReadAllLines(mFile, Encoding.UTF8))
            {
                int i = line.IndexOf('=');
                PropertyInfo p = i > 0 ? GetType().GetProperty(line.Substring(0, i), BindingFlags.Public | BindingFlags.Instance) : null;
                if (p != null)
                {
                    // Everything after the first '=' is the value, so a value may itself contain
                    // '='. For example, "Width=300" sets Width to 300.
                    string v = line.Substring(i + 1);
                    // Enum properties are parsed by member name, matching what Save writes. Any
                    // other value goes through Convert.ChangeType, so a non-numeric Width throws
                    // out of the constructor.
                    p.SetValue(this, p.PropertyType.IsEnum ? Enum.Parse(p.PropertyType, v) : Convert.ChangeType(v, p.PropertyType));
                }
            }
        }

        public void Save()
        {
            List<string> lines = new List<string>();
            // The static Instance is not an instance property, so only the settings themselves are
            // written. The whole file is rewritten, and lines it did not recognise are dropped.
            foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                lines.Add(p.Name + "=" + p.GetValue(this));
            }
            File.WriteAllLines(mFile, lines, Encoding.UTF8);
        }
    }
}
