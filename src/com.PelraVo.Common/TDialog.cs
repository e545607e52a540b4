/*
 * Wraps the color, open-file, save-file and folder dialogs so that callers get a plain value back,
 * with a fixed fallback when the user cancels. File filters pass through SetFilter, which applies
 * only well-formed "description|pattern" pairs and otherwise leaves the dialog unfiltered. The
 * open dialog also accepts a bare extension list and turns it into a single filter entry.
 */
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 常用对话框：颜色、打开文件、保存文件、选择文件夹
    /// </summary>
    public class TDialog
    {
        //取消时返回原颜色
        public static Color showColorDialog(Color color)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = color;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.Color : color;
            }
        }

        //filter 可为 "说明|*.x"、扩展名列表 ".jpg|.png" 或空；返回选中的文件，取消时返回 null
        public static ArrayList ShowOpenFileDialogs(string title, string filter, bool multiSelect)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = title;
                dlg.Multiselect = multiSelect;
                if (filter.StartsWith("."))
                {
                    // ".jpg|.png" becomes "*.jpg;*.png", and then "*.jpg;*.png|*.jpg;*.png", which
                    // uses the pattern as its own description.
                    filter = "*" + filter.Replace("|", ";*");
                    filter = filter + "|" + filter;
                }
                // An empty filter splits into one part, which is an odd count, so no filter is
                // set.
                SetFilter(dlg, filter);
                return dlg.ShowDialog() == DialogResult.OK ? new ArrayList(dlg.FileNames) : null;
            }
        }

        //两种调用：(文件名, 过滤器 "…|*.x", 默认目录) 或 (文件名, 扩展名, 过滤器)，以第二个参数是否含 "|" 区分；取消时返回 ""
        public static string ShowSaveFileDialogs(string fileName, string filterOrExt, string dirOrFilter)
        {
            // The argument roles are chosen by this test. For example, (name, ".bak",
            // "Backup|*.bak") sets the default extension and the filter, while (name,
            // "Backup|*.bak", dir) sets the filter and the start folder.
            bool isFilter = filterOrExt.Contains("|");
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.FileName = fileName;
                if (isFilter)
                {
                    SetFilter(dlg, filterOrExt);
                    // A folder that does not exist is ignored, and the dialog opens in its own
                    // default location.
                    if (Directory.Exists(dirOrFilter))
                    {
                        dlg.InitialDirectory = dirOrFilter;
                    }
                }
                else
                {
                    dlg.DefaultExt = filterOrExt;
                    SetFilter(dlg, dirOrFilter);
                }
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : "";
            }
        }

        //取消时返回 ""
        public static string showFolderBrowse(string description)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.Description = description;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.SelectedPath : "";
            }
        }

        //只接受成对的 "说明|模式"
        private static void SetFilter(FileDialog dlg, string filter)
        {
            // "A|*.a|B|*.b" splits into 4 parts and is accepted, while "A|*.a|B" gives 3 and is
            // ignored rather than assigned.
            if (filter.Split('|').Length % 2 == 0)
            {
                dlg.Filter = filter;
            }
        }
    }
}
