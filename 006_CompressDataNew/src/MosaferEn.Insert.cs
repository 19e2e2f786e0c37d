/*
 * Saves one record from this form into the Mosafer_Detail table and then reloads the grid and the
 * lookup combos. Add reads every field of two parties (E_ and G_) and two amount groups (M_
 * controls to plain columns, Cm_ controls to Com_ columns) into named parameters on the shared
 * _dataAccess, then runs the INSERT. After a successful insert it calls SetData, which replaces
 * _dataAccess with a new DataAccess, rebinds the grid and resets the province, currency and Vasile
 * combos. It then calls New and moves the grid cursor to the last row. Add uses whatever
 * _dataAccess already holds, so a DataAccess must exist before it runs.
 */
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    public partial class MosaferEn : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every failure inside the try is caught and shown as one generic message, and nothing is
        /// rethrown. A failure before CmdExeNonQuery leaves the table unchanged and the grid is not
        /// reloaded.
        /// </summary>
        private void Add()
        {
            try
            {
                // Each column in the list has a parameter of the same name in VALUES and a
                // matching AddParametr call below. Adding or removing a column means changing all
                // three places.
                string myComText ="INSERT INTO Mosafer_Detail (E_TypeCode ,E_Tabeiat ,E_Name ,E_LastNameSherkatName ,E_EconomicNO ,E_NationalCode ,E_TellPishCode ,E_Tell ,E_StateCode ,E_CityCode ,E_Address ,E_PostCode , G_TypeCode ,G_Tabeiat ,G_Type1Code ,G_Name ,G_LastNameSherkatName ,G_EconomicNO ,G_NationalCode ,G_TellPishCode ,G_Tell ,G_StateCode ,G_CityCode ,G_Address ,G_PostCode , ArzType , Price ,TakhfifPrice ,MaliatArzeshAfzoodeh ,AvarezArzeshAfzoodeh ,SayerAvarez , Arz_Price ,Arz_TakhfifPrice ,Arz_MaliatArzeshAfzoodeh ,Arz_AvarezArzeshAfzoodeh ,Arz_SayerAvarez , ArzBarabari_Price ,ArzBarabari_TakhfifPrice ,ArzBarabari_MaliatArzeshAfzoodeh ,ArzBarabari_AvarezArzeshAfzoodeh ,ArzBarabari_SayerAvarez , Com_ArzType ,Com_Price ,Com_TakhfifPrice ,Com_MaliatArzeshAfzoodeh ,Com_AvarezArzeshAfzoodeh ,Com_SayerAvarez , Com_Arz_Price ,Com_Arz_TakhfifPrice ,Com_Arz_MaliatArzeshAfzoodeh ,Com_Arz_AvarezArzeshAfzoodeh ,Com_Arz_SayerAvarez , Com_ArzBarabari_Price ,Com_ArzBarabari_TakhfifPrice ,Com_ArzBarabari_MaliatArzeshAfzoodeh ,Com_ArzBarabari_AvarezArzeshAfzoodeh ,Com_ArzBarabari_SayerAvarez , FactorNo ,FactorDate ,Vasile)  Values (@E_TypeCode ,@E_Tabeiat ,@E_Name ,@E_LastNameSherkatName ,@E_EconomicNO ,@E_NationalCode ,@E_TellPishCode ,@E_Tell ,@E_StateCode ,@E_CityCode ,@E_Address ,@E_PostCode , @G_TypeCode ,@G_Tabeiat ,@G_Type1Code ,@G_Name ,@G_LastNameSherkatName ,@G_EconomicNO ,@G_NationalCode ,@G_TellPishCode ,@G_Tell ,@G_StateCode ,@G_CityCode ,@G_Address ,@G_PostCode , @ArzType ,@Price ,@TakhfifPrice ,@MaliatArzeshAfzoodeh ,@AvarezArzeshAfzoodeh ,@SayerAvarez , @Arz_Price ,@Arz_TakhfifPrice ,@Arz_MaliatArzeshAfzoodeh ,@Arz_AvarezArzeshAfzoodeh ,@Arz_SayerAvarez , @ArzBarabari_Price ,@ArzBarabari_TakhfifPrice ,@ArzBarabari_MaliatArzeshAfzoodeh ,@ArzBarabari_AvarezArzeshAfzoodeh ,@ArzBarabari_SayerAvarez , @Com_ArzType ,@Com_Price ,@Com_TakhfifPrice ,@Com_MaliatArzeshAfzoodeh ,@Com_AvarezArzeshAfzoodeh ,@Com_SayerAvarez , @Com_Arz_Price ,@Com_Arz_TakhfifPrice ,@Com_Arz_MaliatArzeshAfzoodeh ,@Com_Arz_AvarezArzeshAfzoodeh ,@Com_Arz_SayerAvarez , @Com_ArzBarabari_Price ,@Com_ArzBarabari_TakhfifPrice ,@Com_ArzBarabari_MaliatArzeshAfzoodeh ,@Com_ArzBarabari_AvarezArzeshAfzoodeh ,@Com_ArzBarabari_SayerAvarez , @FactorNo ,@FactorDate ,@Vasile) ";

                // Createcommand starts a new command on the shared _dataAccess, and every
                // parameter added after it belongs to this INSERT.
                _dataAccess.Createcommand(myComText);
                // The stored code is the combo index plus one, so the first item is stored as 1.
                // With no selection the index is -1, so 0 is stored.
                _dataAccess.AddParametr("@E_TypeCode", E_TypeCode.SelectedIndex + 1);
                _dataAccess.AddParametr("@E_Tabeiat", E_Tabeiat.SelectedIndex + 1);
                // Text fields are trimmed. An empty box is stored as an empty string, not NULL.
                _dataAccess.AddParametr("@E_Name", E_Name.Text.Trim());
                _dataAccess.AddParametr("@E_LastNameSherkatName", E_LastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@E_EconomicNO", E_EconomicNO.Text.Trim());
                _dataAccess.AddParametr("@E_NationalCode", E_NationalCode.Text.Trim());
                _dataAccess.AddParametr("@E_TellPishCode", E_TellPishCode.Text.Trim());
                _dataAccess.AddParametr("@E_Tell", E_Tell.Text.Trim());
                // NULL is stored when nothing is selected or the value is "0", which is the entry
                // SetData selects through SelectedValue = 0. The || short-circuits, so
                // SelectedValue.ToString() runs only once the index check has passed.
                _dataAccess.AddParametr("@E_StateCode", (E_StateCode.SelectedIndex == -1 || E_StateCode.SelectedValue.ToString() == "0") ? System.DBNull.Value : E_StateCode.SelectedValue);
                _dataAccess.AddParametr("@E_CityCode", (E_CityCode.SelectedIndex == -1 || E_CityCode.SelectedValue.ToString() == "0") ? System.DBNull.Value : E_CityCode.SelectedValue);
                _dataAccess.AddParametr("@E_Address", E_Address.Text.Trim());
                _dataAccess.AddParametr("@E_PostCode", E_PostCode.Text.Trim());
                _dataAccess.AddParametr("@G_TypeCode", G_TypeCode.SelectedIndex + 1);
                _dataAccess.AddParametr("@G_Tabeiat", G_Tabeiat.SelectedIndex + 1);
                // Unlike the province and city codes, this value is passed exactly as selected,
                // with no NULL mapping.
                _dataAccess.AddParametr("@G_Type1Code", G_Type1Code.SelectedValue);
                _dataAccess.AddParametr("@G_Name", G_Name.Text.Trim());
                _dataAccess.AddParametr("@G_LastNameSherkatName", G_LastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@G_EconomicNO", G_EconomicNO.Text.Trim());
                _dataAccess.AddParametr("@G_NationalCode", G_NationalCode.Text.Trim());
                _dataAccess.AddParametr("@G_TellPishCode", G_TellPishCode.Text.Trim());
                _dataAccess.AddParametr("@G_Tell", G_Tell.Text.Trim());
                // For a buyer whose G_Tabeiat index is 1, a province value of "98" with city "0"
                // is stored as NULL, as if no province were chosen. If G_CityCode has no
                // selection, its null value does not count as "0" and the province is kept.
                _dataAccess.AddParametr("@G_StateCode", (G_StateCode.SelectedIndex == -1 || G_StateCode.SelectedValue.ToString() == "0" || (G_Tabeiat.SelectedIndex==1 && G_StateCode.SelectedValue.ToString() == "98" && System.Convert.ToString(G_CityCode.SelectedValue)=="0")) ? System.DBNull.Value : G_StateCode.SelectedValue);
                // The city code uses the same NULL rule as the E_ city code.
                _dataAccess.AddParametr("@G_CityCode", (G_CityCode.SelectedIndex == -1 || G_CityCode.SelectedValue.ToString() == "0") ? System.DBNull.Value : G_CityCode.SelectedValue);
                _dataAccess.AddParametr("@G_Address", G_Address.Text.Trim());
                _dataAccess.AddParametr("@G_PostCode", G_PostCode.Text.Trim());
                // The currency type is stored only when comArz_M is at index 1. At any other index
                // it is NULL, whatever comArzType_M shows.
                _dataAccess.AddParametr("@ArzType", (comArz_M.SelectedIndex == 1 ? comArzType_M.SelectedValue : System.DBNull.Value));
                // Thousands separators are removed and the amount is passed as a string, so
                // "1,250,000" becomes "1250000". Converting it to the column type is left to the
                // database.
                _dataAccess.AddParametr("@Price", M_Price.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@TakhfifPrice", M_txtTakhfifPrice.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@MaliatArzeshAfzoodeh", M_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@AvarezArzeshAfzoodeh", M_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@SayerAvarez", M_SayerAvarez.Text.Trim().Replace(",", ""));
                // Commas are removed first, then FullMethod.DecimalSeparator is replaced by ".".
                // With "/" as the separator, "1,234/5" would become "1234.5".
                _dataAccess.AddParametr("@Arz_Price", M_ArzPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_TakhfifPrice", M_ArztxtTakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh", M_ArzMaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh", M_ArzAvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_SayerAvarez", M_Arz_SayerAvarez.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                // Rial-equivalent amounts are stored only when the main currency combo is at index
                // 1 (the foreign-currency case); otherwise all five are NULL even if the boxes
                // hold text. Like the foreign amounts, they have "," removed and the decimal
                // separator turned into ".".
                _dataAccess.AddParametr("@ArzBarabari_Price", (comArz_M.SelectedIndex != 1 ? System.DBNull.Value : (object)M_ArzBarabari_Price.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".")));
                _dataAccess.AddParametr("@ArzBarabari_TakhfifPrice", (comArz_M.SelectedIndex != 1 ? System.DBNull.Value : (object)M_ArzBarabari_TakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".")));
                _dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh", (comArz_M.SelectedIndex != 1 ? System.DBNull.Value : (object)M_ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".")));
                _dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh", (comArz_M.SelectedIndex != 1 ? System.DBNull.Value : (object)M_ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".")));
                _dataAccess.AddParametr("@ArzBarabari_SayerAvarez", (comArz_M.SelectedIndex != 1 ? System.DBNull.Value : (object)M_ArzBarabari_SayerAvarez.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".")));
                // This group repeats the M_ rules, driven by comArz_Cm and comArzType_Cm: index 1
                // means a currency type is stored, and any other index means NULL.
                _dataAccess.AddParametr("@Com_ArzType", (comArz_Cm.SelectedIndex == 1 ? comArzType_Cm.SelectedValue : System.DBNull.Value));
                _dataAccess.AddParametr("@Com_Price", Cm_Price.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@Com_TakhfifPrice", Cm_txtTakhfifPrice.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@Com_MaliatArzeshAfzoodeh", Cm_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@Com_AvarezArzeshAfzoodeh", Cm_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@Com_SayerAvarez", Cm_SayerAvarez.Text.Trim().Replace(",", ""));
                // These foreign amounts get the same comma removal and decimal-separator swap as
                // the Arz_ group above.
                _dataAccess.AddParametr("@Com_Arz_Price", Cm_ArzPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Com_Arz_TakhfifPrice", Cm_ArztxtTakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Com_Arz_MaliatArzeshAfzoodeh", Cm_ArzMaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Com_Arz_AvarezArzeshAfzoodeh", Cm_ArzAvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Com_Arz_SayerAvarez", Cm_Arz_SayerAvarez.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                // The Com_ equivalent amounts are NULL unless comArz_Cm is at index 1, the same
                // rule as the ArzBarabari_ group.
                _dataAccess.AddParametr("@Com_ArzBarabari_Price", (comArz_Cm.SelectedIndex != 1 ? System.DBNull.Value : (object)Cm_ArzBarabari_Price.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".")));
                _dataAccess.AddParametr("@Com_ArzBarabari_TakhfifPrice", (comArz_Cm.SelectedIndex != 1 ? System.DBNull.Value : (object)Cm_ArzBarabari_TakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".")));
                _dataAccess.AddParametr("@Com_ArzBarabari_MaliatArzeshAfzoodeh", (comArz_Cm.SelectedIndex != 1 ? System.DBNull.Value : (object)Cm_ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".")));
                _dataAccess.AddParametr("@Com_ArzBarabari_AvarezArzeshAfzoodeh", (comArz_Cm.SelectedIndex != 1 ? System.DBNull.Value : (object)Cm_ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".")));
                _dataAccess.AddParametr("@Com_ArzBarabari_SayerAvarez", (comArz_Cm.SelectedIndex != 1 ? System.DBNull.Value : (object)Cm_ArzBarabari_SayerAvarez.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".")));
                _dataAccess.AddParametr("@FactorNo", FactorNo.Text.Trim());
                // The untouched masked-date text "13  /  /" is stored as an empty string. Any
                // other text, including a half-typed date, is stored exactly as shown.
                _dataAccess.AddParametr("@FactorDate", FactorDate.Text == "13  /  /" ? "" : FactorDate.Text);
                // Vasile is stored as its raw zero-based index, without the +1 used for the
                // TypeCode and Tabeiat fields.
                _dataAccess.AddParametr("@Vasile", Vasile.SelectedIndex);
                // The insert runs here. Everything after this line runs only if the insert
                // succeeded.
                _dataAccess.CmdExeNonQuery();
                // SetData replaces _dataAccess and rebinds the grid and combos. This resets the
                // province combos, the currency combos and Vasile to their first entries before
                // New runs.
                SetData();
                System.Windows.Forms.MessageBox.Show("    اطلاعات شما با موفقیت ثبت شد         \n");
                New();
                // Moves the current cell to column 0 of the last grid row. The SELECT in SetData
                // has no ORDER BY, so which record ends up last depends on the order the database
                // returns.
                dataGridViewX1.CurrentCell = dataGridViewX1[0, dataGridViewX1.Rows.Count - 1];
            }
            catch (System.Exception )
            {
              // The exception details are discarded. An error in SetData, New or this grid move
              // also lands here, so this message can appear even though the row was already saved.
              System.Windows.Forms.MessageBox.Show("ثبت با خطا مواجه شده است");
            }
        }

        /// <summary>
        /// Each call creates a fresh DataAccess, loads every Mosafer_Detail row into the grid
        /// (including Radif and IsSent, which Add never writes), and then rebinds the lookup
        /// combos. DisplayMember and ValueMember are set before DataSource on each combo.
        /// </summary>
        public void SetData()
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("Select Radif ,E_TypeCode ,E_Tabeiat ,E_Name ,E_LastNameSherkatName ,E_EconomicNO ,E_NationalCode ,E_TellPishCode ,E_Tell ,E_StateCode ,E_CityCode ,E_Address ,E_PostCode , G_TypeCode ,G_Tabeiat ,G_Type1Code ,G_Name ,G_LastNameSherkatName ,G_EconomicNO ,G_NationalCode ,G_TellPishCode ,G_Tell ,G_StateCode ,G_CityCode ,G_Address ,G_PostCode , ArzType , Price ,TakhfifPrice ,MaliatArzeshAfzoodeh ,AvarezArzeshAfzoodeh ,SayerAvarez , Arz_Price ,Arz_TakhfifPrice ,Arz_MaliatArzeshAfzoodeh ,Arz_AvarezArzeshAfzoodeh ,Arz_SayerAvarez , ArzBarabari_Price ,ArzBarabari_TakhfifPrice ,ArzBarabari_MaliatArzeshAfzoodeh ,ArzBarabari_AvarezArzeshAfzoodeh ,ArzBarabari_SayerAvarez , Com_ArzType ,Com_Price ,Com_TakhfifPrice ,Com_MaliatArzeshAfzoodeh ,Com_AvarezArzeshAfzoodeh ,Com_SayerAvarez , Com_Arz_Price ,Com_Arz_TakhfifPrice ,Com_Arz_MaliatArzeshAfzoodeh ,Com_Arz_AvarezArzeshAfzoodeh ,Com_Arz_SayerAvarez , Com_ArzBarabari_Price ,Com_ArzBarabari_TakhfifPrice ,Com_ArzBarabari_MaliatArzeshAfzoodeh ,Com_ArzBarabari_AvarezArzeshAfzoodeh ,Com_ArzBarabari_SayerAvarez , FactorNo ,FactorDate ,Vasile ,IsSent FROM Mosafer_Detail ");
            System.Data.DataTable dt = new System.Data.DataTable();
            // The empty DataTable created above is discarded and replaced by the query result.
            dt = _dataAccess.ExecuteDataTable();
            dataGridViewX1.DataSource = dt;
            // Binding can leave the first row selected. Clearing the selection leaves no row
            // highlighted.
            dataGridViewX1.ClearSelection();
            E_StateCode.DisplayMember = ("Ostan");
            E_StateCode.ValueMember = ("OstanCode");
            E_StateCode.DataSource = FullMethod.OstanHa("2");
            // This selects the province entry whose OstanCode is 0, the value Add turns into NULL.
            // The same reset is applied to G_StateCode below.
            E_StateCode.SelectedValue = 0;
            G_StateCode.DisplayMember = ("Ostan");
            G_StateCode.ValueMember = ("OstanCode");
            G_StateCode.DataSource = FullMethod.OstanHa("2");
            G_StateCode.SelectedValue = 0;
            _dataAccess.Createcommand("SELECT Code, Name FROM Arz");
            comArzType_Cm.DisplayMember = ("Name");
            comArzType_Cm.ValueMember = ("Code");
            comArzType_M.DisplayMember = ("Name");
            comArzType_M.ValueMember = ("Code");
            System.Data.DataTable dt2 = _dataAccess.ExecuteDataTable();
            // A placeholder row with Code 0 is added. Its name starts with a space, so sorting by
            // Name puts it ahead of names that begin with a letter.
            dt2.Rows.Add(new object[] { 0, " انتخاب کنید" });
            System.Data.DataView dv = dt2.DefaultView;
            dv.Sort = "Name";
            // Each ToTable call returns a separate DataTable, so the two currency combos do not
            // share a binding position and keep independent selections.
            comArzType_Cm.DataSource = dv.ToTable();
            comArzType_M.DataSource = dv.ToTable();
            // Index 0 on both comArz_ combos is the non-currency case. Add therefore stores NULL
            // for ArzType, Com_ArzType and every ArzBarabari column until the user picks index 1.
            comArz_Cm.SelectedIndex = 0;
            comArz_M.SelectedIndex = 0;
            // Vasile returns to its first item, which Add stores as 0.
            Vasile.SelectedIndex = 0;
        }
    }
}
