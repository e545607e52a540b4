/*
 * Shows the signed-in user's memos as a paged, clickable list in a borderless window, and holds
 * the main and tray menus. LoadPage is the hub. It counts the matching records, works out the page
 * count and current page, then rebuilds the row labels. Paging, search, refresh, delete and the
 * edit dialogs all call it again with the displayType and searchKey it last stored. Closing
 * normally only hides the window to the tray; the exit item clears hideOnClose so the close goes
 * through after a fade-out. The window also docks to screen edges: LocationChanged picks the edge
 * and a 300 ms timer slides the window in or out depending on the cursor.
 */
using com.PelraVo;
using com.PelraVo.Common;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DraveVik.Model;

namespace DraveVik
{
	public class frmManageNav : Form
	{
		/// <summary>
		/// When true, clicking a row opens the editor modeless with Show and no reload; when false,
		/// it opens modally and reloads on OK.
		/// </summary>
		private bool isBrowseMode;

		private TConfigFile config;

		/// <summary>
		/// True once the search box holds user text rather than the red placeholder;
		/// txtSearch_Leave sets it and txtSearch_Enter reads it.
		/// </summary>
		private bool hasSearchText;

		/// <summary>
		/// Rows per page, taken from TConst.PageSize; LoadPage uses it to work out pageCount.
		/// </summary>
		private int pageSize;

		/// <summary>
		/// Number of pages for the last query, by rounding up; 0 when nothing matched.
		/// </summary>
		private int pageCount;

		/// <summary>
		/// 1-based page shown now; the paging handlers change it and pass it back into LoadPage.
		/// </summary>
		private int currentPage;

		/// <summary>
		/// Matching record count from the last LoadPage; -1 until the first load, and the paging
		/// handlers do nothing unless it is above 0.
		/// </summary>
		private int recordCount;

		/// <summary>
		/// Query kind of the last load, reused by paging, delete and edit reloads so they stay
		/// within a search.
		/// </summary>
		private TDataDisplyType displayType;

		/// <summary>
		/// Keyword of the last load; empty for a plain refresh.
		/// </summary>
		private string searchKey;

		/// <summary>
		/// Rows of the page on screen, replaced on each LoadPage that finds records and emptied
		/// when none are found.
		/// </summary>
		private DataTable memoTable;

		private TUser currentUser;

		/// <summary>
		/// Edge the window is docked to (Top, Left, Right) or None; UpdateDockEdge sets it and
		/// dockTimer_Tick reads it.
		/// </summary>
		internal AnchorStyles dockEdge;

		/// <summary>
		/// Cursor point, in the pressed control's client coordinates, where a title drag began.
		/// </summary>
		private Point mouseDownPoint;

		private bool isDragging;

		/// <summary>
		/// True makes FormClosing cancel and hide the window; only the exit handler sets it false
		/// so the form really closes.
		/// </summary>
		private bool hideOnClose;

		private System.ComponentModel.IContainer components;

		private FlowLayoutPanel flpList;

		private Panel pnlTitle;

		private Label lblTitle;

		private com.PelraVo.Controls.ColorContextMenuStrip cmsMain;

		private ToolStripMenuItem tsmiAbout;

		private ToolStripMenuItem tsmiExit;

		private ToolStripSeparator tssExit;

		private Panel pnlNav;

		private PictureBox picFirst;

		private PictureBox picNext;

		private PictureBox picPrevious;

		private PictureBox picLast;

		private com.PelraVo.Controls.TextBoxTM txtSearch;

		private ToolTip toolTip;

		private PictureBox picAdd;

		private PictureBox picRefresh;

		private PictureBox picClose;

		private ToolStripMenuItem tsmiSettings;

		private StatusStrip statusStrip;

		private ToolStripStatusLabel lblStatus;

		private NotifyIcon notifyIcon;

		private ToolStripMenuItem tsmiUserManage;

		private ToolStripMenuItem tsmiBackup;

		private PictureBox picSearch;

		private ToolStripMenuItem tsmiClearDb;

		private PictureBox picLogo;

		private ToolStripMenuItem tsmiBrowseMode;

		private ToolStripMenuItem tsmiNewNote;

		private Timer fadeTimer;

		private Panel pnlTop;

		private Panel pnlBackground;

		private ToolStripMenuItem tsmiShowNotes;

		/// <summary>
		/// Hidden box holding the Tag of the row last under the cursor; Delete and Open-as-note
		/// read it, and entering the panels or the list background clears it.
		/// </summary>
		private TextBox txtSelectedGuid;

		private ToolStripMenuItem tsmiOpenAsNote;

		private ToolStripMenuItem tsmiAddMemo;

		private ToolStripMenuItem tsmiDelete;

		private ToolStripSeparator separator1;

		private ToolStripSeparator separator2;

		private ToolStripSeparator separator3;

		private ToolStripMenuItem tsmiClearAll;

		private ToolStripMenuItem tsmiRunAtStartup;

		private com.PelraVo.Controls.ColorContextMenuStrip cmsTray;

		private ToolStripMenuItem trayNewNote;

		private ToolStripMenuItem trayShowNotes;

		private ToolStripSeparator traySeparator1;

		private ToolStripMenuItem trayAddMemo;

		private ToolStripSeparator traySeparator2;

		private ToolStripMenuItem trayUserManage;

		private ToolStripMenuItem traySettings;

		private ToolStripMenuItem trayBackup;

		private ToolStripMenuItem trayClearDb;

		private ToolStripMenuItem trayAbout;

		private ToolStripSeparator traySeparator3;

		private ToolStripMenuItem trayExit;

		private ToolStripMenuItem trayShow;

		private ToolStripMenuItem tsmiSetPassword;

		private ToolStripMenuItem tsmiChangePassword;

		public frmManageNav()
		{
			// Fields are set before InitializeComponent so that handlers wired there never see
			// unset state.
			config = TConfigFile.Instance;
			pageSize = TConst.PageSize;
			currentPage = 1;
			// -1 marks "not loaded yet", which keeps the paging buttons inert until LoadPage runs.
			recordCount = -1;
			searchKey = "";
			memoTable = new DataTable();
			currentUser = new TUser();
			hideOnClose = true;
			InitializeComponent();
		}

		/// <summary>
		/// Call before the form loads so the first LoadPage queries this user's memos; otherwise
		/// the constructor's empty TUser is used.
		/// </summary>
		public void SetUserInfo(TUser user)
		{
			currentUser = user;
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// Adds one more window style bit to the base parameters for this borderless form.
				createParams.Style |= 131072;
				return createParams;
			}
		}

		protected override void WndProc(ref Message m)
		{
			// Once exit has cleared hideOnClose, message 16 with WParam 0 fades the window before
			// default handling. Opacity falls by 0.2 every 100 ms (1.0, 0.8, …, 0), about half a
			// second on the UI thread. The loop ends when Opacity reaches 0.0, because the form
			// clamps Opacity to the 0–1 range.
			if (!hideOnClose && m.Msg == 16 && (int)m.WParam == 0)
			{
				while (true)
				{
					if (base.Opacity == 0.0)
					{
						break;
					}
					base.Opacity -= 0.2;
					System.Threading.Thread.Sleep(100);
				}
			}
			base.WndProc(ref m);
		}

		public void SetWindowRegion()
		{
			// Clips the window to a rounded rectangle built from the current size; it is computed
			// once from Width and Height, so a resize would leave the old outline.
			Region = new Region(TImage.GetRoundedRectPath(new Rectangle(0, 0, base.Width, base.Height), 2));
		}

		private void dockTimer_Tick(object sender, EventArgs e)
		{
			// Runs every 300 ms. With the cursor over the window, it slides the window fully onto
			// its docked edge. Otherwise it parks the window off-screen so only a 2-pixel strip
			// shows; e.g. a window 605 high docked Top moves to Y = -603. With dockEdge None,
			// nothing moves.
			if (base.Bounds.Contains(Cursor.Position))
			{
				switch (dockEdge)
				{
				case AnchorStyles.Top:
					base.Location = new Point(base.Location.X, 0);
					break;
				case AnchorStyles.Left:
					base.Location = new Point(0, base.Location.Y);
					break;
				case AnchorStyles.Right:
					base.Location = new Point(Screen.PrimaryScreen.Bounds.Width - base.Width, base.Location.Y);
					break;
				}
			}
			else
			{
				switch (dockEdge)
				{
				case AnchorStyles.Top:
					base.Location = new Point(base.Location.X, (base.Height - 2) * -1);
					break;
				case AnchorStyles.Left:
					base.Location = new Point(-1 * (base.Width - 2), base.Location.Y);
					break;
				case AnchorStyles.Right:
					// Uses the primary screen's width: on a 1920-wide screen the window parks at X
					// = 1918.
					base.Location = new Point(Screen.PrimaryScreen.Bounds.Width - 2, base.Location.Y);
					break;
				}
			}
		}

