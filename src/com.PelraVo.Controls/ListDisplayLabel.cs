/*
 * Shows a link-styled title above a category line inside a PanelQuote, and exposes the children's
 * text, fonts and colors as its own properties. Mouse enter, leave and hover on the panel or on
 * either label are re-raised as the matching U_ event with this control as sender, so a host
 * subscribes once instead of to three children. Clicks are forwarded only from the title link.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace com.PelraVo.Controls
{
    public class ListDisplayLabel : UserControl
    {
        private IContainer components = null;
        private PanelQuote panelQuote1;
        private Label label1;
        private LinkLabel linkLabel1;

        public ListDisplayLabel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Because each child gets its own enter and leave, moving the pointer from the panel onto
        /// a label raises U_MouserLeave and then U_MouserEnter, although the pointer never left
        /// this control.
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public event EventHandler U_MouserEnter;

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public event EventHandler U_MouserLeave;

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public event EventHandler U_MouserHover;

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public event EventHandler U_Click;

        public string Title
        {
            get { return linkLabel1.Text; }
            set { linkLabel1.Text = value;}
        }

        public Font TitleFont
        {
            get { return linkLabel1.Font; }
            set { linkLabel1.Font = value;}
        }

        public Color TitleBackColor
        {
            get { return linkLabel1.BackColor; }
            // The panel's background is set too, so the area behind both labels matches.
            // CatagoryBackColor writes the same panel, so whichever setter runs last decides its
            // color, while this getter reports only the link label's color.
            set {
                linkLabel1.BackColor = value;
                panelQuote1.BackColor = value;
            }
        }

        public Color TitleForeColor
        {
            get { return linkLabel1.ForeColor; }
            set { linkLabel1.ForeColor = value; }
        }

        public Color TitleLinkColor
        {
            get { return linkLabel1.LinkColor; }
            set { linkLabel1.LinkColor = value; }
        }

        public LinkBehavior TitleLinkBehavior
        {
            get { return linkLabel1.LinkBehavior; }
            set { linkLabel1.LinkBehavior = value; }
        }

        public Color TitleVisitedLinkColor
        {
            get { return linkLabel1.VisitedLinkColor; }
            set { linkLabel1.VisitedLinkColor = value; }
        }

        public Color TitleActiveLinkColor
        {
            get { return linkLabel1.ActiveLinkColor; }
            set { linkLabel1.ActiveLinkColor = value; }
        }

        public string Catagory
        {
            get { return label1.Text; }
            set { label1.Text = value;}
        }

        public Font CatagoryFont
        {
            get { return label1.Font; }
            set { label1.Font = value;}
        }

        public Color CatagoryBackColor
        {
            get { return label1.BackColor; }
            set
            {
                label1.BackColor = value;
                panelQuote1.BackColor = value;
            }
        }

        public Color CatagoryForeColor
        {
            get { return label1.ForeColor; }
            set { label1.ForeColor = value; }
        }

        public Color LeftColor
        {
            get { return panelQuote1.LeftColor; }
            set { panelQuote1.LeftColor = value; }
        }

        public Color BorderColor
        {
            get{ return panelQuote1.BorderColor;}
            set { panelQuote1.BorderColor = value;}
        }

        private void panelQuote1_MouseEnter(object sender, EventArgs e)
        {
            if (U_MouserEnter != null)
                U_MouserEnter(this, e);
        }

        private void label1_MouseEnter(object sender, EventArgs e)
        {
            if (U_MouserEnter != null)
                U_MouserEnter(this, e);
        }

        private void linkLabel1_MouseEnter(object sender, EventArgs e)
        {
            if (U_MouserEnter != null)
                U_MouserEnter(this, e);
        }

        private void panelQuote1_MouseLeave(object sender, EventArgs e)
        {
            if (U_MouserLeave != null)
                U_MouserLeave(this, e);
        }

        private void label1_MouseLeave(object sender, EventArgs e)
        {
            if (U_MouserLeave != null)
                U_MouserLeave(this, e);
        }

        private void linkLabel1_MouseLeave(object sender, EventArgs e)
        {
            if (U_MouserLeave != null)
                U_MouserLeave(this, e);
        }

        /// <summary>
        /// Only the title link is wired to Click, so clicks on the category label or on the panel's
        /// padding raise no U_Click.
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            if (U_Click != null)
                U_Click(this, e);
        }

        private void panelQuote1_MouseHover(object sender, EventArgs e)
        {
            if (U_MouserHover != null)
                U_MouserHover(this, e);
        }

        private void label1_MouseHover(object sender, EventArgs e)
        {
            if (U_MouserHover != null)
                U_MouserHover(this, e);
        }

        private void linkLabel1_MouseHover(object sender, EventArgs e)
        {
            if (U_MouserHover != null)
                U_MouserHover(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container if one was created; the child controls are disposed
            // by base.Dispose through the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout while layout is suspended, so docking is computed once at
        /// ResumeLayout. Docking runs from the last-added child backward, so linkLabel1 (Top) takes
        /// the top 17 pixels below the panel's 5-pixel top padding, and label1 (Fill) gets the
        /// rest, starting at y = 5 + 17 = 22. The control's 1-pixel top padding places the panel at
        /// y 1, with height 44 - 1 = 43.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelQuote1 = new PanelQuote();
            this.label1 = new Label();
            this.linkLabel1 = new LinkLabel();
            this.panelQuote1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelQuote1
            // 
            this.panelQuote1.BorderColor = Color.Black;
            this.panelQuote1.Controls.Add(this.label1);
            this.panelQuote1.Controls.Add(this.linkLabel1);
            this.panelQuote1.Dock = DockStyle.Fill;
            this.panelQuote1.LeftColor = Color.FromArgb(245, 108, 108);
            this.panelQuote1.Location = new Point(0, 1);
            this.panelQuote1.Name = StringTable.StringTable.GetMessage(22322);
            this.panelQuote1.Padding = new Padding(10, 5, 1, 5);
            this.panelQuote1.Size = new Size(227, 43);
            this.panelQuote1.TabIndex = 0;
            this.panelQuote1.MouseEnter += new EventHandler(this.panelQuote1_MouseEnter);
            this.panelQuote1.MouseLeave += new EventHandler(this.panelQuote1_MouseLeave);
            this.panelQuote1.MouseHover += new EventHandler(this.panelQuote1_MouseHover);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font(StringTable.StringTable.GetMessage(190), 9F);
            this.label1.Location = new Point(10, 22);
            this.label1.Margin = new Padding(0, 3, 0, 3);
            this.label1.Name = StringTable.StringTable.GetMessage(22338);
            this.label1.Padding = new Padding(0, 3, 0, 3);
            this.label1.Size = new Size(11, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = StringTable.StringTable.GetMessage(22354);
            this.label1.MouseEnter += new EventHandler(this.label1_MouseEnter);
            this.label1.MouseLeave += new EventHandler(this.label1_MouseLeave);
            this.label1.MouseHover += new EventHandler(this.label1_MouseHover);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Dock = DockStyle.Top;
            this.linkLabel1.Font = new Font(StringTable.StringTable.GetMessage(190), 10F);
            this.linkLabel1.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLabel1.Location = new Point(10, 5);
            this.linkLabel1.Margin = new Padding(0);
            this.linkLabel1.Name = StringTable.StringTable.GetMessage(22360);
            this.linkLabel1.Padding = new Padding(0, 0, 0, 3);
            this.linkLabel1.Size = new Size(14, 17);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = StringTable.StringTable.GetMessage(13378);
            this.linkLabel1.Click += new EventHandler(this.linkLabel1_Click);
            this.linkLabel1.MouseEnter += new EventHandler(this.linkLabel1_MouseEnter);
            this.linkLabel1.MouseLeave += new EventHandler(this.linkLabel1_MouseLeave);
            this.linkLabel1.MouseHover += new EventHandler(this.linkLabel1_MouseHover);
            // 
            // ListDisplayLabel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelQuote1);
            this.Name = StringTable.StringTable.GetMessage(22382);
            this.Padding = new Padding(0, 1, 0, 0);
            this.Size = new Size(227, 44);
            this.panelQuote1.ResumeLayout(false);
            this.panelQuote1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
