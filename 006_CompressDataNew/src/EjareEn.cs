/*
 * Edits lease detail rows in the Ejare_Detail table and checks the form's inputs before they are
 * saved. The constructor wires shared Enter and Leave handlers onto the amount boxes. New resets
 * every input group. CheckValidate scans each group for required controls, which are marked only
 * by a light-green back colour. Virayesh sends one parameterised UPDATE for the row whose Radif
 * equals Id, unless the grid's current row is flagged IsSent, then reloads and reselects that row.
 * Through _dataAccess, Createcommand must come first, then every AddParametr, then CmdExeNonQuery.
 */
namespace CompressDataNew
{
    using College;
    using CompressDataNew.MyClass;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using CompressDataNew.Template;

    public partial class EjareEn : Form
    {
        // Fields
        private DataAccess _dataAccess = new DataAccess();
        private int Id = -1;
        private bool _isActiveCalculateMoadelRiali = true;

        // Methods
        public EjareEn()
        {
            // InitializeComponent must run first, because the boxes wired below are created there;
            // subscribing before it would dereference null fields.
            this.InitializeComponent();
            this.dataGridViewX1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridViewX1_CellFormatting);
            // All ten amount boxes share one Enter handler, so focusing any of them behaves the
            // same way.
            NaKhales.Enter += new System.EventHandler(this.Common_txt_Enter);
            txt_Maliat.Enter += new System.EventHandler(this.Common_txt_Enter);
            txt_Avarez.Enter += new System.EventHandler(this.Common_txt_Enter);
            Arz_NaKhales.Enter += new System.EventHandler(this.Common_txt_Enter);
            txt_ArzMaliat.Enter += new System.EventHandler(this.Common_txt_Enter);
            txt_ArzAvarez.Enter += new System.EventHandler(this.Common_txt_Enter);
            ArzBarabari_NaKhales.Enter += new System.EventHandler(this.Common_txt_Enter);
            txtMoadelRiali_MaliatArzeshAfzoodeh.Enter += new System.EventHandler(this.Common_txt_Enter);
            txtMoadelRiali_AvarezArzeshAfzoodeh.Enter += new System.EventHandler(this.Common_txt_Enter);
            txtModelRialiNaKhales.Enter += new System.EventHandler(this.Common_txt_Enter);
            // Leave handlers split three ways: rial amounts and the three rial-equivalent boxes
            // use Common_txt_Leave, the three foreign-currency amounts use Common_txt_Arz_Leave,
            // and ArzBarabari_NaKhales alone has its own handler.
            NaKhales.Leave += new System.EventHandler(this.Common_txt_Leave);
            txt_Maliat.Leave += new System.EventHandler(this.Common_txt_Leave);
            txt_Avarez.Leave += new System.EventHandler(this.Common_txt_Leave);
            Arz_NaKhales.Leave += new System.EventHandler(this.Common_txt_Arz_Leave);
            txt_ArzMaliat.Leave += new System.EventHandler(this.Common_txt_Arz_Leave);
            txt_ArzAvarez.Leave += new System.EventHandler(this.Common_txt_Arz_Leave);
            ArzBarabari_NaKhales.Leave += new System.EventHandler(this.Common_txt_ArzBarabari_Leave);
            txtMoadelRiali_MaliatArzeshAfzoodeh.Leave += new System.EventHandler(this.Common_txt_Leave);
            txtMoadelRiali_AvarezArzeshAfzoodeh.Leave += new System.EventHandler(this.Common_txt_Leave);
            txtModelRialiNaKhales.Leave += new System.EventHandler(this.Common_txt_Leave);
        }

