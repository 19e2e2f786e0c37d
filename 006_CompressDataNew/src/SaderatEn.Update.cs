/*
 * This partial form class edits and lists the rows of the Saderat_Detail table. Virayesh turns the
 * form's controls into one parameterized UPDATE keyed by Id and runs it only when the grid's
 * current row has IsSent false. Whether or not it runs, Virayesh then calls SetData to reload the
 * grid, calls New, and puts the cursor back at the same row index. SetData replaces the shared
 * _dataAccess with a fresh instance each time, so every command must be built from scratch.
 * CheckValidate is independent of the other two and reports whether required fields are still
 * blank.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CompressDataNew.MyClass;
using DevComponents.DotNetBar.Controls;

#endregion

namespace CompressDataNew
{
    public partial class SaderatEn : Form
    {
        /// <summary>
        /// Writes every editable field of the row whose Radif equals Id back to Saderat_Detail in
        /// one UPDATE. A row that was already sent is left as it is, and the user is told to
        /// correct it on the site.
        /// </summary>
        private void Virayesh()
        {


            // Everything runs inside this try. A non-numeric KalaCode, a null CurrentRow or a
            // database error all end in the same message below, and when one of these happens the
            // grid is not reloaded.
            try
            {
                // Each @name in this statement needs a matching AddParametr call below, or the
                // command fails when it runs and control goes to the catch. @FaragirCode is filled
                // from the KharidarNationalCode box, not from a control with the same name.
                string commandText = @"Update Saderat_Detail Set 
ForoushType=@ForoushType, 
HCKharidarTypeCode=@HCKharidarTypeCode
, KharidarName=@KharidarName
,KharidarLastNameSherkatName=@KharidarLastNameSherkatName,
FaragirCode=@FaragirCode,
KalaKhadamatName=@KalaKhadamatName,
KalaCode=@KalaCode,
KeshvarCode=@KeshvarCode,
Price=@Price,
MaliatArzeshAfzoodeh=@MaliatArzeshAfzoodeh,
AvarezArzeshAfzoodeh=@AvarezArzeshAfzoodeh,
SayerAvarez=@SayerAvarez,
TakhfifPrice=@TakhfifPrice,
ArzType=@ArzType,
Arz_Price=@Arz_Price,
Arz_MaliatArzeshAfzoodeh=@Arz_MaliatArzeshAfzoodeh, 
Arz_AvarezArzeshAfzoodeh=@Arz_AvarezArzeshAfzoodeh,
Arz_SayerAvarez=@Arz_SayerAvarez, 
Arz_TakhfifPrice=@Arz_TakhfifPrice, 
ArzBarabari_Price=@ArzBarabari_Price,
ArzBarabari_TakhfifPrice=@ArzBarabari_TakhfifPrice, 
Kotaj_No=@Kotaj_No, Kotaj_Date=@Kotaj_Date, 
LC_No=@LC_No, LC_Date=@LC_Date, 
Gomrok_Arzyabi=@Gomrok_Arzyabi, 
Gomrok_khoruj=@Gomrok_khoruj, 
SanadNO=@SanadNO,SanadDate=@SanadDate, 
KalaType=@KalaType, 
PriceParvane=@PriceParvane,
Arz_PriceParvane=@Arz_PriceParvane,
ArzBarabari_PriceParvane=@ArzBarabari_PriceParvane, 
MoadelRialiPrice=@MoadelRialiPrice, 
MoadelRialiPriceParvane=@MoadelRialiPriceParvane, 
MoadelRialiTakhfifPrice=@MoadelRialiTakhfifPrice, 
FactorNO=@FactorNO, 
FactorDate=@FactorDate, 
KharidarStateCode=@KharidarStateCode, 
KharidarCityCode=@KharidarCityCode, 
KharidarAddress=@KharidarAddress, 
HCKharidarType1Code=@HCKharidarType1Code, 
Tozih=@Tozih, 
ArzBarabari_MaliatArzeshAfzoodeh=@ArzBarabari_MaliatArzeshAfzoodeh, 
ArzBarabari_AvarezArzeshAfzoodeh=@ArzBarabari_AvarezArzeshAfzoodeh, 
ArzBarabari_SayerAvarez=@ArzBarabari_SayerAvarez, 
MoadelRialiMaliatArzeshAfzoodeh=@MoadelRialiMaliatArzeshAfzoodeh, 
MoadelRialiAvarezArzeshAfzoodeh=@MoadelRialiAvarezArzeshAfzoodeh, 
MoadelRialiSayerAvarez=@MoadelRialiSayerAvarez,
MaliatMaksoore=@MaliatMaksoore,Arz_MaliatMaksoore=@Arz_MaliatMaksoore,ArzBarabari_MaliatMaksoore=@ArzBarabari_MaliatMaksoore,MoadelRialiMaliatMaksoore=@MoadelRialiMaliatMaksoore
where Radif =@Radif";
                _dataAccess.Createcommand(commandText);


                // The raw SelectedIndex is stored. Index 1 is the case that, further down,
                // switches the Takhfif (discount) fields to NULL or empty and fills the Parvane
                // fields instead.
                _dataAccess.AddParametr("@ForoushType", ForoushType.SelectedIndex);
                // Empty text stores 0. Otherwise the index is shifted by one, so the first item is
                // stored as 1, the second as 2, and so on.
                _dataAccess.AddParametr("@HCKharidarTypeCode",

                                       HCKharidarTypeCode.Text == "" ? 0 :
                                       HCKharidarTypeCode.SelectedIndex + 1);

                _dataAccess.AddParametr("@KharidarName", KharidarName.Text.Trim());
                _dataAccess.AddParametr("@KharidarLastNameSherkatName", KharidarLastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@FaragirCode", KharidarNationalCode.Text.Trim());
                // Line breaks become spaces so that multi-line text is stored on one line. For
                // example, "a\r\nb" is stored as "a b".
                _dataAccess.AddParametr("@KalaKhadamatName", KalaKhadamatName.Text.Trim().Replace(Environment.NewLine," ").Trim());
                // An empty code stores NULL. Text that int.Parse cannot read throws, and the
                // UPDATE is abandoned in the catch.
                _dataAccess.AddParametr("@KalaCode", KalaCode.Text.Trim() == "" ? (object)DBNull.Value : int.Parse(KalaCode.Text.Trim().ToString()));
                // This value and the address fields set below are exclusive. When panel_Address is
                // shown and enabled, KeshvarCode is NULL and state, city and address are stored.
                // Otherwise the value comes from CityCode and the three address fields are NULL.
                _dataAccess.AddParametr("@KeshvarCode", (panel_Address.Visible && panel_Address.Enabled ? DBNull.Value : CityCode.SelectedValue));
                // Rial amounts are sent as strings with FullMethod.NumberGroupSeparator removed.
                // With "," as the separator, "1,250,000" is sent as "1250000".
                _dataAccess.AddParametr("@Price", txtPriceDafater.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MaliatArzeshAfzoodeh", txtMaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@AvarezArzeshAfzoodeh", txtAvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@SayerAvarez", txtSayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // A blank discount, or ForoushType index 1, stores an empty string here. The
                // currency discount at the next such step stores DBNull in the same cases.
                _dataAccess.AddParametr("@TakhfifPrice", ( ForoushType.SelectedIndex == 1 || txtTakhfifPrice.Text.Trim() == "" ) ? "" : txtTakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // comArz indices 2 and 3 are the only ones that carry a currency type. Every
                // ArzBarabari field below repeats the same test.
                _dataAccess.AddParametr("@ArzType", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) ? comArzType.SelectedValue : DBNull.Value);
                // Group separators are removed before the decimal separator is mapped to ".". If
                // the group separator were ".", the reverse order would strip the new decimal
                // point as well. With "," for grouping and "/" for decimals, "12,345/6" becomes
                // "12345.6".
                _dataAccess.AddParametr("@Arz_Price", txtArzPriceDafater.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh", txtArzMaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh", txtArzAvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_SayerAvarez", txtArzSayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_TakhfifPrice", (ForoushType.SelectedIndex == 1 || txtArzTakhfifPrice.Text.Trim() == "") ? (object)DBNull.Value : txtArzTakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                // Unlike the other amounts, this field checks the trimmed text but sends the
                // untrimmed text with separators removed.
                _dataAccess.AddParametr("@ArzBarabari_Price", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_PriceDafater.Text.Trim() != "" ? (object)ArzBarabari_PriceDafater.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_TakhfifPrice", (ForoushType.SelectedIndex == 1 || !(comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) || ArzBarabari_TakhfifPrice.Text.Trim() == "") ? DBNull.Value : (object)ArzBarabari_TakhfifPrice.Text.Replace(FullMethod.NumberGroupSeparator,""));
                _dataAccess.AddParametr("@Kotaj_No", Kotaj_No.Text != "" ? (object)Kotaj_No.Text : DBNull.Value);
                // The date box shows mask residue when empty. After "13  /  /" and "/  /" are
                // removed, an empty result means no date, and an empty string is stored.
                // "1399/05/01" passes through unchanged.
                _dataAccess.AddParametr("@Kotaj_Date", Kotaj_Date.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" ? "" : Kotaj_Date.Text);
                _dataAccess.AddParametr("@LC_No", LC_No.Text != "" ? (object)LC_No.Text : DBNull.Value);
                _dataAccess.AddParametr("@LC_Date", LC_Date.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" ? "" : LC_Date.Text);
                _dataAccess.AddParametr("@Gomrok_Arzyabi", Gomrok_Arzyabi.Text != "" ? (object)Gomrok_Arzyabi.Text : DBNull.Value);
                _dataAccess.AddParametr("@Gomrok_khoruj", Gomrok_khoruj.Text != "" ? (object)Gomrok_khoruj.Text : DBNull.Value);
                _dataAccess.AddParametr("@SanadNO", !string.IsNullOrEmpty(txtSanadNO.Text.Trim()) ? (object)txtSanadNO.Text.Trim() : DBNull.Value);
                // SanadDate applies the same empty-mask test as the other dates but stores DBNull
                // rather than an empty string.
                _dataAccess.AddParametr("@SanadDate", txtSanadDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" ? DBNull.Value : (object)txtSanadDate.Text);
                // Index 0 and -1 both store NULL, so the first list item counts as no selection.
                _dataAccess.AddParametr("@KalaType", comboKalaType.SelectedIndex < 1 ? DBNull.Value : (object)comboKalaType.SelectedIndex);
                // The Parvane fields are filled only for ForoushType index 1, which is exactly the
                // case where the discount fields are left out.
                _dataAccess.AddParametr("@PriceParvane", (ForoushType.SelectedIndex == 1) ? (object)txtPriceParvane.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@Arz_PriceParvane", (ForoushType.SelectedIndex == 1) ? (object)txtArzPriceParvane.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, ".") : DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_PriceParvane", (ForoushType.SelectedIndex != 1 || !(comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) || ArzBarabari_PriceParvane.Text.Trim() == "") ? DBNull.Value : (object)ArzBarabari_PriceParvane.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                // Each rial-equivalent field is NULL when comArz is at index 1, or when the text
                // is empty once separators are removed.
                _dataAccess.AddParametr("@MoadelRialiPrice", (comArz.SelectedIndex != 1 && txtMoadelRiali_PriceDafater.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRiali_PriceDafater.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiPriceParvane", (comArz.SelectedIndex != 1 && ForoushType.SelectedIndex == 1 && txtMoadelRiali_PriceParvane.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRiali_PriceParvane.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiTakhfifPrice", (comArz.SelectedIndex != 1 && ForoushType.SelectedIndex != 1 && txtMoadelRiali_TakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRiali_TakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@FactorNO", FactorNo.Text.Trim() != ""
                             ? (object)FactorNo.Text
                             : DBNull.Value);

                // FactorDate also treats a fully blank mask, "    /  /", as empty, and stores an
                // empty string in that case.
                _dataAccess.AddParametr("@FactorDate", (FactorDate.Text.Trim() != "" && FactorDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") != "" && FactorDate.Text != "    /  /") ? FactorDate.Text : "");
                _dataAccess.AddParametr("@KharidarStateCode", (panel_Address.Visible && panel_Address.Enabled ? comboOstan.SelectedValue : DBNull.Value));
                _dataAccess.AddParametr("@KharidarCityCode", (panel_Address.Visible && panel_Address.Enabled ? comboShahr.SelectedValue : DBNull.Value));
                _dataAccess.AddParametr("@KharidarAddress", (!panel_Address.Visible || !panel_Address.Enabled) ? DBNull.Value : (object)txtAddress.Text.Trim());
                // Stores 1 only when the checkbox is enabled and checked. In every other case it
                // stores NULL, never 0.
                _dataAccess.AddParametr("@HCKharidarType1Code", (chk_IsMashmool.Enabled == false) ? DBNull.Value : ((chk_IsMashmool.CheckState == CheckState.Checked) ? (object)1 : DBNull.Value));
                _dataAccess.AddParametr("@Tozih", Tozih.Text.Trim());
                _dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh", ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_MaliatArzeshAfzoodeh.Text != "") ? (object)ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_AvarezArzeshAfzoodeh.Text != "" ? (object)ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_SayerAvarez", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_SayerAvarez.Text != "" ? (object)ArzBarabari_SayerAvarez.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiMaliatArzeshAfzoodeh", (comArz.SelectedIndex != 1 && txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiAvarezArzeshAfzoodeh", (comArz.SelectedIndex != 1 && txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiSayerAvarez", (comArz.SelectedIndex != 1 && txtMoadelRiali_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRiali_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);

                // Both deducted-tax amounts are sent without any condition on ForoushType or
                // comArz.
                _dataAccess.AddParametr("@MaliatMaksoore", txtMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@Arz_MaliatMaksoore", 
                     ArztxtMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));

                _dataAccess.AddParametr("@ArzBarabari_MaliatMaksoore", ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_MaksoorePrice.Text != "") ? (object)ArzBarabari_MaksoorePrice.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiMaliatMaksoore", (comArz.SelectedIndex != 1 && txtMoadelRialiMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRialiMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);


                // The UPDATE targets the row whose Radif equals Id. The IsSent check below reads
                // the grid's current row instead, so the two must refer to the same record.
                _dataAccess.AddParametr("@Radif",Id);

                // The index is captured before SetData rebinds the grid, so that position can be
                // selected again afterwards. If the reloaded table has fewer rows, the later
                // indexer throws and the catch shows the generic error.
                int Index = dataGridViewX1.CurrentRow.Index;
                // IsSent is read from the grid row as it was loaded, not from the database. A sent
                // row is left as it was sent; only an unsent row is updated.
                if (Convert.ToBoolean(dataGridViewX1.CurrentRow.Cells["IsSent"].Value))
                {
                    MessageBox.Show("این رکورد قبلا ارسال شده است.جهت اصلاح اطلاعات به سایت مراجعه نمایید");
                }
                else
                {
                    // The database is written only on this branch, so a row already sent gets no
                    // write at all.
                    _dataAccess.CmdExeNonQuery();
                    MessageBox.Show("اطلاعات شما با موفقیت ویرایش شد\n");
                }

                // This reload runs on both branches and leaves _dataAccess holding a new SELECT
                // command.
                SetData();
                New();
                // Selects the first cell of the saved row position, which also makes it the grid's
                // current row again.
                dataGridViewX1.CurrentCell = dataGridViewX1[0, Index];
            }
            catch (Exception e)
            {
                // The same generic message covers every failure, and the exception detail is not
                // shown.
                MessageBox.Show("ثبت با خطا مواجه شده است");
            }
        }
        /// <summary>
        /// Returns false at the first visible control whose BackColor is exactly (192, 255, 192)
        /// and whose text is empty, is one of the two blank date masks, or contains the literal
        /// phrase tested below. The search covers the second tab page, panelArz, panelArzType and
        /// panelRiali in that order. Only direct children are checked, so controls nested inside
        /// another container on those pages are not seen.
        /// </summary>
        public bool CheckValidate()
        {
            bool val = true;
            Control ctrl;
            foreach (var control in tabControl1.TabPages[1].Controls)
            {
                ctrl = (Control)control;
                // Hidden controls are skipped even when they carry the marker colour.
                if ((ctrl.BackColor == Color.FromArgb(192, 255, 192)) && (ctrl.Visible == true))
                {
                    if ((ctrl.Text == string.Empty) || (ctrl.Text == "13  /  /") || (ctrl.Text == "    /  /") || (ctrl.Text.Contains("انتخاب کنید")))
                    {
                        val= false;
                        return val;
                    }
                }

            }
            // The same test is repeated for the currency panel.
            foreach (var control in panelArz.Controls)
            {
                ctrl = (Control)control;
                if ((ctrl.BackColor == Color.FromArgb(192, 255, 192)) && (ctrl.Visible == true))
                {
                    if ((ctrl.Text == string.Empty) || (ctrl.Text == "13  /  /") || (ctrl.Text == "    /  /") || (ctrl.Text.Contains("انتخاب کنید")))
                    {
                        val= false;
                        return val;
                    }
                }

            }
            // The same test is repeated for the currency-type panel.
            foreach (var control in panelArzType.Controls)
            {
                ctrl = (Control)control;
                if ((ctrl.BackColor == Color.FromArgb(192, 255, 192)) && (ctrl.Visible == true))
                {
                    if ((ctrl.Text == string.Empty) || (ctrl.Text == "13  /  /") || (ctrl.Text == "    /  /") || (ctrl.Text.Contains("انتخاب کنید")))
                    {
                        val = false;
                        return val;
                    }
                }

            }
            // The same test is repeated for the rial panel.
            foreach (var control in panelRiali.Controls)
            {
                ctrl = (Control)control;
                if ((ctrl.BackColor == Color.FromArgb(192, 255, 192)) && (ctrl.Visible == true))
                {
                    if ((ctrl.Text == string.Empty) || (ctrl.Text == "13  /  /") || (ctrl.Text == "    /  /") || (ctrl.Text.Contains("انتخاب کنید")))
                    {
                        val = false;
                        return val;
                    }
                }

            }
            // Reached only when no marked, visible field in any of the four containers is blank.
            return val;
        }
        public void SetData()
        {
            // A new DataAccess is created on each call, replacing the instance Virayesh used. That
            // is why Virayesh must call Createcommand before adding any parameters.
            _dataAccess = new DataAccess();
            // Radif and IsSent are part of the selection because Virayesh reads the grid's IsSent
            // cell, and the row key has to reach the grid.
            _dataAccess.Createcommand("SELECT Radif, ForoushType, HCKharidarTypeCode, KharidarName, KharidarLastNameSherkatName, FaragirCode, KalaKhadamatName, KalaCode, KeshvarCode, Price, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, SayerAvarez, TakhfifPrice, ArzType, Arz_Price, Arz_MaliatArzeshAfzoodeh, Arz_AvarezArzeshAfzoodeh, Arz_SayerAvarez, Arz_TakhfifPrice, ArzBarabari_Price,ArzBarabari_TakhfifPrice, Kotaj_No, Kotaj_Date, LC_No, LC_Date, Gomrok_Arzyabi, Gomrok_khoruj, SanadNO, SanadDate, KalaType, PriceParvane, Arz_PriceParvane, ArzBarabari_PriceParvane, MoadelRialiPrice, MoadelRialiPriceParvane, MoadelRialiTakhfifPrice, FactorNO, FactorDate, KharidarStateCode, KharidarCityCode, KharidarAddress, HCKharidarType1Code, Tozih, ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh, ArzBarabari_SayerAvarez, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez, MaliatMaksoore, Arz_MaliatMaksoore, ArzBarabari_MaliatMaksoore, MoadelRialiMaliatMaksoore ,IsSent FROM Saderat_Detail");
            var tbl =new DataTable();
            // The empty table created on the line above is discarded at once and replaced by the
            // query result.
            tbl = _dataAccess.ExecuteDataTable();
            dataGridViewX1.DataSource = tbl;
            // No row is highlighted after a load. Virayesh sets CurrentCell afterwards to restore
            // its position.
            dataGridViewX1.ClearSelection();


        }
    }
}
