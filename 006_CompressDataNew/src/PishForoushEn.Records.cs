/*
 * Validates, stores, lists and reloads records of the PishForoush_Detail table through this form.
 * chkEcoNo_NationalId checks the national-code and economic-number fields and reports the first
 * rule that fails. Add turns the form's controls into parameters for a single INSERT, then calls
 * SetData to reload the grid and rebind the combo boxes, and calls New. Clicking a grid cell
 * either deletes that row or copies it back into the controls, reversing the conversions Add
 * applied. The methods share the _dataAccess field, which SetData replaces on every call, along
 * with the Id and _isActiveCalculateMoadelRiali fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using College;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    public partial class PishForoushEn : Form
    {
        /// <summary>
        /// Shows one message for the first rule that fails and returns false at once, so later
        /// checks are skipped. It returns true only when every check passes, including those for
        /// empty fields that are allowed.
        /// </summary>
        private bool chkEcoNo_NationalId()
        {
            // Chooses the prefix for the messages below: one word when T_TypeCode is at index 0
            // and another for any other index.
            string CodeType = "";
            if (T_TypeCode.SelectedIndex == 0)
                CodeType = "کد ";
            else
                CodeType = "شناسه ";

            // Both codes may be empty only when T_Tabeiat is not at index 0. In that case both
            // format checks below are skipped.
            if (T_NationalCode.Text.Trim() == "" && T_EconomicNO.Text.Trim() == "" && T_Tabeiat.SelectedIndex == 0)
            {
                MessageBox.Show(CodeType + "ملی و کد اقتصادی معتبر نیست");
                return false;
            }
            if (T_NationalCode.Text.Trim() != "")
            {
                // When T_Tabeiat is at index 1, the national code is checked by VerifyPCode
                // instead of the digit-count checks.
                if (T_Tabeiat.SelectedIndex == 1)
                {
                    if (!FullMethod.VerifyPCode(T_NationalCode.Text.Trim()))
                    {
                        MessageBox.Show("شماره فراگیر اتباع خارجی معتبر نیست");
                        return false;
                    }
                }
                else
                if ((T_TypeCode.SelectedIndex == 0 && !FullMethod.isValidateNationalCode10digits(T_NationalCode.Text.Trim()))
                    || (T_TypeCode.SelectedIndex != 0 && !FullMethod.isValidateNationalCode11digits(T_NationalCode.Text.Trim())))
                {
                    // Reached when T_TypeCode is at index 0 and the 10-digit check fails, or at
                    // any other index and the 11-digit check fails.
                    MessageBox.Show(CodeType + " ملی معتبر نیست");
                    return false;
                }
            }
            if (T_EconomicNO.Text.Trim() != "")
            {
                // When T_Tabeiat is at index 1, any non-empty economic number is rejected, so such
                // a record must leave that field blank.
                if (T_Tabeiat.SelectedIndex == 1)
                {
                    MessageBox.Show("پیمانکار خارجی است و اعلام کداقتصادی نیاز نیست");
                    return false;
                }

                // The TIN check also receives the type index and the untrimmed name text, so its
                // result can depend on them as well as on the number.
                if (!FullMethod.isValidateTIN(T_EconomicNO.Text.Trim(), T_TypeCode.SelectedIndex, T_LastNameSherkatName.Text))
                {
                    MessageBox.Show(" کداقتصادی معتبر نیست");
                    return false;
                }
            }
            // The forbidden-value checks run after the format checks, so a malformed code reports
            // the format message first. They are also called with empty strings when a field is
            // blank.
            var error = FullMethod.CheckForbiddenNationalCode(T_NationalCode.Text.Trim());
            if (error != null)
            {
                MessageBox.Show(error, "خطای اعتبارسنجی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            error = FullMethod.CheckForbiddenEconomic(T_EconomicNO.Text.Trim());
            if (error != null)
            {
                MessageBox.Show(error, "خطای اعتبارسنجی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;

        }

        /// <summary>
        /// Any exception from building or running the command is caught below. In that case the
        /// form is not reloaded or reset, and the user's input stays in place.
        /// </summary>
        private void Add()
        {
            String query;

            try
            {
                // The parameters below are added in the same order as the 32 placeholders in this
                // statement. Keep both lists in step when adding a column.
                query = "INSERT INTO PishForoush_Detail (TarafeGharardadType, GharardadNumber, GharardadDate, GharardadTypeCode, BargashtType, PardakhtDate, KarbariType, Tozih, Melk_StateCode, Melk_CityCode, Melk_Address, PelakSabti, ArzType, Price, Arz_Price, ArzBarabari_Price, MoadelRialiPrice, SanadNO, SanadDate, T_TypeCode,T_Tabeiat,T_Name,T_LastNameSherkatName,T_EconomicNO,T_NationalCode,T_TellPishCode,T_Tell,T_StateCode,T_CityCode,T_Address,T_PostCode, TozihatPardakht)  Values (@TarafeGharardadType,@GharardadNumber,@GharardadDate,@GharardadTypeCode,@BargashtType, @PardakhtDate, @KarbariType,@Tozih,@Melk_StateCode,@Melk_CityCode,@Melk_Address,@PelakSabti,@ArzType,@Price,@Arz_Price,@ArzBarabari_Price,@MoadelRialiPrice,@SanadNO,@SanadDate,@T_TypeCode,@T_Tabeiat,@T_Name,@T_LastNameSherkatName,@T_EconomicNO,@T_NationalCode,@T_TellPishCode,@T_Tell,@T_StateCode,@T_CityCode,@T_Address,@T_PostCode, @TozihatPardakht) ";
                _dataAccess.Createcommand(query);
                _dataAccess.AddParametr("@TarafeGharardadType", TarafeGharardadType.SelectedIndex);
                _dataAccess.AddParametr("@GharardadNumber", GharardadNumber.Text);
                _dataAccess.AddParametr("@GharardadDate", GharardadDate.Text.Trim());
                _dataAccess.AddParametr("@GharardadTypeCode", GharardadTypeCode.SelectedIndex);
                // The column is stored as a boolean that is true only for GozareshType index 2.
                // The grid load maps true back to 2 and false to 1, so index 0 is not restored.
                _dataAccess.AddParametr("@BargashtType", GozareshType.SelectedIndex == 2);
                _dataAccess.AddParametr("@PardakhtDate", txtPardakhtDate.Text.Trim());
                // Index 0 or -1 is stored as null. The grid load turns an empty value back into
                // index 0.
                _dataAccess.AddParametr("@KarbariType", (KarbariType.SelectedIndex < 1) ? (object)DBNull.Value : KarbariType.SelectedIndex);
                _dataAccess.AddParametr("@Tozih", (Tozih.Text).Trim());
                // No selection (-1) and the value "0" both become null. SetData sets that "0"
                // value as the initial selection.
                _dataAccess.AddParametr("@Melk_StateCode", (Melk_StateCode.SelectedIndex != -1) && (Melk_StateCode.SelectedValue.ToString() != "0") ? Melk_StateCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@Melk_CityCode", (Melk_CityCode.SelectedIndex != -1) && (Melk_CityCode.SelectedValue.ToString() != "0") ? Melk_CityCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@Melk_Address", Melk_Address.Text.Trim());
                // All spaces are removed, so "12 / 3" is stored as "12/3".
                _dataAccess.AddParametr("@PelakSabti", PelakSabti.Text.Trim().Replace(" ", ""));
                // The currency code is kept only for comArz index 2 or 3. Otherwise it is stored
                // as null, whatever comArzType shows.
                _dataAccess.AddParametr("@ArzType", ((comArz.SelectedIndex == 2) || (comArz.SelectedIndex == 3)) ? comArzType.SelectedValue : (object)DBNull.Value);
                _dataAccess.AddParametr("@Price", txtPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // The group separator is removed before the decimal separator becomes ".". If the
                // group separator were "." and the decimal separator ",", "1.234,5" becomes
                // "1234,5" and then "1234.5". Doing it in the other order would strip the decimal
                // point as well.
                _dataAccess.AddParametr("@Arz_Price", txt_Arzi_Price.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                // Unlike the other amounts, this text is not trimmed. It is stored as null outside
                // currency modes 2 and 3 or when it is empty.
                _dataAccess.AddParametr("@ArzBarabari_Price", ((comArz.SelectedIndex == 2) || (comArz.SelectedIndex == 3)) && (txt_ArzBarabari_Price.Text != "") ? txt_ArzBarabari_Price.Text.Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                // An amount that is empty after its separators are removed is stored as null
                // instead of an empty string.
                _dataAccess.AddParametr("@MoadelRialiPrice", txt_MoadelRiali_Price.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "" ? (object)DBNull.Value : txt_MoadelRiali_Price.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@SanadNO", !string.IsNullOrEmpty(txtSanadNO.Text) ? txtSanadNO.Text : (object)DBNull.Value);
                // Removing the literal patterns "13  /  /" and "/  /" makes a date box that holds
                // only those characters count as empty, so it is stored as null.
                _dataAccess.AddParametr("@SanadDate", (txtSanadDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" || txtSanadDate.Text == "") ? (object)DBNull.Value : txtSanadDate.Text);
                // The combo indices are stored plus one. The grid load subtracts one, so index 0
                // is saved as 1.
                _dataAccess.AddParametr("@T_TypeCode", T_TypeCode.SelectedIndex + 1);
                _dataAccess.AddParametr("@T_Tabeiat", T_Tabeiat.SelectedIndex + 1);
                _dataAccess.AddParametr("@T_Name", T_Name.Text.Trim());
                _dataAccess.AddParametr("@T_LastNameSherkatName", T_LastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@T_EconomicNO", T_EconomicNO.Text.Trim());
                _dataAccess.AddParametr("@T_NationalCode", T_NationalCode.Text.Trim());
                _dataAccess.AddParametr("@T_TellPishCode", T_TellPishCode.Text.Trim());
                _dataAccess.AddParametr("@T_Tell", T_Tell.Text.Trim());
                _dataAccess.AddParametr("@T_StateCode", (T_StateCode.SelectedIndex != -1) && (T_StateCode.SelectedValue.ToString() != "0") ? T_StateCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@T_CityCode", (T_CityCode.SelectedIndex != -1) && (T_CityCode.SelectedValue.ToString() != "0") ? T_CityCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@T_Address", T_Address.Text.Trim());
                _dataAccess.AddParametr("@T_PostCode", T_PostCode.Text.Trim());
                _dataAccess.AddParametr("@TozihatPardakht", txtPardakhtTozihat.Text.Trim());
                _dataAccess.CmdExeNonQuery();

                // SetData creates a new _dataAccess and reloads every row. New then resets the
                // inputs, and the current cell moves to the grid's last row.
                SetData();
                MessageBox.Show("    اطلاعات شما با موفقیت ثبت شد         \n");
                New();
                dataGridViewX1.CurrentCell =
                dataGridViewX1[0, dataGridViewX1.Rows.Count - 1];
            }
            catch(Exception e1)
            {
                // The message is chosen from the exception text. An exclusive-open error is
                // checked first, then the old-file flag or a required-field null error, and any
                // other failure gets the generic message.
                if (e1.Message.Contains("opened exclusively"))
                    MessageBox.Show("لطفا فایل اکسس را ببندید");
                else if(Index.IsOldAccessFile||e1.Message.Contains("cannot contain a Null value because the Required property for this field is set to True"))
                     MessageBox.Show("ثبت با خطا مواجه شد."+Environment.NewLine+"احتمالا خطای به وجود آمده به دلیل استفاده از فایل اکسس قدیمی می باشد. لطفا از آخرین نسخه موجود در سایت استفاده نمایید");
                    else
                      MessageBox.Show("ثبت با خطا مواجه شده است");
            }
        }

        /// <summary>
        /// Called after each insert and delete as well as for the initial load. It also resets
        /// several combo indices, so any selection on the form is lost.
        /// </summary>
        public void SetData()
        {
            _dataAccess = new DataAccess();
            String Queury;
            Queury = "SELECT * FROM PishForoush_Detail ";
            _dataAccess.Createcommand(Queury);

            System.Data.DataTable dt = new System.Data.DataTable();
            dt = _dataAccess.ExecuteDataTable();
            dataGridViewX1.DataSource = dt;
            dataGridViewX1.ClearSelection();

            T_StateCode.DisplayMember = "Ostan";
            T_StateCode.ValueMember = "OstanCode";
            T_StateCode.DataSource = FullMethod.OstanHa("2");
            // The value 0 is the one that Add and the grid load treat as no province chosen.
            T_StateCode.SelectedValue = 0;

            Melk_StateCode.DisplayMember = "Ostan";
            Melk_StateCode.ValueMember = "OstanCode";
            Melk_StateCode.DataSource = FullMethod.OstanHa("2");
            Melk_StateCode.SelectedValue = 0;

            _dataAccess.Createcommand("SELECT Code, Name FROM Arz");
            comArzType.DisplayMember = "Name";
            comArzType.ValueMember = "Code";
            System.Data.DataTable dt1 = _dataAccess.ExecuteDataTable();
            // A row with code 0 is added as the choice for no currency, and it is sorted by Name
            // together with the loaded rows. The grid load falls back to this code when a stored
            // code is not found.
            dt1.Rows.Add(0, " انتخاب کنید");
            System.Data.DataView dv = dt1.DefaultView;
            dv.Sort = "Name";
            // ToTable copies the sorted view, so the combo box lists the rows in Name order.
            comArzType.DataSource = dv.ToTable();


            comArz.SelectedIndex = 0;
            GharardadTypeCode.SelectedIndex = 0;

            KarbariType.SelectedIndex = 0;
            GozareshType.SelectedIndex = 0;
            TarafeGharardadType.SelectedIndex = 0;
        }

        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click has row index -1 and is ignored.
            if (e.RowIndex == -1)
                return;
            // Column 0 deletes the row after confirmation, and any other column loads it for
            // editing.
            if (e.ColumnIndex == 0) // delete
            {
                if (MessageBox.Show("آیا از حذف اطمینان دارید؟ ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The row key is read from column 1 and parsed as an integer before the
                    // delete.
                    _dataAccess.Delete("PishForoush_Detail", Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[1].Value.ToString()));
                    SetData();
                    New();
                    MessageBox.Show("اطلاعات شما با موفقیت حذف شد");
                }
            }
            else
            {
                // Id keeps the loaded row's Radif, and the button text switches to its edit
                // caption.
                buttonX1.Text = "ویرایش";
                Id = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["Radif"].Value.ToString());
                TarafeGharardadType.SelectedIndex = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["TarafeGharardadType"].Value.ToString());
                GharardadNumber.Text = dataGridViewX1.Rows[e.RowIndex].Cells["GharardadNumber"].Value.ToString();
                GharardadDate.Text = dataGridViewX1.Rows[e.RowIndex].Cells["GharardadDate"].Value.ToString();
                GharardadTypeCode.SelectedIndex = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["GharardadTypeCode"].Value.ToString());
                // Reverses Add's boolean: true gives index 2 and anything else gives index 1.
                GozareshType.SelectedIndex = (dataGridViewX1.Rows[e.RowIndex].Cells["BargashtType"].Value.ToString().ToLower() == "true") ? 2 : 1;
                txtPardakhtDate.Text = dataGridViewX1.Rows[e.RowIndex].Cells["PardakhtDate"].Value.ToString();
                // A null stored value shows as an empty string, which becomes index 0, the same
                // index Add stores as null.
                KarbariType.SelectedIndex = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["KarbariType"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["KarbariType"].Value.ToString());
                Tozih.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Tozih"].Value.ToString();

                Melk_StateCode.SelectedValue = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["Melk_StateCode"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["Melk_StateCode"].Value.ToString());
                Melk_CityCode.SelectedValue = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["Melk_CityCode"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["Melk_CityCode"].Value.ToString());
                // Setting a SelectedValue that is not in the list leaves the SelectedValue null,
                // so it falls back to the 0 entry.
                if (Melk_StateCode.SelectedValue == null)
                    Melk_StateCode.SelectedValue = 0;

                Melk_Address.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Melk_Address"].Value.ToString();
                PelakSabti.Text = dataGridViewX1.Rows[e.RowIndex].Cells["PelakSabti"].Value.ToString();
                comArzType.SelectedValue = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["ArzType"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["ArzType"].Value.ToString());
                if (comArzType.SelectedValue == null)
                    comArzType.SelectedValue = 0;
                txtPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Price"].Value.ToString();
                txt_Arzi_Price.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_Price"].Value.ToString();
                txt_ArzBarabari_Price.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_Price"].Value.ToString();
                txt_MoadelRiali_Price.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiPrice"].Value.ToString();

                // Subtracting one undoes the plus one from Add. A stored 1 selects index 0.
                T_TypeCode.SelectedIndex = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["T_TypeCode"].Value.ToString()) - 1;
                T_Tabeiat.SelectedIndex = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["T_Tabeiat"].Value.ToString()) - 1;
                T_Name.Text = dataGridViewX1.Rows[e.RowIndex].Cells["T_Name"].Value.ToString();
                T_LastNameSherkatName.Text = dataGridViewX1.Rows[e.RowIndex].Cells["T_LastNameSherkatName"].Value.ToString();
                T_EconomicNO.Text = dataGridViewX1.Rows[e.RowIndex].Cells["T_EconomicNO"].Value.ToString();
                T_NationalCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["T_NationalCode"].Value.ToString();
                T_TellPishCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["T_TellPishCode"].Value.ToString();
                T_Tell.Text = dataGridViewX1.Rows[e.RowIndex].Cells["T_Tell"].Value.ToString();
                T_StateCode.SelectedValue = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["T_StateCode"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["T_StateCode"].Value.ToString());
                T_CityCode.SelectedValue = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["T_CityCode"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["T_CityCode"].Value.ToString());
                T_Address.Text = dataGridViewX1.Rows[e.RowIndex].Cells["T_Address"].Value.ToString();
                T_PostCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["T_PostCode"].Value.ToString();
                // Infers the currency mode from the stored amounts, since it is not saved: any
                // currency code, or any non-zero foreign amount, equivalent or rial-equivalent
                // value, means mode 2 or 3 (3 when a rial price also exists), otherwise mode 1.
                if (comArzType.SelectedValue.ToString() != "0" || txt_Arzi_Price.Text.Replace("0", "") != "" || txt_ArzBarabari_Price.Text.Replace("0", "") != "" || txt_MoadelRiali_Price.Text.Replace("0", "") != "")
                {
                    // A non-empty rial price alongside currency data selects mode 3. Without one,
                    // mode 2 is selected.
                    if (txtPrice.Text != "")
                        comArz.SelectedIndex = 3;
                    else
                        comArz.SelectedIndex = 2;
                }
                else
                    comArz.SelectedIndex = 1;

                txtSanadNO.Text = dataGridViewX1.Rows[e.RowIndex].Cells["SanadNO"].Value.ToString();
                txtSanadDate.Text = dataGridViewX1.Rows[e.RowIndex].Cells["SanadDate"].Value.ToString();
                txtPardakhtTozihat.Text = dataGridViewX1.Rows[e.RowIndex].Cells["TozihatPardakht"].Value.ToString();

                // The two Leave handlers are called directly with null arguments so their text
                // handling runs on the loaded amounts. The flag is off only for the length of
                // these two calls.
                _isActiveCalculateMoadelRiali = false;
                Common_txt_Leave(txtPrice, null);
                Common_txt_Arz_Leave(txt_Arzi_Price, null);
                _isActiveCalculateMoadelRiali = true;

                // Called directly because assigning the same SelectedIndex does not raise
                // SelectedIndexChanged. This way its effects always apply to the loaded type.
                T_TypeCode_SelectedIndexChanged(sender, e);
            }
        }
    }
}
