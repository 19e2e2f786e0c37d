/*
 * Writes the edited form fields back to one Mosafer_Detail row, and checks that the required
 * fields on the form are filled. Virayesh turns the text and selections of the E_, G_, M_ and Cm_
 * controls into parameters of a single UPDATE keyed by Id. It runs that UPDATE only when column 62
 * of the grid's current row is false. Afterwards it calls SetData and New and puts the grid cursor
 * back on the same row index. CheckValidate scans the direct children of eight containers and
 * returns false at the first visible, specially coloured control whose text counts as empty.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    public partial class MosaferEn : Form
    {

        /// <summary>
        /// Updates the row whose Radif equals Id with every field on the form. All parameters are
        /// bound before the sent check, so for a row that was already sent the full command is
        /// built but never run. Any exception thrown in the body is caught and shows one message
        /// box, and SetData, New and the reselection at the end are then skipped.
        /// </summary>
        private void Virayesh()
        {
            try
            {
                // One statement sets the E_ and G_ fields, the main and Com_ amounts in their
                // base, Arz_ and ArzBarabari_ forms, and FactorNo, FactorDate and Vasile. Each
                // @name here has a matching AddParametr call below, so adding a column means
                // adding both.
                string sqlQuery = "Update Mosafer_Detail Set E_TypeCode=@E_TypeCode ," +
                                  "E_Tabeiat=@E_Tabeiat ,E_Name=@E_Name ,E_LastNameSherkatName=@E_LastNameSherkatName ,E_EconomicNO=@E_EconomicNO ,E_NationalCode=@E_NationalCode ,E_TellPishCode=@E_TellPishCode ,E_Tell=@E_Tell ,E_StateCode=@E_StateCode ,E_CityCode=@E_CityCode ,E_Address=@E_Address ,E_PostCode=@E_PostCode , " +
                                  "G_TypeCode=@G_TypeCode ,G_Tabeiat=@G_Tabeiat ,G_Type1Code=@G_Type1Code ,G_Name=@G_Name ,G_LastNameSherkatName=@G_LastNameSherkatName ,G_EconomicNO=@G_EconomicNO ,G_NationalCode=@G_NationalCode ,G_TellPishCode=@G_TellPishCode ,G_Tell=@G_Tell ,G_StateCode=@G_StateCode ,G_CityCode=@G_CityCode ,G_Address=@G_Address ,G_PostCode=@G_PostCode , " +
                                  "ArzType=@ArzType , Price=@Price ,TakhfifPrice=@TakhfifPrice ,MaliatArzeshAfzoodeh=@MaliatArzeshAfzoodeh ,AvarezArzeshAfzoodeh=@AvarezArzeshAfzoodeh ,SayerAvarez=@SayerAvarez , " +
                                  "Arz_Price=@Arz_Price ,Arz_TakhfifPrice=@Arz_TakhfifPrice ,Arz_MaliatArzeshAfzoodeh=@Arz_MaliatArzeshAfzoodeh ,Arz_AvarezArzeshAfzoodeh=@Arz_AvarezArzeshAfzoodeh ,Arz_SayerAvarez=@Arz_SayerAvarez , " +
                                  "ArzBarabari_Price=@ArzBarabari_Price ,ArzBarabari_TakhfifPrice=@ArzBarabari_TakhfifPrice ,ArzBarabari_MaliatArzeshAfzoodeh=@ArzBarabari_MaliatArzeshAfzoodeh ,ArzBarabari_AvarezArzeshAfzoodeh=@ArzBarabari_AvarezArzeshAfzoodeh ,ArzBarabari_SayerAvarez=@ArzBarabari_SayerAvarez , " +
                                  "Com_ArzType=@Com_ArzType ,Com_Price=@Com_Price ,Com_TakhfifPrice=@Com_TakhfifPrice ,Com_MaliatArzeshAfzoodeh=@Com_MaliatArzeshAfzoodeh ,Com_AvarezArzeshAfzoodeh=@Com_AvarezArzeshAfzoodeh ,Com_SayerAvarez=@Com_SayerAvarez , " +
                                  "Com_Arz_Price=@Com_Arz_Price ,Com_Arz_TakhfifPrice=@Com_Arz_TakhfifPrice ,Com_Arz_MaliatArzeshAfzoodeh=@Com_Arz_MaliatArzeshAfzoodeh ,Com_Arz_AvarezArzeshAfzoodeh=@Com_Arz_AvarezArzeshAfzoodeh ,Com_Arz_SayerAvarez=@Com_Arz_SayerAvarez , Com_ArzBarabari_Price=@Com_ArzBarabari_Price ," +
                                  "Com_ArzBarabari_TakhfifPrice=@Com_ArzBarabari_TakhfifPrice ,Com_ArzBarabari_MaliatArzeshAfzoodeh=@Com_ArzBarabari_MaliatArzeshAfzoodeh ,Com_ArzBarabari_AvarezArzeshAfzoodeh=@Com_ArzBarabari_AvarezArzeshAfzoodeh ,Com_ArzBarabari_SayerAvarez=@Com_ArzBarabari_SayerAvarez , " +
                                  "FactorNo=@FactorNo ,FactorDate=@FactorDate ,Vasile=@Vasile where Radif=@Radif ";
                this._dataAccess.Createcommand(sqlQuery);
                // Type and Tabeiat combo positions are stored one-based: index 0 is saved as 1,
                // index 2 as 3, and no selection (-1) as 0.
                this._dataAccess.AddParametr("@E_TypeCode", E_TypeCode.SelectedIndex + 1);
                this._dataAccess.AddParametr("@E_Tabeiat", E_Tabeiat.SelectedIndex + 1);
                this._dataAccess.AddParametr("@E_Name", E_Name.Text.Trim());
                this._dataAccess.AddParametr("@E_LastNameSherkatName", E_LastNameSherkatName.Text.Trim());
                this._dataAccess.AddParametr("@E_EconomicNO", E_EconomicNO.Text.Trim());
                this._dataAccess.AddParametr("@E_NationalCode", E_NationalCode.Text.Trim());
                this._dataAccess.AddParametr("@E_TellPishCode", E_TellPishCode.Text.Trim());
                this._dataAccess.AddParametr("@E_Tell", E_Tell.Text.Trim());
                // State and city are sent as NULL when nothing is selected or the selected value
                // prints as "0"; otherwise the SelectedValue object itself is sent. Because &&
                // short-circuits, SelectedValue is not read when SelectedIndex is -1.
                this._dataAccess.AddParametr("@E_StateCode", (E_StateCode.SelectedIndex != -1 && E_StateCode.SelectedValue.ToString() != "0") == false ? (object)DBNull.Value : E_StateCode.SelectedValue);
                this._dataAccess.AddParametr("@E_CityCode", (E_CityCode.SelectedIndex != -1 && E_CityCode.SelectedValue.ToString() != "0") == false ? (object)DBNull.Value : E_CityCode.SelectedValue);
                this._dataAccess.AddParametr("@E_Address", E_Address.Text.Trim());
                this._dataAccess.AddParametr("@E_PostCode", E_PostCode.Text.Trim());

                this._dataAccess.AddParametr("@G_TypeCode", G_TypeCode.SelectedIndex + 1);
                this._dataAccess.AddParametr("@G_Tabeiat", G_Tabeiat.SelectedIndex + 1);
                // Unlike the other G_ combos, G_Type1Code sends its SelectedValue as it is, with
                // no index shift and no NULL substitution.
                this._dataAccess.AddParametr("@G_Type1Code", G_Type1Code.SelectedValue);
                this._dataAccess.AddParametr("@G_Name", G_Name.Text.Trim());
                this._dataAccess.AddParametr("@G_LastNameSherkatName", G_LastNameSherkatName.Text.Trim());
                this._dataAccess.AddParametr("@G_EconomicNO", G_EconomicNO.Text.Trim());
                this._dataAccess.AddParametr("@G_NationalCode", G_NationalCode.Text.Trim());
                this._dataAccess.AddParametr("@G_TellPishCode", G_TellPishCode.Text.Trim());
                this._dataAccess.AddParametr("@G_Tell", G_Tell.Text.Trim());
                // The G_ state is NULL in three cases: no selection, a value of "0", or G_Tabeiat
                // at index 1 together with state "98" and city "0". For example, index 1 with
                // state 98 and city 0 gives NULL, while the same state with city 5 sends 98.
                // G_CityCode.SelectedValue is read here only when G_Tabeiat is at index 1 and the
                // state is 98.
                this._dataAccess.AddParametr("@G_StateCode", !(G_StateCode.SelectedIndex != -1 && G_StateCode.SelectedValue.ToString() != "0" && (G_Tabeiat.SelectedIndex != 1 || G_StateCode.SelectedValue.ToString() != "98" || G_CityCode.SelectedValue.ToString() != "0")) ? (object)DBNull.Value : G_StateCode.SelectedValue);
                this._dataAccess.AddParametr("@G_CityCode", (G_CityCode.SelectedIndex != -1 && G_CityCode.SelectedValue.ToString() != "0") == false ? (object)DBNull.Value : G_CityCode.SelectedValue);
                this._dataAccess.AddParametr("@G_Address", G_Address.Text.Trim());
                this._dataAccess.AddParametr("@G_PostCode", G_PostCode.Text.Trim());

                // The currency type is saved only when comArz_M is at index 1; any other position,
                // including no selection, saves NULL.
                this._dataAccess.AddParametr("@ArzType", comArz_M.SelectedIndex == 1 ? comArzType_M.SelectedValue : DBNull.Value);
                // Base amounts lose only their commas, so "12,500,000" is sent as the string
                // "12500000". The text is passed as a string and is not parsed here.
                this._dataAccess.AddParametr("@Price", M_Price.Text.Trim().Replace(",", ""));
                this._dataAccess.AddParametr("@TakhfifPrice", M_txtTakhfifPrice.Text.Trim().Replace(",", ""));
                this._dataAccess.AddParametr("@MaliatArzeshAfzoodeh", M_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                this._dataAccess.AddParametr("@AvarezArzeshAfzoodeh", M_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                this._dataAccess.AddParametr("@SayerAvarez", M_SayerAvarez.Text.Trim().Replace(",", ""));
                // Arz_ amounts also have FullMethod.DecimalSeparator replaced by a dot once the
                // commas are gone. So "1,250", then the separator, then "75" is sent as "1250.75".
                // Unlike the ArzBarabari_ values, these are sent whatever comArz_M shows.
                this._dataAccess.AddParametr("@Arz_Price", M_ArzPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                this._dataAccess.AddParametr("@Arz_TakhfifPrice", M_ArztxtTakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                this._dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh", M_ArzMaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                this._dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh", M_ArzAvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                this._dataAccess.AddParametr("@Arz_SayerAvarez", M_Arz_SayerAvarez.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                // The equivalent amounts have commas stripped and the decimal separator turned into
                // a dot, and are sent only when comArz_M is at index 1. Otherwise they go out as
                // NULL.
                this._dataAccess.AddParametr("@ArzBarabari_Price", comArz_M.SelectedIndex == 1 ? (object)M_ArzBarabari_Price.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".") : DBNull.Value);
                this._dataAccess.AddParametr("@ArzBarabari_TakhfifPrice", comArz_M.SelectedIndex == 1 ? (object)M_ArzBarabari_TakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".") : DBNull.Value);
                this._dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh", comArz_M.SelectedIndex == 1 ? (object)M_ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".") : DBNull.Value);
                this._dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh", comArz_M.SelectedIndex == 1 ? (object)M_ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".") : DBNull.Value);
                this._dataAccess.AddParametr("@ArzBarabari_SayerAvarez", comArz_M.SelectedIndex == 1 ? (object)M_ArzBarabari_SayerAvarez.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".") : DBNull.Value);

                // The Com_ block follows the same rules as the main block. Here comArz_Cm at index
                // 1 decides whether the currency type and the Com_ArzBarabari_ amounts are sent or
                // set to NULL.
                this._dataAccess.AddParametr("@Com_ArzType", comArz_Cm.SelectedIndex == 1 ? comArzType_Cm.SelectedValue : DBNull.Value);
                this._dataAccess.AddParametr("@Com_Price", Cm_Price.Text.Trim().Replace(",", ""));
                this._dataAccess.AddParametr("@Com_TakhfifPrice", Cm_txtTakhfifPrice.Text.Trim().Replace(",", ""));
                this._dataAccess.AddParametr("@Com_MaliatArzeshAfzoodeh", Cm_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                this._dataAccess.AddParametr("@Com_AvarezArzeshAfzoodeh", Cm_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                this._dataAccess.AddParametr("@Com_SayerAvarez", Cm_SayerAvarez.Text.Trim().Replace(",", ""));
                this._dataAccess.AddParametr("@Com_Arz_Price", Cm_ArzPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                this._dataAccess.AddParametr("@Com_Arz_TakhfifPrice", Cm_ArztxtTakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                this._dataAccess.AddParametr("@Com_Arz_MaliatArzeshAfzoodeh", Cm_ArzMaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                this._dataAccess.AddParametr("@Com_Arz_AvarezArzeshAfzoodeh", Cm_ArzAvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                this._dataAccess.AddParametr("@Com_Arz_SayerAvarez", Cm_Arz_SayerAvarez.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                this._dataAccess.AddParametr("@Com_ArzBarabari_Price", comArz_Cm.SelectedIndex == 1 ? (object)Cm_ArzBarabari_Price.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".") : DBNull.Value);
                this._dataAccess.AddParametr("@Com_ArzBarabari_TakhfifPrice", comArz_Cm.SelectedIndex == 1 ? (object)Cm_ArzBarabari_TakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".") : DBNull.Value);
                this._dataAccess.AddParametr("@Com_ArzBarabari_MaliatArzeshAfzoodeh", comArz_Cm.SelectedIndex == 1 ? (object)Cm_ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".") : DBNull.Value);
                this._dataAccess.AddParametr("@Com_ArzBarabari_AvarezArzeshAfzoodeh", comArz_Cm.SelectedIndex == 1 ? (object)Cm_ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".") : DBNull.Value);
                this._dataAccess.AddParametr("@Com_ArzBarabari_SayerAvarez", comArz_Cm.SelectedIndex == 1 ? (object)Cm_ArzBarabari_SayerAvarez.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".") : DBNull.Value);

                this._dataAccess.AddParametr("@FactorNo", FactorNo.Text.Trim());
                // The exact text "13  /  /" is saved as an empty string; any other text is saved
                // unchanged and untrimmed.
                this._dataAccess.AddParametr("@FactorDate", FactorDate.Text == "13  /  /" ? "" : FactorDate.Text);
                // Vasile keeps its zero-based index, unlike the one-based Type and Tabeiat codes,
                // so no selection is saved as -1.
                this._dataAccess.AddParametr("@Vasile", Vasile.SelectedIndex);


                // Only the row whose Radif equals Id is changed by the UPDATE.
                this._dataAccess.AddParametr("@Radif", Id);
                // The current row position is saved before SetData and New run, so the cursor can
                // be put back on the same index afterwards, whether or not the update ran.
                var IndexRowSelect = ((DataGridView)dataGridViewX1).CurrentRow.Index;
                // Column 62 of the current grid row is the sent flag. A sent row is left as it was
                // sent; only an unsent row is updated.
                if (Convert.ToBoolean(((DataGridView)dataGridViewX1).CurrentRow.Cells[62].Value))
                {
                    // The message says the record was already sent and must be corrected on the
                    // site; the command built above is left unexecuted.
                    MessageBox.Show("این رکورد قبلا ارسال شده است.جهت اصلاح اطلاعات به سایت مراجعه نمایید");
                }
                else
                {
                    // Runs only for unsent rows. The success message comes right after it, so an
                    // exception here skips that message and goes to the catch.
                    this._dataAccess.CmdExeNonQuery();
                    MessageBox.Show("اطلاعات شما با موفقیت ویرایش شد\n");

                }
                // These run on both branches, after either message, and before the grid cell is
                // set back to column 0 of the saved row index.
                SetData();
                this.New();
                ((DataGridView)dataGridViewX1).CurrentCell = ((DataGridView)dataGridViewX1)[0, IndexRowSelect];

            }
            catch (Exception)
            {
                // Shown for any failure, from reading a control to running the update; the
                // exception itself is discarded.
                MessageBox.Show("ثبت با خطا مواجه شده است");
            }
        }

        /// <summary>
        /// Returns true only when no visible control with back color (192, 255, 192) in the eight
        /// containers has text that is empty, equals "13  /  /", or contains "انتخاب کنید". The
        /// colour is the only thing that marks a control as checked, so changing a control's
        /// BackColor decides whether it must be filled. Only the direct children of each container
        /// are looked at; controls nested deeper are not checked.
        /// </summary>
        public bool CheckValidate()
        {
            // chk is set to false only just before a return, so it is still true whenever a loop
            // goes on.
            var chk = true;
            // Each child is cast to Control, which always succeeds because a Controls collection
            // holds only controls.
            foreach (var control in this.groupBox_E.Controls)
            {
                Control ctrl = (Control) control;
                // In WinForms, Visible is false when a parent is hidden as well, so marked fields
                // inside hidden containers are skipped.
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) && ctrl.Visible)
                {
                    // Any one of the three texts counts as empty: a blank control, a control
                    // showing exactly "13  /  /", or one whose text includes the phrase anywhere.
                    if (ctrl.Text == "" ||
                        (ctrl.Text == "13  /  /") ||
                        (ctrl.Text).Contains("انتخاب کنید"))
                    {
                        chk = false;
                        return chk;
                    }
                }
            }
            // Containers are checked in a fixed order: groupBox_E, groupBox_G, groupBox_M,
            // groupBox_Cm, then the four panelArz panels. The first empty marked field found ends
            // the scan.
            foreach (var control in this.groupBox_G.Controls)
            {
                Control ctrl = (Control) control;
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) && ctrl.Visible)
                {
                    if (ctrl.Text == "" ||
                        (ctrl.Text == "13  /  /") ||
                        (ctrl.Text).Contains("انتخاب کنید"))
                    {
                        chk = false;
                        return chk;
                    }
                }
            }
            foreach (var control in this.groupBox_M.Controls)
            {
                Control ctrl = (Control) control;
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) && ctrl.Visible)
                {
                    if (ctrl.Text == "" ||
                        (ctrl.Text == "13  /  /") ||
                        (ctrl.Text).Contains("انتخاب کنید"))
                    {
                        chk = false;
                        return chk;
                    }
                }
            }
            foreach (var control in this.groupBox_Cm.Controls)
            {
                Control ctrl = (Control) control;
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) && ctrl.Visible)
                {
                    if (ctrl.Text == "" ||
                        (ctrl.Text == "13  /  /") ||
                        (ctrl.Text).Contains("انتخاب کنید"))
                    {
                        chk = false;
                        return chk;
                    }
                }
            }

            // The panel loops below use the same test as the group boxes. A panel that is hidden
            // adds no requirement, because its children report Visible as false.
            foreach (var control in this.panelArz_M.Controls)
            {
                Control ctrl = (Control) control;
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) && ctrl.Visible)
                {
                    if (ctrl.Text == "" ||
                        (ctrl.Text == "13  /  /") ||
                        (ctrl.Text).Contains("انتخاب کنید"))
                    {
                        chk = false;
                        return chk;
                    }
                }
            }
            foreach (var control in this.panelArzType_M.Controls)
            {
                Control ctrl = (Control) control;
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) && ctrl.Visible)
                {
                    if (ctrl.Text == "" ||
                        (ctrl.Text == "13  /  /") ||
                        (ctrl.Text).Contains("انتخاب کنید"))
                    {
                        chk = false;
                        return chk;
                    }
                }
            }
            foreach (var control in this.panelArz_Cm.Controls)
            {
                Control ctrl = (Control) control;
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) && ctrl.Visible)
                {
                    if (ctrl.Text == "" ||
                        (ctrl.Text == "13  /  /") ||
                        (ctrl.Text).Contains("انتخاب کنید"))
                    {
                        chk = false;
                        return chk;
                    }
                }
            }

            foreach (var control in this.panelArzType_Cm.Controls)
            {
                Control ctrl = (Control) control;
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) && ctrl.Visible)
                {
                    if (ctrl.Text == "" ||
                        (ctrl.Text == "13  /  /") ||
                        (ctrl.Text).Contains("انتخاب کنید"))
                    {
                        chk = false;
                        return chk;
                    }
                }
            }
            // Reached only when no container holds an empty marked control, which includes the
            // case where every container has no children.
            return chk;
        }

    }
}