		/// <summary>
		/// Picks the dock edge from the position, testing Top first, then Left, then Right, so a
		/// window in the top-left corner docks Top. A parked window still passes the same test
		/// (negative Top, or Left past the right threshold), so the timer's own moves keep the edge
		/// it already has.
		/// </summary>
		private void UpdateDockEdge()
		{
			if (base.WindowState != FormWindowState.Minimized)
			{
				if (base.Top <= 0)
				{
					dockEdge = AnchorStyles.Top;
					// Docked windows stay TopMost so the 2-pixel strip remains reachable above
					// other windows.
					base.TopMost = true;
				}
				else if (base.Left <= 0)
				{
					dockEdge = AnchorStyles.Left;
					base.TopMost = true;
				}
				else if (base.Left >= Screen.PrimaryScreen.Bounds.Width - base.Width)
				{
					dockEdge = AnchorStyles.Right;
					base.TopMost = true;
				}
				else
				{
					dockEdge = AnchorStyles.None;
					base.TopMost = false;
				}
			}
			else
			{
				// A minimized window never docks and drops TopMost.
				dockEdge = AnchorStyles.None;
				base.TopMost = false;
			}
		}

		private void frmManageNav_LocationChanged(object sender, EventArgs e)
		{
			UpdateDockEdge();
		}

