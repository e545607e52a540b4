using System.Drawing;
using System.Windows.Forms;

namespace com.PelraVo.Controls
{
    /// <summary>
    /// 以主题色绘制菜单的选中项与边框
    /// </summary>
    public class MenuRenderer : ToolStripProfessionalRenderer
    {
        public MenuRenderer(Color themeColor) : base(new MenuColorTable(themeColor))
        {
        }

        /// <summary>
        /// Selected and pressed items are filled with the theme colour at alpha 80 of 255. Borders
        /// use the full colour.
        /// </summary>
        private class MenuColorTable : ProfessionalColorTable
        {
            private Color mColor;
            private Color mLight;

            public MenuColorTable(Color color)
            {
                mColor = color;
                mLight = Color.FromArgb(80, color);
            }

            public override Color MenuItemSelected { get { return mLight; } }
            /// <summary>
            /// Gradient begin and end return the same colour, so the highlight is a flat fill
            /// rather than a gradient.
            /// </summary>
            public override Color MenuItemSelectedGradientBegin { get { return mLight; } }
            public override Color MenuItemSelectedGradientEnd { get { return mLight; } }
            public override Color MenuItemPressedGradientBegin { get { return mLight; } }
            public override Color MenuItemPressedGradientEnd { get { return mLight; } }
            public override Color MenuItemBorder { get { return mColor; } }
            public override Color MenuBorder { get { return mColor; } }
        }
    }
}
