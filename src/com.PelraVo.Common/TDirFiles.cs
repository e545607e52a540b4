/*
 * Checks whether a path exists as a file, and whether its extension appears in a "|"-separated
 * list, ignoring case.
 */
using System;
using System.IO;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 文件判断
    /// </summary>
    public class TDirFiles
    {
        public static bool isFile(string path)
        {
            return File.Exists(path);
        }

        //exts 形如 ".jpg|.jpeg|.png"
        public static bool isSupportFile(string path, string exts)
        {
            // The extension includes the dot, so "A.JPG" gives ".jpg" and matches ".jpg|.png". A
            // path with no extension returns false.
            string ext = Path.GetExtension(path).ToLower();
            return ext != "" && Array.IndexOf(exts.ToLower().Split('|'), ext) >= 0;
        }
    }
}