		/// <summary>
		/// Stores the query first, so later reloads repeat it. It counts matches, derives
		/// pageCount, and checks the requested page, then rebuilds the list from a fresh fetch.
		/// Errors are passed back to the caller, and each UI handler shows them.
		/// </summary>
		private void LoadPage(TDataDisplyType dataType, string keyword, int page, int size)
		{
			try
			{
				displayType = dataType;
				searchKey = keyword;
				recordCount = Memo.ToDataTableListRecordCount(dataType, keyword, currentUser.username);
				if (recordCount <= 0)
				{
					currentPage = 0;
				}
				// Rounds the page count up: 23 records at 10 per page gives 23 / 10 = 2, and the
				// remainder 3 makes it 3.
				pageCount = recordCount / pageSize;
				lblStatus.Text = StringTable.StringTable.GetMessage(13540) + recordCount + StringTable.StringTable.GetMessage(13548);
				if (recordCount % pageSize > 0)
				{
					pageCount++;
				}
				lblStatus.Text += StringTable.StringTable.GetMessage(13568) + pageCount + StringTable.StringTable.GetMessage(13574);
				// An out-of-range page steps back one. After deleting the only row on page 3 of 21
				// records, 20 remain, pageCount becomes 2 and page 3 becomes 2. A result of 0 or
				// below becomes 1.
				if (page > 0 && page <= pageCount)
				{
					currentPage = page;
				}
				else
				{
					page--;
					currentPage = ((page <= 0) ? 1 : page);
				}
				// Hides the panel while rows are cleared and added, so it is shown again only
				// once, fully built.
				flpList.Visible = false;
				flpList.Controls.Clear();
				if (recordCount <= 0)
				{
					if (memoTable != null)
					{
						memoTable.Rows.Clear();
					}
				}
				else
				{
					string imagePath = config.BGPath;
					// With a readable background image, rows are transparent so the image shows
					// through; otherwise they take the main background color.
					bool hasBackground = imagePath != "" && System.IO.File.Exists(imagePath);
					// Fetches with the adjusted local page and the size argument, rather than
					// currentPage and pageSize.
					memoTable = Memo.ToDataTableList(dataType, keyword, currentUser.username, page, size);
					for (int i = 0; i < memoTable.Rows.Count; i++)
					{
						com.PelraVo.Controls.ListDisplayLabel listDisplayLabel = new com.PelraVo.Controls.ListDisplayLabel();
						listDisplayLabel.Width = 272;
						if (hasBackground)
						{
							listDisplayLabel.BorderColor = Color.Transparent;
							listDisplayLabel.BackColor = Color.Transparent;
						}
						else
						{
							// Colors are stored in config as decimal ARGB integers in strings, so
							// bad config text makes int.Parse throw.
							listDisplayLabel.BorderColor = Color.FromArgb(int.Parse(config.MainBgColor));
							listDisplayLabel.BackColor = Color.FromArgb(int.Parse(config.MainBgColor));
						}
						listDisplayLabel.LeftColor = Color.FromArgb(int.Parse(config.MainBgColor));
						listDisplayLabel.TitleLinkColor = Color.FromArgb(int.Parse(config.HomeLinkColor));
						listDisplayLabel.TitleVisitedLinkColor = Color.FromArgb(int.Parse(config.HomeLinkColor));
						listDisplayLabel.TitleActiveLinkColor = Color.FromArgb(int.Parse(config.HomeLinkColor));
						listDisplayLabel.CatagoryForeColor = Color.FromArgb(int.Parse(config.CataForeColor));
						listDisplayLabel.Padding = new Padding(0, 0, 0, 0);
						listDisplayLabel.Margin = new Padding(0, 0, 0, 0);
						listDisplayLabel.Title = memoTable.Rows[i][StringTable.StringTable.GetMessage(13580)].ToString();
						listDisplayLabel.Catagory = memoTable.Rows[i][StringTable.StringTable.GetMessage(13602)] + StringTable.StringTable.GetMessage(13622) + DateTime.Parse(memoTable.Rows[i][StringTable.StringTable.GetMessage(13628)].ToString()).ToString(StringTable.StringTable.GetMessage(1936)) + StringTable.StringTable.GetMessage(13660);
						// Tag carries the row's identifier; the hover, enter and click handlers
						// read it to know which memo is meant.
						listDisplayLabel.Tag = memoTable.Rows[i][StringTable.StringTable.GetMessage(13666)].ToString();
						listDisplayLabel.U_Click += item_Click;
						listDisplayLabel.U_MouserHover += item_MouseHover;
						listDisplayLabel.U_MouserEnter += item_MouseEnter;
						listDisplayLabel.U_MouserLeave += item_MouseLeave;
						flpList.Controls.Add(listDisplayLabel);
					}
				}
				flpList.Visible = true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private void item_MouseHover(object sender, EventArgs e)
		{
			com.PelraVo.Controls.ListDisplayLabel listDisplayLabel = sender as com.PelraVo.Controls.ListDisplayLabel;
			// Records the hovered row so the context menu's Delete and Open-as-note act on it.
			txtSelectedGuid.Text = listDisplayLabel.Tag.ToString();
		}

		/// <summary>
		/// Highlights the row under the cursor and records its Tag; item_MouseLeave restores the
		/// colors LoadPage first applied.
		/// </summary>
		private void item_MouseEnter(object sender, EventArgs e)
		{
			try
			{
				com.PelraVo.Controls.ListDisplayLabel listDisplayLabel = sender as com.PelraVo.Controls.ListDisplayLabel;
				listDisplayLabel.LeftColor = Color.FromArgb(int.Parse(config.LeftColor));
				string imagePath = config.BGPath;
				if (imagePath != "" && System.IO.File.Exists(imagePath))
				{
					listDisplayLabel.BorderColor = Color.Transparent;
					listDisplayLabel.BackColor = Color.Transparent;
				}
				else
				{
					listDisplayLabel.BorderColor = Color.FromArgb(int.Parse(config.TitleBgColor));
					listDisplayLabel.BackColor = Color.FromArgb(int.Parse(config.TitleBgColor));
				}
				listDisplayLabel.TitleLinkColor = Color.FromArgb(int.Parse(config.LinkHoverColor));
				txtSelectedGuid.Text = listDisplayLabel.Tag.ToString();
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
			}
		}

		private void item_MouseLeave(object sender, EventArgs e)
		{
			try
			{
				com.PelraVo.Controls.ListDisplayLabel listDisplayLabel = sender as com.PelraVo.Controls.ListDisplayLabel;
				string imagePath = config.BGPath;
				if (imagePath != "" && System.IO.File.Exists(imagePath))
				{
					listDisplayLabel.BorderColor = Color.Transparent;
					listDisplayLabel.BackColor = Color.Transparent;
				}
				else
				{
					listDisplayLabel.BackColor = Color.FromArgb(int.Parse(config.MainBgColor));
					listDisplayLabel.BorderColor = Color.FromArgb(int.Parse(config.MainBgColor));
				}
				listDisplayLabel.TitleLinkColor = Color.FromArgb(int.Parse(config.HomeLinkColor));
				listDisplayLabel.LeftColor = Color.FromArgb(int.Parse(config.MainBgColor));
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
			}
		}

		/// <summary>
		/// Opens the editor for the clicked row's memo; the second SetInfo argument is false here,
		/// while AddMemo_Click passes true with an empty id.
		/// </summary>
		private void item_Click(object sender, EventArgs e)
		{
			try
			{
				frmManageNavAdd frmManageNavAdd = new frmManageNavAdd();
				frmManageNavAdd.SetUserInfo(currentUser);
				com.PelraVo.Controls.ListDisplayLabel listDisplayLabel = sender as com.PelraVo.Controls.ListDisplayLabel;
				frmManageNavAdd.SetInfo(listDisplayLabel.Tag.ToString(), false, isBrowseMode);
				if (!isBrowseMode)
				{
					frmManageNavAdd.ShowInTaskbar = true;
					// Modal path: on OK it reloads the same query and page, so edits show in the
					// list.
					if (frmManageNavAdd.ShowDialog() == DialogResult.OK)
					{
						LoadPage(displayType, searchKey, currentPage, pageSize);
					}
					if (!frmManageNavAdd.IsDisposed)
					{
						frmManageNavAdd.Dispose();
					}
					GC.Collect();
					GC.WaitForPendingFinalizers();
				}
				else
				{
					frmManageNavAdd.ShowInTaskbar = true;
					frmManageNavAdd.Show();
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
			}
		}

		private void frmManageNav_Load(object sender, EventArgs e)
		{
			try
			{
				string moduleName = System.Diagnostics.Process.GetCurrentProcess().MainModule.ModuleName;
				// The run-at-startup check mark reflects whether a startup entry exists under this
				// process's module name.
				tsmiRunAtStartup.Checked = TRunWithSystem.IsExistKey(moduleName);
				SetWindowRegion();
				// Starts fully transparent; fadeTimer then adds 0.02 every 15 ms, about 50 ticks
				// (at least 750 ms) to reach full opacity.
				base.Opacity = 0.0;
				fadeTimer.Interval = 15;
				fadeTimer.Enabled = true;
				fadeTimer.Start();
				base.Text = TConst.ProgramName;
				notifyIcon.Text = TConst.ProgramName;
				lblTitle.Text = TConst.ProgramName;
				// The dock timer is held only through its Tick subscription and stays enabled for
				// the form's life.
				Timer dockTimer = new Timer();
				dockTimer.Tick += dockTimer_Tick;
				dockTimer.Interval = 300;
				dockTimer.Enabled = true;
				cmsMain.ThemeColor = Color.FromArgb(int.Parse(config.MainBgColor));
				cmsTray.ThemeColor = Color.FromArgb(int.Parse(config.MainBgColor));
				pnlTitle.BackColor = Color.FromArgb(int.Parse(config.TitleBgColor));
				lblTitle.ForeColor = Color.FromArgb(int.Parse(config.TitleForeColor));
				pnlNav.BackColor = Color.FromArgb(int.Parse(config.NavColor));
				statusStrip.BackColor = Color.FromArgb(int.Parse(config.StatusColor));
				string imagePath = config.BGPath;
				if (imagePath != "" && System.IO.File.Exists(imagePath))
				{
					// One bitmap is shared by the list and the panel behind it, so a single
					// Dispose releases both uses.
					Bitmap background = new Bitmap(imagePath);
					flpList.BackgroundImage = background;
					pnlBackground.BackgroundImage = background;
				}
				else
				{
					flpList.BackgroundImage = null;
					pnlBackground.BackgroundImage = null;
					flpList.BackColor = Color.FromArgb(int.Parse(config.MainBgColor));
					pnlBackground.BackColor = Color.FromArgb(int.Parse(config.MainBgColor));
				}
				imagePath = config.TitleBGPath;
				if (imagePath != "" && System.IO.File.Exists(imagePath))
				{
					pnlTitle.BackgroundImage = new Bitmap(imagePath);
				}
				else
				{
					pnlTitle.BackgroundImage = null;
					pnlTitle.BackColor = Color.FromArgb(int.Parse(config.TitleBgColor));
				}
				imagePath = config.NAVBGPath;
				if (imagePath != "" && System.IO.File.Exists(imagePath))
				{
					pnlNav.BackgroundImage = new Bitmap(imagePath);
				}
				else
				{
					pnlNav.BackgroundImage = null;
					pnlNav.BackColor = Color.FromArgb(int.Parse(config.NavColor));
				}
				imagePath = config.StatusBGPath;
				if (imagePath != "" && System.IO.File.Exists(imagePath))
				{
					statusStrip.BackgroundImage = new Bitmap(imagePath);
				}
				else
				{
					statusStrip.BackgroundImage = null;
					statusStrip.BackColor = Color.FromArgb(int.Parse(config.StatusColor));
				}
				// First load: a plain refresh of page 1 with the empty searchKey from the
				// constructor.
				LoadPage(TDataDisplyType.Refresh, searchKey, 1, pageSize);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
			}
		}

		private void tsmiExit_Click(object sender, EventArgs e)
		{
			// After confirmation, clearing hideOnClose lets FormClosing allow the close and makes
			// WndProc fade the window out.
			if (TMsgBox.showAskTip(StringTable.StringTable.GetMessage(13686)) == DialogResult.Yes)
			{
				hideOnClose = false;
				Close();
			}
		}

		private void picFirst_Click(object sender, EventArgs e)
		{
			try
			{
				// Acts only when records exist and the list is not already on page 1.
				if (recordCount > 0 && currentPage != 1 && currentPage != 0)
				{
					currentPage = 1;
					LoadPage(displayType, searchKey, currentPage, pageSize);
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
			}
		}

		private void picPrevious_Click(object sender, EventArgs e)
		{
			try
			{
				// Steps back one page, never below 1.
				if (recordCount > 0 && currentPage != 1 && currentPage != 0)
				{
					currentPage--;
					if (currentPage < 1)
					{
						currentPage = 1;
					}
					LoadPage(displayType, searchKey, currentPage, pageSize);
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
			}
		}

		private void picNext_Click(object sender, EventArgs e)
		{
			try
			{
				// Steps forward one page, never past pageCount.
				if (recordCount > 0 && currentPage != pageCount && currentPage != 0)
				{
					currentPage++;
					if (currentPage > pageCount)
					{
						currentPage = pageCount;
					}
					LoadPage(displayType, searchKey, currentPage, pageSize);
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
			}
		}

		private void picLast_Click(object sender, EventArgs e)
		{
			try
			{
				// Jumps to pageCount unless already there.
				if (recordCount > 0 && currentPage != pageCount && currentPage != 0)
				{
					currentPage = pageCount;
					LoadPage(displayType, searchKey, currentPage, pageSize);
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
			}
		}

		private void tsmiAbout_Click(object sender, EventArgs e)
		{
			frmAboutNew frmAboutNew = new frmAboutNew
			{
				ShowInTaskbar = true
			};
			frmAboutNew.ShowDialog();
			frmAboutNew.Dispose();
		}

		private void pnlTitle_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				isDragging = false;
			}
		}

		/// <summary>
		/// Shifts the form by the cursor's offset from the grab point, so that point stays under
		/// the cursor while dragging.
		/// </summary>
		private void pnlTitle_MouseMove(object sender, MouseEventArgs e)
		{
			if (isDragging)
			{
				int deltaX = e.X - mouseDownPoint.X;
				int deltaY = e.Y - mouseDownPoint.Y;
				base.Location = new Point(base.Location.X + deltaX, base.Location.Y + deltaY);
			}
		}

		/// <summary>
		/// The title label and panel share isDragging and mouseDownPoint, so a drag can start on
		/// either one.
		/// </summary>
		private void pnlTitle_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				isDragging = true;
				mouseDownPoint = new Point(e.X, e.Y);
			}
		}

		private void lblTitle_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				isDragging = true;
				mouseDownPoint = new Point(e.X, e.Y);
			}
		}

		private void lblTitle_MouseMove(object sender, MouseEventArgs e)
		{
			if (isDragging)
			{
				int deltaX = e.X - mouseDownPoint.X;
				int deltaY = e.Y - mouseDownPoint.Y;
				base.Location = new Point(base.Location.X + deltaX, base.Location.Y + deltaY);
			}
		}

		private void lblTitle_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				isDragging = false;
			}
		}

		/// <summary>
		/// Clears the box on focus only if it shows the placeholder, keeping text the user typed
		/// earlier.
		/// </summary>
		private void txtSearch_Enter(object sender, EventArgs e)
		{
			if (!hasSearchText)
			{
				txtSearch.Text = "";
			}
			txtSearch.ForeColor = Color.Black;
		}

		/// <summary>
		/// An empty box gets the red placeholder back, and hasSearchText records which of the two
		/// the box holds.
		/// </summary>
		private void txtSearch_Leave(object sender, EventArgs e)
		{
			if (txtSearch.Text == "")
			{
				txtSearch.Text = StringTable.StringTable.GetMessage(13710);
				txtSearch.ForeColor = Color.Red;
				hasSearchText = false;
			}
			else
			{
				hasSearchText = true;
			}
		}

		private void picFirst_MouseHover(object sender, EventArgs e)
		{
			toolTip.SetToolTip(picFirst, StringTable.StringTable.GetMessage(12352));
		}

		private void picPrevious_MouseHover(object sender, EventArgs e)
		{
			toolTip.SetToolTip(picPrevious, StringTable.StringTable.GetMessage(12400));
		}

		private void picNext_MouseHover(object sender, EventArgs e)
		{
			toolTip.SetToolTip(picNext, StringTable.StringTable.GetMessage(12446));
		}

		private void picLast_MouseHover(object sender, EventArgs e)
		{
			toolTip.SetToolTip(picLast, StringTable.StringTable.GetMessage(12494));
		}

		private void picAdd_MouseHover(object sender, EventArgs e)
		{
			toolTip.SetToolTip(picAdd, StringTable.StringTable.GetMessage(13724));
		}

		/// <summary>
		/// Opens a blank editor modeless; the list is not reloaded when it saves, so a refresh is
		/// needed to see the new memo.
		/// </summary>
		private void AddMemo_Click(object sender, EventArgs e)
		{
			try
			{
				frmManageNavAdd frmManageNavAdd = new frmManageNavAdd();
				frmManageNavAdd.ShowInTaskbar = true;
				frmManageNavAdd.SetUserInfo(currentUser);
				frmManageNavAdd.SetInfo("", true, false);
				frmManageNavAdd.Show();
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
			}
		}

		private void picRefresh_MouseHover(object sender, EventArgs e)
		{
			toolTip.SetToolTip(picRefresh, StringTable.StringTable.GetMessage(13738));
		}

		/// <summary>
		/// Reloads page 1 with an empty keyword, which also drops any active search from later
		/// paging.
		/// </summary>
		private void picRefresh_Click(object sender, EventArgs e)
		{
			try
			{
				LoadPage(TDataDisplyType.Refresh, "", 1, pageSize);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
			}
		}

		/// <summary>
		/// With hideOnClose true this only hides the window to the tray, through FormClosing.
		/// </summary>
		private void picClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void Settings_Click(object sender, EventArgs e)
		{
			try
			{
				frmSysSet frmSysSet = new frmSysSet
				{
					ShowInTaskbar = true
				};
				if (frmSysSet.ShowDialog() == DialogResult.OK)
				{
					// Old images are captured before any control gets a new one, so each can be
					// disposed once it is no longer shown.
					Image[] oldImages = { pnlBackground.BackgroundImage, pnlTitle.BackgroundImage, pnlNav.BackgroundImage, statusStrip.BackgroundImage };
					cmsMain.ThemeColor = Color.FromArgb(int.Parse(config.MainBgColor));
					cmsTray.ThemeColor = Color.FromArgb(int.Parse(config.MainBgColor));
					pnlNav.BackColor = Color.FromArgb(int.Parse(config.NavColor));
					lblTitle.ForeColor = Color.FromArgb(int.Parse(config.TitleForeColor));
					pnlTitle.BackColor = Color.FromArgb(int.Parse(config.TitleBgColor));
					statusStrip.BackColor = Color.FromArgb(int.Parse(config.StatusColor));
					string imagePath = config.BGPath;
					if (imagePath != "" && System.IO.File.Exists(imagePath))
					{
						Bitmap background = new Bitmap(imagePath);
						flpList.BackgroundImage = background;
						pnlBackground.BackgroundImage = background;
					}
					else
					{
						flpList.BackgroundImage = null;
						pnlBackground.BackgroundImage = null;
						flpList.BackColor = Color.FromArgb(int.Parse(config.MainBgColor));
						pnlBackground.BackColor = Color.FromArgb(int.Parse(config.MainBgColor));
					}
					imagePath = config.TitleBGPath;
					if (imagePath != "" && System.IO.File.Exists(imagePath))
					{
						pnlTitle.BackgroundImage = new Bitmap(imagePath);
					}
					else
					{
						pnlTitle.BackgroundImage = null;
						pnlTitle.BackColor = Color.FromArgb(int.Parse(config.TitleBgColor));
					}
					imagePath = config.NAVBGPath;
					if (imagePath != "" && System.IO.File.Exists(imagePath))
					{
						pnlNav.BackgroundImage = new Bitmap(imagePath);
					}
					else
					{
						pnlNav.BackgroundImage = null;
						pnlNav.BackColor = Color.FromArgb(int.Parse(config.NavColor));
					}
					imagePath = config.StatusBGPath;
					if (imagePath != "" && System.IO.File.Exists(imagePath))
					{
						statusStrip.BackgroundImage = new Bitmap(imagePath);
					}
					else
					{
						statusStrip.BackgroundImage = null;
						statusStrip.BackColor = Color.FromArgb(int.Parse(config.StatusColor));
					}
					//换下的背景图片：释放，图片文件不再被占用
					foreach (Image oldImage in oldImages)
					{
						if (oldImage != null) oldImage.Dispose();
					}
				}
				frmSysSet.Dispose();
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
			}
		}

		private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Left-clicking the tray icon toggles the window; when showing it,
				// SwitchToThisWindow brings it to the front.
				if (base.Visible)
				{
					base.Visible = false;
					return;
				}
				base.Visible = true;
				TWin32.SwitchToThisWindow(base.Handle, true);
			}
		}

		private void frmManageNav_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancels the close and hides the window, also removing it from the taskbar;
			// trayShow_Click later shows it again.
			if (hideOnClose)
			{
				e.Cancel = true;
				base.ShowInTaskbar = false;
				base.Visible = false;
			}
		}

		private void UserManage_Click(object sender, EventArgs e)
		{
			try
			{
				// User management opens only when usertype equals a stored string value; any other
				// user gets a message instead.
				if (currentUser.usertype == StringTable.StringTable.GetMessage(13752))
				{
					frmUserNew frmUserNew = new frmUserNew();
					frmUserNew.ShowInTaskbar = true;
					frmUserNew.StartPosition = FormStartPosition.CenterScreen;
					frmUserNew.setInfo(currentUser.username, currentUser.usertype, "");
					frmUserNew.ShowDialog();
					frmUserNew.Dispose();
				}
				else
				{
					TMsgBox.showMsg(StringTable.StringTable.GetMessage(13762));
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
			}
		}

		private void Backup_Click(object sender, EventArgs e)
		{
			frmBackup frmBackup = new frmBackup
			{
				ShowInTaskbar = true
			};
			frmBackup.ShowDialog();
			frmBackup.Dispose();
		}

		private void picSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// Rejects an empty box and the placeholder text alike. A valid keyword passes
				// through TUtil.ReplaceSQLSpecialChar before a title search from page 1.
				if (txtSearch.Text.Trim() != "")
				{
					if (txtSearch.Text.Trim() != StringTable.StringTable.GetMessage(13710))
					{
						LoadPage(TDataDisplyType.SearchTitle, TUtil.ReplaceSQLSpecialChar(txtSearch.Text.Trim()), 1, pageSize);
					}
					else
					{
						TMsgBox.showMsg(StringTable.StringTable.GetMessage(13806));
					}
				}
				else
				{
					TMsgBox.showMsg(StringTable.StringTable.GetMessage(13806));
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
			}
		}

		private void ClearDb_Click(object sender, EventArgs e)
		{
			try
			{
				// The loading screen covers Memo.ClearDB, and the finally block closes it whether
				// or not the call throws.
				TLoadingHelper.ShowLoadingScreen();
				Memo.ClearDB();
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		private void picSearch_MouseHover(object sender, EventArgs e)
		{
			toolTip.SetToolTip(picSearch, StringTable.StringTable.GetMessage(13838));
		}

		/// <summary>
		/// Keeps the menu check mark and isBrowseMode in step; item_Click reads isBrowseMode on
		/// each click.
		/// </summary>
		private void tsmiBrowseMode_Click(object sender, EventArgs e)
		{
			if (tsmiBrowseMode.Checked)
			{
				tsmiBrowseMode.Checked = false;
				isBrowseMode = false;
			}
			else
			{
				tsmiBrowseMode.Checked = true;
				isBrowseMode = true;
			}
		}

		private void NewNote_Click(object sender, EventArgs e)
		{
			try
			{
				frmNote frmNote = new frmNote();
				frmNote.ShowInTaskbar = false;
				frmNote.SetUserInfo(currentUser);
				// A null memo with true opens an empty note window, not bound to the list.
				frmNote.SetInfo(null, true);
				frmNote.Show();
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
			}
		}

		/// <summary>
		/// Raises opacity 0.02 per tick until it reaches 1.0, then stops the timer.
		/// </summary>
		private void fadeTimer_Tick(object sender, EventArgs e)
		{
			if (base.Opacity < 1.0)
			{
				base.Opacity += 0.02;
			}
			else
			{
				fadeTimer.Stop();
			}
		}

		private void flpList_MouseLeave(object sender, EventArgs e)
		{
		}

		private void flpList_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opens one note window per row returned for this user and config.DisplayNum. Each row's
		/// flag columns become 1 or 0 by comparison with a stored string. Content is read as a byte
		/// array, and `as` yields null if the cell holds anything else.
		/// </summary>
		private void ShowNotes_Click(object sender, EventArgs e)
		{
			try
			{
				bool isFirst = true;
				Point location = new Point(0, 0);
				DataTable dataTable = Memo.ToDataTableListForNote(currentUser.username, config.DisplayNum);
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					Memo memo = new Memo();
					memo.memoguid = dataTable.Rows[i][StringTable.StringTable.GetMessage(13666)].ToString();
					memo.memoTitle = dataTable.Rows[i][StringTable.StringTable.GetMessage(13852)].ToString();
					memo.memocata = dataTable.Rows[i][StringTable.StringTable.GetMessage(13602)].ToString();
					memo.memoUpdateDate = dataTable.Rows[i][StringTable.StringTable.GetMessage(13874)].ToString();
					if (dataTable.Rows[i][StringTable.StringTable.GetMessage(13906)].ToString() == StringTable.StringTable.GetMessage(2060))
					{
						memo.memoisText = 1;
					}
					else
					{
						memo.memoisText = 0;
					}
					if (dataTable.Rows[i][StringTable.StringTable.GetMessage(13930)].ToString() == StringTable.StringTable.GetMessage(2060))
					{
						memo.memoisNote = 1;
					}
					else
					{
						memo.memoisNote = 0;
					}
					memo.memocontent = (dataTable.Rows[i][StringTable.StringTable.GetMessage(13954)] as byte[]);
					frmNote frmNote = new frmNote();
					frmNote.ShowInTaskbar = false;
					frmNote.SetUserInfo(currentUser);
					frmNote.SetInfo(memo, false);
					// Cascades the windows: the first keeps its own location and each later one is
					// offset 40 right and 30 down from the one before, e.g. (100,100), (140,130),
					// (180,160).
					if (isFirst)
					{
						location = frmNote.Location;
						isFirst = false;
					}
					else
					{
						frmNote.Location = new Point(location.X + 40, location.Y + 30);
						location = frmNote.Location;
					}
					frmNote.Show();
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
			}
		}

		/// <summary>
		/// Entering the panels or the list background clears the recorded row, so a context menu
		/// opened there targets no memo.
		/// </summary>
		private void pnlNav_MouseEnter(object sender, EventArgs e)
		{
			txtSelectedGuid.Text = "";
		}

		private void pnlTitle_MouseEnter(object sender, EventArgs e)
		{
			txtSelectedGuid.Text = "";
		}

		private void statusStrip_MouseEnter(object sender, EventArgs e)
		{
			txtSelectedGuid.Text = "";
		}

		private void flpList_MouseEnter(object sender, EventArgs e)
		{
			txtSelectedGuid.Text = "";
		}

		private void tsmiDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (txtSelectedGuid.Text != "")
				{
					// Deletes only after confirmation and reloads only if a row was removed.
					// Reloading at currentPage lets LoadPage step back when the last row of the
					// final page is gone.
					if (TMsgBox.showAskTip(StringTable.StringTable.GetMessage(13980)) == DialogResult.Yes && Memo.DeleteByGuid(txtSelectedGuid.Text) > 0)
					{
						LoadPage(displayType, searchKey, currentPage, pageSize);
					}
				}
				else
				{
					TMsgBox.showMsg(StringTable.StringTable.GetMessage(14008));
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
			}
		}

		private void tsmiOpenAsNote_Click(object sender, EventArgs e)
		{
			try
			{
				if (txtSelectedGuid.Text != "")
				{
					Memo memo = Memo.FirstMemoByGuid(txtSelectedGuid.Text);
					frmNote frmNote = new frmNote();
					frmNote.ShowInTaskbar = false;
					frmNote.SetUserInfo(currentUser);
					frmNote.SetInfo(memo, false);
					frmNote.Show();
				}
				else
				{
					TMsgBox.showMsg(StringTable.StringTable.GetMessage(14056));
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
			}
		}

		private void frmManageNav_Activated(object sender, EventArgs e)
		{
		}

		private void tsmiClearAll_Click(object sender, EventArgs e)
		{
			// Clears only this user's memos; a nonzero result shows a message and reloads page 1
			// with no keyword.
			if (TMsgBox.showAskTip(StringTable.StringTable.GetMessage(14104)) == DialogResult.Yes && Memo.Clear(currentUser.username) > 0)
			{
				TMsgBox.showMsg(StringTable.StringTable.GetMessage(14136));
				try
				{
					LoadPage(TDataDisplyType.Refresh, "", 1, pageSize);
				}
				catch (Exception ex)
				{
					TMsgBox.showError(ex.Message);
				}
			}
		}

		private void tsmiRunAtStartup_Click(object sender, EventArgs e)
		{
			try
			{
				// The check mark changes only after SetMeStart returns, so a failure leaves it
				// showing the previous state.
				if (tsmiRunAtStartup.Checked)
				{
					TRunWithSystem.SetMeStart(false);
					tsmiRunAtStartup.Checked = false;
				}
				else
				{
					TRunWithSystem.SetMeStart(true);
					tsmiRunAtStartup.Checked = true;
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
			}
		}

		private void frmManageNav_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Disposing the notify icon takes the tray icon away when the form really closes.
			if (notifyIcon != null)
			{
				notifyIcon.Dispose();
			}
		}

		private void trayShow_Click(object sender, EventArgs e)
		{
			Show();
			TWin32.SwitchToThisWindow(base.Handle, true);
		}

		private void picFirst_MouseEnter(object sender, EventArgs e)
		{
			picFirst.Image = Properties.Resources.nav_first_hover;
		}

		private void picFirst_MouseLeave(object sender, EventArgs e)
		{
			picFirst.Image = Properties.Resources.nav_first;
		}

		private void picPrevious_MouseEnter(object sender, EventArgs e)
		{
			picPrevious.Image = Properties.Resources.nav_previous_hover;
		}

		private void picPrevious_MouseLeave(object sender, EventArgs e)
		{
			picPrevious.Image = Properties.Resources.nav_previous;
		}

		private void picNext_MouseEnter(object sender, EventArgs e)
		{
			picNext.Image = Properties.Resources.nav_next_hover;
		}

		private void picNext_MouseLeave(object sender, EventArgs e)
		{
			picNext.Image = Properties.Resources.nav_next;
		}

		private void picLast_MouseEnter(object sender, EventArgs e)
		{
			picLast.Image = Properties.Resources.nav_last_hover;
		}

		private void picLast_MouseLeave(object sender, EventArgs e)
		{
			picLast.Image = Properties.Resources.nav_last;
		}

		private void picAdd_MouseEnter(object sender, EventArgs e)
		{
			picAdd.Image = Properties.Resources.nav_add_hover;
		}

		private void picAdd_MouseLeave(object sender, EventArgs e)
		{
			picAdd.Image = Properties.Resources.nav_add;
		}

		private void picRefresh_MouseEnter(object sender, EventArgs e)
		{
			picRefresh.Image = Properties.Resources.nav_refresh_hover;
		}

		private void picRefresh_MouseLeave(object sender, EventArgs e)
		{
			picRefresh.Image = Properties.Resources.nav_refresh;
		}

		private void picSearch_MouseEnter(object sender, EventArgs e)
		{
			picSearch.Image = Properties.Resources.nav_search_hover;
		}

		private void picSearch_MouseLeave(object sender, EventArgs e)
		{
			picSearch.Image = Properties.Resources.nav_search;
		}

		private void tsmiSetPassword_Click(object sender, EventArgs e)
		{
			// Loads a fresh copy of the user and requires the login dialog to return OK before the
			// password-setting dialog opens.
			TUser user = TUser.UserInfo(currentUser.username);
			frmUserLogin frmUserLogin = new frmUserLogin();
			frmUserLogin.SetUserInfo(user);
			frmUserLogin.ShowInTaskbar = true;
			if (frmUserLogin.ShowDialog() == DialogResult.OK)
			{
				frmUserPswSet frmUserPswSet = new frmUserPswSet();
				frmUserPswSet.SetUserInfo(user);
				frmUserPswSet.ShowInTaskbar = true;
				frmUserPswSet.ShowDialog();
				frmUserPswSet.Dispose();
			}
			frmUserLogin.Dispose();
		}

		private void tsmiChangePassword_Click(object sender, EventArgs e)
		{
			// Passes currentUser as held in memory, without reloading it, to the change-password
			// dialog.
			frmUserPswChange frmUserPswChange = new frmUserPswChange();
			frmUserPswChange.ShowInTaskbar = true;
			frmUserPswChange.SetUserInfo(currentUser);
			frmUserPswChange.ShowDialog();
			frmUserPswChange.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires events. Tray and main menu items share the same handlers,
		/// and cmsMain is attached to the list, nav bar and title bar. flpList and pnlBackground
		/// both fill the area below the top panel, with the list in front; fadeTimer starts enabled
		/// and Load sets its interval.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmManageNav));
			cmsMain = new com.PelraVo.Controls.ColorContextMenuStrip();
			tsmiBrowseMode = new System.Windows.Forms.ToolStripMenuItem();
			separator1 = new System.Windows.Forms.ToolStripSeparator();
			tsmiNewNote = new System.Windows.Forms.ToolStripMenuItem();
			tsmiOpenAsNote = new System.Windows.Forms.ToolStripMenuItem();
			tsmiShowNotes = new System.Windows.Forms.ToolStripMenuItem();
			separator2 = new System.Windows.Forms.ToolStripSeparator();
			tsmiAddMemo = new System.Windows.Forms.ToolStripMenuItem();
			tsmiDelete = new System.Windows.Forms.ToolStripMenuItem();
			separator3 = new System.Windows.Forms.ToolStripSeparator();
			tsmiRunAtStartup = new System.Windows.Forms.ToolStripMenuItem();
			tsmiUserManage = new System.Windows.Forms.ToolStripMenuItem();
			tsmiSetPassword = new System.Windows.Forms.ToolStripMenuItem();
			tsmiSettings = new System.Windows.Forms.ToolStripMenuItem();
			tsmiBackup = new System.Windows.Forms.ToolStripMenuItem();
			tsmiClearDb = new System.Windows.Forms.ToolStripMenuItem();
			tsmiClearAll = new System.Windows.Forms.ToolStripMenuItem();
			tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
			tssExit = new System.Windows.Forms.ToolStripSeparator();
			tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
			toolTip = new System.Windows.Forms.ToolTip(components);
			notifyIcon = new System.Windows.Forms.NotifyIcon(components);
			cmsTray = new com.PelraVo.Controls.ColorContextMenuStrip();
			trayShow = new System.Windows.Forms.ToolStripMenuItem();
			trayNewNote = new System.Windows.Forms.ToolStripMenuItem();
			trayShowNotes = new System.Windows.Forms.ToolStripMenuItem();
			traySeparator1 = new System.Windows.Forms.ToolStripSeparator();
			trayAddMemo = new System.Windows.Forms.ToolStripMenuItem();
			traySeparator2 = new System.Windows.Forms.ToolStripSeparator();
			trayUserManage = new System.Windows.Forms.ToolStripMenuItem();
			traySettings = new System.Windows.Forms.ToolStripMenuItem();
			trayBackup = new System.Windows.Forms.ToolStripMenuItem();
			trayClearDb = new System.Windows.Forms.ToolStripMenuItem();
			trayAbout = new System.Windows.Forms.ToolStripMenuItem();
			traySeparator3 = new System.Windows.Forms.ToolStripSeparator();
			trayExit = new System.Windows.Forms.ToolStripMenuItem();
			flpList = new System.Windows.Forms.FlowLayoutPanel();
			pnlNav = new System.Windows.Forms.Panel();
			picSearch = new System.Windows.Forms.PictureBox();
			picRefresh = new System.Windows.Forms.PictureBox();
			txtSearch = new com.PelraVo.Controls.TextBoxTM();
			picAdd = new System.Windows.Forms.PictureBox();
			picLast = new System.Windows.Forms.PictureBox();
			picNext = new System.Windows.Forms.PictureBox();
			picPrevious = new System.Windows.Forms.PictureBox();
			picFirst = new System.Windows.Forms.PictureBox();
			fadeTimer = new System.Windows.Forms.Timer(components);
			pnlTop = new System.Windows.Forms.Panel();
			pnlTitle = new System.Windows.Forms.Panel();
			txtSelectedGuid = new System.Windows.Forms.TextBox();
			picLogo = new System.Windows.Forms.PictureBox();
			picClose = new System.Windows.Forms.PictureBox();
			lblTitle = new System.Windows.Forms.Label();
			pnlBackground = new System.Windows.Forms.Panel();
			statusStrip = new System.Windows.Forms.StatusStrip();
			lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
			tsmiChangePassword = new System.Windows.Forms.ToolStripMenuItem();
			cmsMain.SuspendLayout();
			cmsTray.SuspendLayout();
			pnlNav.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)picSearch).BeginInit();
			((System.ComponentModel.ISupportInitialize)picRefresh).BeginInit();
			((System.ComponentModel.ISupportInitialize)picAdd).BeginInit();
			((System.ComponentModel.ISupportInitialize)picLast).BeginInit();
			((System.ComponentModel.ISupportInitialize)picNext).BeginInit();
			((System.ComponentModel.ISupportInitialize)picPrevious).BeginInit();
			((System.ComponentModel.ISupportInitialize)picFirst).BeginInit();
			pnlTop.SuspendLayout();
			pnlTitle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)picLogo).BeginInit();
			((System.ComponentModel.ISupportInitialize)picClose).BeginInit();
			statusStrip.SuspendLayout();
			SuspendLayout();
			cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[20]
			{
				tsmiBrowseMode,
				separator1,
				tsmiNewNote,
				tsmiOpenAsNote,
				tsmiShowNotes,
				separator2,
				tsmiAddMemo,
				tsmiDelete,
				separator3,
				tsmiRunAtStartup,
				tsmiChangePassword,
				tsmiSetPassword,
				tsmiUserManage,
				tsmiSettings,
				tsmiBackup,
				tsmiClearDb,
				tsmiClearAll,
				tsmiAbout,
				tssExit,
				tsmiExit
			});
			cmsMain.Name = StringTable.StringTable.GetMessage(14164);
			cmsMain.Size = new System.Drawing.Size(181, 402);
			cmsMain.ThemeColor = System.Drawing.Color.FromArgb(135, 115, 193);
			tsmiBrowseMode.Name = StringTable.StringTable.GetMessage(14230);
			tsmiBrowseMode.Size = new System.Drawing.Size(180, 22);
			tsmiBrowseMode.Text = StringTable.StringTable.GetMessage(14256);
			tsmiBrowseMode.Click += tsmiBrowseMode_Click;
			separator1.Name = StringTable.StringTable.GetMessage(14272);
			separator1.Size = new System.Drawing.Size(177, 6);
			tsmiNewNote.Name = StringTable.StringTable.GetMessage(14312);
			tsmiNewNote.Size = new System.Drawing.Size(180, 22);
			tsmiNewNote.Text = StringTable.StringTable.GetMessage(14352);
			tsmiNewNote.Click += NewNote_Click;
			tsmiOpenAsNote.Name = StringTable.StringTable.GetMessage(10898);
			tsmiOpenAsNote.Size = new System.Drawing.Size(180, 22);
			tsmiOpenAsNote.Text = StringTable.StringTable.GetMessage(14362);
			tsmiOpenAsNote.Click += tsmiOpenAsNote_Click;
			tsmiShowNotes.Name = StringTable.StringTable.GetMessage(14374);
			tsmiShowNotes.Size = new System.Drawing.Size(180, 22);
			tsmiShowNotes.Text = StringTable.StringTable.GetMessage(14416);
			tsmiShowNotes.Click += ShowNotes_Click;
			separator2.Name = StringTable.StringTable.GetMessage(14436);
			separator2.Size = new System.Drawing.Size(177, 6);
			tsmiAddMemo.Name = StringTable.StringTable.GetMessage(14476);
			tsmiAddMemo.Size = new System.Drawing.Size(180, 22);
			tsmiAddMemo.Text = StringTable.StringTable.GetMessage(14518);
			tsmiAddMemo.Click += AddMemo_Click;
			tsmiDelete.Name = StringTable.StringTable.GetMessage(14530);
			tsmiDelete.Size = new System.Drawing.Size(180, 22);
			tsmiDelete.Text = StringTable.StringTable.GetMessage(14570);
			tsmiDelete.Click += tsmiDelete_Click;
			separator3.Name = StringTable.StringTable.GetMessage(6818);
			separator3.Size = new System.Drawing.Size(177, 6);
			tsmiRunAtStartup.Name = StringTable.StringTable.GetMessage(14584);
			tsmiRunAtStartup.Size = new System.Drawing.Size(180, 22);
			tsmiRunAtStartup.Text = StringTable.StringTable.GetMessage(14628);
			tsmiRunAtStartup.Click += tsmiRunAtStartup_Click;
			tsmiUserManage.Name = StringTable.StringTable.GetMessage(14644);
			tsmiUserManage.Size = new System.Drawing.Size(180, 22);
			tsmiUserManage.Text = StringTable.StringTable.GetMessage(14684);
			tsmiUserManage.Click += UserManage_Click;
			tsmiSetPassword.Name = StringTable.StringTable.GetMessage(14696);
			tsmiSetPassword.Size = new System.Drawing.Size(180, 22);
			tsmiSetPassword.Text = StringTable.StringTable.GetMessage(14740);
			tsmiSetPassword.Click += tsmiSetPassword_Click;
			tsmiSettings.Name = StringTable.StringTable.GetMessage(10698);
			tsmiSettings.Size = new System.Drawing.Size(180, 22);
			tsmiSettings.Text = StringTable.StringTable.GetMessage(14760);
			tsmiSettings.Click += Settings_Click;
			tsmiBackup.Name = StringTable.StringTable.GetMessage(10940);
			tsmiBackup.Size = new System.Drawing.Size(180, 22);
			tsmiBackup.Text = StringTable.StringTable.GetMessage(14772);
			tsmiBackup.Click += Backup_Click;
			tsmiClearDb.Name = StringTable.StringTable.GetMessage(10818);
			tsmiClearDb.Size = new System.Drawing.Size(180, 22);
			tsmiClearDb.Text = StringTable.StringTable.GetMessage(14790);
			tsmiClearDb.Click += ClearDb_Click;
			tsmiClearAll.Name = StringTable.StringTable.GetMessage(14808);
			tsmiClearAll.Size = new System.Drawing.Size(180, 22);
			tsmiClearAll.Text = StringTable.StringTable.GetMessage(14854);
			tsmiClearAll.Click += tsmiClearAll_Click;
			tsmiAbout.Name = StringTable.StringTable.GetMessage(14872);
			tsmiAbout.Size = new System.Drawing.Size(180, 22);
			tsmiAbout.Text = StringTable.StringTable.GetMessage(14914);
			tsmiAbout.Click += tsmiAbout_Click;
			tssExit.Name = StringTable.StringTable.GetMessage(8634);
			tssExit.Size = new System.Drawing.Size(177, 6);
			tsmiExit.Name = StringTable.StringTable.GetMessage(14926);
			tsmiExit.Size = new System.Drawing.Size(180, 22);
			tsmiExit.Text = StringTable.StringTable.GetMessage(14968);
			tsmiExit.Click += tsmiExit_Click;
			toolTip.AutoPopDelay = 5000;
			toolTip.InitialDelay = 500;
			toolTip.ReshowDelay = 100;
			notifyIcon.ContextMenuStrip = cmsTray;
			notifyIcon.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.StringTable.GetMessage(14980));
			notifyIcon.MouseClick += notifyIcon_MouseClick;
			notifyIcon.Visible = true;
			cmsTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[13]
			{
				trayShow,
				trayNewNote,
				trayShowNotes,
				traySeparator1,
				trayAddMemo,
				traySeparator2,
				trayUserManage,
				traySettings,
				trayBackup,
				trayClearDb,
				trayAbout,
				traySeparator3,
				trayExit
			});
			cmsTray.Name = StringTable.StringTable.GetMessage(14164);
			cmsTray.Size = new System.Drawing.Size(173, 242);
			cmsTray.ThemeColor = System.Drawing.Color.FromArgb(135, 115, 193);
			trayShow.Name = StringTable.StringTable.GetMessage(14998);
			trayShow.Size = new System.Drawing.Size(172, 22);
			trayShow.Text = StringTable.StringTable.GetMessage(15044);
			trayShow.Click += trayShow_Click;
			trayNewNote.Name = StringTable.StringTable.GetMessage(15058);
			trayNewNote.Size = new System.Drawing.Size(172, 22);
			trayNewNote.Text = StringTable.StringTable.GetMessage(14352);
			trayNewNote.Click += NewNote_Click;
			trayShowNotes.Name = StringTable.StringTable.GetMessage(15098);
			trayShowNotes.Size = new System.Drawing.Size(172, 22);
			trayShowNotes.Text = StringTable.StringTable.GetMessage(14416);
			trayShowNotes.Click += ShowNotes_Click;
			traySeparator1.Name = StringTable.StringTable.GetMessage(8940);
			traySeparator1.Size = new System.Drawing.Size(169, 6);
			trayAddMemo.Name = StringTable.StringTable.GetMessage(15138);
			trayAddMemo.Size = new System.Drawing.Size(172, 22);
			trayAddMemo.Text = StringTable.StringTable.GetMessage(14518);
			trayAddMemo.Click += AddMemo_Click;
			traySeparator2.Name = StringTable.StringTable.GetMessage(8724);
			traySeparator2.Size = new System.Drawing.Size(169, 6);
			trayUserManage.Name = StringTable.StringTable.GetMessage(15178);
			trayUserManage.Size = new System.Drawing.Size(172, 22);
			trayUserManage.Text = StringTable.StringTable.GetMessage(14684);
			trayUserManage.Click += UserManage_Click;
			traySettings.Name = StringTable.StringTable.GetMessage(7078);
			traySettings.Size = new System.Drawing.Size(172, 22);
			traySettings.Text = StringTable.StringTable.GetMessage(14760);
			traySettings.Click += Settings_Click;
			trayBackup.Name = StringTable.StringTable.GetMessage(15220);
			trayBackup.Size = new System.Drawing.Size(172, 22);
			trayBackup.Text = StringTable.StringTable.GetMessage(14772);
			trayBackup.Click += Backup_Click;
			trayClearDb.Name = StringTable.StringTable.GetMessage(7574);
			trayClearDb.Size = new System.Drawing.Size(172, 22);
			trayClearDb.Text = StringTable.StringTable.GetMessage(14790);
			trayClearDb.Click += ClearDb_Click;
			trayAbout.Name = StringTable.StringTable.GetMessage(7944);
			trayAbout.Size = new System.Drawing.Size(172, 22);
			trayAbout.Text = StringTable.StringTable.GetMessage(14914);
			trayAbout.Click += tsmiAbout_Click;
			traySeparator3.Name = StringTable.StringTable.GetMessage(10120);
			traySeparator3.Size = new System.Drawing.Size(169, 6);
			trayExit.Name = StringTable.StringTable.GetMessage(8116);
			trayExit.Size = new System.Drawing.Size(172, 22);
			trayExit.Text = StringTable.StringTable.GetMessage(14968);
			trayExit.Click += tsmiExit_Click;
			flpList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			flpList.ContextMenuStrip = cmsMain;
			flpList.Dock = System.Windows.Forms.DockStyle.Fill;
			flpList.Location = new System.Drawing.Point(0, 55);
			flpList.Margin = new System.Windows.Forms.Padding(0);
			flpList.Name = StringTable.StringTable.GetMessage(15262);
			flpList.Size = new System.Drawing.Size(260, 528);
			flpList.TabIndex = 0;
			flpList.Leave += flpList_Leave;
			flpList.MouseEnter += flpList_MouseEnter;
			flpList.MouseLeave += flpList_MouseLeave;
			pnlNav.BackColor = System.Drawing.Color.Transparent;
			pnlNav.ContextMenuStrip = cmsMain;
			pnlNav.Controls.Add(picSearch);
			pnlNav.Controls.Add(picRefresh);
			pnlNav.Controls.Add(txtSearch);
			pnlNav.Controls.Add(picAdd);
			pnlNav.Controls.Add(picLast);
			pnlNav.Controls.Add(picNext);
			pnlNav.Controls.Add(picPrevious);
			pnlNav.Controls.Add(picFirst);
			pnlNav.Location = new System.Drawing.Point(0, 26);
			pnlNav.Margin = new System.Windows.Forms.Padding(0);
			pnlNav.Name = StringTable.StringTable.GetMessage(15278);
			pnlNav.Size = new System.Drawing.Size(269, 28);
			pnlNav.TabIndex = 1;
			pnlNav.MouseEnter += pnlNav_MouseEnter;
			picSearch.BackColor = System.Drawing.Color.Transparent;
			picSearch.Image = Properties.Resources.nav_search;
			picSearch.Location = new System.Drawing.Point(239, 5);
			picSearch.Name = StringTable.StringTable.GetMessage(15290);
			picSearch.Size = new System.Drawing.Size(20, 20);
			picSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			picSearch.TabIndex = 7;
			picSearch.TabStop = false;
			picSearch.Click += picSearch_Click;
			picSearch.MouseEnter += picSearch_MouseEnter;
			picSearch.MouseHover += picSearch_MouseHover;
			picSearch.MouseLeave += picSearch_MouseLeave;
			picRefresh.BackColor = System.Drawing.Color.Transparent;
			picRefresh.Image = Properties.Resources.nav_refresh;
			picRefresh.Location = new System.Drawing.Point(132, 7);
			picRefresh.Name = StringTable.StringTable.GetMessage(15308);
			picRefresh.Size = new System.Drawing.Size(16, 16);
			picRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			picRefresh.TabIndex = 6;
			picRefresh.TabStop = false;
			picRefresh.Click += picRefresh_Click;
			picRefresh.MouseEnter += picRefresh_MouseEnter;
			picRefresh.MouseHover += picRefresh_MouseHover;
			picRefresh.MouseLeave += picRefresh_MouseLeave;
			txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
			txtSearch.Location = new System.Drawing.Point(154, 9);
			txtSearch.MaxLength = 32;
			txtSearch.Name = StringTable.StringTable.GetMessage(15332);
			txtSearch.Size = new System.Drawing.Size(81, 14);
			txtSearch.TabIndex = 0;
			txtSearch.Enter += txtSearch_Enter;
			txtSearch.Leave += txtSearch_Leave;
			picAdd.BackColor = System.Drawing.Color.Transparent;
			picAdd.Image = Properties.Resources.nav_add;
			picAdd.Location = new System.Drawing.Point(108, 7);
			picAdd.Name = StringTable.StringTable.GetMessage(15356);
			picAdd.Size = new System.Drawing.Size(16, 16);
			picAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			picAdd.TabIndex = 5;
			picAdd.TabStop = false;
			picAdd.Click += AddMemo_Click;
			picAdd.MouseEnter += picAdd_MouseEnter;
			picAdd.MouseHover += picAdd_MouseHover;
			picAdd.MouseLeave += picAdd_MouseLeave;
			picLast.BackColor = System.Drawing.Color.Transparent;
			picLast.Image = Properties.Resources.nav_last;
			picLast.Location = new System.Drawing.Point(82, 5);
			picLast.Name = StringTable.StringTable.GetMessage(15372);
			picLast.Size = new System.Drawing.Size(20, 20);
			picLast.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			picLast.TabIndex = 4;
			picLast.TabStop = false;
			picLast.Click += picLast_Click;
			picLast.MouseEnter += picLast_MouseEnter;
			picLast.MouseHover += picLast_MouseHover;
			picLast.MouseLeave += picLast_MouseLeave;
			picNext.BackColor = System.Drawing.Color.Transparent;
			picNext.Image = Properties.Resources.nav_next;
			picNext.Location = new System.Drawing.Point(56, 5);
			picNext.Name = StringTable.StringTable.GetMessage(15390);
			picNext.Size = new System.Drawing.Size(20, 20);
			picNext.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			picNext.TabIndex = 3;
			picNext.TabStop = false;
			picNext.Click += picNext_Click;
			picNext.MouseEnter += picNext_MouseEnter;
			picNext.MouseHover += picNext_MouseHover;
			picNext.MouseLeave += picNext_MouseLeave;
			picPrevious.BackColor = System.Drawing.Color.Transparent;
			picPrevious.Image = Properties.Resources.nav_previous;
			picPrevious.Location = new System.Drawing.Point(30, 5);
			picPrevious.Name = StringTable.StringTable.GetMessage(15408);
			picPrevious.Size = new System.Drawing.Size(20, 20);
			picPrevious.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			picPrevious.TabIndex = 2;
			picPrevious.TabStop = false;
			picPrevious.Click += picPrevious_Click;
			picPrevious.MouseEnter += picPrevious_MouseEnter;
			picPrevious.MouseHover += picPrevious_MouseHover;
			picPrevious.MouseLeave += picPrevious_MouseLeave;
			picFirst.BackColor = System.Drawing.Color.Transparent;
			picFirst.Image = Properties.Resources.nav_first;
			picFirst.Location = new System.Drawing.Point(4, 5);
			picFirst.Name = StringTable.StringTable.GetMessage(15426);
			picFirst.Size = new System.Drawing.Size(20, 20);
			picFirst.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			picFirst.TabIndex = 1;
			picFirst.TabStop = false;
			picFirst.Click += picFirst_Click;
			picFirst.MouseEnter += picFirst_MouseEnter;
			picFirst.MouseHover += picFirst_MouseHover;
			picFirst.MouseLeave += picFirst_MouseLeave;
			fadeTimer.Enabled = true;
			fadeTimer.Tick += fadeTimer_Tick;
			pnlTop.Controls.Add(pnlNav);
			pnlTop.Controls.Add(pnlTitle);
			pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			pnlTop.Location = new System.Drawing.Point(0, 0);
			pnlTop.Name = StringTable.StringTable.GetMessage(15446);
			pnlTop.Size = new System.Drawing.Size(260, 55);
			pnlTop.TabIndex = 2;
			pnlTitle.ContextMenuStrip = cmsMain;
			pnlTitle.Controls.Add(txtSelectedGuid);
			pnlTitle.Controls.Add(picLogo);
			pnlTitle.Controls.Add(picClose);
			pnlTitle.Controls.Add(lblTitle);
			pnlTitle.Location = new System.Drawing.Point(0, 0);
			pnlTitle.Margin = new System.Windows.Forms.Padding(0);
			pnlTitle.Name = StringTable.StringTable.GetMessage(15466);
			pnlTitle.Size = new System.Drawing.Size(269, 28);
			pnlTitle.TabIndex = 0;
			pnlTitle.MouseDown += pnlTitle_MouseDown;
			pnlTitle.MouseEnter += pnlTitle_MouseEnter;
			pnlTitle.MouseMove += pnlTitle_MouseMove;
			pnlTitle.MouseUp += pnlTitle_MouseUp;
			txtSelectedGuid.Location = new System.Drawing.Point(82, 4);
			txtSelectedGuid.Name = StringTable.StringTable.GetMessage(15482);
			txtSelectedGuid.Size = new System.Drawing.Size(157, 21);
			txtSelectedGuid.TabIndex = 9;
			txtSelectedGuid.Visible = false;
			picLogo.BackColor = System.Drawing.Color.Transparent;
			picLogo.Image = Properties.Resources.logo;
			picLogo.Location = new System.Drawing.Point(6, 6);
			picLogo.Name = StringTable.StringTable.GetMessage(15500);
			picLogo.Size = new System.Drawing.Size(16, 16);
			picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			picLogo.TabIndex = 8;
			picLogo.TabStop = false;
			picClose.BackColor = System.Drawing.Color.Transparent;
			picClose.Image = Properties.Resources.CloseImage;
			picClose.Location = new System.Drawing.Point(245, 2);
			picClose.Name = StringTable.StringTable.GetMessage(15524);
			picClose.Size = new System.Drawing.Size(13, 13);
			picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			picClose.TabIndex = 7;
			picClose.TabStop = false;
			picClose.Click += picClose_Click;
			lblTitle.AutoSize = true;
			lblTitle.BackColor = System.Drawing.Color.Transparent;
			lblTitle.Font = new System.Drawing.Font(StringTable.StringTable.GetMessage(15544), 11f, System.Drawing.FontStyle.Bold);
			lblTitle.ForeColor = System.Drawing.Color.White;
			lblTitle.Location = new System.Drawing.Point(25, 7);
			lblTitle.Name = StringTable.StringTable.GetMessage(15552);
			lblTitle.Size = new System.Drawing.Size(126, 15);
			lblTitle.TabIndex = 0;
			lblTitle.Text = StringTable.StringTable.GetMessage(15584);
			lblTitle.MouseDown += lblTitle_MouseDown;
			lblTitle.MouseMove += lblTitle_MouseMove;
			lblTitle.MouseUp += lblTitle_MouseUp;
			pnlBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			pnlBackground.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlBackground.Location = new System.Drawing.Point(0, 55);
			pnlBackground.Name = StringTable.StringTable.GetMessage(15602);
			pnlBackground.Size = new System.Drawing.Size(260, 528);
			pnlBackground.TabIndex = 3;
			statusStrip.BackColor = System.Drawing.Color.Transparent;
			statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[1]
			{
				lblStatus
			});
			statusStrip.Location = new System.Drawing.Point(0, 583);
			statusStrip.Name = StringTable.StringTable.GetMessage(15620);
			statusStrip.Size = new System.Drawing.Size(260, 22);
			statusStrip.SizingGrip = false;
			statusStrip.TabIndex = 1;
			statusStrip.Text = StringTable.StringTable.GetMessage(8432);
			statusStrip.MouseEnter += statusStrip_MouseEnter;
			lblStatus.BackColor = System.Drawing.Color.Transparent;
			lblStatus.Name = StringTable.StringTable.GetMessage(15638);
			lblStatus.Size = new System.Drawing.Size(0, 17);
			tsmiChangePassword.Name = StringTable.StringTable.GetMessage(15658);
			tsmiChangePassword.Size = new System.Drawing.Size(180, 22);
			tsmiChangePassword.Text = StringTable.StringTable.GetMessage(4024);
			tsmiChangePassword.Click += tsmiChangePassword_Click;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(260, 605);
			Controls.Add(flpList);
			Controls.Add(pnlBackground);
			Controls.Add(pnlTop);
			Controls.Add(statusStrip);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.StringTable.GetMessage(938));
			Name = StringTable.StringTable.GetMessage(15704);
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Activated += frmManageNav_Activated;
			FormClosed += frmManageNav_FormClosed;
			FormClosing += frmManageNav_FormClosing;
			Load += frmManageNav_Load;
			LocationChanged += frmManageNav_LocationChanged;
			cmsMain.ResumeLayout(false);
			cmsTray.ResumeLayout(false);
			pnlNav.ResumeLayout(false);
			pnlNav.PerformLayout();
			((System.ComponentModel.ISupportInitialize)picSearch).EndInit();
			((System.ComponentModel.ISupportInitialize)picRefresh).EndInit();
			((System.ComponentModel.ISupportInitialize)picAdd).EndInit();
			((System.ComponentModel.ISupportInitialize)picLast).EndInit();
			((System.ComponentModel.ISupportInitialize)picNext).EndInit();
			((System.ComponentModel.ISupportInitialize)picPrevious).EndInit();
			((System.ComponentModel.ISupportInitialize)picFirst).EndInit();
			pnlTop.ResumeLayout(false);
			pnlTitle.ResumeLayout(false);
			pnlTitle.PerformLayout();
			((System.ComponentModel.ISupportInitialize)picLogo).EndInit();
			((System.ComponentModel.ISupportInitialize)picClose).EndInit();
			statusStrip.ResumeLayout(false);
			statusStrip.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
