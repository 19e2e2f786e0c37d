/*
 * Base for fixed-border dialogs with no control box or taskbar entry that turn on the shared
 * BaseForm shadow while they are open.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Net.Landedor.UIManager.Forms.Base
{
    public class Dialog : BaseForm
    {
        private System.ComponentModel.IContainer components;
        private bool _oldShadowState;

        public Dialog()
        {
            this.components = null;

            // UseShadow is static and shared by every BaseForm, so the previous value is saved
            // here and restored on closing.
            _oldShadowState = BaseForm.UseShadow;
            BaseForm.UseShadow = true;

            this.InitializeComponent();

            this.FormClosing += new FormClosingEventHandler(Dialog_FormClosing);
        }

        void Dialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Puts back the value seen at construction, even if another form changed it in the
            // meantime.
            BaseForm.UseShadow = _oldShadowState;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dialog));
            this.SuspendLayout();
            // Dialog
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(473, 193);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Dialog";
            this.ShowInTaskbar = false;
            this.Text = "";
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
