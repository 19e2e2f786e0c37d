/*
 * Shows a fixed list of seven numbered notes in a read-only, right-to-left dialog. The constructor
 * builds the controls before it fills the text box, because txtNotes is null until
 * InitializeComponent has run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CompressDataNew
{
    /// <summary>
    /// The system notes: how a period is entered, checked and sent, as the main window's
    /// commands and messages require it.
    /// </summary>
    public class frmAttention : Form
    {
        private TextBox txtNotes;
        private Button btnClose;

        public frmAttention()
        {
            InitializeComponent();
            // Joining with two newlines leaves a blank line between notes. The multiline box
            // scrolls vertically and is read-only, so the notes can be read but not edited.
            txtNotes.Text = string.Join(Environment.NewLine + Environment.NewLine, new[]
            {
                "1- این نرم افزار مخصوص اطلاعات سال 1396 به بعد است. فایل اکسس (TTMS.mdb) را از سایت سازمان امور مالیاتی دریافت و از منوی «انتخاب فایل اکسس» انتخاب نمایید.",
                "2- برای هر دوره، تکمیل و ارسال اطلاعات را در یک فایل اکسس خالی انجام دهید.",
                "3- در صورت قدیمی بودن نسخه فایل اکسس، نرم افزار تغییراتی در ساختار آن ایجاد می کند؛ اگر فایل حاوی اطلاعات است پیش از انتخاب از آن نسخه پشتیبان بگیرید.",
                "4- در هر فرم ورود اطلاعات ابتدا سال و فصل را ثبت و سپس ردیف ها را وارد نمایید.",
                "5- پیش از ارسال، از منوی «مشخصات و صحت سنجی» اطلاعات را بررسی و اشکالات اعلام شده را برطرف نمایید.",
                "6- ارسال هر بخش از سربرگ «صحت سنجی و ارسال» و پس از ورود با نام کاربری و رمز عبور انجام می شود. ردیف های ارسال شده علامت گذاری می شوند.",
                "7- چند ساعت پس از ارسال به سایت http://ttms.tax.gov.ir وارد شده و بر حسب نوع فرم، ثبت نهایی را انجام و کد رهگیری دریافت نمایید."
            });
        }

        /// <summary>
        /// btnClose returns DialogResult.OK and is the AcceptButton, so a click or Enter closes the
        /// dialog when it is shown modally.
        /// </summary>
        private void InitializeComponent()
        {
            txtNotes = new TextBox();
            btnClose = new Button();
            SuspendLayout();
            // 
            // txtNotes
            // 
            txtNotes.Dock = DockStyle.Fill;
            txtNotes.Multiline = true;
            txtNotes.Name = "txtNotes";
            txtNotes.ReadOnly = true;
            txtNotes.ScrollBars = ScrollBars.Vertical;
            txtNotes.TabIndex = 1;
            // 
            // btnClose
            // 
            btnClose.DialogResult = DialogResult.OK;
            btnClose.Dock = DockStyle.Bottom;
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(520, 30);
            btnClose.TabIndex = 0;
            btnClose.Text = "بستن";
            // 
            // frmAttention
            // 
            AcceptButton = btnClose;
            ClientSize = new Size(520, 360);
            Controls.Add(txtNotes);
            Controls.Add(btnClose);
            Font = new Font("Tahoma", 9F);
            Name = "frmAttention";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Text = "توجهات سیستم";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
