/*
 * Updates an existing Bar_Detail row from this form's fields and checks that required fields are
 * filled in. Virayesh builds one parameterized UPDATE keyed on Radif and binds each value from the
 * F_, G_, M_, B_ and H_ controls. On the way it converts combo indexes to codes, strips thousands
 * commas, normalises the decimal separator and writes NULL for currency-dependent fields. It runs
 * the command only when column 70 of the grid's current row is false, then calls SetData and New
 * and reselects the remembered row index. CheckValidate is independent of it: it scans nine
 * containers and returns false at the first visible required control that is left unfilled. Both
 * depend on form state: _dataAccess's current command, the grid's current row and the controls'
 * contents.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace CompressDataNew
{
    public partial class BarEn : Form
    {
        #region تغییر فاکتور
        /// <summary>
        /// Saves the form into the existing Bar_Detail row identified by Id, or warns instead if
        /// that record was already sent, then reloads the grid and restores the selected row.
        /// </summary>
        private void Virayesh()
        {
            // Every step is inside this try: building parameters, reading the grid's current row,
            // executing and reloading. Any exception therefore ends the method with one generic
            // message and skips the steps that had not yet run.
            try
            {
                // The SET list is joined from fragments that each end in a space and start with a
                // comma, so the first column has no comma and the WHERE clause begins with its own
                // space. Each @name here is bound exactly once below. A new column needs both a
                // fragment here and an AddParametr call with the identical name.
                string cmdtext = "Update Bar_Detail set " +
                
                "F_TypeCode=@F_TypeCode " +
"," + "F_Tabeiat=@F_Tabeiat " +
"," + "F_Name=@F_Name " +
"," + "F_LastNameSherkatName=@F_LastNameSherkatName " +
"," + "F_EconomicNO=@F_EconomicNO " +
"," + "F_NationalCode=@F_NationalCode " +
"," + "F_TellPishCode=@F_TellPishCode " +
"," + "F_Tell=@F_Tell " +
"," + "F_StateCode=@F_StateCode " +
"," + "F_CityCode=@F_CityCode " +
"," + "F_Address=@F_Address " +
"," + "F_PostCode=@F_PostCode " +

"," + "G_TypeCode=@G_TypeCode " +
"," + "G_Tabeiat=@G_Tabeiat " +
"," + "G_Name=@G_Name " +
"," + "G_LastNameSherkatName=@G_LastNameSherkatName " +
"," + "G_EconomicNO=@G_EconomicNO " +
"," + "G_NationalCode=@G_NationalCode " +
"," + "G_TellPishCode=@G_TellPishCode " +
"," + "G_Tell=@G_Tell " +
"," + "G_StateCode=@G_StateCode " +
"," + "G_CityCode=@G_CityCode " +
"," + "G_Address=@G_Address " +
"," + "G_PostCode=@G_PostCode " +

"," + "ArzType=@ArzType " +
"," + "Price=@Price " +
"," + "TakhfifPrice=@TakhfifPrice " +
"," + "MaliatArzeshAfzoodeh=@MaliatArzeshAfzoodeh " +
"," + "AvarezArzeshAfzoodeh=@AvarezArzeshAfzoodeh " +
"," + "SayerAvarez=@SayerAvarez " +

"," + "Arz_Price=@Arz_Price " +
"," + "Arz_TakhfifPrice=@Arz_TakhfifPrice " +
"," + "Arz_MaliatArzeshAfzoodeh=@Arz_MaliatArzeshAfzoodeh " +
"," + "Arz_AvarezArzeshAfzoodeh=@Arz_AvarezArzeshAfzoodeh " +
"," + "Arz_SayerAvarez=@Arz_SayerAvarez " +

"," + "ArzBarabari_Price=@ArzBarabari_Price " +
"," + "ArzBarabari_TakhfifPrice=@ArzBarabari_TakhfifPrice " +
"," + "ArzBarabari_MaliatArzeshAfzoodeh=@ArzBarabari_MaliatArzeshAfzoodeh " +
"," + "ArzBarabari_AvarezArzeshAfzoodeh=@ArzBarabari_AvarezArzeshAfzoodeh " +
"," + "ArzBarabari_SayerAvarez=@ArzBarabari_SayerAvarez " +

"," + "BarnameTozih=@BarnameTozih " +
"," + "BarnameDate=@BarnameDate " +
"," + "BarnameNumber=@BarnameNumber " +


"," + "B_ArzType=@B_ArzType " +
"," + "B_Price=@B_Price " +
"," + "B_TakhfifPrice=@B_TakhfifPrice " +
"," + "B_MaliatArzeshAfzoodeh=@B_MaliatArzeshAfzoodeh " +
"," + "B_AvarezArzeshAfzoodeh=@B_AvarezArzeshAfzoodeh " +
"," + "B_SayerAvarez=@B_SayerAvarez " +

"," + "B_Arz_Price=@B_Arz_Price " +
"," + "B_Arz_TakhfifPrice=@B_Arz_TakhfifPrice " +
"," + "B_Arz_MaliatArzeshAfzoodeh=@B_Arz_MaliatArzeshAfzoodeh " +
"," + "B_Arz_AvarezArzeshAfzoodeh=@B_Arz_AvarezArzeshAfzoodeh " +
"," + "B_Arz_SayerAvarez=@B_Arz_SayerAvarez " +

"," + "B_ArzBarabari_Price=@B_ArzBarabari_Price " +
"," + "B_ArzBarabari_TakhfifPrice=@B_ArzBarabari_TakhfifPrice " +
"," + "B_ArzBarabari_MaliatArzeshAfzoodeh=@B_ArzBarabari_MaliatArzeshAfzoodeh " +
"," + "B_ArzBarabari_AvarezArzeshAfzoodeh=@B_ArzBarabari_AvarezArzeshAfzoodeh " +
"," + "B_ArzBarabari_SayerAvarez=@B_ArzBarabari_SayerAvarez " +
"," + "H_TypeCode=@H_TypeCode " +
"," + "H_Tabeiat=@H_Tabeiat " +
"," + "H_Name=@H_Name " +
"," + "H_LastNameSherkatName=@H_LastNameSherkatName " +
"," + "H_EconomicNO=@H_EconomicNO " +
"," + "H_NationalCode=@H_NationalCode " +
"," + "H_Vasile=@H_Vasile " +
"," + "Pelak=@Pelak " +
"," + "VIN=@VIN " +
" Where Radif = @Radif";
               



                // The command text is set first. The AddParametr calls that follow supply its
                // values in the same group order as the SET list: F_, G_, M_ amounts, Barname, B_,
                // H_, vehicle, then the key.
                _dataAccess.Createcommand(cmdtext);

                // Combo positions are stored one higher than their index. The first item (index 0)
                // is saved as 1, the second as 2, and a combo with nothing selected (-1) is saved
                // as 0. Text boxes are stored trimmed.
                _dataAccess.AddParametr("@F_TypeCode", F_TypeCode.SelectedIndex + 1);
                _dataAccess.AddParametr("@F_Tabeiat", F_Tabeiat.SelectedIndex + 1);
                _dataAccess.AddParametr("@F_Name", F_Name.Text.Trim());
                _dataAccess.AddParametr("@F_LastNameSherkatName", F_LastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@F_EconomicNO", F_EconomicNO.Text.Trim());
                _dataAccess.AddParametr("@F_NationalCode", F_NationalCode.Text.Trim());
                _dataAccess.AddParametr("@F_TellPishCode", F_TellPishCode.Text.Trim());
                _dataAccess.AddParametr("@F_Tell", F_Tell.Text.Trim());
                // A state is stored as NULL either when nothing is selected or when the selected
                // value's text is "0". Any other selection passes the object SelectedValue holds.
                // The city combo on the next line follows the same rule.
                _dataAccess.AddParametr("@F_StateCode", F_StateCode.SelectedIndex != -1 && F_StateCode.SelectedValue.ToString() != "0" ? F_StateCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@F_CityCode", F_CityCode.SelectedIndex != -1 && F_CityCode.SelectedValue.ToString() != "0" ? F_CityCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@F_Address", F_Address.Text.Trim());
                _dataAccess.AddParametr("@F_PostCode", F_PostCode.Text.Trim());

                // The G_ party is bound with exactly the same conversions as the F_ party above.
                _dataAccess.AddParametr("@G_TypeCode", G_TypeCode.SelectedIndex + 1);
                _dataAccess.AddParametr("@G_Tabeiat", G_Tabeiat.SelectedIndex + 1);
                _dataAccess.AddParametr("@G_Name", G_Name.Text.Trim());
                _dataAccess.AddParametr("@G_LastNameSherkatName", G_LastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@G_EconomicNO", G_EconomicNO.Text.Trim());
                _dataAccess.AddParametr("@G_NationalCode", G_NationalCode.Text.Trim());
                _dataAccess.AddParametr("@G_TellPishCode", G_TellPishCode.Text.Trim());
                _dataAccess.AddParametr("@G_Tell", G_Tell.Text.Trim());
                _dataAccess.AddParametr("@G_StateCode", G_StateCode.SelectedIndex != -1 && G_StateCode.SelectedValue.ToString() != "0" ? G_StateCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@G_CityCode", G_CityCode.SelectedIndex != -1 && G_CityCode.SelectedValue.ToString() != "0" ? G_CityCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@G_Address", G_Address.Text.Trim());
                _dataAccess.AddParametr("@G_PostCode", G_PostCode.Text.Trim());

                // The currency type is kept only while comArz_M is at index 1. At any other index,
                // including no selection, it is NULL.
                _dataAccess.AddParametr("@ArzType", comArz_M.SelectedIndex == 1 ? comArzType_M.SelectedValue : DBNull.Value);
                // The base amounts only have commas stripped, so "1,250,000" is sent as "1250000".
                // Unlike the Arz_ fields below, their decimal separator is not rewritten.
                _dataAccess.AddParametr("@Price", M_Price.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@TakhfifPrice", M_txtTakhfifPrice.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@MaliatArzeshAfzoodeh", M_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@AvarezArzeshAfzoodeh", M_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@SayerAvarez", M_SayerAvarez.Text.Trim().Replace(",", ""));

                // These currency amounts are stored whatever comArz_M shows. Commas are removed
                // first, then every occurrence of MyClass.FullMethod.DecimalSeparator becomes a
                // dot, so the text reaches the database with a dot as its decimal point.
                _dataAccess.AddParametr("@Arz_Price", M_ArzPrice.Text.Trim().Replace(",", "").Replace(MyClass.FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_TakhfifPrice", M_ArztxtTakhfifPrice.Text.Trim().Replace(",", "").Replace(MyClass.FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh", M_ArzMaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(MyClass.FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh", M_ArzAvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(MyClass.FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_SayerAvarez", M_Arz_SayerAvarez.Text.Trim().Replace(",", "").Replace(MyClass.FullMethod.DecimalSeparator, "."));

                // The equivalent-value fields are stored only when the currency combo is at index
                // 1, otherwise they are written as NULL. This matches @ArzType, so a non-foreign
                // record never keeps stale equivalent amounts. These fields are trimmed, have
                // commas removed and the local decimal separator turned into a dot.
                _dataAccess.AddParametr("@ArzBarabari_Price", comArz_M.SelectedIndex != 1 ? DBNull.Value : (object)M_ArzBarabari_Price.Text.Trim().Replace(",", "").Replace(MyClass.FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_TakhfifPrice", comArz_M.SelectedIndex != 1 ? DBNull.Value : (object)M_ArzBarabari_TakhfifPrice.Text.Trim().Replace(",", "").Replace(MyClass.FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh", comArz_M.SelectedIndex != 1 ? DBNull.Value : (object)M_ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(MyClass.FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh", comArz_M.SelectedIndex != 1 ? DBNull.Value : (object)M_ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(MyClass.FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_SayerAvarez", comArz_M.SelectedIndex != 1 ? DBNull.Value : (object)M_ArzBarabari_SayerAvarez.Text.Trim().Replace(",", "").Replace(MyClass.FullMethod.DecimalSeparator, "."));

                // The description also has commas removed although it is free text, so any comma
                // typed into it is dropped on save.
                _dataAccess.AddParametr("@BarnameTozih", BarnameTozih.Text.Trim().Replace(",", ""));
                // A date box left at its unfilled text "13  /  /" is saved as an empty string
                // instead of that text. Any other text is saved trimmed, as typed.
                _dataAccess.AddParametr("@BarnameDate", BarnameDate.Text.Trim() == "13  /  /" ? "" : BarnameDate.Text.Trim());
                _dataAccess.AddParametr("@BarnameNumber", BarnameNumber.Text.Trim());

                // The B_ block mirrors the M_ block. Its currency type and ArzBarabari amounts
                // depend on comArz_B being at index 1, and its Arz_ amounts are always stored with
                // the separator turned into a dot.
                _dataAccess.AddParametr("@B_ArzType", comArz_B.SelectedIndex == 1 ? comArzType_B.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@B_Price", B_Price.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@B_TakhfifPrice", B_txtTakhfifPrice.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@B_MaliatArzeshAfzoodeh", B_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@B_AvarezArzeshAfzoodeh", B_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@B_SayerAvarez", B_SayerAvarez.Text.Trim().Replace(",", ""));

                _dataAccess.AddParametr("@B_Arz_Price", B_ArzPrice.Text.Trim().Replace(",", "").Replace(MyClass.FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@B_Arz_TakhfifPrice", B_ArztxtTakhfifPrice.Text.Trim().Replace(",", "").Replace(MyClass.FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@B_Arz_MaliatArzeshAfzoodeh", B_ArzMaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(MyClass.FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@B_Arz_AvarezArzeshAfzoodeh", B_ArzAvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(MyClass.FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@B_Arz_SayerAvarez", B_Arz_SayerAvarez.Text.Trim().Replace(",", "").Replace(MyClass.FullMethod.DecimalSeparator, "."));

                _dataAccess.AddParametr("@B_ArzBarabari_Price", comArz_B.SelectedIndex != 1 ? DBNull.Value : (object)B_ArzBarabari_Price.Text.Trim().Replace(",", "").Replace(MyClass.FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@B_ArzBarabari_TakhfifPrice", comArz_B.SelectedIndex != 1 ? DBNull.Value : (object)B_ArzBarabari_TakhfifPrice.Text.Trim().Replace(",", "").Replace(MyClass.FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@B_ArzBarabari_MaliatArzeshAfzoodeh", comArz_B.SelectedIndex != 1 ? DBNull.Value : (object)B_ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(MyClass.FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@B_ArzBarabari_AvarezArzeshAfzoodeh", comArz_B.SelectedIndex != 1 ? DBNull.Value : (object)B_ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(MyClass.FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@B_ArzBarabari_SayerAvarez", comArz_B.SelectedIndex != 1 ? DBNull.Value : (object)B_ArzBarabari_SayerAvarez.Text.Trim().Replace(",", "").Replace(MyClass.FullMethod.DecimalSeparator, "."));

                // The H_ type and Tabeiat use the same index-plus-one rule as F_ and G_.
                _dataAccess.AddParametr("@H_TypeCode", H_TypeCode.SelectedIndex + 1);
                _dataAccess.AddParametr("@H_Tabeiat", H_Tabeiat.SelectedIndex + 1);
                _dataAccess.AddParametr("@H_Name", H_Name.Text.Trim());
                _dataAccess.AddParametr("@H_LastNameSherkatName", H_LastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@H_EconomicNO", H_EconomicNO.Text.Trim());
                _dataAccess.AddParametr("@H_NationalCode", H_NationalCode.Text.Trim());

                // Unlike the combos above, H_Vasile stores its raw index, so the first item is
                // saved as 0 and no selection as -1.
                _dataAccess.AddParametr("@H_Vasile", H_Vasile.SelectedIndex);
                _dataAccess.AddParametr("@Pelak", Pelak.Text.Trim());
                _dataAccess.AddParametr("@VIN", VIN.Text.Trim());

                // This binds the WHERE key; the UPDATE changes only rows whose Radif equals this
                // value.
                _dataAccess.AddParametr("@Radif", Id);

                // The index is remembered rather than the row object, so the selection can be
                // restored after the reload. CurrentRow must be non-null here, otherwise the
                // NullReferenceException goes to the catch below.
                int RowIndex = dataGridViewX1.CurrentRow.Index;

                // Column 70 of the current grid row holds the already-sent flag, and the row is
                // read before SetData and New reload the grid. A sent row is left as it was sent,
                // and the user is told to correct it on the site; only an unsent row is updated.
                if (Convert.ToBoolean(dataGridViewX1.CurrentRow.Cells[70].Value))
                    MessageBox.Show("این رکورد قبلا ارسال شده است.جهت اصلاح اطلاعات به سایت مراجعه نمایید");
                else
                {
                    // The success message follows this call without looking at how many rows
                    // matched Radif.
                    _dataAccess.CmdExeNonQuery();
                    MessageBox.Show("اطلاعات شما با موفقیت ویرایش شد\n");
                }

                // These run on both branches. The grid is reloaded and the form reset even when
                // the record was already sent and nothing was saved.
                SetData();
                New();

                // The remembered index is reselected at column 0. If the reloaded grid holds fewer
                // rows than that index needs, this indexer throws and the failure message appears
                // after the earlier steps have already run.
                dataGridViewX1.CurrentCell = dataGridViewX1[0, RowIndex];
            }
            catch (Exception)
            {
                // The exception itself is discarded. The user sees one message whether the failure
                // came from reading a control, executing the command, reloading or restoring the
                // selection.
                MessageBox.Show("ثبت با خطا مواجه شده است");
            }
        }
        #endregion

        #region CheckValidate

        /// <summary>
        /// Returns true only when every required field across the nine containers is filled, and
        /// false at the first one that is not. It only reads the controls and changes nothing, and
        /// an empty container adds no failure.
        /// </summary>
        public bool CheckValidate()
        {
            // Starts true and is set to false only immediately before returning. Reaching the end
            // therefore means no container had a failing control.
            bool Return = true;

            // Only direct children are scanned, since Control.Controls does not include
            // grandchildren. A required field inside a nested container is checked only if that
            // container is one of the nine listed here.
            foreach (Control ctrl in groupBox_F.Controls)
            {
                // A control counts as required by its colour: its BackColor must be exactly
                // RGB(192, 255, 192). Visible is false when the control or any parent is hidden,
                // so required fields in a hidden panel are skipped.
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) && ctrl.Visible)
                {
                    // A field fails when its text is empty, equals the unfilled date text "13  /
                    // /", or contains "انتخاب کنید". Text made only of spaces is not empty, so it
                    // passes.
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text.Contains("انتخاب کنید"))
                    {
                        Return = false;
                        return Return;
                    }
                }
            }
            // This and the following loops apply the identical test to groupBox_G, groupBox_M,
            // groupBox_Cm, panelKhodro, panelArz_B, panelArzType_B, panelArz_M and panelArzType_M
            // in that order. The first failure in this order decides the result.
            foreach (Control ctrl in groupBox_G.Controls)
            {
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) && ctrl.Visible)
                {
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text.Contains("انتخاب کنید"))
                    {
                        Return = false;
                        return Return;
                    }
                }
            }
            foreach (Control ctrl in groupBox_M.Controls)
            {
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) && ctrl.Visible)
                {
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text.Contains("انتخاب کنید"))
                    {
                        Return = false;
                        return Return;
                    }
                }
            }
            foreach (Control ctrl in groupBox_Cm.Controls)
            {
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) && ctrl.Visible)
                {
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text.Contains("انتخاب کنید"))
                    {
                        Return = false;
                        return Return;
                    }
                }
            }
            // The vehicle and currency panels are checked after the group boxes. Since only
            // visible controls count, their fields are required only while the panel and its
            // parents are shown.
            foreach (Control ctrl in panelKhodro.Controls)
            {
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) && ctrl.Visible)
                {
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text.Contains("انتخاب کنید"))
                    {
                        Return = false;
                        return Return;
                    }
                }
            }
            foreach (Control ctrl in panelArz_B.Controls)
            {
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) && ctrl.Visible)
                {
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text.Contains("انتخاب کنید"))
                    {
                        Return = false;
                        return Return;
                    }
                }
            }
            foreach (Control ctrl in panelArzType_B.Controls)
            {
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) && ctrl.Visible)
                {
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text.Contains("انتخاب کنید"))
                    {
                        Return = false;
                        return Return;
                    }
                }
            }
            foreach (Control ctrl in panelArz_M.Controls)
            {
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) && ctrl.Visible)
                {
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text.Contains("انتخاب کنید"))
                    {
                        Return = false;
                        return Return;
                    }
                }
            }
            foreach (Control ctrl in panelArzType_M.Controls)
            {
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) && ctrl.Visible)
                {
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text.Contains("انتخاب کنید"))
                    {
                        Return = false;
                        return Return;
                    }
                }
            }
            // Reached only when no loop returned early, so the value here is always true.
            return Return;
        }

        #endregion
    }
}
