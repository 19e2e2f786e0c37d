/*
 * Holds a Windows Forms entry form where amounts are typed into parallel groups of text boxes:
 * plain rial boxes, boxes prefixed Arz, boxes prefixed MoadelRiali, and ArzBarabari boxes. The
 * constructor attaches shared Enter, Leave and TextChanged handlers to each group, so that typing
 * in any box reruns that group's sum handler (Jam, ArzJam or MoadelRialiJam). New resets the
 * inputs and sets the save button's caption. buttonX1_Click then runs a chain of checks that stops
 * at the first failure with a message box. Once every check passes, it calls Add or Virayesh
 * depending on that caption.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;

using CompressDataNew.MyClass;
using CompressDataNew.Template;
using System.Windows.Forms;
using System.Drawing;

namespace CompressDataNew
{
    public partial class SaderatEn : Form
    {
        private System.ComponentModel.IContainer components = null;

        private int Id = -1;

        /// <summary>
        /// Each form instance creates its own DataAccess when it is constructed.
        /// </summary>
        private DataAccess _dataAccess = new DataAccess();

        private bool _isActiveCalculateMoadelRiali = true;

        public SaderatEn()
        {
            // Must run before any of the handler hookups below, because the designer-created
            // controls are null until InitializeComponent builds them.
            InitializeComponent();
            dataGridViewX1.CellFormatting += dataGridViewX1_CellFormatting;
             
            
            // Eighteen boxes share one Enter handler: six plain, six Arz and six MoadelRiali. None
            // of the ArzBarabari boxes is given an Enter handler.
            txtPriceDafater.Enter +=Common_txt_Enter;
            txtMaliatArzeshAfzoodeh.Enter += Common_txt_Enter;
            txtAvarezArzeshAfzoodeh.Enter += Common_txt_Enter;
            txtSayerAvarez.Enter += Common_txt_Enter;
            txtTakhfifPrice.Enter += Common_txt_Enter;
            txtPriceParvane.Enter += Common_txt_Enter;
 

            txtArzPriceDafater.Enter +=Common_txt_Enter;
            txtArzMaliatArzeshAfzoodeh.Enter += Common_txt_Enter;
            txtArzAvarezArzeshAfzoodeh.Enter += Common_txt_Enter;
            txtArzSayerAvarez.Enter += Common_txt_Enter;
            txtArzTakhfifPrice.Enter += Common_txt_Enter;
            txtArzPriceParvane.Enter += Common_txt_Enter;

         
            txtMoadelRiali_PriceDafater.Enter +=Common_txt_Enter;
            txtMoadelRiali_PriceParvane.Enter += Common_txt_Enter;
            txtMoadelRiali_TakhfifPrice.Enter += Common_txt_Enter;

            txtMoadelRiali_MaliatArzeshAfzoodeh.Enter += Common_txt_Enter;
            txtMoadelRiali_AvarezArzeshAfzoodeh.Enter += Common_txt_Enter;
            txtMoadelRiali_SayerAvarez.Enter += Common_txt_Enter;




            // The Leave handler is chosen by group. Plain and MoadelRiali boxes use
            // Common_txt_Leave, Arz boxes use Common_txt_Arz_Leave, and ArzBarabari boxes use
            // Common_txt_ArzBarabari_Leave. The two Parvane boxes are wired further down, but they
            // follow the same rule.
            txtPriceDafater.Leave += Common_txt_Leave;
            txtMaliatArzeshAfzoodeh.Leave += Common_txt_Leave;
            txtAvarezArzeshAfzoodeh.Leave += Common_txt_Leave;
            txtSayerAvarez.Leave += Common_txt_Leave;
            txtTakhfifPrice.Leave += Common_txt_Leave;
            txtArzPriceDafater.Leave += Common_txt_Arz_Leave;
            txtArzMaliatArzeshAfzoodeh.Leave += Common_txt_Arz_Leave;
            txtArzAvarezArzeshAfzoodeh.Leave += Common_txt_Arz_Leave;
            txtArzSayerAvarez.Leave += Common_txt_Arz_Leave;
            txtArzTakhfifPrice.Leave += Common_txt_Arz_Leave;
            txtPriceParvane.Leave += Common_txt_Leave;
            txtArzPriceParvane.Leave += Common_txt_Arz_Leave;
            txtMoadelRiali_PriceDafater.Leave += Common_txt_Leave;
            txtMoadelRiali_PriceParvane.Leave += Common_txt_Leave;
            txtMoadelRiali_TakhfifPrice.Leave += Common_txt_Leave;
            ArzBarabari_PriceDafater.Leave += Common_txt_ArzBarabari_Leave;
            ArzBarabari_PriceParvane.Leave += Common_txt_ArzBarabari_Leave;
            ArzBarabari_TakhfifPrice.Leave += Common_txt_ArzBarabari_Leave;

            txtMoadelRiali_MaliatArzeshAfzoodeh.Leave += Common_txt_Leave;
            txtMoadelRiali_AvarezArzeshAfzoodeh.Leave += Common_txt_Leave;
            txtMoadelRiali_SayerAvarez.Leave += Common_txt_Leave;
            ArzBarabari_MaliatArzeshAfzoodeh.Leave += Common_txt_ArzBarabari_Leave;
            ArzBarabari_AvarezArzeshAfzoodeh.Leave += Common_txt_ArzBarabari_Leave;
            ArzBarabari_SayerAvarez.Leave += Common_txt_ArzBarabari_Leave;






            // Each group's TextChanged goes to its own sum handler, so an edit in a plain box
            // never triggers ArzJam and the reverse. The ArzBarabari boxes and the Maksoore boxes
            // are not hooked here.
            txtPriceDafater.TextChanged += Jam;
            txtMaliatArzeshAfzoodeh.TextChanged += Jam;
            txtAvarezArzeshAfzoodeh.TextChanged += Jam;
            txtSayerAvarez.TextChanged += Jam;
            txtTakhfifPrice.TextChanged += Jam;
            txtArzPriceDafater.TextChanged += ArzJam;
            txtArzMaliatArzeshAfzoodeh.TextChanged += ArzJam;
            txtArzAvarezArzeshAfzoodeh.TextChanged += ArzJam;
            txtArzSayerAvarez.TextChanged += ArzJam;
            txtArzTakhfifPrice.TextChanged += ArzJam;
            txtPriceParvane.TextChanged += Jam;
            txtArzPriceParvane.TextChanged += ArzJam;
            txtMoadelRiali_PriceDafater.TextChanged += MoadelRialiJam;
            txtMoadelRiali_PriceParvane.TextChanged += MoadelRialiJam;
            txtMoadelRiali_TakhfifPrice.TextChanged += MoadelRialiJam;

            txtMoadelRiali_MaliatArzeshAfzoodeh.TextChanged += MoadelRialiJam;
            txtMoadelRiali_AvarezArzeshAfzoodeh.TextChanged += MoadelRialiJam;
            txtMoadelRiali_SayerAvarez.TextChanged += MoadelRialiJam;


        }
        /// <summary>
        /// Only columns 10 to 14 and 16 to 22 are reformatted. Column 15, and every column outside
        /// 10 to 22, keeps its raw value.
        /// </summary>
        private void dataGridViewX1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns 10 to 14 are shown as whole numbers with thousands grouping, so 1234567.8
            // displays as "1,235,568"... actually "1,234,568", since the "#,##0" format rounds
            // away the fraction. The check on NewRowIndex and the DBNull and empty checks keep
            // Double.Parse from running on the blank new row or on null cells.
            if (e.ColumnIndex >= 10 && e.ColumnIndex <= 14 && e.RowIndex != dataGridViewX1.NewRowIndex
                && e.Value != DBNull.Value && e.Value.ToString() != "")
            {
                double Result = Double.Parse(e.Value.ToString());
                e.Value = Result.ToString("#,##0");
            }
            if (e.ColumnIndex >= 16 && e.ColumnIndex <= 22 && e.RowIndex != dataGridViewX1.NewRowIndex
           && e.Value != DBNull.Value && e.Value.ToString() != "")
            {
                // Columns 16 to 22 are stored with "." as the decimal point. It is swapped for the
                // current culture's separator before decimal.Parse, so "12.5" still parses where
                // the separator is a comma. The result is shown with at most two decimals, for
                // example "1,234.5".
                var value = e.Value.ToString().Replace(".", FullMethod.DecimalSeparator);
                var Result = decimal.Parse(value);
                e.Value = Result.ToString("#,##0.##");
            }
        }

        /// <summary>
        /// New runs first, so SetData starts from a form whose text boxes and selectors have
        /// already been reset.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            New();
            SetData();
        }

        /// <summary>
        /// Works only on the direct children of the collection and does not recurse into nested
        /// containers. That is why New calls it separately for panelArz, panelRiali and
        /// panelGomrokInfo. Combo boxes and other control types are skipped, which is why New
        /// resets those by index or value.
        /// </summary>
        private void textClear(IEnumerable ctrls)
        {
            foreach (Control ctrl in ctrls)
            {
                if (ctrl is DevComponents.DotNetBar.Controls.MaskedTextBoxAdv || ctrl is MaskedTextBox)
                {
                    ctrl.Text = "";
                }

                if (ctrl is DevComponents.DotNetBar.Controls.TextBoxX || ctrl is TextBox)
                {
                    ctrl.Text = "";
                }
            }
        }

        /// <summary>
        /// Clears the second tab page and the currency, rial and customs panels, and resets the
        /// selectors to their starting indices. The caption "ثبت" set here is the value
        /// buttonX1_Click compares against to choose Add rather than Virayesh.
        /// </summary>
        private void New()
        {
            textClear(tabControl1.TabPages[1].Controls);
            textClear(panelArz.Controls);

            buttonX1.Text = "ثبت";
            // An index of -1 leaves no buyer type selected. buttonX1_Click then takes its non-zero
            // branch, which requires KharidarName to be empty.
            HCKharidarTypeCode.SelectedIndex = -1;
            ForoushType.SelectedIndex = 0;
            // A currency type of 0 is what buttonX1_Click treats as "none chosen" when it checks
            // the currency data.
            comArzType.SelectedValue = 0;
            Enable(false, "");
            CityCode.SelectedValue = 0;
            comArz.SelectedIndex = 0;
            comboKalaType.SelectedIndex = 0;
            textClear(panelRiali.Controls);
            textClear(panelGomrokInfo.Controls);
            // The comArz selection handler is called by hand with null arguments. If comArz
            // already had index 0, assigning 0 again raises no SelectedIndexChanged event, so
            // without this call the handler would not run for the reset state.
            comArz_SelectedIndexChanged(null, null);
            Tozih.BackColor = Color.White;
            Tozih.Text = "";
            // The season is passed as SelectedIndex + 1, so the first list entry stands for season
            // 1. This mirrors the visibility test in buttonX1_Click.
            ChangeVisibilityAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString(), ref txtAvarezArzeshAfzoodeh,
                            ref txtArzAvarezArzeshAfzoodeh, ref ArzBarabari_AvarezArzeshAfzoodeh, ref txtMoadelRiali_AvarezArzeshAfzoodeh);
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each guard shows a message and returns, so later checks only ever see input that passed
        /// the earlier ones. Some text boxes are rewritten along the way: KalaKhadamatName, the Arz
        /// boxes when their panel is hidden, and the MoadelRiali boxes. These edits stay on screen
        /// even when a later check fails.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            bool allowNull = false;
            // Replaces each Environment.NewLine with a space and trims again, so a value such as "
            // a\r\nb " becomes "a b" before any check runs.
            KalaKhadamatName.Text = KalaKhadamatName.Text.Trim().Replace(Environment.NewLine, " ").Trim();
            if (!CheckValidate())
            {
                MessageBox.Show("لطفا فیلد های اجباری را پر نمایید");
                return;
            }

            // Sale kinds 2 and 3 let the buyer name and the customs offices (their boxes disabled)
            // stay empty. The same two kinds also turn on the national-code check in
            // chkEcoNo_NationalId.
            if (ForoushType.SelectedIndex == 2 || ForoushType.SelectedIndex == 3)
                allowNull = true;
            if (!FullMethod.CheckString(KharidarLastNameSherkatName.Text, 2, 100, allowNull))
            {
                MessageBox.Show("لطفا نام را درست وارد نمایید");
                return;
            }
            // Buyer type index 0 requires KharidarName to pass the same kind of check, with limits
            // 2 and 50. Any other index, including -1, requires KharidarName to be blank.
            if (HCKharidarTypeCode.SelectedIndex == 0)
            {

                if (!FullMethod.CheckString(KharidarName.Text, 2, 50, allowNull))
                {
                    MessageBox.Show("لطفا نام را درست وارد نمایید");
                    return;
                }
            }
            else
            {
                if (KharidarName.Text.Trim() != "")
                {
                    MessageBox.Show("اشکال در نام - در خصوص اشخاص حقوقی،فقط نام شرکت را وارد نمایید");
                    return;
                }
            }

            // If either currency panel is hidden, the currency type is reset to 0 and the Arz
            // boxes are cleared. This runs before the currency check below and before
            // SaderatPriceRules reads the Arz values.
            if (!panelArzType.Visible || !panelArz.Visible)
            {
                comArzType.SelectedValue = 0;
                textClear(panelArz.Controls);
            }


            // Computed once and reused. When false, the Avarez box of every group is left out of
            // the completeness check and out of both rate checks.
            bool IsVisibleArzeshAfzoode = FullMethod.IsVisibleAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString());
            // Currency selections 2 and 3 require the full set of currency, rate and
            // rial-equivalent boxes. The Parvane and Takhfif boxes count only while they are
            // enabled.
            if (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3)
            {
                if (comArzType.SelectedValue.ToString() == "0" || txtArzPriceDafater.Text == "" || (txtArzPriceParvane.Enabled && txtArzPriceParvane.Text == "") || txtArzMaliatArzeshAfzoodeh.Text == ""
                     || (txtArzAvarezArzeshAfzoodeh.Text == "" && IsVisibleArzeshAfzoode) || txtArzSayerAvarez.Text == "" || (txtArzTakhfifPrice.Enabled && txtArzTakhfifPrice.Text == "") || ArztxtMaksoorePrice.Text == "" || ArzBarabari_MaksoorePrice.Text == ""
                    || txtMoadelRialiMaksoorePrice.Text == "" || ArzBarabari_MaliatArzeshAfzoodeh.Text == ""
                    || (ArzBarabari_AvarezArzeshAfzoodeh.Text == "" && IsVisibleArzeshAfzoode)
                    || ArzBarabari_SayerAvarez.Text == "" || txtMoadelRiali_MaliatArzeshAfzoodeh.Text == "" || (txtMoadelRiali_AvarezArzeshAfzoodeh.Text == "" && IsVisibleArzeshAfzoode)
                    || txtMoadelRiali_SayerAvarez.Text == "" || ArzBarabari_PriceDafater.Text == "" || (ArzBarabari_PriceParvane.Enabled && ArzBarabari_PriceParvane.Text == "") || (ArzBarabari_TakhfifPrice.Enabled && ArzBarabari_TakhfifPrice.Text == "") || txtMoadelRiali_PriceDafater.Text == ""
                     || (txtMoadelRiali_PriceParvane.Enabled && txtMoadelRiali_PriceParvane.Text == "") || (txtMoadelRiali_TakhfifPrice.Enabled && txtMoadelRiali_TakhfifPrice.Text == ""))
                {
                    MessageBox.Show("اطلاعات ارزی را کامل نمایید");
                    return;
                }
                else
                {

                    // Each field is normalized to plain form (grouping separator removed, culture
                    // decimal separator turned into ".") before Check_ArzPrice sees it. The
                    // returned texts are concatenated, so any non-blank result after Trim means at
                    // least one field failed, and all failures appear in one message.
                    string msg = FullMethod.Check_ArzPrice(txtArzPriceDafater.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."), "مبلغ کالا یا خدمت مطابق دفاتر") +
                                FullMethod.Check_ArzPrice(txtArzPriceParvane.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."), "مبلغ کالا یا خدمت مطابق پروانه")
                     + FullMethod.Check_ArzPrice(txtArzMaliatArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."), "مالیات ارزش افزوده") +
                     (!IsVisibleArzeshAfzoode ? "" : FullMethod.Check_ArzPrice(txtArzAvarezArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."), "عوارض ارزش افزوده")) +
                     FullMethod.Check_ArzPrice(txtArzSayerAvarez.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."), "سایر عوارض") +
                     FullMethod.Check_ArzPrice(ArztxtMaksoorePrice.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."), "مالیات مکسوره");
                    // Sale kind 1 leaves the discount out of the currency check. The same index
                    // later decides the flag passed to SaderatPriceRules.
                    if (ForoushType.SelectedIndex != 1)
                    {
                        msg += FullMethod.Check_ArzPrice(txtArzTakhfifPrice.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."), "تخفیف");
                    }
                    if (msg.Trim().Length > 0)
                    {
                        MessageBox.Show(msg);
                        return;
                    }
                    // Unlike the currency amounts above, the rate values only lose the grouping
                    // separator. Their decimal separator is passed to Check_ArzBarabari unchanged.
                    string msg2 = FullMethod.Check_ArzBarabari(ArzBarabari_PriceDafater.Text.Replace(FullMethod.NumberGroupSeparator, ""), "مبلغ کالا یا خدمت مطابق دفاتر") +
                                FullMethod.Check_ArzBarabari(ArzBarabari_PriceParvane.Text.Replace(FullMethod.NumberGroupSeparator, ""), "مبلغ کالا یا خدمت مطابق پروانه")
                      + FullMethod.Check_ArzBarabari(ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, ""), "مالیات ارزش افزوده") +
                     (!IsVisibleArzeshAfzoode ? "" : FullMethod.Check_ArzBarabari(ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, ""), "عوارض ارزش افزوده")) +
                      FullMethod.Check_ArzBarabari(ArzBarabari_SayerAvarez.Text.Replace(FullMethod.NumberGroupSeparator, ""), "سایر عوارض") +
                       FullMethod.Check_ArzBarabari(ArzBarabari_MaksoorePrice.Text.Replace(FullMethod.NumberGroupSeparator, ""), "مالیات مکسوره");
                    if (ForoushType.SelectedIndex != 1)
                    {
                        msg2 += FullMethod.Check_ArzBarabari(ArzBarabari_TakhfifPrice.Text.Replace(FullMethod.NumberGroupSeparator, ""), "تخفیف");
                    }
                    if (msg2.Trim().Length > 0)
                    {
                        MessageBox.Show("نرخ برابری ارز " + msg2);
                        return;
                    }
                }
            }

            // Either date check returning false ends the save right here. The year and season are
            // taken from lblSal and lblFasl.
            if (!FullMethod.checkDocDate(Kotaj_Date.Text, lblSal.Text, lblFasl.Text, Kotaj_No.Text, "کوتاژ")) return;
            if (!FullMethod.checkDocDate(LC_Date.Text, lblSal.Text, lblFasl.Text, LC_No.Text, "اعتبار اسنادی")) return;
            string msgKotaj = "";
            // checkGomrok returns an empty string on success. allowNull lets both customs boxes
            // stay blank for sale kinds 2 and 3.
            msgKotaj = FullMethod.checkGomrok(Gomrok_Arzyabi.Text, "گمرک ارزیابی", allowNull);
            if (msgKotaj != "")
            {
                MessageBox.Show(msgKotaj);
                return;
            }
            msgKotaj = FullMethod.checkGomrok(Gomrok_khoruj.Text, "گمرک خروجی", allowNull);
            if (msgKotaj != "")
            {
                MessageBox.Show(msgKotaj);
                return;
            }
            // The document number is optional, but once filled in it must consist of digits only.
            if (!string.IsNullOrEmpty(txtSanadNO.Text) && !FullMethod.IsDigitsOnly(txtSanadNO.Text))
            {
                MessageBox.Show(@"مقدار وارد شده برای شماره سند نمی تواند مقدار غیر عددی دریافت نماید.");
                return;
            }

            // "13  /  /" and "/  /" are what the masked box holds when left untouched, so those
            // values skip the date check. FormatShamsi signals a bad date by returning the string
            // "false".
            if (txtSanadDate.Text.Trim() != "" && txtSanadDate.Text.Trim() != "13  /  /" && txtSanadDate.Text.Trim() != "/  /")
            {
                if (FullMethod.FormatShamsi(txtSanadDate.Text) == "false")
                {
                    MessageBox.Show(@"تاریخ وارد شده به عنوان تاریخ سند حسابداری طبق فرمت صحیح تاریخ شمسی(مثال: 1396/01/01) نمیباشد");
                    return;
                }
            }
            // Index 0 counts as "no choice"; the < 1 test also rejects -1.
            if (comboKalaType.SelectedIndex < 1)
            {
                MessageBox.Show(@"تعیین نوع کالا اجباری می باشد. لطفا یکی از موارد موجود در لیست را انتخاب نمایید.");
                return;
            }

            // The rial-equivalent boxes are rewritten in place to plain invariant form: grouping
            // separator removed, culture decimal separator to ".". For example "1,234.56" becomes
            // "1234.56". This changes what the user sees, and it happens before the truncation
            // below, which splits on ".".
            txtMoadelRiali_PriceDafater.Text = txtMoadelRiali_PriceDafater.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, ".");
            txtMoadelRiali_PriceParvane.Text = txtMoadelRiali_PriceParvane.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, ".");
            txtMoadelRiali_TakhfifPrice.Text = txtMoadelRiali_TakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, ".");
            txtMoadelRiali_MaliatArzeshAfzoodeh.Text = txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, ".");
            txtMoadelRiali_AvarezArzeshAfzoodeh.Text = txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, ".");
            txtMoadelRiali_SayerAvarez.Text = txtMoadelRiali_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, ".");
            txtMoadelRialiMaksoorePrice.Text = txtMoadelRialiMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, ".");
            // Keeps only the text before the first ".", which truncates without rounding:
            // "1234.56" becomes "1234". This step depends on the normalization above having
            // already turned the culture's decimal separator into ".".
            if (txtMoadelRiali_PriceDafater.Text.Trim() != "" && txtMoadelRiali_PriceDafater.Text.Contains("."))
            {
                txtMoadelRiali_PriceDafater.Text = txtMoadelRiali_PriceDafater.Text.Trim().Split('.')[0];
            }
            if (txtMoadelRiali_PriceParvane.Text.Trim() != "" && txtMoadelRiali_PriceParvane.Text.Contains("."))
            {
                txtMoadelRiali_PriceParvane.Text = txtMoadelRiali_PriceParvane.Text.Trim().Split('.')[0];
            }
            if (txtMoadelRiali_TakhfifPrice.Text.Trim() != "" && txtMoadelRiali_TakhfifPrice.Text.Contains("."))
            {
                txtMoadelRiali_TakhfifPrice.Text = txtMoadelRiali_TakhfifPrice.Text.Trim().Split('.')[0];
            }
            if (txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim() != "" && txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Contains("."))
            {
                txtMoadelRiali_MaliatArzeshAfzoodeh.Text = txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Split('.')[0];
            }
            if (txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim() != "" && txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Contains("."))
            {
                txtMoadelRiali_AvarezArzeshAfzoodeh.Text = txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Split('.')[0];
            }
            if (txtMoadelRiali_SayerAvarez.Text.Trim() != "" && txtMoadelRiali_SayerAvarez.Text.Contains("."))
            {
                txtMoadelRiali_SayerAvarez.Text = txtMoadelRiali_SayerAvarez.Text.Trim().Split('.')[0];
            }
            if (txtMoadelRialiMaksoorePrice.Text.Trim() != "" && txtMoadelRialiMaksoorePrice.Text.Contains("."))
            {
                txtMoadelRialiMaksoorePrice.Text = txtMoadelRialiMaksoorePrice.Text.Trim().Split('.')[0];
            }

            // The flag is true for every sale kind except index 1. SaderatPriceRules receives the
            // truncated rial-equivalent values for price, permit price, discount and withheld tax.
            // The VAT, levy and other-levy steps get only the rial and Arz values. Validate
            // returns the message to show, and a null or empty result means the amounts are
            // consistent.
            string msg3 = new SaderatPriceRules(ForoushType.SelectedIndex != 1)
                .SetPriceDafater(txtPriceDafater.Text.Trim(), txtArzPriceDafater.Text.Trim(), txtMoadelRiali_PriceDafater.Text.Trim())
                .SetPriceParvane(txtPriceParvane.Text.Trim(), txtArzPriceParvane.Text.Trim(), txtMoadelRiali_PriceParvane.Text.Trim())
                .SetTakhfif(txtTakhfifPrice.Text.Trim(), txtArzTakhfifPrice.Text.Trim(), txtMoadelRiali_TakhfifPrice.Text.Trim())
                .SetMaksoore(txtMaksoorePrice.Text.Trim(), ArztxtMaksoorePrice.Text.Trim(), txtMoadelRialiMaksoorePrice.Text.Trim())
                .SetMaliat(txtMaliatArzeshAfzoodeh.Text.Trim(), txtArzMaliatArzeshAfzoodeh.Text.Trim())
                .SetAvarez(txtAvarezArzeshAfzoodeh.Text.Trim(), txtArzAvarezArzeshAfzoodeh.Text.Trim())
                .SetSayerAvarez(txtSayerAvarez.Text.Trim(), txtArzSayerAvarez.Text.Trim())
                .Validate();

            if (!String.IsNullOrEmpty(msg3))
            {
                MessageBox.Show(msg3);
                return;
            }
            // The extra flag is true only for sale kind 3.
            if (!FullMethod.checkFactorDate(FactorDate.Text, lblSal.Text, lblFasl.Text, FactorNo.Text, ForoushType.SelectedIndex == 3)) return;

            // The save runs only if the national-code check passes. The caption "ثبت" leads to Add
            // and "ویرایش" leads to Virayesh. Any other caption ends the click without saving.
            if (chkEcoNo_NationalId())
                if (buttonX1.Text == "ثبت")
                    Add();
                else if (buttonX1.Text == "ویرایش")
                    Virayesh();
        }

        /// <summary>
        /// Returns true whenever the sale kind is not 2 or 3, or the code box is blank. Only when
        /// both conditions hold does VerifyPCode decide, and a false result shows a message.
        /// </summary>
        private bool chkEcoNo_NationalId()
        {
            if ((ForoushType.SelectedIndex == 2 || ForoushType.SelectedIndex == 3) && KharidarNationalCode.Text.Trim() != "")
            {
                if (!FullMethod.VerifyPCode(KharidarNationalCode.Text.Trim()))
                {
                    MessageBox.Show("شماره فراگیراتباع خارجی معتبر نیست");
                    return false;
                }
            }
            return true;
        }
    }
}
