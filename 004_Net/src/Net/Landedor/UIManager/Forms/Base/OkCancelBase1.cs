/*
 * Builds a titled form whose body is a horizontal split container: callers put content in the
 * upper panel, and a 42-pixel lower strip holds centred OK and Cancel buttons under a one-pixel
 * grey line. On load it may swap in a background image from the AppImage folder and fits the split
 * below the title strip. Closing is refused until IsValidated is true.
 */
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System;

namespace Net.Landedor.UIManager.Forms.Base
{
    public class OkCancelBase1 : BaseSkinForm, IInnerPanelProto1
    {
        public Button btnCancel;
        protected internal Button btnOk;
        private System.ComponentModel.IContainer components;
        protected internal TableLayoutPanel lyButtons;
        private Panel pnShadow;
        protected internal SplitContainer spcMain;
        private bool useDefaultBG;

        /// <summary>
        /// The flag is only read by the Load handler, so setting it after InitializeComponent is
        /// enough.
        /// </summary>
        public OkCancelBase1(bool UseDefaultBackgroundImage)
        {
            components = null;
            useDefaultBG = false;
            InitializeComponent();

            if (UseDefaultBackgroundImage)
            {
                useDefaultBG = true;
            }
            else
            {
                useDefaultBG = false;
            }
        }

        public OkCancelBase1() : this(true)
        {
        }

        public void AddControlToMainLayout(Control c)
        {
            // Panel1 is the upper, resizable area; Panel2 stays fixed for the buttons.
            this.spcMain.Panel1.Controls.Add(c);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // IsValidated comes first: Mono closes the form as soon as DialogResult is set.
            IsValidated = true;
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(OkCancelBase1));
            this.spcMain = new System.Windows.Forms.SplitContainer();
            this.lyButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.pnShadow = new System.Windows.Forms.Panel();
            this.spcMain.Panel2.SuspendLayout();
            this.spcMain.SuspendLayout();
            this.lyButtons.SuspendLayout();
            this.SuspendLayout();
            // spcMain
            this.tpMain.IsBalloon = true;
            this.tpMain.ShowAlways = true;
            this.spcMain.BackColor = System.Drawing.Color.Transparent;
            this.spcMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.spcMain.IsSplitterFixed = true;
            this.spcMain.Location = new System.Drawing.Point(9, 9);
            this.spcMain.Margin = new System.Windows.Forms.Padding(0);
            this.spcMain.Name = "spcMain";
            this.spcMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // spcMain.Panel1
            this.spcMain.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.spcMain.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // spcMain.Panel2
            this.spcMain.Panel2.Controls.Add(this.lyButtons);
            this.spcMain.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.spcMain.Panel2MinSize = 42;
            this.spcMain.Size = new System.Drawing.Size(423, 235);
            this.spcMain.SplitterDistance = 192;
            this.spcMain.SplitterWidth = 1;
            this.spcMain.TabIndex = 0;
            // lyButtons
            this.lyButtons.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lyButtons.BackgroundImage")));
            this.lyButtons.ColumnCount = 4;
            this.lyButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lyButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.lyButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.lyButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lyButtons.Controls.Add(this.btnCancel, 2, 1);
            this.lyButtons.Controls.Add(this.btnOk, 1, 1);
            this.lyButtons.Controls.Add(this.pnShadow, 0, 0);
            this.lyButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lyButtons.Location = new System.Drawing.Point(0, 0);
            this.lyButtons.Margin = new System.Windows.Forms.Padding(0);
            this.lyButtons.Name = "lyButtons";
            this.lyButtons.RowCount = 2;
            this.lyButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.lyButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.lyButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.lyButtons.Size = new System.Drawing.Size(423, 42);
            this.lyButtons.TabIndex = 2;
            // btnCancel
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(95, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(114, 35);
            this.btnCancel.TabIndex = 105;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "لغو عمليات";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.tpMain.SetToolTip(this.btnCancel, "Escape");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // btnOk
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.Location = new System.Drawing.Point(215, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(114, 35);
            this.btnOk.TabIndex = 100;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "ثبت اطلاعات";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.tpMain.SetToolTip(this.btnOk, "F12");
            this.btnOk.UseVisualStyleBackColor = true;
            // pnShadow
            this.pnShadow.BackColor = System.Drawing.Color.DimGray;
            this.lyButtons.SetColumnSpan(this.pnShadow, 4);
            this.pnShadow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnShadow.Location = new System.Drawing.Point(0, 0);
            this.pnShadow.Margin = new System.Windows.Forms.Padding(0);
            this.pnShadow.Name = "pnShadow";
            this.pnShadow.Size = new System.Drawing.Size(423, 1);
            this.pnShadow.TabIndex = 5;
            // OkCancelBase
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(441, 253);
            this.Controls.Add(this.spcMain);
            this.Name = "OkCancelBase1";
            this.Opacity = 0.999D;
            this.ShowInTaskbar = false;
            this.TargetOpacity = 1D;
            this.Text = "OkCancelBase";
            this.TitleFont = new System.Drawing.Font("MM_Titr", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OkCancelBase_FormClosed);
            this.Resize += new System.EventHandler(this.OkCancelBase_Resize);
            this.Load += new System.EventHandler(this.OkCancelBase_Load);
            this.Controls.SetChildIndex(this.spcMain, 0);
            this.spcMain.Panel2.ResumeLayout(false);
            this.spcMain.ResumeLayout(false);
            this.lyButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void OkCancelBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Frees the images read by Load or from resources once the form has closed.
            if (BackgroundImage != null)
            {
                BackgroundImage.Dispose();
            }
            lyButtons.BackgroundImage.Dispose();
        }

        private void OkCancelBase_Load(object sender, EventArgs e)
        {
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            if (useDefaultBG)
            {
                string bgPath = Application.StartupPath + @"\AppImage\fbg.gif";
                // Without the file the form keeps whatever background it already has.
                if (File.Exists(bgPath))
                {
                    BackgroundImage = Image.FromFile(bgPath);
                }
            }
        }

        private void OkCancelBase_Resize(object sender, EventArgs e)
        {
            // Docking is dropped so the container can be placed by hand below the 36-pixel title:
            // a 441x253 form gives Top 36, Left 1 and a size of 439x216.
            this.spcMain.Dock = DockStyle.None;
            this.spcMain.Top = TitleHeight;
            this.spcMain.Left = 1;
            this.spcMain.Width = Width - 2;
            this.spcMain.Height = Height - TitleHeight - 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!IsValidated)
            {
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // base.OnLoad first raises Load, which attaches the Cancel handler and background; the
            // splitter then leaves 42 pixels for the button strip, and FixedPanel.Panel2 keeps
            // them when the resize call changes the height.
            spcMain.SplitterDistance = spcMain.Height - 42;
            OkCancelBase_Resize(null, e);
        }
    }
}
