/*
 * Edits one Varedat_Detail row from the form, checks required fields, and reloads the record grid.
 * Virayesh binds one parameter per column from the form's controls, and the KharidType, comArz and
 * panel_Address states decide which columns get values and which get DBNull. It writes only when
 * the grid's current row is not flagged IsSent, then calls SetData and New and reselects the same
 * row position. SetData replaces the shared _dataAccess field and rebinds dataGridViewX1, so
 * Virayesh depends on SetData having run first. CheckValidate scans four control containers for
 * visible, light-green required controls that are still empty.
 */
#region Using
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using DevComponents.DotNetBar;
using CompressDataNew.MyClass;
using System.Windows.Forms;
using College;
#endregion
namespace CompressDataNew
{
    public partial class VaredatEn : Form
    {
        #region Methodization
        /// <summary>
        /// Builds a parameterized UPDATE for the row whose Radif equals this.Id. It strips the
        /// group separator from amounts and passes them as strings, and it swaps in DBNull for
        /// columns the current purchase or currency mode does not use. The whole body is inside one
        /// try, so a parse error, a missing current row or a database failure all end in the same
        /// message.
        /// </summary>
        private void Virayesh()
        {
            try
            {
                // Each @name in this SET list needs a matching AddParametr call below. A name
                // added here without a binding makes the command fail when it runs.
                string strq = "Update Varedat_Detail Set " +
                "KharidType=@KharidType, " +
                "HCForoushandeTypeCode=@HCForoushandeTypeCode, " +
                "ForoushandeName=@ForoushandeName, " +
                "ForoushandeLastNameSherkatName=@ForoushandeLastNameSherkatName, " +
                "FaragirCode=@FaragirCode, " +
                "KalaKhadamatName=@KalaKhadamatName, " +
                "KalaCode=@KalaCode, " +
                "KeshvarCode=@KeshvarCode, " +
                "Price=@Price, " +
                "MaliatArzeshAfzoodeh=@MaliatArzeshAfzoodeh, " +
                "AvarezArzeshAfzoodeh=@AvarezArzeshAfzoodeh, " +
                "SayerAvarez=@SayerAvarez, " +
                "TakhfifPrice=@TakhfifPrice, " +
                "ArzType=@ArzType, " +
                "Arz_Price=@Arz_Price, " +
                "Arz_MaliatArzeshAfzoodeh=@Arz_MaliatArzeshAfzoodeh, " +
                "Arz_AvarezArzeshAfzoodeh=@Arz_AvarezArzeshAfzoodeh, " +
                "Arz_SayerAvarez=@Arz_SayerAvarez, " +
                "Arz_TakhfifPrice=@Arz_TakhfifPrice, " +
                "ArzBarabari_Price=@ArzBarabari_Price, " +
                "ArzBarabari_TakhfifPrice=@ArzBarabari_TakhfifPrice, " +
                "Kotaj_No=@Kotaj_No, Kotaj_Date=@Kotaj_Date, " +
                "LC_No=@LC_No, LC_Date=@LC_Date, " +
                "Gomrok_Arzyabi=@Gomrok_Arzyabi, " +
                "Gomrok_Vorud=@Gomrok_Vorud, " +
                "SanadNO=@SanadNO, " +
                "SanadDate=@SanadDate," +
                "KalaType=@KalaType, " +
                "PriceParvane=@PriceParvane, " +
                "Arz_PriceParvane=@Arz_PriceParvane, " +
                "ArzBarabari_PriceParvane=@ArzBarabari_PriceParvane, " +
                "MoadelRialiPrice=@MoadelRialiPrice, " +
                "MoadelRialiPriceParvane=@MoadelRialiPriceParvane, " +
                "MoadelRialiTakhfifPrice=@MoadelRialiTakhfifPrice, " +
                "FactorNO=@FactorNO," +
                "FactorDate=@FactorDate, " +
                "ForoushandeStateCode=@ForoushandeStateCode," +
                "ForoushandeCityCode=@ForoushandeCityCode, " +
                "ForoushandeAddress=@ForoushandeAddress, " +
                "HCForoushandeType1Code=@HCForoushandeType1Code, " +
                "Tozih=@Tozih, " +
                "ArzBarabari_MaliatArzeshAfzoodeh=@ArzBarabari_MaliatArzeshAfzoodeh, " +
                "ArzBarabari_AvarezArzeshAfzoodeh=@ArzBarabari_AvarezArzeshAfzoodeh, " +
                "ArzBarabari_SayerAvarez=@ArzBarabari_SayerAvarez, " +
                "MoadelRialiMaliatArzeshAfzoodeh=@MoadelRialiMaliatArzeshAfzoodeh, " +
                "MoadelRialiAvarezArzeshAfzoodeh=@MoadelRialiAvarezArzeshAfzoodeh, " +
                "MoadelRialiSayerAvarez=@MoadelRialiSayerAvarez, " +
                "BargashtAzSaderat=@BargashtAzSaderat, " +
                "MaliatMaksoore=@MaliatMaksoore, " +
                "Arz_MaliatMaksoore=@Arz_MaliatMaksoore, " +
                "ArzBarabari_MaliatMaksoore=@ArzBarabari_MaliatMaksoore, " +
                "MoadelRialiMaliatMaksoore=@MoadelRialiMaliatMaksoore " +

                "where Radif =@Radif";

                // Createcommand has to come before every AddParametr call because the parameters
                // attach to the command it creates. It reuses the _dataAccess instance from the
                // last SetData call.
                _dataAccess.Createcommand(strq);
                // KharidType is stored as its raw SelectedIndex. Index 1 is the case that switches
                // the Parvane price fields on and the Takhfif discount fields off further down.
                _dataAccess.AddParametr("@KharidType", KharidType.SelectedIndex);
                // An empty box stores 0; otherwise the index is shifted up by one, so the first
                // item is stored as 1 and index 2 is stored as 3.
                _dataAccess.AddParametr("@HCForoushandeTypeCode",
                    HCForoushandeTypeCode.Text == "" ? 0 : HCForoushandeTypeCode.SelectedIndex + 1);
                _dataAccess.AddParametr("@ForoushandeName", ForoushandeName.Text.Trim());
                _dataAccess.AddParametr("@ForoushandeLastNameSherkatName", ForoushandeLastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@FaragirCode", KharidarNationalCode.Text.Trim());
                // Line breaks in the name become spaces, so the stored value stays on a single
                // line.
                _dataAccess.AddParametr("@KalaKhadamatName", KalaKhadamatName.Text.Trim().Replace(Environment.NewLine, " ").Trim());
                // An empty box stores DBNull. Any other text goes through int.Parse, so
                // non-numeric text throws, the catch shows the error message and no row is
                // written.
                _dataAccess.AddParametr("@KalaCode", KalaCode.Text.Trim() == "" ? DBNull.Value : (object)int.Parse(KalaCode.Text.Trim()));
                // The country column and the three address columns below exclude each other. While
                // panel_Address is visible and enabled, the state, city and address are stored and
                // the country is null; otherwise the country comes from CityCode and the address
                // columns are null.
                _dataAccess.AddParametr("@KeshvarCode", panel_Address.Visible && panel_Address.Enabled ? DBNull.Value : CityCode.SelectedValue);
                // Amounts are sent as strings with the group separator removed, so with a comma
                // separator "1,250,000" becomes "1250000". An empty box is sent as "", not DBNull.
                _dataAccess.AddParametr("@Price",
                    txtPriceDafater.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MaliatArzeshAfzoodeh",
                    txtMaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@AvarezArzeshAfzoodeh", txtAvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@SayerAvarez",
                    txtSayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // The double negation reduces to "KharidType index is 1 or the box is empty", and
                // either case sends "". Unlike Arz_TakhfifPrice, this column never receives
                // DBNull.
                _dataAccess.AddParametr("@TakhfifPrice",
                    !(KharidType.SelectedIndex != 1 && !(txtTakhfifPrice.Text.Trim() == ""))
                        ? ""
                        : txtTakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // comArz indices 2 and 3 are the only ones that store a currency type and the
                // ArzBarabari amounts. Index 1 instead suppresses every MoadelRiali amount.
                _dataAccess.AddParametr("@ArzType",
                    ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) ? comArzType.SelectedValue : DBNull.Value));
                // Currency amounts also turn the culture's decimal separator into ".". The group
                // separator is removed first, so with "." for grouping and "," for decimals,
                // "1.234,5" becomes "1234,5" and then "1234.5". In the reverse order the new point
                // would be stripped too.
                _dataAccess.AddParametr("@Arz_Price",
                    txtArzPriceDafater.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(
                        FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh",
                    txtArzMaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(
                        FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh",
                    txtArzAvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(
                        FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_SayerAvarez",
                    txtArzSayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(
                        FullMethod.DecimalSeparator, "."));
                // Set only when the purchase type is not index 1 and the box is not empty;
                // otherwise the value is DBNull.
                _dataAccess.AddParametr("@Arz_TakhfifPrice",
                    (KharidType.SelectedIndex != 1 && !(txtArzTakhfifPrice.Text.Trim() == ""))
                        ? (object)txtArzTakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(
                            FullMethod.DecimalSeparator, ".")
                        : DBNull.Value);
                // The test trims the text but the stored value is not trimmed, so surrounding
                // spaces reach the database.
                _dataAccess.AddParametr("@ArzBarabari_Price",
                    (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_PriceDafater.Text.Trim() != "" ? (object)ArzBarabari_PriceDafater.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                // Null when any of these holds: purchase type is index 1, currency mode is not 2
                // or 3, or the box is empty.
                _dataAccess.AddParametr("@ArzBarabari_TakhfifPrice",
                    KharidType.SelectedIndex == 1 || (comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3) || ArzBarabari_TakhfifPrice.Text.Trim() == "" ? DBNull.Value : (object)ArzBarabari_TakhfifPrice.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@Kotaj_No", (Kotaj_No.Text != "" ? Kotaj_No.Text : (object)DBNull.Value));
                // A masked date counts as unfilled when nothing is left after trimming and
                // removing the mask remnants. For example, "    /  /" trims to "/  /", which the
                // second Replace clears; an untouched "13  /  /" is cleared by the first. An
                // unfilled date stores "" here, not DBNull.
                _dataAccess.AddParametr("@Kotaj_Date",
                       Kotaj_Date.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == ""
                           ? ""
                           : Kotaj_Date.Text);
                _dataAccess.AddParametr("@LC_No", (LC_No.Text != "" ? LC_No.Text : (object)DBNull.Value));
                _dataAccess.AddParametr("@LC_Date",
                      LC_Date.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == ""
                          ? ""
                          : LC_Date.Text);
                _dataAccess.AddParametr("@Gomrok_Arzyabi",
                    (Gomrok_Arzyabi.Text != "" ? Gomrok_Arzyabi.Text : (object)DBNull.Value));
                _dataAccess.AddParametr("@Gomrok_Vorud", (Gomrok_Vorud.Text != "" ? Gomrok_Vorud.Text : (object)DBNull.Value));
                // Whitespace-only text counts as empty here because of the Trim, unlike the
                // untrimmed tests on Kotaj_No and LC_No above.
                _dataAccess.AddParametr("@SanadNO", (!string.IsNullOrEmpty(txtSanadNO.Text.Trim()) ? (object)txtSanadNO.Text.Trim() : DBNull.Value));
                // Uses the same mask test as Kotaj_Date, but an unfilled date stores DBNull
                // instead of "".
                _dataAccess.AddParametr("@SanadDate", !(txtSanadDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "") ? (object)txtSanadDate.Text : DBNull.Value);
                // Both "no selection" (-1) and the first entry (0) store null; later entries store
                // their index.
                _dataAccess.AddParametr("@KalaType", comboKalaType.SelectedIndex < 1 ? DBNull.Value : (object)comboKalaType.SelectedIndex);
                // The Parvane amounts are the complement of the Takhfif discount amounts and are
                // filled only when the purchase type is index 1.
                _dataAccess.AddParametr("@PriceParvane", (KharidType.SelectedIndex == 1 ? (object)txtPriceParvane.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value));
                _dataAccess.AddParametr("@Arz_PriceParvane", (KharidType.SelectedIndex == 1 ? (object)txtArzPriceParvane.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(
                        FullMethod.DecimalSeparator, ".") : DBNull.Value));
                // Needs all three conditions: purchase type index 1, currency mode 2 or 3, and a
                // non-empty box.
                _dataAccess.AddParametr("@ArzBarabari_PriceParvane", KharidType.SelectedIndex != 1 || (comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3) || ArzBarabari_PriceParvane.Text.Trim() == "" ? DBNull.Value : (object)ArzBarabari_PriceParvane.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                // The MoadelRiali amounts are null in currency mode 1, and also when nothing but
                // group separators is left in the box.
                _dataAccess.AddParametr("@MoadelRialiPrice",
                    comArz.SelectedIndex == 1 || txtMoadelRiali_PriceDafater.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "" ? DBNull.Value : (object)txtMoadelRiali_PriceDafater.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MoadelRialiPriceParvane",
                    comArz.SelectedIndex == 1 || KharidType.SelectedIndex != 1 || txtMoadelRiali_PriceParvane.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "" ? DBNull.Value : (object)txtMoadelRiali_PriceParvane.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MoadelRialiTakhfifPrice",
                    comArz.SelectedIndex == 1 || KharidType.SelectedIndex == 1 || txtMoadelRiali_TakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "" ? DBNull.Value : (object)txtMoadelRiali_TakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // The emptiness test trims the text, but the value stored is the untrimmed text.
                _dataAccess.AddParametr("@FactorNO", (FactorNo.Text.Trim() != "" ? (object)FactorNo.Text : DBNull.Value));
                // Same unfilled-date rule as Kotaj_Date, so an empty or mask-only box stores "".
                _dataAccess.AddParametr("@FactorDate", FactorDate.Text.Trim() == "" || FactorDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" ? "" : FactorDate.Text);
                _dataAccess.AddParametr("@ForoushandeStateCode",
                    panel_Address.Visible && panel_Address.Enabled ? comboOstan.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@ForoushandeCityCode",
                    panel_Address.Visible && panel_Address.Enabled ? comboShahr.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@ForoushandeAddress",
                    !panel_Address.Visible || !panel_Address.Enabled
                        ? DBNull.Value
                        : (object)txtAddress.Text.Trim());
                // Only 1 or DBNull is ever stored. An unchecked box and a disabled box both give
                // null, never 0.
                _dataAccess.AddParametr("@HCForoushandeType1Code", !chk_IsMashmool.Enabled ? DBNull.Value : (chk_IsMashmool.CheckState == CheckState.Checked ? (object)1 : DBNull.Value));
                _dataAccess.AddParametr("@Tozih", Tozih.Text.Trim());
                // Since && binds tighter than ||, this reads as "(mode is neither 2 nor 3) or box
                // empty", which gives null. The empty test here does not trim, so a space-only box
                // is stored.
                _dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh", comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3 || ArzBarabari_MaliatArzeshAfzoodeh.Text == "" ? DBNull.Value : (object)ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh", comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3 || ArzBarabari_AvarezArzeshAfzoodeh.Text == "" ? DBNull.Value : (object)ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@ArzBarabari_SayerAvarez", comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3 || ArzBarabari_SayerAvarez.Text == "" ? DBNull.Value : (object)ArzBarabari_SayerAvarez.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MoadelRialiMaliatArzeshAfzoodeh",
                    comArz.SelectedIndex == 1 || txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "" ? DBNull.Value : (object)txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MoadelRialiAvarezArzeshAfzoodeh",
                    comArz.SelectedIndex == 1 || txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "" ? DBNull.Value : (object)txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MoadelRialiSayerAvarez",
                    comArz.SelectedIndex == 1 || txtMoadelRiali_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "" ? DBNull.Value : (object)txtMoadelRiali_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // A checked but disabled box saves false, because both Enabled and Checked must be
                // true.
                _dataAccess.AddParametr("@BargashtAzSaderat", (chk_IsBargashtAzSaderat.Enabled && chk_IsBargashtAzSaderat.Checked));
                // This column and Arz_MaliatMaksoore are always sent as text and are never
                // replaced with DBNull.
                _dataAccess.AddParametr("@MaliatMaksoore", txtMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@Arz_MaliatMaksoore", ArztxtMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_MaliatMaksoore", comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3 || ArzBarabari_MaksoorePrice.Text == "" ? DBNull.Value : (object)ArzBarabari_MaksoorePrice.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MoadelRialiMaliatMaksoore",
                    comArz.SelectedIndex == 1 || txtMoadelRialiMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "" ? DBNull.Value : (object)txtMoadelRialiMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // The WHERE clause matches on Radif alone, and this.Id supplies it.
                _dataAccess.AddParametr("@Radif", this.Id);

                // The row index is read before SetData rebinds the grid, so the same position can
                // be reselected once the list reloads; this assumes the grid has a current row,
                // otherwise CurrentRow is null and the catch reports a save failure.
                int Ind = dataGridViewX1.CurrentRow.Index;
                // The IsSent flag comes from the grid's cached row, not from the database, so it
                // reflects the state loaded by the last SetData call. A sent row is left as it was
                // sent; only an unsent row is updated.
                if (Convert.ToBoolean(dataGridViewX1.CurrentRow.Cells["IsSent"].Value) == true)
                {
                    // For a sent row the command is built but never executed; only a message is
                    // shown before the reload.
                    MessageBox.Show("این رکورد قبلا ارسال شده است.جهت اصلاح اطلاعات به سایت مراجعه نمایید");
                }
                else
                {
                    // The UPDATE runs only here, although every parameter above is bound whichever
                    // branch is taken.
                    _dataAccess.CmdExeNonQuery();
                    MessageBox.Show("اطلاعات شما با موفقیت ویرایش شد\n");

                }
                // The reload runs after both branches. SetData replaces _dataAccess with a fresh
                // instance and rebinds the grid, and New is called only after that.
                SetData();
                New();
                // Puts the current cell back on the saved row index in column 0. If the reloaded
                // table has fewer rows, the indexer throws and the catch shows the error message,
                // even when the update has already run.
                dataGridViewX1.CurrentCell = dataGridViewX1[0, Ind];
            }
            catch (Exception)
            {
                // Every exception ends here and its details are dropped, so the user sees one
                // generic message whatever the cause.
                MessageBox.Show("ثبت با خطا مواجه شده است");
            }
        }
        /// <summary>
        ///کنترل صحت اطلاعات وارد شده 
        /// </summary>
        /// <returns></returns>
        public bool CheckValidate()
        {
            // Returns false at the first visible required control that is still empty, and true
            // once all four containers pass. Required controls are marked by background colour
            // alone. Empty means no text, one of the two untouched date masks, or text containing
            // the placeholder phrase. The containers are checked in this order: the second tab
            // page, panelArz, panelArzType, panelRiali.
            bool OutPut = true;

            // Controls collections hold direct children only, so controls inside the panels are
            // not reached here. That is why the panels get their own loops below.
            foreach (Control Cn in tabControl1.TabPages[1].Controls)
            {
                // Color equality compares the stored name as well as the ARGB value, so a control
                // given a named colour with the same components would not count as required. In
                // WinForms, Visible is false whenever a parent is hidden, so controls in a hidden
                // panel are skipped.
                if (Cn.BackColor == Color.FromArgb(192, 255, 192)
                    && Cn.Visible == true)
                {
                    // A Contains test is used for the placeholder so that any text holding the
                    // phrase counts as unselected, not only an exact match.
                    if (Cn.Text == "" || Cn.Text == "13  /  /" || Cn.Text == "    /  /" || Cn.Text.Contains("انتخاب کنید"))
                    {
                        OutPut = false;
                        return OutPut;
                    }
                }
            }
            // The currency panel's required controls use the same colour mark and emptiness rules
            // as the tab page.
            foreach (Control Cn in panelArz.Controls)
            {
                if (Cn.BackColor == Color.FromArgb(192, 255, 192)
                    && Cn.Visible == true)
                {
                    if (Cn.Text == "" || Cn.Text == "13  /  /" || Cn.Text == "    /  /" || Cn.Text.Contains("انتخاب کنید"))
                    {
                        OutPut = false;
                        return OutPut;
                    }
                }
            }
            // The currency-type panel is checked next, using the same rules.
            foreach (Control Cn in panelArzType.Controls)
            {
                if (Cn.BackColor == Color.FromArgb(192, 255, 192)
                    && Cn.Visible == true)
                {
                    if (Cn.Text == "" || Cn.Text == "13  /  /" || Cn.Text == "    /  /" || Cn.Text.Contains("انتخاب کنید"))
                    {
                        OutPut = false;
                        return OutPut;
                    }
                }
            }
            // The rial panel is checked last; if every container passes, the method returns true.
            foreach (Control Cn in panelRiali.Controls)
            {
                if (Cn.BackColor == Color.FromArgb(192, 255, 192)
                    && Cn.Visible == true)
                {
                    if (Cn.Text == "" || Cn.Text == "13  /  /" || Cn.Text == "    /  /" || Cn.Text.Contains("انتخاب کنید"))
                    {
                        OutPut = false;
                        return OutPut;
                    }
                }
            }
            return OutPut;
        }
        /// <summary>
        /// گرفتن اطلاعات
        /// </summary>

        public void SetData()
        {
            // Creates a new DataAccess on each call and stores it in the shared field that
            // Virayesh builds its command on. The query loads every row with no filter and
            // includes IsSent, which Virayesh reads from the grid.
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand(@"SELECT Radif, KharidType, HCForoushandeTypeCode, ForoushandeName, ForoushandeLastNameSherkatName, FaragirCode, KalaKhadamatName, KalaCode, KeshvarCode, Price, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, SayerAvarez, TakhfifPrice, ArzType, Arz_Price, Arz_MaliatArzeshAfzoodeh, Arz_AvarezArzeshAfzoodeh, Arz_SayerAvarez, Arz_TakhfifPrice, ArzBarabari_Price, ArzBarabari_TakhfifPrice, Kotaj_No, Kotaj_Date, LC_No, LC_Date, Gomrok_Arzyabi, Gomrok_Vorud, SanadNO, SanadDate, KalaType, PriceParvane, Arz_PriceParvane, ArzBarabari_PriceParvane, MoadelRialiPrice, MoadelRialiPriceParvane, MoadelRialiTakhfifPrice, FactorNO, FactorDate, ForoushandeStateCode, ForoushandeCityCode, ForoushandeAddress, HCForoushandeType1Code, Tozih, ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh, ArzBarabari_SayerAvarez, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez, BargashtAzSaderat, MaliatMaksoore, Arz_MaliatMaksoore, ArzBarabari_MaliatMaksoore, MoadelRialiMaliatMaksoore ,IsSent FROM Varedat_Detail");
            DataTable dt = new DataTable();
            dt = _dataAccess.ExecuteDataTable();
            // Binding the new table replaces the grid's rows, so any row position saved earlier
            // has to be restored by index afterwards.
            dataGridViewX1.DataSource = dt;
            // No row is left selected after a reload; Virayesh then sets CurrentCell to move back
            // to the row it edited.
            dataGridViewX1.ClearSelection();
        }
        #endregion
    }
}
