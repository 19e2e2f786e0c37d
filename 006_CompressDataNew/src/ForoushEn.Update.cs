/*
 * Saves edits to one Foroush_Detail row from the ForoushEn form, reloads the grid and lookup
 * lists, and checks that required inputs are filled. Virayesh builds a parameterized UPDATE from
 * the form controls, keyed by Id, and runs it only when the grid's current row is not marked
 * IsSent. Either way it then calls SetData and New, and puts the grid's current cell back on the
 * same row index. SetData replaces the shared _dataAccess with a new instance, so the command
 * Virayesh prepared does not survive the reload. CheckValidate is independent of both: it treats a
 * light-green BackColor as the mark of a required control.
 */
using System;
using System.Windows.Forms;
using Jet.OleDb;
using CompressDataNew.MyClass;
using DevComponents.DotNetBar;
using System.Data;
using System.Drawing;
using DevComponents.DotNetBar.SuperGrid;
using System.Security.Cryptography;

namespace CompressDataNew
{
    public partial class ForoushEn : Form
    {
        /// <summary>
        /// Any exception from building the parameters, running the command or reloading lands in
        /// the catch. That includes a non-numeric KalaCode and a grid with no current row. The
        /// catch then picks a message by inspecting the exception text.
        /// </summary>
        void Virayesh()
        {
            try
            {
                // When Sarjam is checked, the buyer, invoice and document fields are written as
                // empty or null whatever the controls hold. A few fields ignore this flag:
                // amounts, BargashtType, the currency fields and IsHagholAmalKari.
                bool isnull = chkSarjam.CheckState == CheckState.Checked;
                // Every @name placeholder here has a matching AddParametr call below, in the same
                // order. If the provider binds by position, as OLE DB does, the two orders must be
                // kept in step or values shift into the wrong columns.
                string qut = "Update Foroush_Detail set  KalaKhadamatName=@KalaKhadamatName ,KalaCode=@KalaCode ,BargashtType=@BargashtType " +
                       " ,Price=@Price ,MaliatArzeshAfzoodeh=@MaliatArzeshAfzoodeh , AvarezArzeshAfzoodeh=@AvarezArzeshAfzoodeh, SayerAvarez=@SayerAvarez, " +
                       " TakhfifPrice =@TakhfifPrice, HCKharidarTypeCode =@HCKharidarTypeCode ,KharidarPostCode =@KharidarPostCode ,KharidarPerCityCode =@KharidarPerCityCode ,KharidarTell =@KharidarTell ," +
                       " KharidarAddress =@KharidarAddress ,KharidarName =@KharidarName ,KharidarLastNameSherkatName =@KharidarLastNameSherkatName ,KharidarEconomicNO=@KharidarEconomicNO,KharidarNationalCode=@KharidarNationalCode,HCKharidarType1Code=@HCKharidarType1Code, " +
                       "StateCode=@StateCode,CityCode=@CityCode ,ArzType = @ArzType , Arz_Price = @Arz_Price ,Arz_MaliatArzeshAfzoodeh=@Arz_MaliatArzeshAfzoodeh, " +
                       "Arz_AvarezArzeshAfzoodeh=@Arz_AvarezArzeshAfzoodeh, Arz_SayerAvarez=@Arz_SayerAvarez, Arz_TakhfifPrice=@Arz_TakhfifPrice, ArzBarabari_Price=@ArzBarabari_Price, ArzBarabari_TakhfifPrice=@ArzBarabari_TakhfifPrice, FactorNo = @FactorNo, FactorDate =@FactorDate, SanadNO = @SanadNO, SanadDate = @SanadDate, Sarjam = @Sarjam, KalaType = @KalaType, MoadelRialiPrice = @MoadelRialiPrice, MoadelRialiTakhfifPrice = @MoadelRialiTakhfifPrice, IsHagholAmalKari=@IsHagholAmalKari, " +
                       "ArzBarabari_MaliatArzeshAfzoodeh=@ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh=@ArzBarabari_AvarezArzeshAfzoodeh, ArzBarabari_SayerAvarez=@ArzBarabari_SayerAvarez, MoadelRialiMaliatArzeshAfzoodeh=@MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh=@MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez=@MoadelRialiSayerAvarez, MaliatMaksoore=@MaliatMaksoore, Arz_MaliatMaksoore=@Arz_MaliatMaksoore, ArzBarabari_MaliatMaksoore=@ArzBarabari_MaliatMaksoore, MoadelRialiMaliatMaksoore=@MoadelRialiMaliatMaksoore where Radif =@Radif";
                // Parameters added after this call belong to this command on the current
                // _dataAccess instance.
                _dataAccess.Createcommand(qut);
                _dataAccess.AddParametr("@KalaKhadamatName", isnull ? "" : KalaKhadamatName.Text.Trim());
                // int.Parse throws on text that is not an integer or is out of int range. For
                // example, "12a" raises a FormatException, which the catch reports with the
                // generic failure message.
                _dataAccess.AddParametr("@KalaCode", isnull ? DBNull.Value : KalaCode.Text.Trim() == "" ? (object)DBNull.Value : int.Parse(KalaCode.Text.Trim()));
                // Stored as a boolean that is true only when the third item (index 2) of
                // comBargashtType is selected.
                _dataAccess.AddParametr("@BargashtType", comBargashtType.SelectedIndex == 2);
                // Rial amounts are sent as strings with commas and the local group separator
                // removed. For example, "1,250,000" becomes "1250000". An empty box is sent as "",
                // not as null.
                _dataAccess.AddParametr("@Price", Price.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MaliatArzeshAfzoodeh", MaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@AvarezArzeshAfzoodeh", AvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@SayerAvarez", SayerAvarez.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@TakhfifPrice", txtTakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, ""));
                // Stores the selected index itself, with index 0 treated as "none" and saved as
                // null. This differs from HCKharidarType1Code below, which stores SelectedValue.
                _dataAccess.AddParametr("@HCKharidarTypeCode", isnull ? DBNull.Value : HCKharidarTypeCode.SelectedIndex == 0 ? (object)DBNull.Value : HCKharidarTypeCode.SelectedIndex);
                _dataAccess.AddParametr("@KharidarPostCode", isnull ? DBNull.Value : KharidarPostCode.Text.Trim() == "" ? (object)DBNull.Value : KharidarPostCode.Text.Trim());
                _dataAccess.AddParametr("@KharidarPerCityCode", isnull ? DBNull.Value : KharidarPerCityCode.Text.Trim() == "" ? (object)DBNull.Value : KharidarPerCityCode.Text.Trim());
                _dataAccess.AddParametr("@KharidarTell", isnull ? DBNull.Value : KharidarTell.Text.Trim() == "" ? (object)DBNull.Value : KharidarTell.Text.Trim());
                _dataAccess.AddParametr("@KharidarAddress", isnull ? DBNull.Value : KharidarAddress.Text.Trim() == "" ? (object)DBNull.Value : KharidarAddress.Text.Trim());
                _dataAccess.AddParametr("@KharidarName", isnull ? DBNull.Value : KharidarName.Text.Trim() == "" ? (object)DBNull.Value : KharidarName.Text.Trim());
                // Unlike the other buyer fields, the surname or company name is written as ""
                // rather than null when empty or when Sarjam is checked.
                _dataAccess.AddParametr("@KharidarLastNameSherkatName", isnull ? "" : KharidarLastNameSherkatName.Text.Trim() == "" ? "" : KharidarLastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@KharidarEconomicNO", isnull ? DBNull.Value : KharidarEconomicNO.Text.Trim() == "" ? (object)DBNull.Value : KharidarEconomicNO.Text.Trim());
                _dataAccess.AddParametr("@KharidarNationalCode", isnull ? DBNull.Value : KharidarNationalCode.Text.Trim() == "" ? (object)DBNull.Value : KharidarNationalCode.Text.Trim());
                _dataAccess.AddParametr("@HCKharidarType1Code", isnull ? DBNull.Value : HCKharidarType1Code.SelectedIndex == 0 ? (object)DBNull.Value : HCKharidarType1Code.SelectedValue);
                // The state is null when Sarjam is checked, nothing is selected, or the selected
                // value is "0". The same three checks apply to CityCode below.
                _dataAccess.AddParametr("@StateCode", !isnull && StateCode.SelectedIndex != -1 && StateCode.SelectedValue.ToString() != "0" ? StateCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@CityCode", !isnull && CityCode.SelectedIndex != -1 && CityCode.SelectedValue.ToString() != "0" ? CityCode.SelectedValue : DBNull.Value);
                // A currency code is stored only when comArz is on its third or fourth item (index
                // 2 or 3); other choices store null.
                _dataAccess.AddParametr("@ArzType", comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3 ? comArzType.SelectedValue : DBNull.Value);
                // Currency amounts may have decimals, so group separators are removed first, then
                // the local decimal separator is changed to ".", e.g. "1٬234٫5" becomes "1234.5".
                _dataAccess.AddParametr("@Arz_Price", ArzPrice.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator,"."));
                _dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh", ArzMaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh", ArzAvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_SayerAvarez", Arz_SayerAvarez.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_TakhfifPrice", ArztxtTakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                // && binds tighter than ||, so this reads as (comArz not index 2 and not 3) or
                // empty text. In either case null is stored. Otherwise the text is sent with only
                // the local group separator removed. The other ArzBarabari fields follow the same
                // pattern.
                _dataAccess.AddParametr("@ArzBarabari_Price", comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3 || ArzBarabari_Price.Text == "" ? (object)DBNull.Value : ArzBarabari_Price.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@ArzBarabari_TakhfifPrice", comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3 || ArzBarabari_TakhfifPrice.Text == "" ? (object)DBNull.Value : ArzBarabari_TakhfifPrice.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                // The invoice number is kept untrimmed when present, and is null when Sarjam is
                // checked or the box is empty.
                _dataAccess.AddParametr("@FactorNo", !isnull && !string.IsNullOrEmpty(FactorNo.Text) ? FactorNo.Text : (object)DBNull.Value);
                // An untouched date mask counts as empty. "13  /  /" reduces to "" by the first
                // Replace, and "    /  /" trims to "/  /", which the second Replace removes. In
                // those cases null is stored; otherwise the full, untrimmed mask text is saved.
                _dataAccess.AddParametr("@FactorDate", isnull || FactorDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" ? (object)DBNull.Value : FactorDate.Text);
                _dataAccess.AddParametr("@SanadNO", isnull || txtSanadNO.Text.Trim() == "" ? (object)DBNull.Value : txtSanadNO.Text);
                _dataAccess.AddParametr("@SanadDate", isnull || txtSanadDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" ? DBNull.Value : (object)txtSanadDate.Text);
                // Sarjam is written as 1 or 0 from the checkbox directly, not from isnull.
                _dataAccess.AddParametr("@Sarjam", chkSarjam.CheckState == CheckState.Checked ? 1 : 0);
                // The goods type is stored as its selected index. Index 0 and no selection both
                // store null, as does a checked Sarjam.
                _dataAccess.AddParametr("@KalaType", !isnull && comboKalaType.SelectedIndex >= 1 ? comboKalaType.SelectedIndex : (object)DBNull.Value);
                // Rial-equivalent amounts are stored only when comArz is not on index 1 and the
                // cleaned text is non-empty. The same rule holds for the other MoadelRiali fields.
                _dataAccess.AddParametr("@MoadelRialiPrice", comArz.SelectedIndex != 1 && txtModelRialiPrice.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, "") != "" ? txtModelRialiPrice.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiTakhfifPrice", comArz.SelectedIndex != 1 && txtMoadelRialiTakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, "") != "" ? txtMoadelRialiTakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                _dataAccess.AddParametr("@IsHagholAmalKari", chkIsHagholAmalKari.CheckState == CheckState.Checked ? 1 : 0);
                _dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh", comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3 || ArzBarabari_MaliatArzeshAfzoodeh.Text == "" ? (object)DBNull.Value : ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh", comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3 || ArzBarabari_AvarezArzeshAfzoodeh.Text == "" ? (object)DBNull.Value : ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@ArzBarabari_SayerAvarez", comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3 || ArzBarabari_SayerAvarez.Text == "" ? (object)DBNull.Value : ArzBarabari_SayerAvarez.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                // Only the local group separator is stripped here, so a plain comma typed into
                // this box would reach the database unchanged.
                _dataAccess.AddParametr("@MoadelRialiMaliatArzeshAfzoodeh", comArz.SelectedIndex != 1 && txtMoadelRialiMaliat.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "" ? txtMoadelRialiMaliat.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiAvarezArzeshAfzoodeh", comArz.SelectedIndex != 1 && txtMoadelRialiAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "" ? txtMoadelRialiAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiSayerAvarez", comArz.SelectedIndex != 1 && txtMoadelRialiSayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "" ? txtMoadelRialiSayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                // This amount has no null fallback, so an empty box is sent as "".
                _dataAccess.AddParametr("@MaliatMaksoore", txtMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@Arz_MaliatMaksoore", ArztxtMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_MaliatMaksoore", comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3 || ArzBarabari_MaksoorePrice.Text == "" ? (object)DBNull.Value : ArzBarabari_MaksoorePrice.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MoadelRialiMaliatMaksoore", comArz.SelectedIndex != 1 && txtMoadelRialiMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "" ? txtMoadelRialiMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                // Id names the row being edited and must be set before this method runs. It is the
                // WHERE key, so a stale Id updates a different row.
                _dataAccess.AddParametr("@Radif", Id);
                
                // The row position is saved before SetData rebinds the grid, so the selection can
                // be restored afterwards.
                var index = dataGridViewX1.CurrentRow.Index;
                // A sent record is left as it was sent, and the user is told to correct it on the
                // site; only an unsent record is updated.
                if (Convert.ToBoolean(dataGridViewX1.CurrentRow.Cells["IsSent"].Value))
                    MessageBox.Show("این رکورد قبلا ارسال شده است.جهت اصلاح اطلاعات به سایت مراجعه نمایید");
                else
                {
                    // The update runs only here. For a sent row the prepared command is never
                    // executed.
                    _dataAccess.CmdExeNonQuery();
                    MessageBox.Show("اطلاعات شما با موفقیت ویرایش شد\n");
                }
                // The reload runs whether or not the update ran. It also replaces _dataAccess,
                // which discards the command built above.
                SetData();
                New();
                // Restores the current cell to column 0 of the saved row index in the reloaded
                // data.
                dataGridViewX1.CurrentCell = dataGridViewX1[0, index];
            }
            catch (Exception ex36)
            {
                // A validation-rule error on HCKharidarType1Code whose text contains "<4" or "<=8"
                // is reported as an old Access file whose rule must be changed. This test depends
                // on the wording of the provider's error message.
                if (ex36.Message.Contains("HCKharidarType1Code") && ex36.Message.Contains("<4") || ex36.Message.Contains("HCKharidarType1Code") && ex36.Message.Contains("<=8")
                    )
                {
                    MessageBox.Show("فایل اکسس شما قدیمی است.ثبت با خطا مواجه شدvalidation rule  را تغییر دهید یا از یک فایل جدید استفاده کنید");
                }
                else if (Index.IsOldAccessFile || ex36.Message.Contains("cannot contain a Null value because the Required property for this field is set to True"))
                {

                    // This message is used when Index.IsOldAccessFile is set, or when the error
                    // says a Required field received a null. Such a null can come from any of the
                    // DBNull values passed above.
                    MessageBox.Show("ثبت با خطا مواجه شد." + Environment.NewLine + "احتمالا خطای به وجود آمده به دلیل استفاده از فایل اکسس قدیمی می باشد. لطفا از آخرین نسخه موجود در سایت استفاده نمایید");
                }
                else
                    MessageBox.Show("ثبت با خطا مواجه شده است");
            }
        }
        /// <summary>
        /// Returns false at the first required control that is left empty, and true if none is
        /// found. A control is required when its BackColor is exactly RGB(192, 255, 192). Only
        /// direct children of the tab page and the three panels are checked; controls nested deeper
        /// are not visited.
        /// </summary>
        public bool CheckValidate()
        {
            bool output = true;
            Control control;
            CheckedListBox checkedListBox;
            // On the second tab page (index 1), a control is checked only when it is both visible
            // and enabled. In the three panels below, being visible is enough.
            foreach (var item1 in tabControl1.TabPages[1].Controls)
            {
                control = (Control)item1;
                if (control.BackColor == Color.FromArgb(192, 255, 192) && control.Visible && control.Enabled)
                {
                    // A required CheckedListBox passes when at least one item is checked. Its text
                    // is not examined.
                    if ((control) is CheckedListBox)
                    {
                        checkedListBox = new CheckedListBox();
                        checkedListBox = (CheckedListBox)control;
                        if (checkedListBox.CheckedItems.Count == 0)
                        {
                            output = false;
                            return output;
                        }
                    }
                    else
                    {
                        // A control counts as empty when its text is blank, is one of the two
                        // untouched date masks, or contains the placeholder text used for the
                        // "choose" row added to comArzType in SetData.
                        if (control.Text == "" || control.Text == "13  /  /" || control.Text == "    /  /" || control.Text.Contains("انتخاب کنید"))
                        {
                            output = false;
                            return output;
                        }
                    }
                }
            }
            // The panelRiali, panelArz and panelArzType loops apply the same empty test, without
            // the CheckedListBox case or the Enabled check.
            foreach (var item1 in panelRiali.Controls)
            {
                control = (Control)item1;
                if (control.BackColor == Color.FromArgb(192, 255, 192) && control.Visible)
                {
                    {
                        if (control.Text == "" || control.Text == "13  /  /" || control.Text == "    /  /" || control.Text.Contains("انتخاب کنید"))
                        {
                            output = false;
                            return output;
                        }
                    }
                }
            }
            foreach (var item1 in panelArz.Controls)
            {
                control = (Control)item1;
                if (control.BackColor == Color.FromArgb(192, 255, 192) && control.Visible)
                {

                    if (control.Text == "" || control.Text == "13  /  /" || control.Text == "    /  /" || control.Text.Contains("انتخاب کنید"))
                    {
                        output = false;
                        return output;
                    }


                }
            }
            foreach (var item1 in panelArzType.Controls)
            {
                control = (Control)item1;
                if (control.BackColor == Color.FromArgb(192, 255, 192) && control.Visible)
                {

                    if (control.Text == "" || control.Text == "13  /  /" || control.Text == "    /  /" || control.Text.Contains("انتخاب کنید"))
                    {
                        output = false;
                        return output;
                    }


                }
            }
            return output;
        }
        /// <summary>
        /// Reloads every Foroush_Detail row into the grid, rebinds the state and currency lookups,
        /// and resets three combos to their first item. Virayesh calls it after each save attempt,
        /// so these resets also clear the user's choices.
        /// </summary>
        public void SetData()
        {
            // A fresh DataAccess replaces the shared one. Any command or parameters prepared
            // earlier on the old instance are dropped.
            _dataAccess = new DataAccess();
            // Radif and IsSent are included because Virayesh uses Radif as the update key and
            // reads IsSent from the current grid row.
            _dataAccess.Createcommand("SELECT Radif, KalaKhadamatName, KalaCode, BargashtType, [Price], MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, SayerAvarez, TakhfifPrice, HCKharidarTypeCode, KharidarPostCode, KharidarPerCityCode, KharidarTell, KharidarAddress, KharidarName, KharidarLastNameSherkatName, KharidarEconomicNO, KharidarNationalCode, HCKharidarType1Code, [StateCode], [CityCode], ArzType, Arz_Price, Arz_MaliatArzeshAfzoodeh, Arz_AvarezArzeshAfzoodeh, Arz_SayerAvarez, Arz_TakhfifPrice, ArzBarabari_Price, ArzBarabari_TakhfifPrice, FactorNo, FactorDate, SanadNO, SanadDate, Sarjam, KalaType, MoadelRialiPrice, MoadelRialiTakhfifPrice, IsHagholAmalKari, ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh, ArzBarabari_SayerAvarez, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez, MaliatMaksoore, Arz_MaliatMaksoore, ArzBarabari_MaliatMaksoore, MoadelRialiMaliatMaksoore ,[IsSent] FROM Foroush_Detail");
            DataTable dataTable = new DataTable();
            dataTable = _dataAccess.ExecuteDataTable();
            dataGridViewX1.DataSource = (object)dataTable;
            // Clears the grid selection after binding, so no row appears selected until the user
            // picks one.
            dataGridViewX1.ClearSelection();
            StateCode.DisplayMember = "Ostan";
            StateCode.ValueMember = "OstanCode";
            // Binding the display and value members before the DataSource makes the list show
            // Ostan and return OstanCode from the start.
            StateCode.DataSource = FullMethod.OstanHa("1");
            // StateCode is reset to value 0 only when HCKharidarType1Code already has a selection.
            if (HCKharidarType1Code.SelectedIndex != -1)
                StateCode.SelectedValue = 0;
            _dataAccess.Createcommand("SELECT Code, Name FROM Arz");
            comArzType.DisplayMember = "Name";
            comArzType.ValueMember = "Code";
            System.Data.DataTable tbl = _dataAccess.ExecuteDataTable();
            // The placeholder row has Code 0, so choosing it returns 0 as the selected value. Its
            // text is what CheckValidate treats as "not chosen".
            tbl.Rows.Add(new object[] {0, " انتخاب کنید"});
            DataView dataView = tbl.DefaultView;
            // The DataView sorts by Name, and ToTable copies the rows in that sorted order. As a
            // result, the placeholder sits among the currency names by its sort position rather
            // than being appended at the end.
            dataView.Sort = "Name";
            comArzType.DataSource = dataView.ToTable();
            // comBargashtType index 0 makes BargashtType false. comArz index 0 makes the currency
            // and equivalent fields null on the next save. HCKharidarTypeCode index 0 stores null.
            comBargashtType.SelectedIndex = 0;
            comArz.SelectedIndex = 0;
            HCKharidarTypeCode.SelectedIndex = 0;
        }
    }
}