        private void dataGridViewX1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears the inputs before SetData runs; Virayesh calls the same pair in the opposite
        /// order.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            this.New();
            this.SetData();
        }

        /// <summary>
        /// Walks only the direct children of the given collection, without descending into nested
        /// containers. Only plain or masked text boxes are emptied; combos, labels and list boxes
        /// keep their state.
        /// </summary>
        private void textClear(System.Collections.IEnumerable ctrls)
        {
            foreach (System.Windows.Forms.Control control in ctrls)
            {
                if ((control is DevComponents.DotNetBar.Controls.MaskedTextBoxAdv) || (control is System.Windows.Forms.MaskedTextBox))
                {
                    control.Text = "";
                }
                // This check is separate from the masked one above, so a control matching both
                // tests is just emptied twice.
                if ((control is DevComponents.DotNetBar.Controls.TextBoxX) || (control is System.Windows.Forms.TextBox))
                {
                    control.Text = "";
                }
            }
        }
        private void New()
        {
            // Each group is cleared separately, because textClear does not recurse into child
            // containers.
            this.textClear(groupBox_T.Controls);
            this.textClear(groupBox_Melk.Controls);
            this.textClear(groupBox_P.Controls);
            this.textClear(groupBox_M.Controls);
            this.textClear(panelArz.Controls);
            this.textClear(panelArzType.Controls);
            this.buttonX1.Text = "ثبت";
            // These two combos get no selection rather than their first item; Virayesh stores them
            // as SelectedIndex + 1, so an untouched combo is saved as 0 and the first item as 1.
            this.T_TypeCode.SelectedIndex = -1;
            this.T_Tabeiat.SelectedIndex = -1;
            // The remaining combos go back to their first item, which Virayesh treats as "not set"
            // for Vasile (index 0 gives null) and KarbariType (index below 1 gives null).
            this.TarafeGharardadType.SelectedIndex = 0;
            this.GharardadTypeCode.SelectedIndex = 0;
            this.EjariType.SelectedIndex = 0;
            this.comArzType.SelectedValue = 0;
            this.MozuType.SelectedIndex = 0;
            this.Vasile.SelectedIndex = 0;
            this.Enable(false, "");

            // Index 0 of comArz is neither 1 nor 2/3, so Virayesh keeps the rial-equivalent values
            // for it and sends null for ArzType and the ArzBarabari columns.
            comArz.SelectedIndex = 0;
            txtShoraka.Text = "";
            txtSanadNO.Text = "";
            txtSanadDate.Text = "";
            // panelRiali is cleared here, after the currency selectors are reset, rather than with
            // the other groups above.
            this.textClear(panelRiali.Controls);
            // SelectedValue was set to 0 earlier; this also forces the first item by position, in
            // case no item carries the value 0.
            comArzType.SelectedIndex = 0;
            KarbariType.SelectedIndex = 0;
            Tozih.Text = "";
            label70.Text = "مشخصات ملک مورد اجاره           ";

            // Runs after the clear, so the four levy controls passed by ref are adjusted for the
            // current year and session. The session is sent 1-based, so SelectedIndex 0 is passed
            // as "1".
            ChangeVisibilityAvarezArzeshAfzoode(this.txtYear.Text, (this.txtSession.SelectedIndex + 1).ToString(), ref txt_Avarez, ref txt_ArzAvarez, ref   ArzBarabari_AvarezArzeshAfzoodeh, ref txtMoadelRiali_AvarezArzeshAfzoodeh);

        }

        private void Virayesh()
        {
            try
            {
                // Every SET placeholder is bound below in the same order as it appears here,
                // ending with @Radif. Keep that order when adding a column, so a provider that
                // binds by position still pairs each value with its column.
                string strSql = " Update Ejare_Detail SET " +
"TarafeGharardadType=@TarafeGharardadType, GharardadNumber=@GharardadNumber, GharardadDate=@GharardadDate, GharardadTypeCode=@GharardadTypeCode, EjariType=@EjariType, Tozih=@Tozih, Vasile=@Vasile, " +
"Melk_StateCode=@Melk_StateCode, Melk_CityCode=@Melk_CityCode, Melk_Address=@Melk_Address, Melk_PostCode=@Melk_PostCode, Melk_TellPishCode=@Melk_TellPishCode, Melk_Tell=@Melk_Tell, PelakSabtiAsli=@PelakSabtiAsli, PelakSabtiFari=@PelakSabtiFari, BakhshSabti=@BakhshSabti, ShenaseMelk=@ShenaseMelk, " +
"MozuType=@MozuType, ArzType=@ArzType, NaKhales=@NaKhales, Arz_NaKhales=@Arz_NaKhales, ArzBarabari_NaKhales=@ArzBarabari_NaKhales, " +
"T_TypeCode=@T_TypeCode, T_Tabeiat=@T_Tabeiat, T_Name=@T_Name, T_LastNameSherkatName=@T_LastNameSherkatName, T_EconomicNO=@T_EconomicNO, T_NationalCode=@T_NationalCode, T_TellPishCode=@T_TellPishCode, T_Tell=@T_Tell, T_StateCode=@T_StateCode, T_CityCode=@T_CityCode, T_Address=@T_Address, T_PostCode=@T_PostCode, " +
"TedadShoraka=@TedadShoraka, KarbariType=@KarbariType, MaliatArzeshAfzoodeh=@MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh=@AvarezArzeshAfzoodeh, Arz_MaliatArzeshAfzoodeh=@Arz_MaliatArzeshAfzoodeh, Arz_AvarezArzeshAfzoodeh=@Arz_AvarezArzeshAfzoodeh, MoadelRialiNakhales=@MoadelRialiNakhales, SanadNO = @SanadNO, SanadDate = @SanadDate, " +
"ArzBarabari_MaliatArzeshAfzoodeh=@ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh=@ArzBarabari_AvarezArzeshAfzoodeh, MoadelRialiMaliatArzeshAfzoodeh=@MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh=@MoadelRialiAvarezArzeshAfzoodeh, " +
"MaliatMaksoore=@MaliatMaksoore, Arz_MaliatMaksoore=@Arz_MaliatMaksoore, ArzBarabari_MaliatMaksoore=@ArzBarabari_MaliatMaksoore, MoadelRialiMaliatMaksoore=@MoadelRialiMaliatMaksoore where Radif =@Radif ";

                this._dataAccess.Createcommand(strSql);
                this._dataAccess.AddParametr("@TarafeGharardadType", this.TarafeGharardadType.SelectedIndex);
                this._dataAccess.AddParametr("@GharardadNumber", this.GharardadNumber.Text);
                this._dataAccess.AddParametr("@GharardadDate", (this.GharardadDate).Text.Trim());
                this._dataAccess.AddParametr("@GharardadTypeCode", this.GharardadTypeCode.SelectedIndex);
                this._dataAccess.AddParametr("@EjariType", this.EjariType.SelectedIndex);
                this._dataAccess.AddParametr("@Tozih", Tozih.Text.Trim());
                // Saved as null unless panelVasile is shown and an item past the first is chosen.
                this._dataAccess.AddParametr("@Vasile", panelVasile.Visible && this.Vasile.SelectedIndex != 0 ? (object)this.Vasile.SelectedIndex : DBNull.Value);
                // The SelectedIndex == -1 test comes first and short-circuits, so
                // SelectedValue.ToString() is never called while nothing is selected. A value of
                // "0" is also saved as null, as is anything while groupBox_Melk is hidden.
                this._dataAccess.AddParametr("@Melk_StateCode", !(groupBox_Melk.Visible) || this.Melk_StateCode.SelectedIndex == -1 || this.Melk_StateCode.SelectedValue.ToString() == "0" ? (object)DBNull.Value : this.Melk_StateCode.SelectedValue);
                this._dataAccess.AddParametr("@Melk_CityCode", !(groupBox_Melk.Visible) || this.Melk_CityCode.SelectedIndex == -1 || this.Melk_CityCode.SelectedValue.ToString() == "0" ? (object)DBNull.Value : this.Melk_CityCode.SelectedValue);
                // While groupBox_Melk is hidden, every property field is saved as null, whatever
                // text remains in its boxes.
                this._dataAccess.AddParametr("@Melk_Address", groupBox_Melk.Visible ? (object)(this.Melk_Address).Text.Trim() : DBNull.Value);
                this._dataAccess.AddParametr("@Melk_PostCode", groupBox_Melk.Visible ? (object)(this.Melk_PostCode).Text.Trim() : DBNull.Value);
                this._dataAccess.AddParametr("@Melk_TellPishCode", groupBox_Melk.Visible ? (object)(this.Melk_TellPishCode).Text.Trim() : DBNull.Value);
                this._dataAccess.AddParametr("@Melk_Tell", groupBox_Melk.Visible ? (object)(this.Melk_Tell).Text.Trim() : DBNull.Value);
                this._dataAccess.AddParametr("@PelakSabtiAsli", groupBox_Melk.Visible ? (object)(this.PelakSabtiAsli).Text.Trim() : DBNull.Value);
                this._dataAccess.AddParametr("@PelakSabtiFari", groupBox_Melk.Visible ? (object)(this.PelakSabtiFari).Text.Trim() : DBNull.Value);
                this._dataAccess.AddParametr("@BakhshSabti", groupBox_Melk.Visible ? (object)(this.BakhshSabti).Text.Trim() : DBNull.Value);
                this._dataAccess.AddParametr("@ShenaseMelk", groupBox_Melk.Visible ? (object)(this.ShenaseMelk).Text.Trim() : DBNull.Value);
                this._dataAccess.AddParametr("@MozuType", this.MozuType.SelectedIndex);
                // A currency type is stored only when comArz is at index 2 or 3; other choices
                // save null.
                this._dataAccess.AddParametr("@ArzType", this.comArz.SelectedIndex == 2 || this.comArz.SelectedIndex == 3 ? comArzType.SelectedValue : DBNull.Value);
                // Rial amounts drop group separators only. For example, "1,250,000" with a ","
                // separator is sent as "1250000".
                this._dataAccess.AddParametr("@NaKhales", this.NaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // Foreign amounts also turn the culture's decimal separator into "." after the
                // group separators are removed, so the database always receives a point-decimal
                // string.
                this._dataAccess.AddParametr("@Arz_NaKhales", this.Arz_NaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                // Saved only for comArz index 2 or 3 with a non-empty box. Unlike the other
                // amounts, this text is not trimmed first.
                this._dataAccess.AddParametr("@ArzBarabari_NaKhales", this.comArz.SelectedIndex != 2 && this.comArz.SelectedIndex != 3 || this.ArzBarabari_NaKhales.Text == "" ? (object)DBNull.Value : this.ArzBarabari_NaKhales.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                // Stored 1-based: index 0 is saved as 1, and no selection (-1) as 0.
                this._dataAccess.AddParametr("@T_TypeCode", this.T_TypeCode.SelectedIndex + 1);
                this._dataAccess.AddParametr("@T_Tabeiat", this.T_Tabeiat.SelectedIndex + 1);
                this._dataAccess.AddParametr("@T_Name", (this.T_Name).Text.Trim());
                this._dataAccess.AddParametr("@T_LastNameSherkatName", (this.T_LastNameSherkatName).Text.Trim());
                this._dataAccess.AddParametr("@T_EconomicNO", this.T_EconomicNO.Text.Trim());
                this._dataAccess.AddParametr("@T_NationalCode", this.T_NationalCode.Text.Trim());
                this._dataAccess.AddParametr("@T_TellPishCode", this.T_TellPishCode.Text.Trim());
                this._dataAccess.AddParametr("@T_Tell", this.T_Tell.Text.Trim());
                this._dataAccess.AddParametr("@T_StateCode", this.T_StateCode.SelectedIndex == -1 || this.T_StateCode.SelectedValue.ToString() == "0" ? (object)DBNull.Value : this.T_StateCode.SelectedValue);
                this._dataAccess.AddParametr("@T_CityCode", this.T_CityCode.SelectedIndex == -1 || this.T_CityCode.SelectedValue.ToString() == "0" ? (object)DBNull.Value : this.T_CityCode.SelectedValue);
                this._dataAccess.AddParametr("@T_Address", (this.T_Address).Text.Trim());
                this._dataAccess.AddParametr("@T_PostCode", this.T_PostCode.Text.Trim());
                // A blank partner count is saved as null rather than as an empty string.
                this._dataAccess.AddParametr("@TedadShoraka", this.txtShoraka.Text.Trim() == "" ? (object)DBNull.Value : this.txtShoraka.Text.Trim());
                // Index 0 counts as unset, so only a real choice made while panelNoeEstefade is
                // visible is stored.
                this._dataAccess.AddParametr("@KarbariType", panelNoeEstefade.Visible && this.KarbariType.SelectedIndex >= 1 ? (object)this.KarbariType.SelectedIndex : DBNull.Value);
                this._dataAccess.AddParametr("@MaliatArzeshAfzoodeh", this.txt_Maliat.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                this._dataAccess.AddParametr("@AvarezArzeshAfzoodeh", this.txt_Avarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                this._dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh", this.txt_ArzMaliat.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                this._dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh", this.txt_ArzAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                // The emptiness test runs after the separators are stripped, so a box left with
                // only separators is also saved as null.
                this._dataAccess.AddParametr("@MoadelRialiNakhales", this.txtModelRialiNaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "" ? (object)DBNull.Value : this.txtModelRialiNaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                this._dataAccess.AddParametr("@SanadNO", !string.IsNullOrEmpty(this.txtSanadNO.Text) ? (object)this.txtSanadNO.Text : DBNull.Value);
                // The mask's leftover "13  /  /" or "/  /" is removed first. If nothing remains,
                // as with an untouched mask, the date is saved as null; otherwise the full
                // original text is stored.
                this._dataAccess.AddParametr("@SanadDate", (this.txtSanadDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" || this.txtSanadDate.Text == "") ? (object)DBNull.Value : this.txtSanadDate.Text);

                this._dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh", this.comArz.SelectedIndex != 2 && this.comArz.SelectedIndex != 3 || this.ArzBarabari_MaliatArzeshAfzoodeh.Text == "" ? (object)DBNull.Value : this.ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                this._dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh", this.comArz.SelectedIndex != 2 && this.comArz.SelectedIndex != 3 || this.ArzBarabari_AvarezArzeshAfzoodeh.Text == "" ? (object)DBNull.Value : this.ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                // Rial equivalents are dropped whenever comArz is at index 1, and also when the
                // stripped text is empty.
                this._dataAccess.AddParametr("@MoadelRialiMaliatArzeshAfzoodeh", this.comArz.SelectedIndex == 1 || this.txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "" ? (object)DBNull.Value : this.txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                this._dataAccess.AddParametr("@MoadelRialiAvarezArzeshAfzoodeh", this.comArz.SelectedIndex == 1 || this.txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "" ? (object)DBNull.Value : this.txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // Unlike the optional columns, this amount always gets its stripped text, even
                // when that is empty.
                this._dataAccess.AddParametr("@MaliatMaksoore", this.txtMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                this._dataAccess.AddParametr("@Arz_MaliatMaksoore", this.ArztxtMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                this._dataAccess.AddParametr("@ArzBarabari_MaliatMaksoore", this.comArz.SelectedIndex != 2 && this.comArz.SelectedIndex != 3 || this.ArzBarabari_MaksoorePrice.Text == "" ? (object)DBNull.Value : this.ArzBarabari_MaksoorePrice.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                this._dataAccess.AddParametr("@MoadelRialiMaliatMaksoore", this.comArz.SelectedIndex == 1 || this.txtMoadelRialiMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "" ? (object)DBNull.Value : this.txtMoadelRialiMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));

                this._dataAccess.AddParametr("@Radif", Id);
                // The row position is saved now because SetData rebuilds the grid. If no row is
                // current, CurrentRow is null and the catch shows the generic error.
                int CurrentRow = this.dataGridViewX1.CurrentRow.Index;

                // The IsSent flag is read from the grid's current row before SetData reloads the
                // grid. A sent record is left as it was sent; only an unsent one is updated.
                if (Convert.ToBoolean(this.dataGridViewX1.CurrentRow.Cells["IsSent"].Value))
                    MessageBox.Show("این رکورد قبلا ارسال شده است."  + "جهت اصلاح اطلاعات به سایت مراجعه نمایید");
                else
                {
                    this._dataAccess.CmdExeNonQuery();
                    MessageBox.Show("اطلاعات شما با موفقیت ویرایش شد" + "\n");
                }
                // Reload happens for sent and unsent records alike. New runs after SetData, so the
                // cleared form is not refilled by the reload.
                this.SetData();
                this.New();
                // Reselects column 0 of the saved position. The reloaded grid must still have that
                // many rows, or the indexer throws into the catch after the success message has
                // already shown.
                this.dataGridViewX1.CurrentCell = this.dataGridViewX1[0, CurrentRow];

            }
            catch( Exception ex)
            {
                // Errors are recognised only by matching English message text. The exclusive-open
                // case is tested first, so it wins over the old-file branch.
                if(ex.Message.Contains("opened exclusively"))
                {
                    MessageBox.Show( "لطفا فایل اکسس را ببندید");

                }
                else if (Index.IsOldAccessFile || ex.Message.Contains("cannot contain a Null value because the Required property for this field is set to True"))
                {
                    MessageBox.Show("ثبت با خطا مواجه شد." + Environment.NewLine + "احتمالا خطای به وجود آمده به دلیل استفاده از فایل اکسس قدیمی می باشد. لطفا از آخرین نسخه موجود در سایت استفاده نمایید");

                }
                else
                {
                    MessageBox.Show("ثبت با خطا مواجه شده است");
                }
            }

            


        }

        /// <summary>
        /// A control counts as required only when its back colour is exactly RGB(192, 255, 192) and
        /// it is visible and enabled. It fails when empty, when it still holds either date-mask
        /// placeholder, or when it shows the select prompt. The method returns false at the first
        /// failure and true only when every group passes.
        /// </summary>
        public bool CheckValidate()
        {
            var result =  true;

            foreach (Control control in groupBox_T.Controls)
            {
                if (control.BackColor == Color.FromArgb(192, 255, 192) && control.Visible && control.Enabled)
                {
                    if (control.Text == "" || control.Text == "13  /  /" || control.Text == "    /  /" || control.Text.Contains( "انتخاب کنید" ))
                    {
                           result =  false;
                          return result;

                    }
                   
                }

                // As a side effect, hidden or disabled controls are cleared so their values are
                // not saved (captions keep theirs, for when their fields show again); because
                // checking returns at the first failure, later controls keep their text when
                // validation fails.
                if ((control.Visible == false || control.Enabled  == false) && !(control is Label))
                {
                    control.Text = "";
                }
            }

            // When groupBox_Melk is hidden it is neither checked nor cleared; Virayesh sends null
            // for its fields in that case anyway.
            if (groupBox_Melk.Visible)
            {
                foreach (Control control in groupBox_Melk.Controls)
                {
                    if (control.BackColor == Color.FromArgb(192, 255, 192) && control.Visible && control.Enabled)
                    {
                        if (control.Text == "" || control.Text == "13  /  /" || control.Text == "    /  /"|| control.Text.Contains("انتخاب کنید"))
                        {
                            result = false;
                            return result;
                        }

                    }

                    if ((control.Visible == false || control.Enabled == false) && !(control is Label))
                    {
                        control.Text = "";
                    }
                }
            }

            foreach (Control control in groupBox_M.Controls)
            {
                if (control.BackColor == Color.FromArgb(192, 255, 192) && control.Visible && control.Enabled)
                {
                    if (control.Text == "" || control.Text == "13  /  /" || control.Text == "    /  /" || control.Text.Contains("انتخاب کنید"))
                    {
                        result = false;
                        return result;
                    }

                }

                if ((control.Visible == false || control.Enabled == false) && !(control is Label))
                {
                    control.Text = "";
                }
            }

          

            // This group is only checked, never cleared. A required CheckedListBox is judged by
            // its checked items rather than its text, so it fails when nothing is ticked.
            foreach (Control control in groupBox_P.Controls)
            {
                if (control.BackColor == Color.FromArgb(192, 255, 192) && control.Visible && control.Enabled)
                {
                    

                    if (control is CheckedListBox)
                    {
                        var item = new CheckedListBox();
                        item = (CheckedListBox)control;

                        if (item.CheckedItems.Count == 0 )
                        {
                            result = false;
                            return result;

                        }

                    }
                    else  if (control.Text == "" || control.Text == "13  /  /" || control.Text == "    /  /" || control.Text.Contains("انتخاب کنید"))
                    {
                        result = false;
                        return result;

                    }

                }

                
            }

            // panelRiali, panelArz and panelArzType are checked in that order after the others. A
            // failure in one leaves the later panels uncleared, while the earlier groups have
            // already had their hidden controls emptied.
            foreach (Control control in panelRiali.Controls)
            {
                if (control.BackColor == Color.FromArgb(192, 255, 192) && control.Visible && control.Enabled)
                {
                    if (control.Text == "" || control.Text == "13  /  /" || control.Text == "    /  /" || control.Text.Contains("انتخاب کنید"))
                    {
                        result = false;
                        return result;
                    }

                }

                if ((control.Visible == false || control.Enabled == false) && !(control is Label))
                {
                    control.Text = "";
                }
            }

            foreach (Control control in panelArz.Controls)
            {
                if (control.BackColor == Color.FromArgb(192, 255, 192) && control.Visible && control.Enabled)
                {
                    if (control.Text == "" || control.Text == "13  /  /" || control.Text == "    /  /" || control.Text.Contains("انتخاب کنید"))
                    {
                        result = false;
                        return result;
                    }

                }

                if ((control.Visible == false || control.Enabled == false) && !(control is Label))
                {
                    control.Text = "";
                }
            }

            foreach (Control control in panelArzType.Controls)
            {
                if (control.BackColor == Color.FromArgb(192, 255, 192) && control.Visible && control.Enabled)
                {
                    if (control.Text == "" || control.Text == "13  /  /" || control.Text == "    /  /" || control.Text.Contains("انتخاب کنید"))
                    {
                        result = false;
                        return result;
                    }

                }

                if ((control.Visible == false || control.Enabled == false) && !(control is Label))
                {
                    control.Text = "";
                }
            }
            // Reached only when no required control in any scanned group failed.
            return result;
        }

      


    }
}
