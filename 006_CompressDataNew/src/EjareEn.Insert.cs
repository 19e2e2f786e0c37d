/*
 * Inserts one row into Ejare_Detail from the form's controls and then reloads the grid and the
 * lookup combo boxes. Add builds a parameterized INSERT on the shared _dataAccess object and maps
 * each control to one parameter. It stores DBNull when a section is hidden, nothing real is
 * selected, a field is blank, or a currency-dependent field does not apply for the current comArz
 * choice. After the insert runs, it calls SetData to rebind everything, then New, then moves the
 * grid cursor. Exceptions are turned into message boxes by matching the exception text.
 */
using System;

using System.Data;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using CompressDataNew.MyClass;

using Jet.OleDb;
using DevComponents.DotNetBar.Controls;
namespace CompressDataNew
{
    public partial class EjareEn : Form
    {
        //اضافه سند 
        private void Add()
        {

            try
            {
                // The VALUES placeholders follow the column list one for one, and the AddParametr
                // calls below follow the same order; a new column needs its name, placeholder and
                // AddParametr call at the same position in all three lists.
                string EjareQwery = "INSERT INTO Ejare_Detail (TarafeGharardadType,GharardadNumber,GharardadDate,GharardadTypeCode,EjariType,Tozih," +
                                   "Vasile, Melk_StateCode,Melk_CityCode,Melk_Address,Melk_PostCode,Melk_TellPishCode,Melk_Tell,PelakSabtiAsli,PelakSabtiFari,BakhshSabti,ShenaseMelk,MozuType," +
                                   "ArzType,NaKhales,Arz_NaKhales,ArzBarabari_NaKhales,T_TypeCode,T_Tabeiat,T_Name,T_LastNameSherkatName,T_EconomicNO,T_NationalCode,T_TellPishCode,T_Tell,T_StateCode,T_CityCode," +
                                   "T_Address,T_PostCode, TedadShoraka, KarbariType, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, Arz_MaliatArzeshAfzoodeh, Arz_AvarezArzeshAfzoodeh, MoadelRialiNakhales, SanadNO, SanadDate, ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, " +
                                   "MaliatMaksoore, Arz_MaliatMaksoore, ArzBarabari_MaliatMaksoore, MoadelRialiMaliatMaksoore)  " +
                                   "Values (@TarafeGharardadType, @GharardadNumber, @GharardadDate, @GharardadTypeCode, @EjariType, @Tozih,  " +
                                   "@Vasile, @Melk_StateCode, @Melk_CityCode, @Melk_Address, @Melk_PostCode, @Melk_TellPishCode, @Melk_Tell, @PelakSabtiAsli, @PelakSabtiFari, @BakhshSabti, @ShenaseMelk, @MozuType,  " +
                                   "@ArzType, @NaKhales, @Arz_NaKhales, @ArzBarabari_NaKhales, @T_TypeCode, @T_Tabeiat, @T_Name, @T_LastNameSherkatName, @T_EconomicNO, @T_NationalCode, @T_TellPishCode, @T_Tell, @T_StateCode, @T_CityCode,  " +
                                   "@T_Address, @T_PostCode, @TedadShoraka, @KarbariType, @MaliatArzeshAfzoodeh, @AvarezArzeshAfzoodeh, @Arz_MaliatArzeshAfzoodeh, @Arz_AvarezArzeshAfzoodeh, @MoadelRialiNakhales, @SanadNO, @SanadDate, @ArzBarabari_MaliatArzeshAfzoodeh, @ArzBarabari_AvarezArzeshAfzoodeh, @MoadelRialiMaliatArzeshAfzoodeh, @MoadelRialiAvarezArzeshAfzoodeh, " +
                                   "@MaliatMaksoore, @Arz_MaliatMaksoore, @ArzBarabari_MaliatMaksoore, @MoadelRialiMaliatMaksoore) ";

                // The command has to be created before any AddParametr call and executed only
                // after the last one, so these calls all act on the same pending command.
                _dataAccess.Createcommand(EjareQwery);
                // The zero-based SelectedIndex is stored directly as the code, so the first item
                // is saved as 0.
                _dataAccess.AddParametr("@TarafeGharardadType", (TarafeGharardadType.SelectedIndex));
                _dataAccess.AddParametr("@GharardadNumber", GharardadNumber.Text);
                _dataAccess.AddParametr("@GharardadDate", GharardadDate.Text.Trim());
                _dataAccess.AddParametr("@GharardadTypeCode", GharardadTypeCode.SelectedIndex);
                _dataAccess.AddParametr("@EjariType", EjariType.SelectedIndex);
                _dataAccess.AddParametr("@Tozih", Tozih.Text.Trim());

                // Index 0 counts as no choice, so 0 or a hidden panel gives NULL; index 3 with the
                // panel visible stores 3.
                _dataAccess.AddParametr("@Vasile", panelVasile.Visible && Vasile.SelectedIndex != 0 ? Vasile.SelectedIndex : (object)DBNull.Value);

                // A state is NULL when the property group is hidden, nothing is selected (-1), or
                // the value is 0, which is the value SetData selects after binding.
                _dataAccess.AddParametr("@Melk_StateCode", groupBox_Melk.Visible && Melk_StateCode.SelectedIndex != -1 && Melk_StateCode.SelectedValue.ToString() != "0" ? (object)Melk_StateCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@Melk_CityCode", groupBox_Melk.Visible && Melk_CityCode.SelectedIndex != -1 && Melk_CityCode.SelectedValue.ToString() != "0"
                    ? (object)Melk_CityCode.SelectedValue
                    : DBNull.Value);

                // While the property group is visible, these text fields store trimmed text, which
                // can be an empty string rather than NULL.
                _dataAccess.AddParametr("@Melk_Address", groupBox_Melk.Visible ? (object)Melk_Address.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@Melk_PostCode", groupBox_Melk.Visible ? (object)Melk_PostCode.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@Melk_TellPishCode", groupBox_Melk.Visible ? (object)Melk_TellPishCode.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@Melk_Tell", groupBox_Melk.Visible ? (object)Melk_Tell.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@PelakSabtiAsli", groupBox_Melk.Visible ? (object)PelakSabtiAsli.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@PelakSabtiFari", groupBox_Melk.Visible ? (object)PelakSabtiFari.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@BakhshSabti", groupBox_Melk.Visible ? (object)BakhshSabti.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@ShenaseMelk", groupBox_Melk.Visible ? (object)ShenaseMelk.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@MozuType", MozuType.SelectedIndex);

                // The currency type is stored only for comArz indexes 2 and 3; every other index
                // gives NULL.
                _dataAccess.AddParametr("@ArzType", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) ? comArzType.SelectedValue : DBNull.Value);
                // Group separators are removed so the amount is plain digits, e.g. "1,250,000"
                // becomes "1250000" when the separator is a comma.
                _dataAccess.AddParametr("@NaKhales", NaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // Foreign amounts also get the local decimal separator replaced with ".", so
                // "12/5" becomes "12.5" when the local separator is "/".
                _dataAccess.AddParametr("@Arz_NaKhales", Arz_NaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                // NULL unless comArz is 2 or 3, and also NULL when the box is empty; this text is
                // not trimmed before the separators are stripped.
                _dataAccess.AddParametr("@ArzBarabari_NaKhales", comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3 ? (object)DBNull.Value :
                    (ArzBarabari_NaKhales.Text != "" ? ArzBarabari_NaKhales.Text.Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value));
                // Unlike most combos here, this one stores the index plus one, so the first item
                // becomes 1.
                _dataAccess.AddParametr("@T_TypeCode", T_TypeCode.SelectedIndex + 1);
                _dataAccess.AddParametr("@T_Tabeiat", T_Tabeiat.SelectedIndex + 1);
                _dataAccess.AddParametr("@T_Name", T_Name.Text.Trim());
                _dataAccess.AddParametr("@T_LastNameSherkatName", T_LastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@T_EconomicNO", T_EconomicNO.Text.Trim());
                _dataAccess.AddParametr("@T_NationalCode", T_NationalCode.Text.Trim());
                _dataAccess.AddParametr("@T_TellPishCode", T_TellPishCode.Text.Trim());
                _dataAccess.AddParametr("@T_Tell", T_Tell.Text.Trim());
                // Same 0 and -1 rule as the property state, but with no visibility check.
                _dataAccess.AddParametr("@T_StateCode", T_StateCode.SelectedIndex != -1 && T_StateCode.SelectedValue.ToString() != "0" ? (object)T_StateCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@T_CityCode", T_CityCode.SelectedIndex != -1 && T_CityCode.SelectedValue.ToString() != "0" ? (object)T_CityCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@T_Address", T_Address.Text.Trim());
                _dataAccess.AddParametr("@T_PostCode", T_PostCode.Text.Trim());
                // A blank partner count is stored as NULL rather than as an empty string.
                _dataAccess.AddParametr("@TedadShoraka", txtShoraka.Text.Trim() != "" ? (object)txtShoraka.Text.Trim() : DBNull.Value);
                // Index 0 and no selection (-1) both give NULL; a value is stored only from index
                // 1 up, and only while the panel is visible.
                _dataAccess.AddParametr("@KarbariType", panelNoeEstefade.Visible && KarbariType.SelectedIndex >= 1 ? (object)KarbariType.SelectedIndex : DBNull.Value);
                _dataAccess.AddParametr("@MaliatArzeshAfzoodeh", txt_Maliat.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@AvarezArzeshAfzoodeh", txt_Avarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh", txt_ArzMaliat.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh", txt_ArzAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));

                // The rial equivalent is NULL when nothing is left after trimming and removing
                // separators.
                _dataAccess.AddParametr("@MoadelRialiNakhales", txtModelRialiNaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "" ? (object)DBNull.Value : txtModelRialiNaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // The document number is not trimmed, so text made only of spaces is stored as it
                // is.
                _dataAccess.AddParametr("@SanadNO", !string.IsNullOrEmpty(txtSanadNO.Text) ? txtSanadNO.Text : (object)DBNull.Value);

                // An untouched masked date such as "13  /  /" or "/  /" reduces to an empty string
                // and is stored as NULL; a filled date is stored as the untrimmed text.
                _dataAccess.AddParametr("@SanadDate", txtSanadDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" || txtSanadDate.Text == "" ?
                    (object)DBNull.Value : txtSanadDate.Text);
                _dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh", comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3 ? (object)DBNull.Value :
                   (ArzBarabari_MaliatArzeshAfzoodeh.Text != "" ? ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value));

                _dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh", comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3 ? (object)DBNull.Value :
                    (ArzBarabari_AvarezArzeshAfzoodeh.Text != "" ? ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value));

                // These rial equivalents become NULL when comArz is 1 or the stripped text is
                // empty; indexes 0, 2 and 3 keep the value.
                _dataAccess.AddParametr("@MoadelRialiMaliatArzeshAfzoodeh", comArz.SelectedIndex != 1 && txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != ""
                    ? txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);

                _dataAccess.AddParametr("@MoadelRialiAvarezArzeshAfzoodeh", comArz.SelectedIndex != 1 && txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != ""
                    ? txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);

                // The deducted tax is always sent, so an empty box is stored as an empty string.
                _dataAccess.AddParametr("@MaliatMaksoore", txtMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@Arz_MaliatMaksoore", ArztxtMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_MaliatMaksoore", comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3 ? (object)DBNull.Value :
                    (ArzBarabari_MaksoorePrice.Text != "" ? ArzBarabari_MaksoorePrice.Text.Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value));

                _dataAccess.AddParametr("@MoadelRialiMaliatMaksoore", comArz.SelectedIndex != 1 && txtMoadelRialiMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "")
                    != "" ? txtMoadelRialiMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);

                // After the insert, SetData creates a new DataAccess and reloads the grid before
                // the form is reset.
                _dataAccess.CmdExeNonQuery();
                SetData();
                MessageBox.Show("    اطلاعات شما با موفقیت ثبت شد         \n");
                New();
                // Moves the grid's current cell to the first column of the last row in the
                // reloaded grid.
                dataGridViewX1.CurrentCell = dataGridViewX1[0, dataGridViewX1.Rows.Count - 1];
            }
            catch (Exception ex)
            {
                // A lock error asks the user to close the Access file. When Index.IsOldAccessFile
                // is set, any other error shows the old-file message, as does a Required-field
                // NULL error. Everything else gets a generic failure message.
                if (ex.Message.Contains("opened exclusively"))
                    MessageBox.Show("لطفا فایل اکسس را ببندید");
                else if (Index.IsOldAccessFile || ex.Message.Contains("cannot contain a Null value because the Required property for this field is set to True"))
                    MessageBox.Show("ثبت با خطا مواجه شد." + Environment.NewLine + "احتمالا خطای به وجود آمده به دلیل استفاده از فایل اکسس قدیمی می باشد. لطفا از آخرین نسخه موجود در سایت استفاده نمایید");
                else
                    MessageBox.Show("ثبت با خطا مواجه شده است");
            }
        }

        /// <summary>
        /// Rebinds the grid to every Ejare_Detail row, rebinds the province and currency combos,
        /// and puts the main combos back on their first item.
        /// </summary>
        public void SetData()
        {


            // Replaces the shared data-access object, so Add and this method always start from a
            // new instance after a refresh.
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("SELECT Radif,  TarafeGharardadType,GharardadNumber,GharardadDate,GharardadTypeCode,  EjariType, Tozih, Vasile, TedadShoraka, KarbariType,  Melk_StateCode,Melk_CityCode,Melk_Address,Melk_PostCode,Melk_TellPishCode,Melk_Tell,  PelakSabtiAsli,PelakSabtiFari,BakhshSabti,ShenaseMelk,  MozuType, SanadNO, SanadDate, ArzType,NaKhales,Arz_NaKhales,ArzBarabari_NaKhales,MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, Arz_MaliatArzeshAfzoodeh, Arz_AvarezArzeshAfzoodeh, MoadelRialiNakhales, T_TypeCode,T_Tabeiat,T_Name,T_LastNameSherkatName,T_EconomicNO,T_NationalCode,T_TellPishCode,T_Tell,T_StateCode,T_CityCode,T_Address,T_PostCode, ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MaliatMaksoore, Arz_MaliatMaksoore, ArzBarabari_MaliatMaksoore, MoadelRialiMaliatMaksoore ,IsSent FROM Ejare_Detail ");


            // The empty table is discarded at once; the grid is bound to the table returned by the
            // query.
            var dt = new DataTable();
            dt = _dataAccess.ExecuteDataTable();
            dataGridViewX1.DataSource = dt;
            // Clears the default selection that appears after binding, so no row looks chosen.
            dataGridViewX1.ClearSelection();



            // Display and value members are set before DataSource so the binding picks them up.
            T_StateCode.DisplayMember = "Ostan";
            T_StateCode.ValueMember = "OstanCode";
            T_StateCode.DataSource = FullMethod.OstanHa("2");
            // Selecting value 0 marks "no province"; Add saves any 0 value as NULL.
            T_StateCode.SelectedValue = 0;

            Melk_StateCode.DisplayMember = "Ostan";
            Melk_StateCode.ValueMember = "OstanCode";
            Melk_StateCode.DataSource = FullMethod.OstanHa("2");
            Melk_StateCode.SelectedValue = 0;


            // The same object is reused for a second command once the first result has been read.
            _dataAccess.Createcommand("SELECT Code, Name FROM Arz");
            comArzType.DisplayMember = "Name";
            comArzType.ValueMember = "Code";
            var Arz = _dataAccess.ExecuteDataTable();
            // A placeholder row with Code 0 is added to the currency list so the combo offers a
            // "choose" entry.
            Arz.Rows.Add(new object[] { 0, " انتخاب کنید" });

            var ArzDv = Arz.DefaultView;
            ArzDv.Sort = "Name";

            // ToTable copies the rows in the view's Name order, so the combo lists the sorted copy
            // and not the original table.
            comArzType.DataSource = ArzDv.ToTable();

            // Resets the selections, so Vasile sits on index 0, which Add saves as NULL.
            comArz.SelectedIndex = 0;
            GharardadTypeCode.SelectedIndex = 0;
            EjariType.SelectedIndex = 0;
            MozuType.SelectedIndex = 0;
            TarafeGharardadType.SelectedIndex = 0;
            Vasile.SelectedIndex = 0;
        }
    }
}
