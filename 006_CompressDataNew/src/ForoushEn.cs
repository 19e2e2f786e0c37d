/*
 * A Windows Forms sale-entry form that collects buyer details and amounts in three parallel
 * groups: rial, foreign currency (Arz) and rial equivalent (MoadelRiali). It validates everything
 * before saving. The constructor wires shared Enter, Leave and TextChanged handlers so that each
 * group keeps its running total. New resets the controls to a blank entry. The save button first
 * runs the pre-save adjustments and then a chain of checks, each of which shows a message and
 * returns early. After that it cuts the rial-equivalent amounts to whole numbers, validates the
 * amounts through ForoushPriceRules and buyer identifiers through chkEcoNo_NationalId, and finally
 * calls Add or Virayesh depending on the save button's caption.
 */
using System;
using System.Collections;
using System.Timers;
using College;
using CompressDataNew.Template;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Jet.OleDb;
using System.Linq;
using System.Windows.Forms;
using CompressDataNew.MyClass;
using System.Drawing;

namespace CompressDataNew
{
    public partial class ForoushEn : Form
    {
        private System.ComponentModel.IContainer components = null;

        CompressDataNew.MyClass.DataAccess _dataAccess = new CompressDataNew.MyClass.DataAccess();
        int Id = -1;
        bool _fromSearch = false;
        int _panelArziLocation = 0;
        bool _isChangePanelArziLocation = false;
        bool _isActiveCalculateMoadelRiali = true;//محاسبه مدل ریالی
        /// <summary>
        /// Handlers are attached after InitializeComponent because that call creates the controls;
        /// subscribing earlier would dereference null fields.
        /// </summary>
        public ForoushEn()
        {
            InitializeComponent();
            dataGridViewX1.CellFormatting += new DataGridViewCellFormattingEventHandler(dataGridViewX1_CellFormatting);
            // One shared Enter handler serves every amount box in all three groups, including the
            // three Maksoore boxes.
            Price.Enter += new EventHandler(Common_txt_Enter);
            MaliatArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            AvarezArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            SayerAvarez.Enter += new EventHandler(Common_txt_Enter);
            txtTakhfifPrice.Enter += new EventHandler(Common_txt_Enter);

            ArzPrice.Enter += new EventHandler(Common_txt_Enter);
            ArzMaliatArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            ArzAvarezArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            Arz_SayerAvarez.Enter += new EventHandler(Common_txt_Enter);
            ArztxtTakhfifPrice.Enter += new EventHandler(Common_txt_Enter);

            txtModelRialiPrice.Enter += new EventHandler(Common_txt_Enter);
            txtMoadelRialiTakhfifPrice.Enter += new EventHandler(Common_txt_Enter);
            txtMoadelRialiMaliat.Enter += new EventHandler(Common_txt_Enter);
            txtMoadelRialiAvarez.Enter += new EventHandler(Common_txt_Enter);
            txtMoadelRialiSayerAvarez.Enter += new EventHandler(Common_txt_Enter);

            txtMaksoorePrice.Enter += new EventHandler(Common_txt_Enter);
            ArztxtMaksoorePrice.Enter += new EventHandler(Common_txt_Enter);
            txtMoadelRialiMaksoorePrice.Enter += new EventHandler(Common_txt_Enter);

            // Rial and rial-equivalent boxes share Common_txt_Leave, while the currency boxes use
            // Common_txt_Arz_Leave. The two handlers are kept apart for the currency group.
            Price.Leave += new EventHandler(Common_txt_Leave);
            MaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);
            AvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);
            SayerAvarez.Leave += new EventHandler(Common_txt_Leave);
            txtTakhfifPrice.Leave += new EventHandler(Common_txt_Leave);

