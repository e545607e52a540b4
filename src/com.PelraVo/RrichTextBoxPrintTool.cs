/*
 * Prints or previews a RichTextBox's plain text, in a single font, one page at a time. Each dialog
 * gets a fresh PrintDocument whose BeginPrint resets the shared mPos cursor to zero. PrintPage
 * then moves the cursor on by however many characters fit the margin area, so each page starts
 * where the one before it stopped. richTextBox must be set before either dialog is shown.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace com.PelraVo
{
    /// <summary>
    /// 打印及打印预览 RichTextBox 的文字，逐页绘制
    /// </summary>
    public class RrichTextBoxPrintTool
    {
        public RichTextBox richTextBox;
        public PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
        private int mPos;

        //每个对话框一份新文档：Mono 的打印和预览对话框会把各自的打印控制器留在文档上
        private PrintDocument NewDocument()
        {
            PrintDocument document = new PrintDocument();
            document.BeginPrint += (s, e) => mPos = 0;
            document.PrintPage += PrintPage;
            return document;
        }

        public void ShowPrintDlg()
        {
            using (PrintDialog dlg = new PrintDialog())
            {
                dlg.Document = NewDocument();
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    dlg.Document.Print();
                }
            }
        }

        public void ShowShowPagePriviewDlg()
        {
            printPreviewDialog1.Document = NewDocument();
            printPreviewDialog1.ShowDialog();
        }

        //本页放得下的字符画在页边距内，余下的留给下一页
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            string text = richTextBox.Text.Substring(mPos);
            int chars, lines;
            e.Graphics.MeasureString(text, richTextBox.Font, e.MarginBounds.Size, StringFormat.GenericTypographic, out chars, out lines);
            e.Graphics.DrawString(text.Substring(0, chars), richTextBox.Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
            mPos += chars;
            // Printing stops when the text runs out, or when no character fits on a page, which
            // would otherwise repeat that same page forever.
            e.HasMorePages = chars > 0 && mPos < richTextBox.Text.Length;
        }
    }
}
