using System.Drawing;

namespace DraveVik.Properties
{
	/// <summary>
	///   一个强类型的资源类，用于查找本地化的字符串等。图片为空白占位图 (Resources/blank.png)。
	/// </summary>
	// 此类按 StronglyTypedResourceBuilder 生成的样式编写。
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class Resources {

		/// <summary>
		/// Created on first use without a lock. Concurrent first calls may each build an instance,
		/// and the last assignment is kept.
		/// </summary>
		private static global::System.Resources.ResourceManager resourceMan;

		/// <summary>
		///   返回此类使用的缓存的 ResourceManager 实例。
		/// </summary>
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					// The base name must match the embedded .resources name. If the namespace or
					// the resx is renamed, lookups throw MissingManifestResourceException.
					resourceMan = new global::System.Resources.ResourceManager("DraveVik.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		private static Bitmap GetBitmap(string name) {
			// A missing key returns null, and a key holding a non-bitmap object throws
			// InvalidCastException. Nothing here caches the result, so every property read calls
			// GetObject again.
			return (Bitmap)ResourceManager.GetObject(name);
		}

		/// <summary>
		/// Keys are matched case-sensitively, so each string must equal the resx entry name
		/// exactly.
		/// </summary>
		internal static Bitmap CancelIcon => GetBitmap("CancelIcon");
		internal static Bitmap CloseImage => GetBitmap("CloseImage");
		internal static Bitmap ExitImage => GetBitmap("ExitImage");
		internal static Bitmap LoginBackground => GetBitmap("LoginBackground");
		internal static Bitmap OkImage => GetBitmap("OkImage");
		internal static Bitmap SubmitIcon => GetBitmap("SubmitIcon");
		internal static Bitmap alarm => GetBitmap("alarm");
		internal static Bitmap aligncentre => GetBitmap("aligncentre");
		internal static Bitmap alignleft => GetBitmap("alignleft");
		internal static Bitmap alignright => GetBitmap("alignright");
		internal static Bitmap backcolor => GetBitmap("backcolor");
		internal static Bitmap bold => GetBitmap("bold");
		internal static Bitmap bookmark => GetBitmap("bookmark");
		internal static Bitmap bottom => GetBitmap("bottom");
		internal static Bitmap btnClose => GetBitmap("btnClose");
		internal static Bitmap btnSave => GetBitmap("btnSave");
		internal static Bitmap cancel => GetBitmap("cancel");
		internal static Bitmap color => GetBitmap("color");
		internal static Bitmap copy => GetBitmap("copy");
		internal static Bitmap cut => GetBitmap("cut");
		internal static Bitmap cut32 => GetBitmap("cut32");
		internal static Bitmap datetime => GetBitmap("datetime");
		internal static Bitmap del16 => GetBitmap("del16");
		internal static Bitmap exit => GetBitmap("exit");
		internal static Bitmap export => GetBitmap("export");
		internal static Bitmap find => GetBitmap("find");
		internal static Bitmap font => GetBitmap("font");
		internal static Bitmap indent => GetBitmap("indent");
		internal static Bitmap italic => GetBitmap("italic");
		internal static Bitmap linedown => GetBitmap("linedown");
		internal static Bitmap linespacing => GetBitmap("linespacing");
		internal static Bitmap okey => GetBitmap("okey");
		internal static Bitmap open => GetBitmap("open");
		internal static Bitmap outdent => GetBitmap("outdent");
		internal static Bitmap pagedown => GetBitmap("pagedown");
		internal static Bitmap pagesetup => GetBitmap("pagesetup");
		internal static Bitmap paste => GetBitmap("paste");
		internal static Bitmap picture => GetBitmap("picture");
		internal static Bitmap preview => GetBitmap("preview");
		internal static Bitmap print => GetBitmap("print");
		internal static Bitmap redo => GetBitmap("redo");
		internal static Bitmap refresh => GetBitmap("refresh");
		internal static Bitmap replace => GetBitmap("replace");
		internal static Bitmap save => GetBitmap("save");
		internal static Bitmap search => GetBitmap("search");
		internal static Bitmap strikeout => GetBitmap("strikeout");
		internal static Bitmap table => GetBitmap("table");
		internal static Bitmap top => GetBitmap("top");
		internal static Bitmap ul => GetBitmap("ul");
		internal static Bitmap underline => GetBitmap("underline");
		internal static Bitmap undo => GetBitmap("undo");

		internal static Bitmap nav_first => GetBitmap("nav_first");	// 首页
		internal static Bitmap nav_first_hover => GetBitmap("nav_first_hover");	// 首页(鼠标经过)
		internal static Bitmap nav_previous => GetBitmap("nav_previous");	// 上一页
		internal static Bitmap nav_previous_hover => GetBitmap("nav_previous_hover");	// 上一页(鼠标经过)
		internal static Bitmap nav_next => GetBitmap("nav_next");	// 下一页
		internal static Bitmap nav_next_hover => GetBitmap("nav_next_hover");	// 下一页(鼠标经过)
		internal static Bitmap nav_last => GetBitmap("nav_last");	// 末页
		internal static Bitmap nav_last_hover => GetBitmap("nav_last_hover");	// 末页(鼠标经过)
		internal static Bitmap nav_add => GetBitmap("nav_add");	// 新增
		internal static Bitmap nav_add_hover => GetBitmap("nav_add_hover");	// 新增(鼠标经过)
		internal static Bitmap nav_refresh => GetBitmap("nav_refresh");	// 刷新
		internal static Bitmap nav_refresh_hover => GetBitmap("nav_refresh_hover");	// 刷新(鼠标经过)
		internal static Bitmap nav_search => GetBitmap("nav_search");	// 搜索
		internal static Bitmap nav_search_hover => GetBitmap("nav_search_hover");	// 搜索(鼠标经过)
		internal static Bitmap logo => GetBitmap("logo");	// 主窗口标志
		/// <summary>
		/// These methods reuse the "save" and "exit" keys. They return the same images as the save
		/// and exit properties, not CloseImage or btnClose.
		/// </summary>
		internal static Bitmap SaveButtonImage() => GetBitmap("save");	// 保存按钮
		internal static Bitmap CloseButtonImage() => GetBitmap("exit");	// 关闭按钮
	}
}