            ArzPrice.Leave += new EventHandler(Common_txt_Arz_Leave);
            ArzMaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Arz_Leave);
            ArzAvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Arz_Leave);
            Arz_SayerAvarez.Leave += new EventHandler(Common_txt_Arz_Leave);
            ArztxtTakhfifPrice.Leave += new EventHandler(Common_txt_Arz_Leave);

            txtModelRialiPrice.Leave += new EventHandler(Common_txt_Leave);
            txtMoadelRialiTakhfifPrice.Leave += new EventHandler(Common_txt_Leave);
            txtMoadelRialiMaliat.Leave += new EventHandler(Common_txt_Leave);
            txtMoadelRialiAvarez.Leave += new EventHandler(Common_txt_Leave);
            txtMoadelRialiSayerAvarez.Leave += new EventHandler(Common_txt_Leave);

            txtMaksoorePrice.Leave += new EventHandler(Common_txt_Leave);
            ArztxtMaksoorePrice.Leave += new EventHandler(Common_txt_Arz_Leave);
            txtMoadelRialiMaksoorePrice.Leave += new EventHandler(Common_txt_Leave);

            // The ArzBarabari_ boxes get only a Leave handler here, with no Enter or TextChanged
            // handler, so editing them does not trigger any of the three totals below.
            ArzBarabari_Price.Leave += new EventHandler(Common_txt_ArzBarabari_Leave);
            ArzBarabari_TakhfifPrice.Leave += new EventHandler(Common_txt_ArzBarabari_Leave);
            ArzBarabari_MaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_ArzBarabari_Leave);
            ArzBarabari_AvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_ArzBarabari_Leave);
            ArzBarabari_SayerAvarez.Leave += new EventHandler(Common_txt_ArzBarabari_Leave);

            // Every change in an amount box recomputes its own group's total: Jam for rial, ArzJam
            // for currency and MoadelRialiJam for rial equivalent. The Maksoore box of each group
            // joins the same handler further down.
            Price.TextChanged += new EventHandler(Jam);
            MaliatArzeshAfzoodeh.TextChanged += new EventHandler(Jam);
            AvarezArzeshAfzoodeh.TextChanged += new EventHandler(Jam);
            SayerAvarez.TextChanged += new EventHandler(Jam);
            txtTakhfifPrice.TextChanged += new EventHandler(Jam);

            ArzPrice.TextChanged += new EventHandler(ArzJam);
            ArzMaliatArzeshAfzoodeh.TextChanged += new EventHandler(ArzJam);
            ArzAvarezArzeshAfzoodeh.TextChanged += new EventHandler(ArzJam);
            Arz_SayerAvarez.TextChanged += new EventHandler(ArzJam);
            ArztxtTakhfifPrice.TextChanged += new EventHandler(ArzJam);

            txtModelRialiPrice.TextChanged += new EventHandler(MoadelRialiJam);
            txtMoadelRialiTakhfifPrice.TextChanged += new EventHandler(MoadelRialiJam);
            txtMoadelRialiMaliat.TextChanged += new EventHandler(MoadelRialiJam);
            txtMoadelRialiAvarez.TextChanged += new EventHandler(MoadelRialiJam);
            txtMoadelRialiSayerAvarez.TextChanged += new EventHandler(MoadelRialiJam);

            txtMaksoorePrice.TextChanged += new EventHandler(Jam);
            ArztxtMaksoorePrice.TextChanged += new EventHandler(ArzJam);
            txtMoadelRialiMaksoorePrice.TextChanged += new EventHandler(MoadelRialiJam);
        }

        /// <summary>
        /// Rows whose cell is the new row, DBNull or empty text are skipped before parsing. Columns
        /// 5 to 8 are shown as whole numbers with group separators, so a value of 1234567.4
        /// displays as "1,234,567".
        /// </summary>
        void dataGridViewX1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex >= 5 && e.ColumnIndex <= 8 && e.RowIndex != dataGridViewX1.NewRowIndex && e.Value != DBNull.Value && e.Value.ToString() != "")
            {
                double d = double.Parse(e.Value.ToString());
                e.Value = d.ToString("#,##0");
            }
            // For columns 23 to 29, "." is first swapped for the culture's decimal separator so
            // that the text parses under the current culture. "#,##0.##" keeps up to two decimals,
            // so 1234.5 displays as "1,234.5".
            if (e.ColumnIndex >= 23 && e.ColumnIndex <= 29 && e.RowIndex != dataGridViewX1.NewRowIndex && e.Value != DBNull.Value && e.Value.ToString() != "")//خرید خارج
            {
                decimal d = decimal.Parse(e.Value.ToString().Replace(".", FullMethod.DecimalSeparator));
                e.Value = d.ToString("#,##0.##");
            }
        }

        /// <summary>
        /// New runs first, so SetData starts from cleared controls and the add caption.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            New();
            SetData();
        }

        /// <summary>
        /// Only the direct children of the given collection are visited; nested containers are not
        /// entered. Each combo box found is set to index 0, so it must hold at least one item, or
        /// setting SelectedIndex throws.
        /// </summary>
        void textClear(IEnumerable ctrls)
        {
            foreach (Control ctrl in ctrls)
            {
                if (ctrl is MaskedTextBoxAdv || ctrl is System.Windows.Forms.MaskedTextBox)
                {
                    ctrl.Text = "";
                }
                if (ctrl is TextBoxX || ctrl is TextBox)
                {
                    ctrl.Text = "";
                }
                if (ctrl is ComboBox)
                    (ctrl as ComboBox).SelectedIndex = 0;
                if (ctrl is ComboBoxEx)
                    (ctrl as ComboBoxEx).SelectedIndex = 0;
            }
        }

        /// <summary>
        /// This sets the save button caption back to the text that buttonX1_Click treats as "add".
        /// The currency panel is hidden, and combos and check boxes return to their first or zero
        /// choice.
        /// </summary>
        void New()
        {
            textClear(tabControl1.TabPages[1].Controls);
            textClear(panelArz.Controls);
            chkSarjam.CheckState = CheckState.Unchecked;
            txtSanadDate.Text = "";
            txtSanadNO.Text = "";
            comboKalaType.SelectedIndex = 0;
            // Unlike textClear, this loop clears only masked and plain text boxes in panelRiali
            // and leaves any combo boxes as they are.
            foreach (var ctrl in panelRiali.Controls)
            {
                if (ctrl is MaskedTextBoxAdv || ctrl is MaskedTextBox) ((Control)ctrl).Text = "";
                if (ctrl is TextBoxX || ctrl is TextBox) ((Control)ctrl).Text = "";
            }
            buttonX1.Text = "ثبت";
            HCKharidarTypeCode.SelectedIndex = 0;
            HCKharidarType1Code.SelectedValue = 0;
            comArzType.SelectedValue = 0;
            comBargashtType.Focus();
            Enable(false, "");
            comBargashtType.SelectedIndex = 0;
            panelArz.Visible = false;
            comArz.SelectedIndex = 0;
            StateCode.SelectedValue = 0;

            chkIsHagholAmalKari.CheckState = CheckState.Unchecked;
            // This runs last so the visibility of the four Avarez boxes follows the current year
            // and session. The session is passed 1-based, so a SelectedIndex of 0 becomes "1".
            ChangeVisibilityAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString(), ref AvarezArzeshAfzoodeh, ref ArzAvarezArzeshAfzoodeh, ref ArzBarabari_AvarezArzeshAfzoodeh, ref txtMoadelRialiAvarez);
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The pre-save adjustments run before any check, so validation sees the values they may
        /// have changed.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (chkSarjam.CheckState == CheckState.Checked)
                BeforeSaveDataBySarjamState();
            BeforeSaveDataByMoameleType();
            // EnAfrad becomes true only when Sarjam is unchecked and the buyer type value is not
            // "5". It is then passed to every CheckString call below.
            bool EnAfrad = false;
            if (!CheckValidate())
            {
                MessageBox.Show("لطفا فیلد های اجباری را پر نمایید");
                return;
            }
            if (chkSarjam.CheckState != CheckState.Checked && HCKharidarType1Code.SelectedValue.ToString() != "5")
            {
                EnAfrad = true;
            }
            if (chkSarjam.CheckState != CheckState.Checked && FullMethod.CheckString(KharidarLastNameSherkatName.Text, 2, 100, EnAfrad) == false)
            {
                MessageBox.Show("لطفا نام را درست وارد نمایید");
                return;
            }
            if (chkSarjam.CheckState != CheckState.Checked && FullMethod.CheckString(KharidarAddress.Text, 10, 80, EnAfrad) == false)
            {
                MessageBox.Show("لطفا آدرس را کامل وارد نمایید");
                return;
            }
            // A city is demanded only when a state other than value "0" has been chosen.
            if (chkSarjam.CheckState != CheckState.Checked && StateCode.SelectedValue.ToString() != "0" && CityCode.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("لطفا شهر را مشخص نمایید");
                return;
            }

            // Person type index 1 requires KharidarName to pass CheckString with bounds 2 and 50.
            // Index 2 requires it to be blank. Any other index skips both.
            if (HCKharidarTypeCode.SelectedIndex == 1)
            {
                if (FullMethod.CheckString(KharidarName.Text, 2, 50, EnAfrad) == false)
                {
                    MessageBox.Show("لطفا نام را درست وارد نمایید");
                    return;
                }
            }
            else if (HCKharidarTypeCode.SelectedIndex == 2)
            {
                if (KharidarName.Text.Trim() != "")
                {
                    MessageBox.Show("اشکال در نام - در خصوص اشخاص حقوقی،فقط نام شرکت را وارد نمایید");
                    return;
                }
            }

            if (!FullMethod.CheckPostCode(KharidarPostCode.Text))
            {
                MessageBox.Show("کد پستی اشتباه است");
                return;
            }

            // When either currency panel is hidden, the currency type and currency boxes are reset
            // so leftover foreign values do not reach the checks and the save.
            if (!panelArzType.Visible || !panelArz.Visible)
            {
                comArzType.SelectedValue = 0;
                textClear(panelArz.Controls);

            }

            // This is computed once and used below to make every Avarez field optional when the
            // Avarez boxes are not shown for this year and session.
            bool isVisibleArz = FullMethod.IsVisibleAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString());

            // comArz index 2 or 3 marks a currency sale. Three gates follow in order: a currency
            // type must be chosen, every currency amount must be filled, and every ArzBarabari_
            // amount must be filled.
            if ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && (comArzType.SelectedValue.ToString() == "0"))
            {
                MessageBox.Show("اطلاعات ارزی را کامل نمایید");
                return;
            }

            if ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && (ArzPrice.Text == "" || ArzMaliatArzeshAfzoodeh.Text == "" || (ArzAvarezArzeshAfzoodeh.Text == "" && isVisibleArz) || Arz_SayerAvarez.Text == "" || ArztxtTakhfifPrice.Text == "" || ArztxtMaksoorePrice.Text == ""))
            {
                MessageBox.Show("اطلاعات ارزی را کامل نمایید");
                return;
            }
            if ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && (ArzBarabari_Price.Text == "" || ArzBarabari_MaliatArzeshAfzoodeh.Text == "" || (ArzBarabari_AvarezArzeshAfzoodeh.Text == "" && isVisibleArz) || ArzBarabari_SayerAvarez.Text == "" || ArzBarabari_TakhfifPrice.Text == "" || ArzBarabari_MaksoorePrice.Text == ""))
            {
                MessageBox.Show("اطلاعات ارزی را کامل نمایید");
                return;
            }

            // Each Check_ArzPrice call gets text with group separators removed and the decimal
            // separator turned into ".". With "," as the group separator and "." as the decimal
            // separator, "1,234.50" arrives as "1234.50". The messages are concatenated so that
            // all bad fields are reported together.
            if (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3)
            {
                string Msg = "";
                Msg += FullMethod.Check_ArzPrice(ArzPrice.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."), "مبلغ کالا یا خدمت");
                Msg += FullMethod.Check_ArzPrice(ArzMaliatArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."), "مالیات ارزش افزوده");
                Msg += (isVisibleArz) ? FullMethod.Check_ArzPrice(ArzAvarezArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."), "عوارض ارزش افزوده") : "";
                Msg += FullMethod.Check_ArzPrice(Arz_SayerAvarez.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."), "سایر عوارض");
                Msg += FullMethod.Check_ArzPrice(ArztxtTakhfifPrice.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."), "تخفیف");
                Msg += FullMethod.Check_ArzPrice(ArztxtMaksoorePrice.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."), "مالیات مکسوره");
                if (Msg.Trim().Length > 0)
                {
                    MessageBox.Show(Msg);
                    return;
                }
                Msg = "";
                // The ArzBarabari_ values only have group separators stripped; their decimal
                // separator is passed through unchanged. Any message is shown with a fixed prefix.
                Msg += FullMethod.Check_ArzBarabari(ArzBarabari_Price.Text.Replace(FullMethod.NumberGroupSeparator, ""), "مبلغ کالا یا خدمت");
                Msg += FullMethod.Check_ArzBarabari(ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, ""), "مالیات ارزش افزوده");
                Msg += (isVisibleArz) ? FullMethod.Check_ArzBarabari(ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, ""), "عوارض ارزش افزوده") : "";
                Msg += FullMethod.Check_ArzBarabari(ArzBarabari_SayerAvarez.Text.Replace(FullMethod.NumberGroupSeparator, ""), "سایر عوارض");
                Msg += FullMethod.Check_ArzBarabari(ArzBarabari_TakhfifPrice.Text.Replace(FullMethod.NumberGroupSeparator, ""), "تخفیف");
                Msg += FullMethod.Check_ArzBarabari(ArzBarabari_MaksoorePrice.Text.Replace(FullMethod.NumberGroupSeparator, ""), "مالیات مکسوره");
                if (Msg.Trim().Length > 0)
                {
                    MessageBox.Show("نرخ برابری ارز " + Msg);
                    return;
                }
            }


            // A failed factor date returns here without a message of its own. The last argument is
            // true only for comBargashtType index 2.
            if (!FullMethod.checkFactorDate(FactorDate.Text, lblSal.Text, lblFasl.Text, FactorNo.Text, comBargashtType.SelectedIndex == 2))
                return;

            // Buyer type values "6", "7" and "8" are accepted only with person type index 1.
            if (chkSarjam.CheckState != CheckState.Checked && (HCKharidarType1Code.SelectedValue.ToString() == "6" || HCKharidarType1Code.SelectedValue.ToString() == "7" || HCKharidarType1Code.SelectedValue.ToString() == "8"))
            {
                if (!(HCKharidarTypeCode.SelectedIndex == 1))
                {
                    MessageBox.Show("نوع شخص با نوع خریدار هماهنگی ندارد");
                    return;
                }
            }

            if (!string.IsNullOrEmpty(txtSanadNO.Text) && !FullMethod.IsDigitsOnly(txtSanadNO.Text))
            {
                MessageBox.Show("مقدار وارد شده برای شماره سند نمی تواند مقدار غیر عددی دریافت نماید.");
                return;
            }
            // "13  /  /" and "/  /" are the empty forms of the date mask and count as no date.
            // FormatShamsi signals a bad date by returning the string "false".
            if (txtSanadDate.Text.Trim() != "" && txtSanadDate.Text.Trim() != "13  /  /" &&
                txtSanadDate.Text.Trim() != "/  /" && (FullMethod.FormatShamsi(txtSanadDate.Text) == "false"))
            {
                MessageBox.Show("تاریخ وارد شده به عنوان تاریخ سند حسابداری طبق فرمت صحیح تاریخ شمسی(مثال: 1396/01/01) نمیباشد");
                return;
            }
            // Choosing a goods type is enforced only when the combo's background is not white.
            // Index 0 counts as no choice.
            if (chkSarjam.CheckState != CheckState.Checked && comboKalaType.BackColor != Color.White && comboKalaType.SelectedIndex < 1)
            {
                MessageBox.Show("تعیین نوع کالا اجباری می باشد. لطفا یکی از موارد موجود در لیست را انتخاب نمایید.");
                return;
            }

            // The rial-equivalent fields are normalised in place: group separators are removed
            // and the culture decimal separator becomes ".". Because this writes back to the text
            // boxes, TextChanged fires and MoadelRialiJam runs again.
            txtModelRialiPrice.Text = txtModelRialiPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, ".");
            txtMoadelRialiTakhfifPrice.Text = txtMoadelRialiTakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, ".");
            txtMoadelRialiMaliat.Text = txtMoadelRialiMaliat.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, ".");
            txtMoadelRialiAvarez.Text = txtMoadelRialiAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, ".");
            txtMoadelRialiSayerAvarez.Text = txtMoadelRialiSayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, ".");
            txtMoadelRialiMaksoorePrice.Text = txtMoadelRialiMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, ".");

            // The fractional part is dropped, not rounded, so "1500.75" becomes "1500". Each write
            // fires MoadelRialiJam again.
            if (txtModelRialiPrice.Text.Trim() != "" && txtModelRialiPrice.Text.Contains("."))
                txtModelRialiPrice.Text = txtModelRialiPrice.Text.Trim().Split('.')[0];
            if (txtMoadelRialiTakhfifPrice.Text.Trim() != "" && txtMoadelRialiTakhfifPrice.Text.Contains("."))
                txtMoadelRialiTakhfifPrice.Text = txtMoadelRialiTakhfifPrice.Text.Trim().Split('.')[0];
            if (txtMoadelRialiMaliat.Text.Trim() != "" && txtMoadelRialiMaliat.Text.Contains("."))
                txtMoadelRialiMaliat.Text = txtMoadelRialiMaliat.Text.Trim().Split('.')[0];
            if (txtMoadelRialiAvarez.Text.Trim() != "" && txtMoadelRialiAvarez.Text.Contains("."))
                txtMoadelRialiAvarez.Text = txtMoadelRialiAvarez.Text.Trim().Split('.')[0];
            if (txtMoadelRialiSayerAvarez.Text.Trim() != "" && txtMoadelRialiSayerAvarez.Text.Contains("."))
                txtMoadelRialiSayerAvarez.Text = txtMoadelRialiSayerAvarez.Text.Trim().Split('.')[0];
            if (txtMoadelRialiMaksoorePrice.Text.Trim() != "" && txtMoadelRialiMaksoorePrice.Text.Contains("."))
                txtMoadelRialiMaksoorePrice.Text = txtMoadelRialiMaksoorePrice.Text.Trim().Split('.')[0];
            // TryParse leaves 0 on text it cannot read, so empty or non-numeric boxes pass the
            // negative check as zero. Something like "-5" is rejected.
            decimal txtModelRialiPriceDec = 0, txtMoadelRialiTakhfifPriceDec = 0, txtMoadelRialiMaliatDec = 0, txtMoadelRialiAvarezDec = 0, txtMoadelRialiSayerAvarezDec = 0, txtMoadelRialiMaksoorePriceDec = 0;
            decimal.TryParse(txtModelRialiPrice.Text, out txtModelRialiPriceDec);
            decimal.TryParse(txtMoadelRialiTakhfifPrice.Text, out txtMoadelRialiTakhfifPriceDec);
            decimal.TryParse(txtMoadelRialiMaliat.Text, out txtMoadelRialiMaliatDec);
            decimal.TryParse(txtMoadelRialiAvarez.Text, out txtMoadelRialiAvarezDec);
            decimal.TryParse(txtMoadelRialiSayerAvarez.Text, out txtMoadelRialiSayerAvarezDec);
            decimal.TryParse(txtMoadelRialiMaksoorePrice.Text, out txtMoadelRialiMaksoorePriceDec);

            if (txtModelRialiPriceDec < 0 || txtMoadelRialiTakhfifPriceDec < 0 || txtMoadelRialiMaliatDec < 0 || txtMoadelRialiAvarezDec < 0 || txtMoadelRialiSayerAvarezDec < 0 || txtMoadelRialiMaksoorePriceDec < 0)
            {
                MessageBox.Show("مقدار وارد شده برای مبالغ نباید مقدار منفی باشند. ");
                return;
            }
            // The year goes through int.Parse, so a non-integer year throws here instead of
            // showing a message. Price, Takhfif and Maksoore pass rial, currency and
            // rial-equivalent text, while Maliat, Avarez and SayerAvarez pass only rial and
            // currency. Validate returns an error string, and null or empty means the amounts are
            // accepted.
            var error = new ForoushPriceRules(int.Parse(txtYear.Text.Trim())).SetPrice(Price.Text.Trim(), ArzPrice.Text.Trim(), txtModelRialiPrice.Text.Trim())
                        .SetTakhfif(txtTakhfifPrice.Text.Trim(), ArztxtTakhfifPrice.Text.Trim(), txtMoadelRialiTakhfifPrice.Text.Trim())
                        .SetMaksoore(txtMaksoorePrice.Text.Trim(), ArztxtMaksoorePrice.Text.Trim(), txtMoadelRialiMaksoorePrice.Text.Trim())
                        .SetMaliat(MaliatArzeshAfzoodeh.Text.Trim(), ArzMaliatArzeshAfzoodeh.Text.Trim())
                        .SetAvarez(AvarezArzeshAfzoodeh.Text.Trim(), ArzAvarezArzeshAfzoodeh.Text.Trim())
                        .SetSayerAvarez(SayerAvarez.Text.Trim(), Arz_SayerAvarez.Text.Trim())
                        .Validate();

            if (!string.IsNullOrEmpty(error))
            {
                MessageBox.Show(error);
                return;
            }

            // The identifier checks are skipped for Sarjam entries. The else belongs to the inner
            // if, so the caption picks Add or Virayesh, and any other caption saves nothing.
            if (chkSarjam.CheckState == CheckState.Checked || chkEcoNo_NationalId())
                if (buttonX1.Text == "ثبت")
                    Add();
                else if (buttonX1.Text == "ویرایش")
                    Virayesh();
        }

        /// <summary>
        /// Returns true only when every applicable identifier rule passes, and each failure shows
        /// its own message. The title prefix changes the wording of the messages depending on
        /// whether person type index 1 is selected.
        /// </summary>
        private bool chkEcoNo_NationalId()
        {
            string title = "";
            if (HCKharidarTypeCode.SelectedIndex == 1)
                title = "کد ";
            else
                title = "شناسه ";
            // A blank national code together with a blank economic number is rejected only for
            // buyer type value "5"; other types may leave both empty.
            if (KharidarNationalCode.Text.Trim() == "" && KharidarEconomicNO.Text.Trim() == "" && HCKharidarType1Code.SelectedValue.ToString() == "5")
            {
                MessageBox.Show(title + " ملی و کد اقتصادی معتبر نیست");
                return false;
            }
            if (KharidarNationalCode.Text.Trim() != "")
            {
                // && binds tighter than ||. So index 1 requires the 10-digit rule, index 2
                // requires the 11-digit rule, and any other index skips the digit rules but still
                // runs the forbidden-code check.
                if (HCKharidarTypeCode.SelectedIndex == 1 && !FullMethod.isValidateNationalCode10digits(KharidarNationalCode.Text.Trim()) ||
                    HCKharidarTypeCode.SelectedIndex == 2 && !FullMethod.isValidateNationalCode11digits(KharidarNationalCode.Text.Trim()))
                {
                    MessageBox.Show(title + " ملی معتبر نیست");
                    return false;
                }
                // CheckForbiddenNationalCode returns null when the code is allowed and a message
                // to show otherwise. CheckForbiddenEconomic below works the same way.
                var str = FullMethod.CheckForbiddenNationalCode(KharidarNationalCode.Text.Trim());
                if (str != null)
                {
                    MessageBox.Show(str, "خطای اعتبارسنجی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            if (KharidarEconomicNO.Text.Trim() != "")
            {
                var str = FullMethod.CheckForbiddenEconomic(KharidarEconomicNO.Text.Trim());
                if (str != null)
                {
                    MessageBox.Show(str, "خطای اعتبارسنجی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // The person type is passed shifted down by one, so index 1 becomes 0 and index 2
                // becomes 1. The company or last name text is passed along with it.
                if (!FullMethod.isValidateTIN(KharidarEconomicNO.Text.Trim(), HCKharidarTypeCode.SelectedIndex - 1, KharidarLastNameSherkatName.Text))
                {
                    MessageBox.Show(" کداقتصادی معتبر نیست");
                    return false;
                }
            }
            return true;
        }
    }
}
