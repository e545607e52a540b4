using System.IO;
using System.Windows.Forms;

namespace DraveVik
{
    /// <summary>
    /// frmManageNavAdd 的提示文字、对话框标题与过滤器
    /// </summary>
    internal static class Strings
    {
        internal const string frmManageNavAdd_toolBtnSave_Click_您没有输入任何标题信息或者没有导航分类_请输入后再保存 = "您没有输入任何标题信息或者没有导航分类，请输入后再保存！";
        internal const string frmManageNavAdd_toolBtnSave_Click_您没有输入任何导航信息_请输入后再保存1 = "您没有输入任何导航信息，请输入后再保存！";
        internal const string frmManageNavAdd_toolBtnSave_Click_当前记录较大_选要以文本方式保存_点是_转换为文本格式_点否_继续当前方式 = "当前记录较大，是否要以文本方式保存？点“是”转换为文本格式，点“否”继续当前方式。";
        internal const string frmManageNavAdd_toolBtnSave_Click_保存成功_保存时间_ = "保存成功！保存时间：";
        internal const string frmManageNavAdd_toolBtnSave_Click_保存失败_这条笔记已不存在 = "保存失败，这条笔记已不存在。";
        internal const string frmManageNavAdd_toolBtnDelete_Click_确认要删除吗 = "确认要删除吗？";
        internal const string frmManageNavAdd_toolBtnDelete_Click_当前没有记录_不能删除 = "当前没有记录，不能删除！";
        internal const string frmManageNavAdd_toolBtnSave = "保存";
        internal const string frmManageNavAdd_toolBtnDelete_Click_删除当前记录_ToolButton重回到可见 = "删除当前记录";
        internal const string frmManageNavAdd_toolBtnNext_Click_跳上一条记录 = "跳上一条记录";
        internal const string frmManageNavAdd_toolBtnClose_保存后关闭 = "保存后关闭";
        /// <summary>
        /// Filter text in the "label|patterns" form of file dialogs, with patterns separated by
        /// semicolons.
        /// </summary>
        internal const string frmManageNavAdd_toolStripButton11_Click_插入的图片文件 = "插入的图片文件|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
        internal const string frmMainColumn_myFrmMainColumn_OpenClick_Click_选择要插入的图片文件 = "选择要插入的图片文件";
        internal const string frmManageNavAdd_toolStripButton11_Click_不是有效的图片文件 = "不是有效的图片文件！";
        //打印预览窗口的图标，在程序目录下
        internal static readonly string frmManageNavAdd_PrintPreView_Click_favicon_ico = Path.Combine(Application.StartupPath, "favicon.ico");
        internal const string frmMyStudyNativeMusic_toolStripButton13_Click_你没有设置保存的文件名_请设置 = "你没有设置保存的文件名，请设置！";
        internal const string frmManageNavAdd_toolStripButton13_Click_你没有当前记录_无法导出保存 = "你没有当前记录，无法导出保存！";
        //导出的默认目录（不存在时由对话框忽略）
        internal const string frmMyStudyNativeMusic_toolStripButton13_Click_文本文件 = "文本文件";
        //导出的过滤器，也作导入对话框的标题
        internal const string frmMyStudyNativeMusic_toolStripButton13_Click_文本格式_TXT_保存文件 = "文本格式(*.txt)|*.txt|RTF格式(*.rtf)|*.rtf";
        /// <summary>
        /// The extension includes the leading dot.
        /// </summary>
        internal const string frmManageNavAdd_toolStripButton13_Click_txt = ".txt";
        internal const string frmManageNavAdd_open_Click_选择打开文本文件后_将把正文的其它信息覆盖_你确认要打开吗 = "选择打开文本文件后，将把正文的其它信息覆盖，你确认要打开吗？";
        /// <summary>
        /// A single label/pattern pair, so only .txt files are listed.
        /// </summary>
        internal const string frmManageNavAdd_Ope_文本文件_TXT文件 = "文本文件(TXT文件)|*.txt";
    }
}
