namespace com.PelraVo.Controls.Properties
{
	/// <summary>
	///   一个强类型的资源类，用于查找本地化的字符串等。
	/// </summary>
	// 此类是由 StronglyTypedResourceBuilder
	// 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
	// 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
	// (以 /str 作为命令选项)，或重新生成 VS 项目。
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class Resources {

		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Resources() {
		}
		
		/// <summary>
		///   返回此类使用的缓存的 ResourceManager 实例。
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceLookup {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("com.PelraVo.Controls.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		/// <summary>
		///   使用此强类型资源类，为所有资源查找
		///   重写当前线程的 CurrentUICulture 属性。
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GetImage01() {
			object obj = ResourceLookup.GetObject("Daterange_9307", resourceCulture);
			return ((global::System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GetImage02() {
			object obj = ResourceLookup.GetObject("document_16xLG", resourceCulture);
			return ((global::System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GetImage03() {
			object obj = ResourceLookup.GetObject("user_16x", resourceCulture);
			return ((global::System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GetImage04() {
			object obj = ResourceLookup.GetObject("material-at-edit", resourceCulture);
			return ((global::System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GetImage05() {
			object obj = ResourceLookup.GetObject("edit", resourceCulture);
			return ((global::System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GetImage06() {
			object obj = ResourceLookup.GetObject("QQ_16x", resourceCulture);
			return ((global::System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GetImage07() {
			object obj = ResourceLookup.GetObject("InsertImageHS", resourceCulture);
			return ((global::System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GetImage08() {
			object obj = ResourceLookup.GetObject("RedDot", resourceCulture);
			return ((global::System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GetImage09() {
			object obj = ResourceLookup.GetObject("item_Icons_16__Sport_Camera", resourceCulture);
			return ((global::System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GetImage10() {
			object obj = ResourceLookup.GetObject("Insert_16x", resourceCulture);
			return ((global::System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GetImage11() {
			object obj = ResourceLookup.GetObject("notebook_16x", resourceCulture);
			return ((global::System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GetImage12() {
			object obj = ResourceLookup.GetObject("Numeric_Event_16x", resourceCulture);
			return ((global::System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GetImage13() {
			object obj = ResourceLookup.GetObject("People_Staff_16x", resourceCulture);
			return ((global::System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GetImage14() {
			object obj = ResourceLookup.GetObject("SpreadsheetCheckmark_16X17SM", resourceCulture);
			return ((global::System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GetImage15() {
			object obj = ResourceLookup.GetObject("Save_16x_16x", resourceCulture);
			return ((global::System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GetImage16() {
			object obj = ResourceLookup.GetObject("Search_16x_16x", resourceCulture);
			return ((global::System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GetImage17() {
			object obj = ResourceLookup.GetObject("Speechbpuble_16x_16x", resourceCulture);
			return ((global::System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GetImage18() {
			object obj = ResourceLookup.GetObject("Trash_16x_16x", resourceCulture);
			return ((global::System.Drawing.Bitmap)(obj));
		}

		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Bitmap GetImage19() {
			object obj = ResourceLookup.GetObject("warning", resourceCulture);
			return ((global::System.Drawing.Bitmap)(obj));
		}
	}
}
