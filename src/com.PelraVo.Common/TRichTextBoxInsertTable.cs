/*
 * Builds an RTF table of empty bordered cells and puts it in place of the current selection of
 * richTextBox, which must be set first.
 */
using System.Text;
using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 在 RichTextBox 光标处插入 RTF 表格
    /// </summary>
    public class TRichTextBoxInsertTable
    {
        //单元格宽度（缇，1/1440 英寸，约 15 缇一像素）
        public int cellWidth = 1000;
        public RichTextBox richTextBox;

        //autoSize 时各列平分文本框宽度
        public void InsertTable(int col, int row, bool autoSize)
        {
            // Example: a client width of 400 pixels and 4 columns gives 400*15/4 = 1500 twips per
            // column. With autoSize, col must be non-zero.
            int width = autoSize ? richTextBox.ClientSize.Width * 15 / col : cellWidth;
            StringBuilder rtf = new StringBuilder(@"{\rtf1 ");
            for (int r = 0; r < row; r++)
            {
                rtf.Append(@"\trowd\trgaph108");
                for (int c = 1; c <= col; c++)
                {
                    // \cellx takes each cell's right edge, so the boundaries add up: 1500, 3000,
                    // 4500, 6000.
                    rtf.Append(@"\clbrdrt\brdrs\clbrdrl\brdrs\clbrdrb\brdrs\clbrdrr\brdrs\cellx" + (c * width));
                }
                rtf.Append(@"\pard\intbl");
                for (int c = 0; c < col; c++)
                {
                    rtf.Append(@"\cell");
                }
                rtf.Append(@"\row");
            }
            // Ends the table with a plain paragraph so that typing continues outside the last row.
            rtf.Append(@"\pard\par}");
            richTextBox.SelectedRtf = rtf.ToString();
        }
    }
}
