/*
 * Main-window ribbon handlers for the offline quarterly statement sender. Entry buttons open an
 * entry form for one kind of record, and send buttons first ask Can_Amaliat about that record's
 * detail table before opening the matching send form. The survey buttons step through a fixed
 * series of modal survey dialogs and then call showMoshakhasat. resetParameteres puts the ribbon,
 * captions, title and the static Security and Global values back to their start state.
 * ChangeArziPriceInOldDb offers to move existing amounts into newer rial-equivalent columns with a
 * batch of SQL UPDATE statements.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using CompressDataNew.MyClass;
using CompressDataNew.Properties;

namespace CompressDataNew
{
    public partial class Index : Form
    {
        /// <summary>
        /// Returns the window to its state before any data is loaded. It disables the ribbon bars,
        /// restores the ribbon captions and the window title, and clears the static Security and
        /// Global values to zero or empty strings. It only disables bars and never re-enables any
        /// of them, so whichever code loads data must turn the needed bars back on afterward.
        /// </summary>
        private void resetParameteres()
        {
            // Disables the entry and send bars for the main record kinds so none can be clicked
            // until they are enabled again.
            rbnBarSaderat.Enabled = false;
            rbnBarVaredat.Enabled = false;
            rbnBarDaryaft.Enabled = false;
            ribbonBar9.Enabled = false;
            ribbonBar8.Enabled = false;
            ribbonBar6.Enabled = false;
            ribbonBar11.Enabled = false;
            rbnBarSendSaderat.Enabled = false;
            rbnBarSendVaredat.Enabled = false;
            rbnBarSendDaryaft.Enabled = false;
            ribbonBar4.Enabled = false;
            ribbonBar4.Enabled = false;
            ribbonBar3.Enabled = false;
            ribbonBar2.Enabled = false;
            rbnBarHagholAmal.Enabled = false;
            rbnBarBar.Enabled = false;
            rbnBarMosafer.Enabled = false;
            rbnBarBime.Enabled = false;
            rbnBarEjare.Enabled = false;
            rbnBarPishForoush.Enabled = false;

            // Send bars for the newer record kinds, disabled on the same terms as their entry bars
            // just above.
            rbnBarSendHagholAmal.Enabled = false;
            rbnBarSendBar.Enabled = false;
            rbnBarSendMosafer.Enabled = false;
            rbnBarSendBime.Enabled = false;
            rbnBarSendEjare.Enabled = false;
            rbnBarSendPishForoush.Enabled = false;




            // Resets the Persian captions held in the ribbon_ fields, one per record kind, such as
            // foreign-party export or sale, foreign import or purchase, purchase, sale, and the
            // two long-term contract roles.
            ribbon_Saderat = @"ورود اطلاعات صادرات / فروش به شخص خارجی";
            ribbon_Varedat = @"ورود اطلاعات واردات / خرید از شخص خارجی";
            ribbon_Kharid = @"ورود اطلاعات خرید";
            ribbon_Foroush = @"ورود اطلاعات فروش";
            ribbon_Gharardad = @"اطلاعات پیمانکار در پیمان های بلند مدت";
            ribbon_Daryaft = @"اطلاعات کارفرما در پیمان های بلند مدت";
            // Captions for the later record kinds: commission work, freight transport, passenger
            // transport, insurance, lease contracts, and property construction and sale.
            ribbon_HagholAmal = @"حق العملکاری";
            ribbon_Bar = @"حمل و نقل بار";
            ribbon_Mosafer = @"حمل و نقل مسافر";
            ribbon_Bime = @"بیمه";
            ribbon_Ejare = @"قرارداد اجاره";
            ribbon_PishForoush = @"گزارش فعالیت های ساخت و فروش املاک";
            // Builds the title from a fixed Persian label, a run of dashes and
            // FullMethod.VersionNo, so the version shown is always the current value of that
            // static member.
            this.Text = "سامانه آفلاین ارسال صورت معاملات فصلی-----ویرایش " +
                               MyClass.FullMethod.VersionNo;
            // Empties the title button's text so no earlier session details stay visible.
            btnTitle.Text = "";

            // Resets the shared static members of Security. Numeric members go to 0 and text
            // members go to an empty string, and none are set to null. Code that reads them after
            // this sees empty values rather than stale ones.
            Security._AAB = 0;
            Security._AB = 0;
            Security._ASH = 0;
            Security._FaslYaMah = "";
            Security._MAA = 0;
            Security._Mablagh = 0;
            Security._MB = 0;
            Security._MM = 0;
            Security._MMB = 0;
            Security._NoeEtelaat = "";
            Security._Sal = "";
            Security._Tedad = 0;
            Security._Tedad_Sent = 0;
            Security.DbPath = "";
            Security.NationalCode = "";
            Security.postalCode = "";
            Security.provision = "";
            Security.tprId = "";
            Security.UserName = "";
            // Also clears the database address in Global, alongside Security.DbPath above.
            Global.AddressDataBase = "";
        }

        #region ایجاد دکمه های Ribbon

        /// <summary>
        /// Opens a web page in the system's default browser through the shell. Process.Start
        /// returns without waiting for the browser.
        /// </summary>
        private void buttonItem17_Click(object sender, EventArgs e)
        {
            Process.Start("http://ttms.tax.gov.ir/lastchanges.aspx");
        }

        private void ribbonControl1_SelectedRibbonTabChanged(object sender, EventArgs e)
        {
            // Runs the shared ribbon refresh each time the user moves to a different ribbon tab.
            MyClass.FullMethod.updateRibbon();
        }

        /// <summary>
        /// Each entry bar creates a new form instance and hands it to ShowForm, so each click gets
        /// a fresh form and not one reused from an earlier click.
        /// </summary>
        private void ribbonBar6_Click(object sender, EventArgs e)
        {
            ShowForm(new GharardadEn());
        }

        private void rbnBarSaderat_Click(object sender, EventArgs e)
        {
            ShowForm(new SaderatEn());
        }

        private void ribbonBar9_Click(object sender, EventArgs e)
        {
            ShowForm(new KharidEn());
        }

        private void ribbonBar8_Click(object sender, EventArgs e)
        {
            ShowForm(new ForoushEn());
        }

        /// <summary>
        /// Forwards to a menu item's click handler so the ribbon bar and the menu item share one
        /// action. Null is passed for both sender and event arguments.
        /// </summary>
        private void ribbonBar4_Click(object sender, EventArgs e)
        {
            buttonItem6_Click(null, null);
        }

        /// <summary>
        /// Runs the same checks as the export send menu item by calling its handler directly.
        /// </summary>
        private void rbnBarSendSaderat_Click(object sender, EventArgs e)
        {
            btnItemSendSaderat_Click(null, null);
        }

        private void ribbonBar3_Click(object sender, EventArgs e)
        {
            buttonItem5_Click(null, null);
        }

        private void ribbonBar2_Click(object sender, EventArgs e)
        {
            buttonItem16_Click(null, null);
        }

        private void rbnBarVaredat_Click(object sender, EventArgs e)
        {
            ShowForm(new VaredatEn());
        }

        /// <summary>
        /// Checks the import detail table before opening the send form. Can_Amaliat returns a
        /// state: 0 shows a warning that there is nothing to send, 1 shows a warning that the
        /// records were already sent, and 2 opens FrmVaredatAdd. Any other value matches no case,
        /// so the click does nothing.
        /// </summary>
        private void btnItemSendVaredat_Click(object sender, EventArgs e)
        {
            switch (Can_Amaliat("Varedat_Detail"))
            {
                // Nothing to send: the user is warned and no form opens.
                case 0:
                    MessageBox.Show("اطلاعاتی جهت ارسال موجود نیست", "خطا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    break;
                // Already sent: only the warning is shown, so the same data cannot be sent twice
                // from this button.
                case 1:
                    MessageBox.Show(
                                    "اطلاعات واردات/خرید از اشخاص خارجی بدون نیاز به اظهارنامه گمرکی قبلا ارسال شده اند",
                                    "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                // Data is ready and not yet sent, which is the only case that opens the send form.
                case 2:
                    ShowForm(new FrmVaredatAdd());
                    break;
            }
        }

        /// <summary>
        /// Opens the entry form for employer-side long-term contract records.
        /// </summary>
        private void rbnBarDaryaft_Click(object sender, EventArgs e)
        {
            ShowForm(new DaryaftEn());
        }

        /// <summary>
        /// Same three-way check as the import send, run against Daryaft_Detail. Only a result of 2
        /// opens FrmDaryaftAdd, and the case 1 message names received contract amounts.
        /// </summary>
        private void btnIemSendDaryaft_Click(object sender, EventArgs e)
        {
            switch (Can_Amaliat("Daryaft_Detail"))
            {
                case 0:
                    MessageBox.Show("اطلاعاتی جهت ارسال موجود نیست", "خطا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    break;
                case 1:
                    MessageBox.Show(
                                    "اطلاعات دریافت مبلغ قرارداد قبلا ارسال شده اند",
                                    "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case 2:
                    ShowForm(new FrmDaryaftAdd());
                    break;
            }
        }

        /// <summary>
        /// The ribbon bar reuses the menu handler, passing null for both sender and arguments.
        /// </summary>
        private void rbnBarSendDaryaft_Click(object sender, EventArgs e)
        {
            btnIemSendDaryaft_Click(null, null);
        }

        /// <summary>
        /// Closing the main window ends the whole application, so no other open form keeps the
        /// process running after it.
        /// </summary>
        private void Index_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit closes this window itself; calling it again from that close
            // recurses on Mono until the stack overflows.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }

        /// <summary>
        /// Entry bars for the newer record kinds, each opening a fresh entry form through ShowForm
        /// in the same way as the earlier ones.
        /// </summary>
        private void rbnBarHagholAmal_Click(object sender, EventArgs e)
        {
            ShowForm(new HagholAmalEn());
        }

        private void rbnBarBar_Click(object sender, EventArgs e)
        {
            ShowForm(new BarEn());
        }

        private void rbnBarMosafer_Click(object sender, EventArgs e)
        {
            ShowForm(new MosaferEn());
        }

        private void rbnBarBime_Click(object sender, EventArgs e)
        {
            ShowForm(new BimeEn());
        }

        private void rbnBarEjare_Click(object sender, EventArgs e)
        {
            ShowForm(new EjareEn());
        }

        private void rbnBarPishForoush_Click(object sender, EventArgs e)
        {
            ShowForm(new PishForoushEn());
        }

        /// <summary>
        /// Send check for commission-work records against HagholAmalKari_Detail, with the same 0, 1
        /// and 2 states. Only state 2 opens FrmHagholAmalAdd.
        /// </summary>
        private void btnItemSendHagholAmal_Click(object sender, EventArgs e)
        {
            switch (Can_Amaliat("HagholAmalKari_Detail"))
            {
                case 0:
                    MessageBox.Show("اطلاعاتی جهت ارسال موجود نیست", "خطا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    break;
                case 1:
                    MessageBox.Show(
                                    "اطلاعات حق العملکاری قبلا ارسال شده اند",
                                    "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case 2:
                    ShowForm(new FrmHagholAmalAdd());
                    break;
            }
        }

        /// <summary>
        /// Passes its own sender and arguments through to the menu handler. The send handlers here
        /// never read either one, so this gives the same result as the null-forwarding bars.
        /// </summary>
        private void rbnBarSendHagholAmal_Click(object sender, EventArgs e)
        {
            btnItemSendHagholAmal_Click(sender, e);
        }

        private void rbnBarSendVaredat_Click(object sender, EventArgs e)
        {
            btnItemSendVaredat_Click(sender, e);
        }

        /// <summary>
        /// Send check for freight records against Bar_Detail. State 0 warns that there is no data,
        /// 1 warns that it was already sent, and 2 opens FrmBarAdd.
        /// </summary>
        private void btnItemSendBar_Click(object sender, EventArgs e)
        {
            switch (Can_Amaliat("Bar_Detail"))
            {
                case 0:
                    MessageBox.Show("اطلاعاتی جهت ارسال موجود نیست", "خطا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    break;
                case 1:
                    MessageBox.Show(
                                    "اطلاعات حمل و نقل بار قبلا ارسال شده اند",
                                    "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case 2:
                    ShowForm(new FrmBarAdd());
                    break;
            }
        }

        /// <summary>
        /// Send check for passenger records against Mosafer_Detail, opening FrmMosaferAdd only in
        /// state 2.
        /// </summary>
        private void btnItemSendMosafer_Click(object sender, EventArgs e)
        {
            switch (Can_Amaliat("Mosafer_Detail"))
            {
                case 0:
                    MessageBox.Show("اطلاعاتی جهت ارسال موجود نیست", "خطا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    break;
                case 1:
                    MessageBox.Show(
                                    "اطلاعات حمل و نقل مسافر قبلا ارسال شده اند",
                                    "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case 2:
                    ShowForm(new FrmMosaferAdd());
                    break;
            }
        }

        /// <summary>
        /// Send check for insurance records against Bime_Detail, opening FrmBimeAdd only in state
        /// 2.
        /// </summary>
        private void btnItemSendBime_Click(object sender, EventArgs e)
        {
            switch (Can_Amaliat("Bime_Detail"))
            {
                case 0:
                    MessageBox.Show("اطلاعاتی جهت ارسال موجود نیست", "خطا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    break;
                case 1:
                    MessageBox.Show(
                                    "اطلاعات بیمه قبلا ارسال شده اند",
                                    "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case 2:
                    ShowForm(new FrmBimeAdd());
                    break;
            }
        }

        /// <summary>
        /// Send check for lease records against Ejare_Detail, opening FrmEjareAdd only in state 2.
        /// </summary>
        private void btnItemSendEjare_Click(object sender, EventArgs e)
        {
            switch (Can_Amaliat("Ejare_Detail"))
            {
                case 0:
                    MessageBox.Show("اطلاعاتی جهت ارسال موجود نیست", "خطا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    break;
                case 1:
                    MessageBox.Show(
                                    "اطلاعات قرارداد اجاره قبلا ارسال شده اند",
                                    "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case 2:
                    ShowForm(new FrmEjareAdd());
                    break;
            }
        }

        /// <summary>
        /// Send check for property construction and sale records against PishForoush_Detail,
        /// opening FrmPishForoushAdd only in state 2.
        /// </summary>
        private void btnItemSendPishForoush_Click(object sender, EventArgs e)
        {
            switch (Can_Amaliat("PishForoush_Detail"))
            {
                case 0:
                    MessageBox.Show("اطلاعاتی جهت ارسال موجود نیست", "خطا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    break;
                case 1:
                    MessageBox.Show(
                                    "اطلاعات فعالیت های ساخت و فروش املاک قبلا ارسال شده اند",
                                    "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case 2:
                    ShowForm(new FrmPishForoushAdd());
                    break;
            }
        }

        /// <summary>
        /// The remaining send bars forward their click to the matching menu handler, so each bar
        /// and its menu item always apply the same state check.
        /// </summary>
        private void rbnBarSendBar_Click(object sender, EventArgs e)
        {
            btnItemSendBar_Click(sender, e);
        }

        private void rbnBarSendMosafer_Click(object sender, EventArgs e)
        {
            btnItemSendMosafer_Click(sender, e);
        }

        private void rbnBarSendBime_Click(object sender, EventArgs e)
        {
            btnItemSendBime_Click(sender, e);
        }

        private void rbnBarSendEjare_Click(object sender, EventArgs e)
        {
            btnItemSendEjare_Click(sender, e);
        }

        private void rbnBarSendPishForoush_Click(object sender, EventArgs e)
        {
            btnItemSendPishForoush_Click(sender, e);
        }

        /// <summary>
        /// Shows nine survey dialogs one after another. Each is built with the argument 1, shown
        /// modally and disposed once closed, and showMoshakhasat runs after the last one. The
        /// commission-work survey is placed last. This handler does not show the freight, passenger
        /// or insurance surveys.
        /// </summary>
        private void btnHagholAmal_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the user closes the dialog, so the next survey only appears
            // after this one is gone. A form shown modally is not disposed when it closes, so the
            // explicit Dispose frees it before the next one is created.
            FrmKharidSurvey frm = new FrmKharidSurvey(1);
            frm.ShowDialog();
            frm.Dispose();
            FrmForoushSurvey frm1 = new FrmForoushSurvey(1);
            frm1.ShowDialog();
            frm1.Dispose();
            FrmPardakhtSurvey frm2 = new FrmPardakhtSurvey(1);
            frm2.ShowDialog();
            frm2.Dispose();
            FrmDaryaftSurvey frm3 = new FrmDaryaftSurvey(1);
            frm3.ShowDialog();
            frm3.Dispose();
            FrmSaderatSurvey frm4 = new FrmSaderatSurvey(1);
            frm4.ShowDialog();
            frm4.Dispose();
            FrmVaredatSurvey frm5 = new FrmVaredatSurvey(1);
            frm5.ShowDialog();
            frm5.Dispose();
            FrmEjareSurvey frm7 = new FrmEjareSurvey(1);
            frm7.ShowDialog();
            frm7.Dispose();
            FrmPishForoushSurvey frm8 = new FrmPishForoushSurvey(1);
            frm8.ShowDialog();
            frm8.Dispose();
            FrmHagholAmalSurvey frm9 = new FrmHagholAmalSurvey(1);
            frm9.ShowDialog();
            frm9.Dispose();
            // Runs only after every dialog above has been closed.
            showMoshakhasat();
        }

        /// <summary>
        /// Shows the same nine surveys as the commission-work button, with the commission-work
        /// survey moved earlier and the lease survey placed last, then calls showMoshakhasat.
        /// </summary>
        private void btnEjare_Click(object sender, EventArgs e)
        {
            FrmKharidSurvey frm = new FrmKharidSurvey(1);
            frm.ShowDialog();
            frm.Dispose();
            FrmForoushSurvey frm1 = new FrmForoushSurvey(1);
            frm1.ShowDialog();
            frm1.Dispose();
            FrmPardakhtSurvey frm2 = new FrmPardakhtSurvey(1);
            frm2.ShowDialog();
            frm2.Dispose();
            FrmDaryaftSurvey frm3 = new FrmDaryaftSurvey(1);
            frm3.ShowDialog();
            frm3.Dispose();
            FrmSaderatSurvey frm4 = new FrmSaderatSurvey(1);
            frm4.ShowDialog();
            frm4.Dispose();
            FrmVaredatSurvey frm5 = new FrmVaredatSurvey(1);
            frm5.ShowDialog();
            frm5.Dispose();
            FrmHagholAmalSurvey frm7 = new FrmHagholAmalSurvey(1);
            frm7.ShowDialog();
            frm7.Dispose();
            FrmPishForoushSurvey frm8 = new FrmPishForoushSurvey(1);
            frm8.ShowDialog();
            frm8.Dispose();
            FrmEjareSurvey frm9 = new FrmEjareSurvey(1);
            frm9.ShowDialog();
            frm9.Dispose();
            showMoshakhasat();
        }

        /// <summary>
        /// Shows the same nine surveys again, this time with the property construction and sale
        /// survey last, then calls showMoshakhasat.
        /// </summary>
        private void btnPishForoush_Click(object sender, EventArgs e)
        {
            FrmKharidSurvey frm = new FrmKharidSurvey(1);
            frm.ShowDialog();
            frm.Dispose();
            FrmForoushSurvey frm1 = new FrmForoushSurvey(1);
            frm1.ShowDialog();
            frm1.Dispose();
            FrmPardakhtSurvey frm2 = new FrmPardakhtSurvey(1);
            frm2.ShowDialog();
            frm2.Dispose();
            FrmDaryaftSurvey frm3 = new FrmDaryaftSurvey(1);
            frm3.ShowDialog();
            frm3.Dispose();
            FrmSaderatSurvey frm4 = new FrmSaderatSurvey(1);
            frm4.ShowDialog();
            frm4.Dispose();
            FrmVaredatSurvey frm5 = new FrmVaredatSurvey(1);
            frm5.ShowDialog();
            frm5.Dispose();
            FrmHagholAmalSurvey frm7 = new FrmHagholAmalSurvey(1);
            frm7.ShowDialog();
            frm7.Dispose();
            FrmEjareSurvey frm8 = new FrmEjareSurvey(1);
            frm8.ShowDialog();
            frm8.Dispose();
            FrmPishForoushSurvey frm9 = new FrmPishForoushSurvey(1);
            frm9.ShowDialog();
            frm9.Dispose();
            showMoshakhasat();
        }

        /// <summary>
        /// Shows twelve surveys, adding passenger and insurance to the nine above, with the freight
        /// survey last. It ends with showMoshakhasat like the others.
        /// </summary>
        private void btnBar_Click(object sender, EventArgs e)
        {
            FrmKharidSurvey frm = new FrmKharidSurvey(1);
            frm.ShowDialog();
            frm.Dispose();
            FrmForoushSurvey frm1 = new FrmForoushSurvey(1);
            frm1.ShowDialog();
            frm1.Dispose();
            FrmPardakhtSurvey frm2 = new FrmPardakhtSurvey(1);
            frm2.ShowDialog();
            frm2.Dispose();
            FrmDaryaftSurvey frm3 = new FrmDaryaftSurvey(1);
            frm3.ShowDialog();
            frm3.Dispose();
            FrmSaderatSurvey frm4 = new FrmSaderatSurvey(1);
            frm4.ShowDialog();
            frm4.Dispose();
            FrmVaredatSurvey frm5 = new FrmVaredatSurvey(1);
            frm5.ShowDialog();
            frm5.Dispose();
            FrmHagholAmalSurvey frm7 = new FrmHagholAmalSurvey(1);
            frm7.ShowDialog();
            frm7.Dispose();
            FrmMosaferSurvey frm8 = new FrmMosaferSurvey(1);
            frm8.ShowDialog();
            frm8.Dispose();
            FrmBimeSurvey frm9 = new FrmBimeSurvey(1);
            frm9.ShowDialog();
            frm9.Dispose();
            FrmEjareSurvey frm10 = new FrmEjareSurvey(1);
            frm10.ShowDialog();
            frm10.Dispose();
            FrmPishForoushSurvey frm11 = new FrmPishForoushSurvey(1);
            frm11.ShowDialog();
            frm11.Dispose();
            // The freight survey comes last so that it is the final dialog the user answers before
            // showMoshakhasat runs.
            FrmBarSurvey frm12 = new FrmBarSurvey(1);
            frm12.ShowDialog();
            frm12.Dispose();
            showMoshakhasat();
        }

        /// <summary>
        /// The same twelve surveys with the passenger survey moved to the end, followed by
        /// showMoshakhasat.
        /// </summary>
        private void btnMosafer_Click(object sender, EventArgs e)
        {
            FrmKharidSurvey frm = new FrmKharidSurvey(1);
            frm.ShowDialog();
            frm.Dispose();
            FrmForoushSurvey frm1 = new FrmForoushSurvey(1);
            frm1.ShowDialog();
            frm1.Dispose();
            FrmPardakhtSurvey frm2 = new FrmPardakhtSurvey(1);
            frm2.ShowDialog();
            frm2.Dispose();
            FrmDaryaftSurvey frm3 = new FrmDaryaftSurvey(1);
            frm3.ShowDialog();
            frm3.Dispose();
            FrmSaderatSurvey frm4 = new FrmSaderatSurvey(1);
            frm4.ShowDialog();
            frm4.Dispose();
            FrmVaredatSurvey frm5 = new FrmVaredatSurvey(1);
            frm5.ShowDialog();
            frm5.Dispose();
            FrmHagholAmalSurvey frm7 = new FrmHagholAmalSurvey(1);
            frm7.ShowDialog();
            frm7.Dispose();
            FrmBarSurvey frm8 = new FrmBarSurvey(1);
            frm8.ShowDialog();
            frm8.Dispose();
            FrmBimeSurvey frm9 = new FrmBimeSurvey(1);
            frm9.ShowDialog();
            frm9.Dispose();
            FrmEjareSurvey frm10 = new FrmEjareSurvey(1);
            frm10.ShowDialog();
            frm10.Dispose();
            FrmPishForoushSurvey frm11 = new FrmPishForoushSurvey(1);
            frm11.ShowDialog();
            frm11.Dispose();
            FrmMosaferSurvey frm12 = new FrmMosaferSurvey(1);
            frm12.ShowDialog();
            frm12.Dispose();
            showMoshakhasat();
        }

        /// <summary>
        /// The same twelve surveys with the insurance survey moved to the end, followed by
        /// showMoshakhasat.
        /// </summary>
        private void btnBime_Click(object sender, EventArgs e)
        {
            FrmKharidSurvey frm = new FrmKharidSurvey(1);
            frm.ShowDialog();
            frm.Dispose();
            FrmForoushSurvey frm1 = new FrmForoushSurvey(1);
            frm1.ShowDialog();
            frm1.Dispose();
            FrmPardakhtSurvey frm2 = new FrmPardakhtSurvey(1);
            frm2.ShowDialog();
            frm2.Dispose();
            FrmDaryaftSurvey frm3 = new FrmDaryaftSurvey(1);
            frm3.ShowDialog();
            frm3.Dispose();
            FrmSaderatSurvey frm4 = new FrmSaderatSurvey(1);
            frm4.ShowDialog();
            frm4.Dispose();
            FrmVaredatSurvey frm5 = new FrmVaredatSurvey(1);
            frm5.ShowDialog();
            frm5.Dispose();
            FrmHagholAmalSurvey frm7 = new FrmHagholAmalSurvey(1);
            frm7.ShowDialog();
            frm7.Dispose();
            FrmBarSurvey frm8 = new FrmBarSurvey(1);
            frm8.ShowDialog();
            frm8.Dispose();
            FrmMosaferSurvey frm9 = new FrmMosaferSurvey(1);
            frm9.ShowDialog();
            frm9.Dispose();
            FrmEjareSurvey frm10 = new FrmEjareSurvey(1);
            frm10.ShowDialog();
            frm10.Dispose();
            FrmPishForoushSurvey frm11 = new FrmPishForoushSurvey(1);
            frm11.ShowDialog();
            frm11.Dispose();
            FrmBimeSurvey frm12 = new FrmBimeSurvey(1);
            frm12.ShowDialog();
            frm12.Dispose();
            showMoshakhasat();
        }

        /// <summary>
        /// Offers to convert an older database file to the newer currency layout. For records whose
        /// deal is in a foreign currency, the amounts kept in the old columns are moved into the
        /// new rial-equivalent columns. Nothing changes unless the user answers Yes.
        /// </summary>
        private void ChangeArziPriceInOldDb()
        {
            // The Persian message tells the user the file looks older than the program, explains
            // the new rial-equivalent fields for foreign-currency deals, and says which button
            // accepts the change and which declines it.
            string text = "با توجه به تغییرات ایجاد شده در نرم افزار، به نظر می رسد شما در حال استفاده از نسخه قدیمی تری از فایل اکسس می باشید" +
                            Environment.NewLine + Environment.NewLine;
            text +=
                "در تغییرات اخیر، در حالتی که نوع معامله ارزی باشد، فیلدهای جدیدی تحت عناوین معادل ریالی اضافه گردیده است که معادل مبالغ ریالی در نسخه قبلی می باشند" +
                Environment.NewLine;
            text +=
                "در صورتیکه تمایل دارید هم اینک این تغییر در اطلاعات شما به صورت خودکار اعمال گردد، بر روی دکمه های زیر کلیک نمایید" +
                Environment.NewLine + Environment.NewLine;
            text += "Yes  <--  موافقت" + Environment.NewLine;
            text += "No  <--  مخالفت" + Environment.NewLine + Environment.NewLine;
            // RightAlign is passed so the right-to-left Persian text lines up on the right side of
            // the box. Button1, which is Yes, is the default.
            DialogResult result = MessageBox.Show(text, "   توجه", MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                                  MessageBoxOptions.RightAlign);
            // Any answer other than Yes leaves the database untouched.
            if (result == DialogResult.Yes)
            {
                // Each statement touches only rows where the matching Arz_ currency column has
                // text and the target MoadelRiali column is still null. For example, a
                // Kharid_Detail row with Arz_Price '100', Price '4200000' and MoadelRialiPrice
                // null ends with MoadelRialiPrice '4200000' and Price ''.
                List<string> Lstr = new List<string>();

                // The copy is listed before the blanking in each SET clause, so the rial column
                // always receives the value Price held before the update. Once MoadelRialiPrice is
                // filled, the null test fails, so running the statement again changes nothing.
                Lstr.Add(
                         "UPDATE Kharid_Detail SET MoadelRialiPrice = Price, Price = '' WHERE LEN(Arz_Price) > 0 AND MoadelRialiPrice is null");
                Lstr.Add(
                         "UPDATE Kharid_Detail SET MoadelRialiTakhfifPrice = TakhfifPrice, TakhfifPrice = '' WHERE LEN(Arz_TakhfifPrice) > 0 AND MoadelRialiTakhfifPrice is null");


                // Sale rows convert the unit price, the discount, the gross amount, the withheld
                // tax into MoadelRialiKosoorat, and the net amount.
                Lstr.Add(
                         "UPDATE Foroush_Detail SET MoadelRialiPrice = Price, Price = '' WHERE LEN(Arz_Price) > 0 AND MoadelRialiPrice is null");
                Lstr.Add(
                         "UPDATE Foroush_Detail SET MoadelRialiTakhfifPrice = TakhfifPrice, TakhfifPrice = '' WHERE LEN(Arz_TakhfifPrice) > 0 AND MoadelRialiTakhfifPrice is null");

                Lstr.Add(
                         "UPDATE Foroush_Detail SET MoadelRialiPrice = Price, Price = '' WHERE LEN(Arz_Price) > 0 AND MoadelRialiPrice is null");
                Lstr.Add(
                         "UPDATE Foroush_Detail SET MoadelRialiTakhfifPrice = TakhfifPrice, TakhfifPrice = '' WHERE LEN(Arz_TakhfifPrice) > 0 AND MoadelRialiTakhfifPrice is null");
                Lstr.Add(
                         "UPDATE Foroush_Detail SET MoadelRialiNaKhales = Nakhales, Nakhales = '' WHERE LEN(Arz_Nakhales) > 0 AND MoadelRialiNaKhales is null");
                Lstr.Add(
                         "UPDATE Foroush_Detail SET MoadelRialiKosoorat = MaliatMaksooreh, MaliatMaksooreh = '' WHERE LEN(Arz_MaliatMaksooreh) > 0 AND MoadelRialiKosoorat is null");
                Lstr.Add(
                         "UPDATE Foroush_Detail SET MoadelRialiKhales = KhalesPrice, KhalesPrice = '' WHERE LEN(Arz_Khales) > 0 AND MoadelRialiKhales is null");

                // Payment and receipt rows have only the gross, withheld tax and net amounts to
                // convert.
                Lstr.Add(
                         "UPDATE Pardakht_Detail SET MoadelRialiNaKhales = Nakhales, Nakhales = '' WHERE LEN(Arz_Nakhales) > 0 AND MoadelRialiNaKhales is null");
                Lstr.Add(
                         "UPDATE Pardakht_Detail SET MoadelRialiKosoorat = MaliatMaksooreh, MaliatMaksooreh = '' WHERE LEN(Arz_MaliatMaksooreh) > 0 AND MoadelRialiKosoorat is null");
                Lstr.Add(
                         "UPDATE Pardakht_Detail SET MoadelRialiKhales = KhalesPrice, KhalesPrice = '' WHERE LEN(Arz_Khales) > 0 AND MoadelRialiKhales is null");

                Lstr.Add(
                         "UPDATE Daryaft_Detail SET MoadelRialiNaKhales = Nakhales, Nakhales = '' WHERE LEN(Arz_Nakhales) > 0 AND MoadelRialiNaKhales is null");
                Lstr.Add(
                         "UPDATE Daryaft_Detail SET MoadelRialiKosoorat = MaliatMaksooreh, MaliatMaksooreh = '' WHERE LEN(Arz_MaliatMaksooreh) > 0 AND MoadelRialiKosoorat is null");
                Lstr.Add(
                         "UPDATE Daryaft_Detail SET MoadelRialiKhales = KhalesPrice, KhalesPrice = '' WHERE LEN(Arz_Khales) > 0 AND MoadelRialiKhales is null");

                // Export and import rows also convert the permit price column PriceParvane, in
                // addition to price and discount.
                Lstr.Add(
                         "UPDATE Saderat_Detail SET MoadelRialiPrice = Price, Price = '' WHERE LEN(Arz_Price) > 0 AND MoadelRialiPrice is null");
                Lstr.Add(
                         "UPDATE Saderat_Detail SET MoadelRialiPriceParvane = PriceParvane, PriceParvane = '' WHERE LEN(Arz_PriceParvane) > 0 AND MoadelRialiPriceParvane is null");
                Lstr.Add(
                         "UPDATE Saderat_Detail SET MoadelRialiTakhfifPrice = TakhfifPrice, TakhfifPrice = '' WHERE LEN(Arz_TakhfifPrice) > 0 AND MoadelRialiTakhfifPrice is null");

                Lstr.Add(
                         "UPDATE Varedat_Detail SET MoadelRialiPrice = Price, Price = '' WHERE LEN(Arz_Price) > 0 AND MoadelRialiPrice is null");
                Lstr.Add(
                         "UPDATE Varedat_Detail SET MoadelRialiPriceParvane = PriceParvane, PriceParvane = '' WHERE LEN(Arz_PriceParvane) > 0 AND MoadelRialiPriceParvane is null");
                Lstr.Add(
                         "UPDATE Varedat_Detail SET MoadelRialiTakhfifPrice = TakhfifPrice, TakhfifPrice = '' WHERE LEN(Arz_TakhfifPrice) > 0 AND MoadelRialiTakhfifPrice is null");
                // Statements run one at a time in list order through the shared _dataAccess
                // object. Each one is prepared with Createcommand before being executed as a
                // non-query.
                foreach (string str in Lstr)
                {
                    // An exception from one statement is caught and dropped, and the loop moves on
                    // to the next. A table that lacks one of these columns only skips that
                    // statement, and the user sees no message either way.
                    try
                    {
                        _dataAccess.Createcommand(str);
                        _dataAccess.CmdExeNonQuery();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        private void ribbonTabItem2_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Frees the designer-held components only on an explicit dispose. During finalization,
        /// when disposing is false, they are left alone, and base.Dispose always runs so the form's
        /// own handle and controls are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created no non-control components, so the
            // check avoids a null dereference.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
