using System.ComponentModel;
using System.Windows.Forms;

namespace com.PelraVo.Controls
{
    /// <summary>
    /// RichTextBox 的滚动条，与 TextBoxScrollBar 相同
    /// </summary>
    public class RichTextBoxScrollBar : TextBoxScrollBar
    {
        [DefaultValue(null), Description("要滚动的RichTextBox"), Category("Appearance"), Browsable(true), Localizable(true)]
        public RichTextBox RichTextBox
        {
            // This shares the field behind the base TextBox property. It returns null when a plain
            // TextBox was assigned.
            get { return textBox1 as RichTextBox; }
            set { textBox1 = value; }
        }
    }
}
