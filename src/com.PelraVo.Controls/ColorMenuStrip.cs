/*
 * Two menu strips, one for the menu bar and one for context menus, each hold a theme color that
 * starts as gray and pass it to a MenuRenderer, which they install as their Renderer.
 */
using System.Windows.Forms;
using System.Drawing;
namespace com.PelraVo.Controls
{
    public class ColorMenuStrip : MenuStrip
    {
        private Color themeColor;
        public ColorMenuStrip()
        {
            themeColor = Color.Gray;
            this.Renderer = new MenuRenderer(themeColor);
        }

        public Color ThemeColor
        {
            get
            {
                return themeColor;
            }
            set
            {
                themeColor = value;
                // The field is read only when a renderer is built, so each set installs a new
                // MenuRenderer made from the new value.
                this.Renderer = new MenuRenderer(themeColor);
            }
        }
    }

    public class ColorContextMenuStrip : ContextMenuStrip
    {
        private Color themeColor;
        public ColorContextMenuStrip()
        {
            themeColor = Color.Gray;
            this.Renderer = new MenuRenderer(themeColor);
        }

        public Color ThemeColor
        {
            get
            {
                return themeColor;
            }
            set
            {
                themeColor = value;
                this.Renderer = new MenuRenderer(themeColor);
            }
        }
    }
}
