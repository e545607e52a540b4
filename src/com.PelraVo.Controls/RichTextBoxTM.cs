/*
 * Subclasses RichTextBox so that, when msftedit.dll loads, the native window is created from the
 * RICHEDIT50W class with the transparent extended style; if the load fails, the base creation
 * parameters are returned unchanged.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace com.PelraVo.Controls
{
    /// <summary>
    /// 可以透明的RichTextBox
    /// </summary>
    public class RichTextBoxTM : System.Windows.Forms.RichTextBox
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr LoadLibrary(string lpFileName);

        public RichTextBoxTM()
        {
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                // The class name is switched only after the library loads, because RICHEDIT50W is
                // registered by msftedit.dll.
                if (LoadLibrary("msftedit.dll") != IntPtr.Zero)
                {
                    param.ExStyle |= 0x00000020;// WS_EX_TRANSPARENT 
                    param.ClassName = "RICHEDIT50W";
                }
                return param;

            }
        }
    }
}
