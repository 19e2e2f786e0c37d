/*
 * A Windows Forms screen that writes one Bar_Detail row built from its controls, then reloads the
 * grid and resets the pickers. Add opens a command on the shared _dataAccess field, binds a value
 * for every placeholder in the INSERT, runs it, and then calls SetData, New and moves the grid's
 * current cell. SetData replaces _dataAccess with a fresh DataAccess and reads every Bar_Detail
 * row into dataGridViewX1. It also rebinds the state and currency combo boxes and sets the three
 * selector combos back to index 0. Each command is created first, then given its parameters, then
 * executed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    public partial class BarEn : Form
    {
        /// <summary>
        /// Saves the form as a new row. Each placeholder in the INSERT needs a matching AddParametr
        /// call, so adding or removing a column means changing the column list, the Values list and
        /// the parameter calls together.
        /// </summary>
        private void Add()
        {
            // Any exception from binding, the insert, SetData, New or the grid move goes to the
            // catch. The row may already be stored when the failure message appears, because the
            // failure can come after CmdExeNonQuery.
            try
            {
                const string sqlstr =
                    "INSERT INTO Bar_Detail ( F_TypeCode ,F_Tabeiat ,F_Name ,F_LastNameSherkatName ,F_EconomicNO ,F_NationalCode ,F_TellPishCode ,F_Tell ,F_StateCode ,F_CityCode ,F_Address ,F_PostCode , G_TypeCode ,G_Tabeiat ,G_Name ,G_LastNameSherkatName ,G_EconomicNO ,G_NationalCode ,G_TellPishCode ,G_Tell ,G_StateCode ,G_CityCode ,G_Address ,G_PostCode , ArzType ,Price ,TakhfifPrice ,MaliatArzeshAfzoodeh ,AvarezArzeshAfzoodeh ,SayerAvarez , Arz_Price ,Arz_TakhfifPrice ,Arz_MaliatArzeshAfzoodeh ,Arz_AvarezArzeshAfzoodeh ,Arz_SayerAvarez , ArzBarabari_Price ,ArzBarabari_TakhfifPrice ,ArzBarabari_MaliatArzeshAfzoodeh ,ArzBarabari_AvarezArzeshAfzoodeh ,ArzBarabari_SayerAvarez , BarnameTozih ,BarnameDate ,BarnameNumber , B_ArzType ,B_Price ,B_TakhfifPrice ,B_MaliatArzeshAfzoodeh ,B_AvarezArzeshAfzoodeh ,B_SayerAvarez , B_Arz_Price ,B_Arz_TakhfifPrice ,B_Arz_MaliatArzeshAfzoodeh ,B_Arz_AvarezArzeshAfzoodeh ,B_Arz_SayerAvarez , B_ArzBarabari_Price ,B_ArzBarabari_TakhfifPrice ,B_ArzBarabari_MaliatArzeshAfzoodeh ,B_ArzBarabari_AvarezArzeshAfzoodeh ,B_ArzBarabari_SayerAvarez , H_TypeCode ,H_Tabeiat ,H_Name ,H_LastNameSherkatName ,H_EconomicNO ,H_NationalCode , H_Vasile ,Pelak ,VIN ) " +
                    " Values( @F_TypeCode ,@F_Tabeiat ,@F_Name ,@F_LastNameSherkatName ,@F_EconomicNO ,@F_NationalCode ,@F_TellPishCode ,@F_Tell ,@F_StateCode ,@F_CityCode ,@F_Address ,@F_PostCode , @G_TypeCode ,@G_Tabeiat ,@G_Name ,@G_LastNameSherkatName ,@G_EconomicNO ,@G_NationalCode ,@G_TellPishCode ,@G_Tell ,@G_StateCode ,@G_CityCode ,@G_Address ,@G_PostCode , @ArzType ,@Price ,@TakhfifPrice ,@MaliatArzeshAfzoodeh ,@AvarezArzeshAfzoodeh ,@SayerAvarez , @Arz_Price ,@Arz_TakhfifPrice ,@Arz_MaliatArzeshAfzoodeh ,@Arz_AvarezArzeshAfzoodeh ,@Arz_SayerAvarez , @ArzBarabari_Price ,@ArzBarabari_TakhfifPrice ,@ArzBarabari_MaliatArzeshAfzoodeh ,@ArzBarabari_AvarezArzeshAfzoodeh ,@ArzBarabari_SayerAvarez , @BarnameTozih ,@BarnameDate ,@BarnameNumber ,@B_ArzType ,@B_Price ,@B_TakhfifPrice ,@B_MaliatArzeshAfzoodeh ,@B_AvarezArzeshAfzoodeh ,@B_SayerAvarez , @B_Arz_Price ,@B_Arz_TakhfifPrice ,@B_Arz_MaliatArzeshAfzoodeh ,@B_Arz_AvarezArzeshAfzoodeh ,@B_Arz_SayerAvarez , @B_ArzBarabari_Price ,@B_ArzBarabari_TakhfifPrice ,@B_ArzBarabari_MaliatArzeshAfzoodeh ,@B_ArzBarabari_AvarezArzeshAfzoodeh ,@B_ArzBarabari_SayerAvarez , @H_TypeCode ,@H_Tabeiat ,@H_Name ,@H_LastNameSherkatName ,@H_EconomicNO ,@H_NationalCode , @H_Vasile ,@Pelak ,@VIN ) ";


                // The command must exist before any AddParametr call, because the parameters are
                // added to the command created here.
                _dataAccess.Createcommand(sqlstr);

                // Type codes are stored as the combo index plus one: index 0 becomes 1, and an
                // empty selection at -1 becomes 0.
                _dataAccess.AddParametr("@F_TypeCode", F_TypeCode.SelectedIndex + 1);
                _dataAccess.AddParametr("@F_Tabeiat", F_Tabeiat.SelectedIndex + 1);
                _dataAccess.AddParametr("@F_Name", F_Name.Text.Trim());
                _dataAccess.AddParametr("@F_LastNameSherkatName", F_LastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@F_EconomicNO", F_EconomicNO.Text.Trim());
                _dataAccess.AddParametr("@F_NationalCode", F_NationalCode.Text.Trim());
                _dataAccess.AddParametr("@F_TellPishCode", F_TellPishCode.Text.Trim());
                _dataAccess.AddParametr("@F_Tell", F_Tell.Text.Trim());
                // NULL is stored when nothing is selected (index -1) or when the selected value
                // prints as "0". Otherwise the raw SelectedValue is passed without conversion.
                _dataAccess.AddParametr("@F_StateCode",
                    (F_StateCode.SelectedIndex != -1 && F_StateCode.SelectedValue.ToString() != "0") == false
                        ? DBNull.Value
                        : F_StateCode.SelectedValue);
                _dataAccess.AddParametr("@F_CityCode",
                    (F_CityCode.SelectedIndex != -1 && F_CityCode.SelectedValue.ToString() != "0") == false
                        ? DBNull.Value
                        : F_CityCode.SelectedValue);
                _dataAccess.AddParametr("@F_Address", F_Address.Text.Trim());
                _dataAccess.AddParametr("@F_PostCode", F_PostCode.Text.Trim());


                // The G party is bound exactly like the F party: index-plus-one type codes,
                // trimmed text, and NULL for an unset state or city.
                _dataAccess.AddParametr("@G_TypeCode", G_TypeCode.SelectedIndex + 1);
                _dataAccess.AddParametr("@G_Tabeiat", G_Tabeiat.SelectedIndex + 1);
                _dataAccess.AddParametr("@G_Name", G_Name.Text.Trim());
                _dataAccess.AddParametr("@G_LastNameSherkatName", G_LastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@G_EconomicNO", G_EconomicNO.Text.Trim());
                _dataAccess.AddParametr("@G_NationalCode", G_NationalCode.Text.Trim());
                _dataAccess.AddParametr("@G_TellPishCode", G_TellPishCode.Text.Trim());
                _dataAccess.AddParametr("@G_Tell", G_Tell.Text.Trim());
                _dataAccess.AddParametr("@G_StateCode",
                    (G_StateCode.SelectedIndex != -1 && G_StateCode.SelectedValue.ToString() != "0") == false
                        ? DBNull.Value
                        : G_StateCode.SelectedValue);
                _dataAccess.AddParametr("@G_CityCode",
                    (G_CityCode.SelectedIndex != -1 && G_CityCode.SelectedValue.ToString() != "0") == false
                        ? DBNull.Value
                        : G_CityCode.SelectedValue);
                _dataAccess.AddParametr("@G_Address", G_Address.Text.Trim());
                _dataAccess.AddParametr("@G_PostCode", G_PostCode.Text.Trim());


                // A currency code is stored only when comArz_M is at index 1. At index 0, which
                // SetData selects, NULL is stored instead.
                _dataAccess.AddParametr("@ArzType", comArz_M.SelectedIndex == 1 ? comArzType_M.SelectedValue : DBNull.Value);
                // Local-currency amounts only lose their thousands commas: "1,250,000" becomes
                // "1250000". The value stays a string, and the database has to convert it.
                _dataAccess.AddParametr("@Price", M_Price.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@TakhfifPrice", M_txtTakhfifPrice.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@MaliatArzeshAfzoodeh", M_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@AvarezArzeshAfzoodeh", M_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@SayerAvarez", M_SayerAvarez.Text.Trim().Replace(",", ""));

                // The Arz_ amounts are bound whatever comArz_M shows. Commas are removed before
                // the local decimal separator is swapped for a dot. With a separator of "/",
                // "1,234/5" becomes "1234/5" and then "1234.5".
                _dataAccess.AddParametr("@Arz_Price",
                    M_ArzPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_TakhfifPrice",
                    M_ArztxtTakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh",
                    M_ArzMaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh",
                    M_ArzAvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_SayerAvarez",
                    M_Arz_SayerAvarez.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));


                // The ArzBarabari amounts are sent only when comArz_M is at index 1, the same
                // condition that sets @ArzType. Otherwise they are stored as NULL. Like the
                // foreign amounts, they are trimmed, have commas removed and the local decimal
                // separator turned into a dot.
                _dataAccess.AddParametr("@ArzBarabari_Price",
                    comArz_M.SelectedIndex != 1 ? DBNull.Value : (object) M_ArzBarabari_Price.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_TakhfifPrice",
                    comArz_M.SelectedIndex != 1 ? DBNull.Value : (object) M_ArzBarabari_TakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh",
                    comArz_M.SelectedIndex != 1 ? DBNull.Value : (object) M_ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh",
                    comArz_M.SelectedIndex != 1 ? DBNull.Value : (object) M_ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_SayerAvarez",
                    comArz_M.SelectedIndex != 1 ? DBNull.Value : (object) M_ArzBarabari_SayerAvarez.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));


                // Commas are removed from this free-text description as well as from the amounts.
                _dataAccess.AddParametr("@BarnameTozih", BarnameTozih.Text.Trim().Replace(",", ""));
                // If the trimmed date text is exactly "13  /  /", an empty string is stored
                // instead of that text.
                _dataAccess.AddParametr("@BarnameDate",
                    BarnameDate.Text.Trim() == "13  /  /" ? "" : BarnameDate.Text.Trim());
                _dataAccess.AddParametr("@BarnameNumber", BarnameNumber.Text.Trim());

                // The B block repeats the M rules, but it is driven by comArz_B and comArzType_B.
                _dataAccess.AddParametr("@B_ArzType", comArz_B.SelectedIndex == 1 ? comArzType_B.SelectedValue : DBNull.Value);
                // Only commas are removed from these values, as with the M local amounts.
                _dataAccess.AddParametr("@B_Price", B_Price.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@B_TakhfifPrice", B_txtTakhfifPrice.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@B_MaliatArzeshAfzoodeh", B_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@B_AvarezArzeshAfzoodeh", B_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@B_SayerAvarez", B_SayerAvarez.Text.Trim().Replace(",", ""));

                // These values are sent regardless of comArz_B and are normalised like the M
                // foreign amounts.
                _dataAccess.AddParametr("@B_Arz_Price",
                    B_ArzPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@B_Arz_TakhfifPrice",
                    B_ArztxtTakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@B_Arz_MaliatArzeshAfzoodeh",
                    B_ArzMaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@B_Arz_AvarezArzeshAfzoodeh",
                    B_ArzAvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@B_Arz_SayerAvarez",
                    B_Arz_SayerAvarez.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));

                // Same rule as the M block: these values are stored only when comArz_B is at index
                // 1, otherwise NULL, and they are normalised the same way.
                _dataAccess.AddParametr("@B_ArzBarabari_Price",
                    comArz_B.SelectedIndex != 1 ? DBNull.Value : (object)B_ArzBarabari_Price.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@B_ArzBarabari_TakhfifPrice",
                    comArz_B.SelectedIndex != 1 ? DBNull.Value : (object)B_ArzBarabari_TakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@B_ArzBarabari_MaliatArzeshAfzoodeh",
                    comArz_B.SelectedIndex != 1 ? DBNull.Value : (object)B_ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@B_ArzBarabari_AvarezArzeshAfzoodeh",
                    comArz_B.SelectedIndex != 1 ? DBNull.Value : (object)B_ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@B_ArzBarabari_SayerAvarez",
                    comArz_B.SelectedIndex != 1 ? DBNull.Value : (object)B_ArzBarabari_SayerAvarez.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));


                // Type codes in the H group also use index plus one.
                _dataAccess.AddParametr("@H_TypeCode", H_TypeCode.SelectedIndex + 1);
                _dataAccess.AddParametr("@H_Tabeiat", H_Tabeiat.SelectedIndex + 1);
                _dataAccess.AddParametr("@H_Name", H_Name.Text.Trim());
                _dataAccess.AddParametr("@H_LastNameSherkatName", H_LastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@H_EconomicNO", H_EconomicNO.Text.Trim());
                _dataAccess.AddParametr("@H_NationalCode", H_NationalCode.Text.Trim());
                // Unlike the type codes, H_Vasile stores its raw index, so the first item is
                // stored as 0 rather than 1.
                _dataAccess.AddParametr("@H_Vasile", H_Vasile.SelectedIndex);
                _dataAccess.AddParametr("@Pelak", Pelak.Text.Trim());
                _dataAccess.AddParametr("@VIN", VIN.Text.Trim());


                // Runs the insert with all parameters bound above. If it throws, nothing after it
                // in the try runs.
                _dataAccess.CmdExeNonQuery();

                // Reloading recreates _dataAccess and rebinds the grid and combos, so the new row
                // becomes visible.
                SetData();
                MessageBox.Show("    اطلاعات شما با موفقیت ثبت شد         \n");
                New();
                // Selects the first cell of the last grid row. The SELECT has no ORDER BY, so this
                // is whichever row the query returns last, not necessarily the row just inserted.
                // With no rows, the index is -1 and the catch handles it.
                dataGridViewX1.CurrentCell = dataGridViewX1[0, dataGridViewX1.Rows.Count - 1];
            }
            catch (Exception)
            {
                // One generic message is shown for every failure, and the exception itself is
                // discarded.
                MessageBox.Show("ثبت با خطا مواجه شده است");
            }
        }

        /// <summary>
        /// Called after each insert. It rebuilds the data access object, refills the grid and
        /// resets the selectors that Add reads.
        /// </summary>
        public void SetData()
        {
            // A new instance replaces the field, so Add's next Createcommand runs on this object.
            _dataAccess = new DataAccess();
            // Reads Radif and IsSent as well as the inserted columns, so the grid shows more
            // columns than Add writes.
            _dataAccess.Createcommand(
                "Select Radif , F_TypeCode ,F_Tabeiat ,F_Name ,F_LastNameSherkatName ,F_EconomicNO ,F_NationalCode ,F_TellPishCode ,F_Tell ,F_StateCode ,F_CityCode ,F_Address ,F_PostCode , G_TypeCode ,G_Tabeiat ,G_Name ,G_LastNameSherkatName ,G_EconomicNO ,G_NationalCode ,G_TellPishCode ,G_Tell ,G_StateCode ,G_CityCode ,G_Address ,G_PostCode , ArzType ,Price ,TakhfifPrice ,MaliatArzeshAfzoodeh ,AvarezArzeshAfzoodeh ,SayerAvarez , Arz_Price ,Arz_TakhfifPrice ,Arz_MaliatArzeshAfzoodeh ,Arz_AvarezArzeshAfzoodeh ,Arz_SayerAvarez , ArzBarabari_Price ,ArzBarabari_TakhfifPrice ,ArzBarabari_MaliatArzeshAfzoodeh ,ArzBarabari_AvarezArzeshAfzoodeh ,ArzBarabari_SayerAvarez , BarnameTozih ,BarnameDate ,BarnameNumber , B_ArzType ,B_Price ,B_TakhfifPrice ,B_MaliatArzeshAfzoodeh ,B_AvarezArzeshAfzoodeh ,B_SayerAvarez , B_Arz_Price ,B_Arz_TakhfifPrice ,B_Arz_MaliatArzeshAfzoodeh ,B_Arz_AvarezArzeshAfzoodeh ,B_Arz_SayerAvarez , B_ArzBarabari_Price ,B_ArzBarabari_TakhfifPrice ,B_ArzBarabari_MaliatArzeshAfzoodeh ,B_ArzBarabari_AvarezArzeshAfzoodeh ,B_ArzBarabari_SayerAvarez , H_TypeCode ,H_Tabeiat ,H_Name ,H_LastNameSherkatName ,H_EconomicNO ,H_NationalCode , H_Vasile ,Pelak ,VIN , IsSent From Bar_Detail");
            var xDataTable = new DataTable();
            xDataTable = _dataAccess.ExecuteDataTable();
            dataGridViewX1.DataSource = xDataTable;
            dataGridViewX1.ClearSelection();
            // DisplayMember and ValueMember are set before DataSource, so the binding uses them as
            // soon as the list arrives.
            F_StateCode.DisplayMember = "Ostan";
            F_StateCode.ValueMember = "OstanCode";
            F_StateCode.DataSource = FullMethod.OstanHa("2");
            // Tries to select the entry with value 0. When that entry is selected, Add stores NULL
            // for the state because its value prints as "0".
            F_StateCode.SelectedValue = 0;
            G_StateCode.DisplayMember = "Ostan";
            G_StateCode.ValueMember = "OstanCode";
            G_StateCode.DataSource = FullMethod.OstanHa("2");
            G_StateCode.SelectedValue = 0;
            // The same _dataAccess is reused for the currency list once the Bar_Detail query has
            // run.
            _dataAccess.Createcommand("SELECT Code, Name FROM Arz");

            comArzType_B.DisplayMember = "Name";
            comArzType_B.ValueMember = "Code";

            comArzType_M.DisplayMember = "Name";
            comArzType_M.ValueMember = "Code";
            // A placeholder row with Code 0 is appended to the currency rows before sorting, so it
            // takes its place in the Name order along with the real currencies.
            var dtTemp = _dataAccess.ExecuteDataTable();
            dtTemp.Rows.Add(new object[] {0, " انتخاب کنید"});
            var dv = dtTemp.DefaultView;
            dv.Sort = "Name";

            // Each combo gets its own ToTable copy. This keeps their bindings separate, so
            // choosing a currency in one combo does not move the other.
            comArzType_B.DataSource = dv.ToTable();

            comArzType_M.DataSource = dv.ToTable();
            // Index 0 means no currency for both blocks, so @ArzType, @B_ArzType and the
            // ArzBarabari values are stored as NULL until index 1 is chosen.
            comArz_B.SelectedIndex = 0;
            comArz_M.SelectedIndex = 0;
            H_Vasile.SelectedIndex = 0;
        }
    }
}
