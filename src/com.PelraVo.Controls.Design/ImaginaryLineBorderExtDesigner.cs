/*
 * Paints a dashed outline, at design time only, around the designed control's client area, after
 * the base adornments are drawn.
 */
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace com.PelraVo.Controls.Design
{
	/// <summary>
	/// 一条虚线边框（仅在设计时显示）
	/// </summary>
	[Description("绘制虚线边框")]
	public class ImaginaryLineBorderExtDesigner : ControlDesigner
	{
		protected override void OnPaintAdornments(PaintEventArgs pe)
		{
			base.OnPaintAdornments(pe);
			OnPaintExtraBorder(pe.Graphics);
		}

		/// <summary>
		/// 开始画虚线
		/// </summary>
		/// <param name="g">GDI</param>
		private void OnPaintExtraBorder(Graphics g)
		{
			Control ctrl = this.Control;

			Rectangle rect = ctrl.ClientRectangle;

			// Light backgrounds (brightness 0.5 or more) get a darker border and darker ones a
			// lighter border, so the outline stays visible.
			Color borderColor = (ctrl.BackColor.GetBrightness() >= 0.5) ? ControlPaint.Dark(ctrl.BackColor)
							: ControlPaint.Light(ctrl.BackColor);

			Pen p = new Pen(borderColor);
			p.DashStyle = DashStyle.Dash;
			// DrawRectangle covers Width+1 by Height+1 pixels, so shrinking by one keeps the right
			// and bottom edges inside; a 100x50 client is outlined from 0–99 by 0–49.
			--rect.Width;
			--rect.Height;
			g.DrawRectangle(p, rect);
			p.Dispose();
		}
	}
}
