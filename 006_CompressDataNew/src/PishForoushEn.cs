/*
 * Lets the user enter and edit rows of the PishForoush_Detail table, covering the contracting
 * party, the property, the payment and the currency amounts. The constructor attaches shared Enter
 * and Leave handlers to the four price boxes. buttonX3 resets the inputs through New and reloads
 * the grid with SetData. buttonX1 runs a chain of checks, where the first failure shows a message
 * and stops, and then calls Add or Virayesh depending on the button caption that New resets.
 * Virayesh writes every input through the shared DataAccess to the row whose Radif equals Id,
 * reloads the grid and reselects the same row position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jet.OleDb;
using DevComponents.DotNetBar.Controls;
using College;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    public partial class PishForoushEn : Form
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFind;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.DataGridView grdFind;
        private System.Windows.Forms.Button btnReplace_T;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ComboBox txtSession;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnGo;
        private CompressDataNew.Template.PrivateTextbox txtYear;
        private System.Windows.Forms.Button btnHazf;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label txtCount;
        private System.Windows.Forms.Label lblFasl;
        private System.Windows.Forms.Label lblSal;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label txtMablaq;
        private System.Windows.Forms.Label label86;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.DataGridViewImageColumn Delete;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label txtMablaq_Bargashti;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox groupBox_P;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox GozareshType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelArzType;
        private System.Windows.Forms.ComboBox comArzType;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox comArz;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox_Melk;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.ComboBox Melk_StateCode;
        private System.Windows.Forms.ComboBox Melk_CityCode;
        private DevComponents.DotNetBar.Controls.TextBoxX Melk_Address;
        private System.Windows.Forms.Label G_lblState;
        private System.Windows.Forms.Label G_lblCity;
        private System.Windows.Forms.Label label9;
        private College.M_TextBox PelakSabti;
        private System.Windows.Forms.GroupBox groupBox_T;
        private System.Windows.Forms.ComboBox T_Tabeiat;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label lblT_Titr;
        private System.Windows.Forms.Button btnGoToFind;
        private System.Windows.Forms.ComboBox T_StateCode;
        private System.Windows.Forms.ComboBox T_CityCode;
        private System.Windows.Forms.ComboBox T_TypeCode;
        private DevComponents.DotNetBar.Controls.TextBoxX T_Address;
        private DevComponents.DotNetBar.Controls.TextBoxX T_Name;
        private DevComponents.DotNetBar.Controls.TextBoxX T_LastNameSherkatName;
        private System.Windows.Forms.Label T_lblState;
        private System.Windows.Forms.Label T_lblCity;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label lblT_LastNameSherkatName;
        private System.Windows.Forms.Label T_lblNationalCode;
        private College.M_TextBox T_PostCode;
        private College.M_TextBox T_Tell;
        private College.M_TextBox T_TellPishCode;
        private College.M_TextBox T_NationalCode;
        private College.M_TextBox T_EconomicNO;
        private System.Windows.Forms.GroupBox groupBox_M;
        private System.Windows.Forms.Label lblTozih;
        private System.Windows.Forms.ComboBox GharardadTypeCode;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv GharardadDate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox TarafeGharardadType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label71;
        private College.M_TextBox Tozih;
        private College.M_TextBox GharardadNumber;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.Panel panelRiali;
        private College.M_TextBox txtPrice;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panelPriceTitle;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Panel panelArz;
        private College.M_TextBox txt_Arzi_Price;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button btnArzBarabari;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label36;
        private College.M_TextBox txt_ArzBarabari_Price;
        private College.M_TextBox txt_MoadelRiali_Price;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txtSanadDate;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private College.M_TextBox txtSanadNO;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txtPardakhtDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox KarbariType;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label12;
        private College.M_TextBox txtPardakhtTozihat;
        private System.Windows.Forms.Label label63;
        /// <summary>
        /// One DataAccess instance serves the whole form; Virayesh calls Createcommand on it first
        /// and then adds each parameter to that command before executing it.
        /// </summary>
        private DataAccess _dataAccess = new DataAccess();
        private int Id = -1;
        private bool _isActiveCalculateMoadelRiali = true;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The handlers are attached after InitializeComponent because that call creates the
        /// controls. All four price boxes share one Enter handler, but each kind of amount has its
        /// own Leave handler: the rial boxes use Common_txt_Leave, the currency amount uses
        /// Common_txt_Arz_Leave and the exchange rate uses Common_txt_ArzBarabari_Leave.
        /// </summary>
        public PishForoushEn()
        {
            InitializeComponent();

            dataGridViewX1.CellFormatting += dataGridViewX1_CellFormatting;
            txtPrice.Enter += Common_txt_Enter;
            txt_Arzi_Price.Enter += Common_txt_Enter;
            txt_ArzBarabari_Price.Enter += Common_txt_Enter;
            txt_MoadelRiali_Price.Enter += Common_txt_Enter;

            txtPrice.Leave += Common_txt_Leave;
            txt_Arzi_Price.Leave += Common_txt_Arz_Leave;
            txt_ArzBarabari_Price.Leave += Common_txt_ArzBarabari_Leave;
            txt_MoadelRiali_Price.Leave += Common_txt_Leave;
        }


        private void dataGridViewX1_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
        }
        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// New runs first so the inputs and the button caption are back in add mode, and then
        /// SetData reloads the data.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            New();
            SetData();
        }

        /// <summary>
        /// Blanks the Text of each masked box and text box directly in the given collection; combo
        /// boxes and labels keep their text. Controls nested inside child containers are not
        /// reached, so each panel or group box has to be passed separately.
        /// </summary>
        void textClear(IEnumerable ctrls)
        {
            foreach (Control c in ctrls)
            {
                if (c is DevComponents.DotNetBar.Controls.MaskedTextBoxAdv || c is MaskedTextBox)
                {
                    c.Text = "";
                }
                if (c is DevComponents.DotNetBar.Controls.TextBoxX || c is TextBox)
                {
                    c.Text = "";
                }
            }
        }
        /// <summary>
        /// Returns the form to add mode: it sets buttonX1 to the save caption that buttonX1_Click
        /// maps to Add, clears the text inputs of every section and resets most combo boxes to
        /// their first item.
        /// </summary>
        private void New()
        {
            textClear(groupBox_T.Controls);
            textClear(groupBox_Melk.Controls);
            textClear(groupBox_P.Controls);
            textClear(groupBox_M.Controls);
            textClear(panelArz.Controls);
            textClear(panelArzType.Controls);
            buttonX1.Text = "ثبت";

            // With no selection, Virayesh stores SelectedIndex + 1, so an unselected party type is
            // saved as 0.
            T_TypeCode.SelectedIndex = -1;

            T_Tabeiat.SelectedIndex = -1;

            TarafeGharardadType.SelectedIndex = 0;
            GharardadTypeCode.SelectedIndex = 0;
            KarbariType.SelectedIndex = 0;
            // This selects the item whose value is 0, which buttonX1_Click reads as no currency
            // chosen.
            comArzType.SelectedValue = 0;
            GozareshType.SelectedIndex = 0;
            Enable(false, "");
            comArz.SelectedIndex = 0;
            txtSanadNO.Text = "";
            txtSanadDate.Text = "";
            textClear(panelRiali.Controls);
            comArzType.SelectedIndex = 0;
            KarbariType.SelectedIndex = 0;
            Tozih.Text = "";
        }
        private void Virayesh()
        {
            try
            {
                string CommandText =
    @"Update PishForoush_Detail SET TarafeGharardadType=@TarafeGharardadType, GharardadNumber=@GharardadNumber, GharardadDate=@GharardadDate, GharardadTypeCode=@GharardadTypeCode,
BargashtType=@BargashtType, PardakhtDate=@PardakhtDate, KarbariType=@KarbariType, Tozih=@Tozih, Melk_StateCode=@Melk_StateCode, Melk_CityCode=@Melk_CityCode, Melk_Address=@Melk_Address, PelakSabti=@PelakSabti, ArzType=@ArzType,
Price=@Price, Arz_Price=@Arz_Price, ArzBarabari_Price=@ArzBarabari_Price, MoadelRialiPrice=@MoadelRialiPrice, SanadNO=@SanadNO, SanadDate=@SanadDate,
T_TypeCode=@T_TypeCode, T_Tabeiat=@T_Tabeiat, T_Name=@T_Name, T_LastNameSherkatName=@T_LastNameSherkatName, 
T_EconomicNO=@T_EconomicNO, T_NationalCode=@T_NationalCode, T_TellPishCode=@T_TellPishCode, T_Tell=@T_Tell, T_StateCode=@T_StateCode, T_CityCode=@T_CityCode, T_Address=@T_Address, T_PostCode=@T_PostCode, TozihatPardakht=@TozihatPardakht  where Radif =@Radif ";

                _dataAccess.Createcommand(CommandText);
                // The combo index itself is stored, so the first item is saved as 0.
                _dataAccess.AddParametr("@TarafeGharardadType", TarafeGharardadType.SelectedIndex);
                _dataAccess.AddParametr("@GharardadNumber", GharardadNumber.Text);
                _dataAccess.AddParametr("@GharardadDate", GharardadDate.Text.Trim());
                _dataAccess.AddParametr("@GharardadTypeCode", GharardadTypeCode.SelectedIndex);

                // True only for the third report type (index 2); every other choice, including no
                // selection, stores false.
                _dataAccess.AddParametr("@BargashtType", (GozareshType.SelectedIndex == 2) ? true : false);
                _dataAccess.AddParametr("@PardakhtDate", txtPardakhtDate.Text.Trim());
                // Index 0 and no selection (-1) are stored as null; for example, index 3 is stored
                // as 3.
                _dataAccess.AddParametr("@KarbariType", (KarbariType.SelectedIndex < 1) ? DBNull.Value : (object)KarbariType.SelectedIndex);
                _dataAccess.AddParametr("@Tozih", Tozih.Text.Trim());


                // Null when nothing is selected or the selected value is "0"; otherwise the
                // combo's bound value is stored, not its index.
                _dataAccess.AddParametr("@Melk_StateCode", (Melk_StateCode.SelectedIndex == -1 || Melk_StateCode.SelectedValue.ToString() == "0") ? DBNull.Value : Melk_StateCode.SelectedValue);
                _dataAccess.AddParametr("@Melk_CityCode", (Melk_CityCode.SelectedIndex == -1 || Melk_CityCode.SelectedValue.ToString() == "0") ? DBNull.Value : Melk_CityCode.SelectedValue);
                _dataAccess.AddParametr("@Melk_Address", Melk_Address.Text.Trim());

                // All spaces are removed, so "12 / 34" is stored as "12/34".
                _dataAccess.AddParametr("@PelakSabti", PelakSabti.Text.Trim().Replace(" ", ""));


                // The currency type is kept only for the two currency options of comArz (index 2
                // or 3); for any other option it is null.
                _dataAccess.AddParametr("@ArzType", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) ? comArzType.SelectedValue : DBNull.Value);
                // Group separators are stripped; if FullMethod.NumberGroupSeparator is ",", then
                // "1,250,000" becomes "1250000".
                _dataAccess.AddParametr("@Price", txtPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // If the group separator is "," and FullMethod.DecimalSeparator is "/", then
                // "1,234/5" becomes "1234.5". The decimal point is normalized to "." so the stored
                // text does not depend on the culture.
                _dataAccess.AddParametr("@Arz_Price", txt_Arzi_Price.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                // Stored only for currency options 2 or 3 and when the box is not empty; this
                // value is not trimmed, unlike the other prices.
                _dataAccess.AddParametr("@ArzBarabari_Price", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && txt_ArzBarabari_Price.Text != "" ? (object)txt_ArzBarabari_Price.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                // An empty box, or one that held only separators, becomes null rather than an
                // empty string.
                _dataAccess.AddParametr("@MoadelRialiPrice", txt_MoadelRiali_Price.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "" ? DBNull.Value : (object)(txt_MoadelRiali_Price.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "")));
                _dataAccess.AddParametr("@SanadNO", string.IsNullOrEmpty(txtSanadNO.Text) ? DBNull.Value : (object)txtSanadNO.Text);
                // An untouched mask such as "13  /  /" reduces to "" after both replacements and
                // is stored as null. A full date such as "1399/05/01" is stored exactly as typed.
                _dataAccess.AddParametr("@SanadDate", txtSanadDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" || txtSanadDate.Text == "" ? DBNull.Value : (object)txtSanadDate.Text);

                // Both party combos are shifted by one: the first item is stored as 1, and no
                // selection is stored as 0.
                _dataAccess.AddParametr("@T_TypeCode", T_TypeCode.SelectedIndex + 1);
                _dataAccess.AddParametr("@T_Tabeiat", T_Tabeiat.SelectedIndex + 1);
                _dataAccess.AddParametr("@T_Name", T_Name.Text.Trim());
                _dataAccess.AddParametr("@T_LastNameSherkatName", T_LastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@T_EconomicNO", T_EconomicNO.Text.Trim());
                _dataAccess.AddParametr("@T_NationalCode", T_NationalCode.Text.Trim());
                _dataAccess.AddParametr("@T_TellPishCode", T_TellPishCode.Text.Trim());
                _dataAccess.AddParametr("@T_Tell", T_Tell.Text.Trim());
                _dataAccess.AddParametr("@T_StateCode", (T_StateCode.SelectedIndex == -1 || T_StateCode.SelectedValue.ToString() == "0") ? DBNull.Value : T_StateCode.SelectedValue);
                _dataAccess.AddParametr("@T_CityCode", (T_CityCode.SelectedIndex == -1 || T_CityCode.SelectedValue.ToString() == "0") ? DBNull.Value : T_CityCode.SelectedValue);
                _dataAccess.AddParametr("@T_Address", T_Address.Text.Trim());
                _dataAccess.AddParametr("@T_PostCode", T_PostCode.Text.Trim());
                _dataAccess.AddParametr("@TozihatPardakht", txtPardakhtTozihat.Text.Trim());

                _dataAccess.AddParametr("@Radif", Id);
                // The row position is saved before SetData and New rebuild the grid, so that the
                // same position can be reselected afterwards.
                int i = dataGridViewX1.CurrentRow.Index;
                // A record already marked IsSent is left as it was sent, and the user is told to
                // correct it on the website; only an unsent record is updated.
                if (Convert.ToBoolean(dataGridViewX1.CurrentRow.Cells["IsSent"].Value))
                    MessageBox.Show("این رکورد قبلا ارسال شده است.جهت اصلاح اطلاعات به سایت مراجعه نمایید");
                else
                {
                    _dataAccess.CmdExeNonQuery();
                    MessageBox.Show("اطلاعات شما با موفقیت ویرایش شد\n");
                }
                // The grid is reloaded and the form is reset whether or not the update ran.
                SetData();
                New();
                dataGridViewX1.CurrentCell = dataGridViewX1[0, i];
            }
            catch (Exception ex)
            {
                // Errors are sorted by their message text. A lock on the database file asks the
                // user to close it. When Index.IsOldAccessFile is set, or a required field got a
                // null, the message suggests an older file format. Any other error gets a general
                // failure message.
                if (ex.Message.Contains("opened exclusively"))
                    MessageBox.Show("لطفا فایل اکسس را ببندید");
                else if (Index.IsOldAccessFile ||
                ex.Message.Contains("cannot contain a Null value because the Required property for this field is set to True"))
                    MessageBox.Show("ثبت با خطا مواجه شد." + Environment.NewLine +
                             "احتمالا خطای به وجود آمده به دلیل استفاده از فایل اکسس قدیمی می باشد. لطفا از آخرین نسخه موجود در سایت استفاده نمایید");
                else
                    MessageBox.Show("ثبت با خطا مواجه شده است");
            }
        }

        /// <summary>
        /// A control counts as required when its BackColor is RGB(192,255,192) and it is visible
        /// and enabled. The method returns false at the first required control whose text is empty,
        /// is an untouched date mask ("13  /  /" or "    /  /"), or contains the placeholder
        /// "انتخاب کنید". Because it returns early, controls after the first failure are not
        /// blanked.
        /// </summary>
        public bool CheckValidate()
        {
            bool isValid = true;
            Control c;
            foreach (var item in groupBox_T.Controls)
            {
                c = (Control)item;
                if (c.BackColor == Color.FromArgb(192, 255, 192) && c.Visible && c.Enabled)
                {
                    if (c.Text == "" || c.Text == "13  /  /" || c.Text == "    /  /" || c.Text.Contains("انتخاب کنید"))
                    {
                        isValid = false;
                        return isValid;
                    }
                }
                // Hidden or disabled controls are blanked, so values the user can no longer see
                // are not saved with the record; captions keep their text.
                if ((!c.Visible || !c.Enabled) && !(c is Label))
                    c.Text = "";
            }

            // The property section is checked only while it is visible; buttonX1_Click has already
            // cleared it when it is hidden.
            if (groupBox_Melk.Visible)
            {
                foreach (var item in groupBox_Melk.Controls)
                {
                    c = (Control)item;
                    if (c.BackColor == Color.FromArgb(192, 255, 192) && c.Visible && c.Enabled)
                    {
                        if (c.Text == "" || c.Text == "13  /  /" || c.Text == "    /  /" || c.Text.Contains("انتخاب کنید"))
                        {
                            isValid = false;
                            return isValid;
                        }
                    }
                    if ((!c.Visible || !c.Enabled) && !(c is Label))
                        c.Text = "";
                }
            }

            foreach (var item in groupBox_M.Controls)
            {
                c = (Control)item;
                if (c.BackColor == Color.FromArgb(192, 255, 192) && c.Visible && c.Enabled)
                {
                    if (c.Text == "" || c.Text == "13  /  /" || c.Text == "    /  /" || c.Text.Contains("انتخاب کنید"))
                    {
                        isValid = false;
                        return isValid;
                    }
                }
                if ((!c.Visible || !c.Enabled) && !(c is Label))
                    c.Text = "";
            }

            // In this section a required CheckedListBox needs at least one checked item instead of
            // text. Hidden or disabled controls here are not blanked, unlike in the other
            // sections.
            foreach (var item in groupBox_P.Controls)
            {
                c = (Control)item;
                if (c.BackColor == Color.FromArgb(192, 255, 192) && c.Visible && c.Enabled)
                {
                    if (c is CheckedListBox)
                    {
                        var cb = new CheckedListBox();
                        cb = (CheckedListBox)c;
                        if (cb.CheckedItems.Count == 0)
                        {
                            isValid = false;
                            return isValid;
                        }
                    }
                    else
                    {
                        if (c.Text == "" || c.Text == "13  /  /" || c.Text == "    /  /" || c.Text.Contains("انتخاب کنید"))
                        {
                            isValid = false;
                            return isValid;
                        }
                    }
                }
            }

            foreach (var item in panelArz.Controls)
            {
                c = (Control)item;
                if (c.BackColor == Color.FromArgb(192, 255, 192) && c.Visible && c.Enabled)
                {

                    if (c.Text == "" || c.Text == "13  /  /" || c.Text == "    /  /" || c.Text.Contains("انتخاب کنید"))
                    {
                        isValid = false;
                        return isValid;
                    }
                }
                if ((!c.Visible || !c.Enabled) && !(c is Label))
                    c.Text = "";
            }

            foreach (var item in panelArzType.Controls)
            {
                c = (Control)item;
                if (c.BackColor == Color.FromArgb(192, 255, 192) && c.Visible && c.Enabled)
                {

                    if (c.Text == "" || c.Text == "13  /  /" || c.Text == "    /  /" || c.Text.Contains("انتخاب کنید"))
                    {
                        isValid = false;
                        return isValid;
                    }

                }
                if ((!c.Visible || !c.Enabled) && !(c is Label))
                    c.Text = "";
            }
            return isValid;
        }
        /// <summary>
        /// The checks run in a fixed order, and the first failure shows a message and returns
        /// without saving. The order matters: the hidden property section and the disabled currency
        /// panels are cleared before the checks that read them.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Passed as the last argument of CheckString for the property address, while the party
            // name and address checks pass true there.
            bool allowNull = false;

            // Clearing the hidden property section and setting its state to value 0 means the
            // later city check for the property compares "0" and passes, and no stale property
            // data is saved.
            if (!groupBox_Melk.Visible)
            {
                textClear(groupBox_Melk.Controls);
                Melk_StateCode.SelectedValue = 0;
            }
            // A hidden description is blanked so that an earlier value is not saved with the
            // record.
            if (!Tozih.Visible)
                Tozih.Text = "";
            if (!CheckValidate())
            {
                MessageBox.Show("لطفا فیلد های اجباری را پر نمایید");
                return;
            }
            if (!FullMethod.CheckPelakSabtiMelk(PelakSabti.Text))
            {
                MessageBox.Show("ساختار مقدار وارد شده برای فیلد پلاک ثبتی اشتباه می باشد");
                return;
            }
            if (KarbariType.Visible && KarbariType.Enabled && KarbariType.SelectedIndex < 1)
            {
                MessageBox.Show("نوع استفاده فاقد مقدار معتبر می باشد");
                return;
            }
            if (!FullMethod.CheckPostCode(T_PostCode.Text))
            {
                MessageBox.Show("کد پستی طرف قرارداد اشتباه است");
                return;
            }
            if (!FullMethod.CheckString(T_LastNameSherkatName.Text, 2, 100, true))
            {
                MessageBox.Show("لطفا نام طرف قرارداد را درست وارد نمایید");
                return;
            }
            // For party type index 0, the first name must pass CheckString with bounds 2 and 50.
            // For any other type the first-name box must be empty and only the company name is
            // used.
            if (T_TypeCode.SelectedIndex == 0)
            {
                if (!FullMethod.CheckString(T_Name.Text, 2, 50, true))
                {
                    MessageBox.Show("لطفا نام طرف قرارداد را درست وارد نمایید");
                    return;
                }
            }
            else
            {
                if (T_Name.Text.Trim() != "")
                {
                    MessageBox.Show("اشکال در نام - در خصوص طرف قرارداد حقوقی،فقط نام شرکت را وارد نمایید");
                    return;
                }
            }
            // For party Tabeiat index 1, the state value must be exactly "98" and the city value
            // must start with "98". For example, state "98" with city "9801" passes, but state
            // "21" fails.
            if (T_Tabeiat.SelectedIndex == 1 && (T_StateCode.SelectedValue.ToString() != "98" || !T_CityCode.SelectedValue.ToString().StartsWith("98")))
            {
                MessageBox.Show("کشور محل اقامت طرف قرارداد خارجی اشتباه است");
                return;
            }
            // The party address is checked with bounds 10 and 80 only for Tabeiat index 0.
            if (T_Tabeiat.SelectedIndex == 0 && !FullMethod.CheckString(T_Address.Text, 10, 80, true))
            {
                MessageBox.Show("لطفا آدرس طرف قرارداد را کامل وارد نمایید");
                return;
            }
            if (!FullMethod.CheckString(Melk_Address.Text, 10, 80, allowNull))
            {
                MessageBox.Show("لطفا آدرس ملک را کامل وارد نمایید");
                return;
            }
            // A state chosen without a city (city value "0") is rejected; no state and no city
            // together is allowed.
            if (T_StateCode.SelectedValue.ToString() != "0" && T_CityCode.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("لطفا شهر طرف قرارداد را مشخص نمایید");
                return;
            }
            if (Melk_StateCode.SelectedValue.ToString() != "0" && Melk_CityCode.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("لطفا شهر ملک را مشخص نمایید");
                return;
            }
            // If either currency panel is disabled, the currency type is reset to value 0 and the
            // currency amounts are cleared, so nothing left over from another option is saved.
            if (!panelArzType.Enabled || !panelArz.Enabled)
            {
                comArzType.SelectedValue = 0;
                textClear(panelArz.Controls);
            }

            string c;
            // For currency options 2 and 3, the currency type, the currency amount and the
            // exchange rate are all required. The amount and the rate are then normalized and
            // checked by FullMethod; a non-blank returned text is the error to show.
            if (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3)
            {
                if (comArzType.SelectedValue.ToString() == "0" || txt_Arzi_Price.Text == "" || txt_ArzBarabari_Price.Text == "")
                {
                    MessageBox.Show("اطلاعات ارزی را کامل نمایید");
                    return;
                }
                c = FullMethod.Check_ArzPrice(txt_Arzi_Price.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."), "مبلغ");
                if (c.Trim().Length > 0)
                {
                    MessageBox.Show(c);
                    return;
                }
                c = "";
                c = FullMethod.Check_ArzBarabari(txt_ArzBarabari_Price.Text.Replace(FullMethod.NumberGroupSeparator, ""), "مبلغ");
                if (c.Trim().Length > 0)
                {
                    MessageBox.Show("نرخ برابری ارز- " + c);
                    return;
                }
            }

            // On false the click simply returns; no message is shown at this point.
            if (!FullMethod.checkDocDate(GharardadDate.Text, lblSal.Text, lblFasl.Text, GharardadNumber.Text, "قرارداد"))
                return;

            // The last argument is true unless report type index 2 is chosen. An empty returned
            // string means the payment date passed.
            string strCheckMessage = FullMethod.check_DocDate(txtPardakhtDate.Text, lblSal.Text, lblFasl.Text, "PishForoush", "پرداخت", GozareshType.SelectedIndex != 2);
            if (strCheckMessage != string.Empty)
            {
                MessageBox.Show(strCheckMessage);
                return;
            }

            // A document number is optional, but when it is given it must contain only digits.
            if (!string.IsNullOrEmpty(txtSanadNO.Text) && !FullMethod.IsDigitsOnly(txtSanadNO.Text))
            {
                MessageBox.Show("مقدار وارد شده برای شماره سند نمی تواند مقدار غیر عددی دریافت نماید.");
                return;
            }

            // The date is checked only when it is more than an empty mask. FormatShamsi's result
            // is compared to "false" without regard to case.
            if (txtSanadDate.Text.Trim() != "" && txtSanadDate.Text.Trim() != "13  /  /" && txtSanadDate.Text.Trim() != "/  /" && FullMethod.FormatShamsi(txtSanadDate.Text).ToLower() == "false")
            {
                MessageBox.Show("تاریخ وارد شده به عنوان تاریخ سند حسابداری طبق فرمت صحیح تاریخ شمسی(مثال: 1396/01/01) نمیباشد");
                return;
            }
            // The rial equivalent is normalized in the box itself and then cut at the decimal
            // point. For example, with "," and "/" as separators, "12,345/6" becomes "12345.6" and
            // then "12345"; the user sees this new value.
            txt_MoadelRiali_Price.Text = txt_MoadelRiali_Price.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, ".");

            if (txt_MoadelRiali_Price.Text.Trim() != "" && txt_MoadelRiali_Price.Text.Contains("."))
            {
                txt_MoadelRiali_Price.Text = txt_MoadelRiali_Price.Text.Trim().Split('.')[0];
            }

            // SetPrice takes the three trimmed price texts and Validate returns the error text; a
            // null or empty result means the prices are accepted.
            var priceRule = new PishForoushPriceRules();
            var priceMessage = priceRule
                .SetPrice(txtPrice.Text.Trim(), txt_Arzi_Price.Text.Trim(), txt_MoadelRiali_Price.Text.Trim())
                .Validate();
            if (!string.IsNullOrEmpty(priceMessage))
            {
                MessageBox.Show(priceMessage);
                return;
            }

            // This rule applies only when both identifier boxes have the PaleGoldenrod background;
            // in that case at least one of them must be filled.
            if (T_NationalCode.BackColor == Color.PaleGoldenrod && T_EconomicNO.BackColor == Color.PaleGoldenrod)
                if (T_NationalCode.Text == "" && T_EconomicNO.Text == "")
                {
                    MessageBox.Show("حداقل یکی از فیلدهای شناسه/کد ملی یا شماره اقتصادی باید دارای مقدار باشد.");
                    return;
                }


            // chkEcoNo_NationalId is the last check. The caption then picks Add or Virayesh, and
            // any other caption saves nothing.
            if (!chkEcoNo_NationalId()) return;
            if (buttonX1.Text == "ثبت")
                Add();
            else if (buttonX1.Text == "ویرایش")
                Virayesh();

        }

    }
}
