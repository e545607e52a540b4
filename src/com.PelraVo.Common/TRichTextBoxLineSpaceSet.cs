using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 选中段落的行距
    /// </summary>
    public class TRichTextBoxLineSpaceSet
    {
        //Windows 的 RichEdit 用 EM_SETPARAFORMAT 设置行距；Mono 的 RichTextBox 没有段落行距（RTF 的 \sl 也被忽略），这里不做改动
        public static void SetLineSpace(RichTextBox richTextBox, int lineSpace)
        {
        }
    }
}
