/*
 * A WinForms sales-entry form's event handlers. They recolor and enable the buyer fields from the
 * two buyer-type combos, total sales and return amounts from Foroush_Detail, and search earlier
 * buyers to copy into a new entry. They also save the chosen year and season to Foroush and lay
 * out the currency panels. lblSal and lblFasl are filled only by btnGo_Click and cleared by
 * btnHazf_Click; while either is empty, tabControl1_SelectedIndexChanged keeps the user on the
 * first tab. The SelectedValueChanged handler of HCKharidarType1Code is detached around
 * programmatic changes (RemoveHandler/AddHandler), and _fromSearch tells the tab handler not to
 * reset a record loaded from the search grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevComponents.DotNetBar.Controls;

namespace CompressDataNew
{
    public partial class ForoushEn : Form
    {
        /// <summary>
        /// Syncs labels and KharidarName with the type combo. First it enforces the rule that type
        /// index 2 accepts only HCKharidarType1Code index 0 or 1: any other index shows a message,
        /// is forced to 1 and stops here. Otherwise index 2 gets the 11-digit national-code label
        /// and a cleared, disabled, DarkGray KharidarName. Every other index gets the 10-digit
        /// label and an enabled KharidarName.
        /// </summary>
        private void HCKharidarTypeCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While chkSarjam is checked, none of this runs, so labels and colors stay as they
            // are.
            if (chkSarjam.CheckState == CheckState.Checked) return;
            if (HCKharidarTypeCode.SelectedIndex == 2 && HCKharidarType1Code.SelectedIndex != 0 &&
                HCKharidarType1Code.SelectedIndex != 1)
            {
                MessageBox.Show(
                    "در حالت انتخاب نوع شخص حقوقی، نوع خریدار تنها می تواند شامل گزینه مودی مشمول ثبت نام در نظام مالیاتی باشد ");
                // Setting the index here can raise SelectedValueChanged again while the handler is
                // attached, re-entering HCKharidarType1Code_SelectedValueChanged with the
                // corrected value.
                HCKharidarType1Code.SelectedIndex = 1;
                return;
            }

            if (HCKharidarTypeCode.SelectedIndex == 2)
            {
                lblNationalCode.Text = "شناسه ملی خریدار(11رقم) :";
                lblLastName.Text = "نام شرکت:";
                KharidarName.Text = "";
                KharidarName.BackColor = Color.DarkGray;
                KharidarName.Enabled = false;
            }
            else
            {
                lblNationalCode.Text = "کد ملی خریدار(10رقم) :";
                lblLastName.Text = "نام خانوادگی:";
                KharidarName.Enabled = true;
                // Buyer type index 4 gets a white KharidarName; every other index gets light green
                // (192,255,192), the color used throughout this file.
                if (HCKharidarType1Code.SelectedIndex == 4) KharidarName.BackColor = Color.White;
                else KharidarName.BackColor = Color.FromArgb(192, 255, 192);
            }
            // Called with null sender and args, so that handler must not depend on them; it runs
            // after every relabel that does not return early.
            chkIsHagholAmalKari_CheckedChanged(null, null);
        }

        /// <summary>
        /// Colors the direct child controls of the second tab page; nested controls are not
        /// reached. With act true, it whitens each control whose Tag text contains noe as a
        /// substring; Tag "NotMashmul" matches noe "NotMashmul", and an empty noe matches every
        /// tagged control. With act false, it paints every tagged control light green and then
        /// overrides a fixed set of fields. Callers run Enable(false, "") first and then
        /// Enable(true, key), so only the controls tagged with key end up white.
        /// </summary>
        private void Enable(bool act, string noe)
        {
            Control control;
            if (act == true)
            {
                //Act 
                foreach (Control updateitem in tabControl1.TabPages[1].Controls)
                {
                    control = (Control)updateitem;
                    if (control.Tag != null && control.Tag.ToString().Contains(noe))
                    {
                        control.BackColor = Color.White;
                    }
                }
            }
            else
            {//Disable 
                foreach (Control updateitem in tabControl1.TabPages[1].Controls)
                {
                    control = (Control)updateitem;
                    if (control.Tag != null)
                    {
                        control.BackColor = Color.FromArgb(192, 255, 192);
                    }
                }
                // These overrides come after the loop, so they win over the light green just
                // applied to any of these controls that carry a Tag.
                KharidarEconomicNO.BackColor = Color.PaleGoldenrod;
                KharidarNationalCode.BackColor = Color.PaleGoldenrod;
                KharidarPerCityCode.BackColor = Color.White;
                KharidarTell.BackColor = Color.White;
                KalaCode.BackColor = Color.White;
                KharidarPostCode.BackColor = Color.White;
                FactorNo.BackColor = Color.White;
                FactorDate.BackColor = Color.White;
                if (HCKharidarTypeCode.SelectedIndex == 2)
                {
                    KharidarName.BackColor = Color.White;
                }
                else
                {
                    KharidarName.BackColor = Color.FromArgb(192, 255, 192);
                }
                HCKharidarType1Code.BackColor = Color.FromArgb(192, 255, 192);
                // An unselected state combo is given value 0 so later code sees a value rather
                // than index -1.
                if (StateCode.SelectedIndex == -1) StateCode.SelectedValue = 0;
            }
            // Runs in both branches, so the document and search buttons get the same colors
            // whatever act is.
            txtSanadNO.BackColor = Color.White;
            txtSanadDate.BackColor = Color.White;
            btnGoToFind.BackColor = SystemColors.ButtonFace;
            btnFindWithEconomicNo.BackColor = SystemColors.ButtonFace;
        }

        /// <summary>
        /// Re-derives field colors from the buyer type. It first runs the type-combo handler, then
        /// repeats the same index rule, then picks a coloring by SelectedValue. Value "5" and
        /// unmatched values both get the plain Enable(false, ""). Values "6" to "8" also whiten
        /// "NotMashmul"-tagged fields, and "9" also whitens "POS"-tagged fields. Index-based tweaks
        /// follow.
        /// </summary>
        private void HCKharidarType1Code_SelectedValueChanged(object sender, EventArgs e)
        {
            if (chkSarjam.CheckState == CheckState.Checked) return;
            HCKharidarTypeCode_SelectedIndexChanged(null, null);
            if (HCKharidarTypeCode.SelectedIndex == 2 && HCKharidarType1Code.SelectedIndex != 0 &&
                HCKharidarType1Code.SelectedIndex != 1)
            {
                MessageBox.Show(
                    "در حالت انتخاب نوع شخص حقوقی، نوع خریدار تنها می تواند شامل گزینه مودی مشمول ثبت نام در نظام مالیاتی باشد ");
                HCKharidarType1Code.SelectedIndex = 1;
                return;
            }

            // A null SelectedValue would make the switch's ToString throw, so the first item is
            // selected instead.
            if (HCKharidarType1Code.SelectedValue == null) HCKharidarType1Code.SelectedIndex = 0;
            switch (HCKharidarType1Code.SelectedValue.ToString())
            {
                case "5":
                    Enable(false, "");
                    break;
                case "6":
                case "7":
                case "8":
                    Enable(false, "");
                    Enable(true, "NotMashmul");
                    break;
                case "9":
                    Enable(false, "");
                    Enable(true, "POS");
                    break;
                default:
                    Enable(false, "");
                    break;
            }
            txtSanadNO.BackColor = Color.White;
            KalaKhadamatName.BackColor = Color.FromArgb(192, 255, 192);
            // Indexes 2 and 3 paint the name, address, location and goods fields light green,
            // after and on top of whatever Enable did.
            if (HCKharidarType1Code.SelectedIndex == 2 || HCKharidarType1Code.SelectedIndex == 3)
            {
                KharidarLastNameSherkatName.BackColor = Color.FromArgb(192, 255, 192);
                // Only an enabled KharidarName is repainted, so the DarkGray set for type index 2
                // is kept.
                if (KharidarName.Enabled) KharidarName.BackColor = Color.FromArgb(192, 255, 192);
                KharidarAddress.BackColor = Color.FromArgb(192, 255, 192);
                StateCode.BackColor = Color.FromArgb(192, 255, 192);
                CityCode.BackColor = Color.FromArgb(192, 255, 192);
                KalaKhadamatName.BackColor = Color.FromArgb(192, 255, 192);
                comboKalaType.BackColor = Color.FromArgb(192, 255, 192);
            }

            if (HCKharidarType1Code.SelectedIndex == 4)
            {
                KalaKhadamatName.BackColor = Color.White;
                comboKalaType.BackColor = Color.White;
            }

            // lblAlert shows for every index above 1; index 2 shows it and index 1 hides it.
            if (HCKharidarType1Code.SelectedIndex > 1) lblAlert.Visible = true;
            else lblAlert.Visible = false;
            // The second call re-applies the type-combo state last, so KharidarName's enabled flag
            // and color from that handler win over the painting above.
            HCKharidarTypeCode_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// RemoveHandler and AddHandler must be paired around code that changes
        /// HCKharidarType1Code, or the handler stays detached or is attached twice and runs twice
        /// per change.
        /// </summary>
        private void RemoveHandler()
        {
            HCKharidarType1Code.SelectedValueChanged -= HCKharidarType1Code_SelectedValueChanged;

        }

        private void AddHandler()
        {
            HCKharidarType1Code.SelectedValueChanged += HCKharidarType1Code_SelectedValueChanged;
        }

        /// <summary>
        /// Runs on every tab switch. Leaving the first tab needs a saved year and season (lblSal
        /// and lblFasl, set by btnGo_Click) that checkSalFasl_ver96 accepts with an empty string.
        /// Otherwise it shows the error and jumps back to tab 0. Tab 2 additionally recomputes the
        /// sales and return totals from Foroush_Detail.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex >= 1)
            {
                if (lblSal.Text == "" || lblFasl.Text == "")
                {
                    MessageBox.Show("لطفا سال و فصل را مشخص و ثبت کنید ", "خطا", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    // Setting the index re-enters this handler with index 0, which skips both
                    // branches and only re-runs the ChangeVisibilityAvarezArzeshAfzoode call at
                    // the end.
                    tabControl1.SelectedIndex = 0;
                    return;
                }

                string str = CompressDataNew.MyClass.FullMethod.checkSalFasl_ver96(lblSal.Text);
                if (str != "")
                {
                    MessageBox.Show(str, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedIndex = 0;
                    return;
                }

                if (comboKalaType.SelectedIndex < 1) comboKalaType.SelectedIndex = 0;
                // btnReplace_Click sets _fromSearch before switching here, so the buyer it just
                // loaded is not wiped by New(). The flag is reset each time so later tab visits
                // start a fresh entry.
                if (_fromSearch == false) New();
                _fromSearch = false;
            }
            if (tabControl1.SelectedIndex == 2)
            {
                CompressDataNew.MyClass.DataAccess dataAccess = new MyClass.DataAccess();
                // Rows with BargashtType false feed the first set of total boxes; the second query
                // below takes the true rows for the "B"/"Bargashti" boxes.
                dataAccess.Createcommand(
                    "select Price,MaliatArzeshAfzoodeh,AvarezArzeshAfzoodeh,TakhfifPrice,SayerAvarez, MoadelRialiPrice, MoadelRialiTakhfifPrice, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez, MaliatMaksoore, Arz_MaliatMaksoore, ArzBarabari_MaliatMaksoore, MoadelRialiMaliatMaksoore from Foroush_Detail where BargashtType = false");
                DataTable dataTable = new DataTable();
                dataTable = dataAccess.ExecuteDataTable();
                decimal price = 0;
                decimal maliatArzeshAfzoodeh = 0;
                decimal avarezArzeshAfzoodeh = 0;
                decimal takhfifPrice = 0;
                decimal sayerAvarez = 0;
                decimal maliatMaksoore = 0;
                decimal moadelRialiPrice = 0;
                decimal moadelTakhfifPrice = 0;
                decimal moadelRialiMaliatMaksoore = 0;
                decimal moadelRialiMaliatArzeshAfzoodeh = 0;
                decimal moadelRialiAvarezArzeshAfzoodeh = 0;
                decimal moadelRialiSayerAvarez = 0;
                //Fetch the Table rows using a foreach loop.
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    decimal temp = 0;
                    // TryParse skips values that do not parse, such as a DBNull whose ToString is
                    // empty, so a missing amount adds nothing instead of throwing.
                    if (decimal.TryParse(dataRow["Price"].ToString(), out temp)) price += temp;
                    temp = 0;
                    if (decimal.TryParse(dataRow["MaliatArzeshAfzoodeh"].ToString(), out temp)) maliatArzeshAfzoodeh += temp;
                    temp = 0;
                    if (decimal.TryParse(dataRow["AvarezArzeshAfzoodeh"].ToString(), out temp)) avarezArzeshAfzoodeh += temp;
                    temp = 0;
                    if (decimal.TryParse(dataRow["TakhfifPrice"].ToString(), out temp)) takhfifPrice += temp;
                    temp = 0;
                    if (decimal.TryParse(dataRow["MaliatMaksoore"].ToString(), out temp)) maliatMaksoore += temp;
                    temp = 0;
                    if (decimal.TryParse(dataRow["SayerAvarez"].ToString(), out temp)) sayerAvarez += temp;
                    temp = 0;
                    if (decimal.TryParse(dataRow["MoadelRialiPrice"].ToString(), out temp)) moadelRialiPrice += temp;
                    temp = 0;
                    if (decimal.TryParse(dataRow["MoadelRialiTakhfifPrice"].ToString(), out temp)) moadelTakhfifPrice += temp;
                    temp = 0;
                    if (decimal.TryParse(dataRow["MoadelRialiMaliatMaksoore"].ToString(), out temp))
                        moadelRialiMaliatMaksoore += temp;
                    temp = 0;
                    if (decimal.TryParse(dataRow["MoadelRialiMaliatArzeshAfzoodeh"].ToString(), out temp))
                        moadelRialiMaliatArzeshAfzoodeh += temp;
                    temp = 0;
                    if (decimal.TryParse(dataRow["MoadelRialiAvarezArzeshAfzoodeh"].ToString(), out temp))
                        moadelRialiAvarezArzeshAfzoodeh += temp;
                    temp = 0;
                    if (decimal.TryParse(dataRow["MoadelRialiSayerAvarez"].ToString(), out temp))
                        moadelRialiSayerAvarez += temp;
                }
                // Each box shows the column total plus its MoadelRiali counterpart. Rows with
                // Price 1000 and 2000 and MoadelRialiPrice 500 give "3500", later shown as
                // "3,500".
                txtMablaq.Text = (price + moadelRialiPrice).ToString();
                txtVAT.Text = (maliatArzeshAfzoodeh + moadelRialiMaliatArzeshAfzoodeh).ToString();
                txtAvarez.Text = (avarezArzeshAfzoodeh + moadelRialiAvarezArzeshAfzoodeh).ToString();
                txtSumTakhfif.Text = (takhfifPrice + moadelTakhfifPrice).ToString();
                txtSumMaksoore.Text = (maliatMaksoore + moadelRialiMaliatMaksoore).ToString();
                txtSayerAvarez.Text = (sayerAvarez + moadelRialiSayerAvarez).ToString();

                dataAccess.Createcommand(
                    "select Price,MaliatArzeshAfzoodeh,AvarezArzeshAfzoodeh, TakhfifPrice,SayerAvarez, MoadelRialiPrice, MoadelRialiTakhfifPrice, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez, MaliatMaksoore, Arz_MaliatMaksoore, ArzBarabari_MaliatMaksoore, MoadelRialiMaliatMaksoore from Foroush_Detail where BargashtType = true");
                dataTable = dataAccess.ExecuteDataTable();
                // All twelve accumulators are zeroed again so the return totals do not include the
                // sales rows summed above.
                price = 0;
                maliatArzeshAfzoodeh = 0;
                avarezArzeshAfzoodeh = 0;
                takhfifPrice = 0;
                sayerAvarez = 0;
                moadelRialiPrice = 0;
                moadelTakhfifPrice = 0;
                moadelRialiMaliatArzeshAfzoodeh = 0;
                moadelRialiAvarezArzeshAfzoodeh = 0;
                moadelRialiSayerAvarez = 0;
                maliatMaksoore = 0;
                moadelRialiMaliatMaksoore = 0;
                //Fetch the Table rows using a foreach loop.
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    decimal temp = 0;
                    if (decimal.TryParse(dataRow["Price"].ToString(), out temp)) price += temp;
                    temp = 0;
                    if (decimal.TryParse(dataRow["MaliatArzeshAfzoodeh"].ToString(), out temp)) maliatArzeshAfzoodeh += temp;
                    temp = 0;
                    if (decimal.TryParse(dataRow["AvarezArzeshAfzoodeh"].ToString(), out temp)) avarezArzeshAfzoodeh += temp;
                    temp = 0;
                    if (decimal.TryParse(dataRow["TakhfifPrice"].ToString(), out temp)) takhfifPrice += temp;
                    temp = 0;
                    if (decimal.TryParse(dataRow["MaliatMaksoore"].ToString(), out temp)) maliatMaksoore += temp;
                    temp = 0;
                    if (decimal.TryParse(dataRow["SayerAvarez"].ToString(), out temp)) sayerAvarez += temp;

                    temp = 0;
                    if (decimal.TryParse(dataRow["MoadelRialiPrice"].ToString(), out temp)) moadelRialiPrice += temp;
                    temp = 0;
                    if (decimal.TryParse(dataRow["MoadelRialiTakhfifPrice"].ToString(), out temp)) moadelTakhfifPrice += temp;
                    temp = 0;
                    if (decimal.TryParse(dataRow["MoadelRialiMaliatMaksoore"].ToString(), out temp))
                        moadelRialiMaliatMaksoore += temp;
                    temp = 0;
                    if (decimal.TryParse(dataRow["MoadelRialiMaliatArzeshAfzoodeh"].ToString(), out temp))
                        moadelRialiMaliatArzeshAfzoodeh += temp;
                    temp = 0;
                    if (decimal.TryParse(dataRow["MoadelRialiAvarezArzeshAfzoodeh"].ToString(), out temp))
                        moadelRialiAvarezArzeshAfzoodeh += temp;
                    temp = 0;
                    if (decimal.TryParse(dataRow["MoadelRialiSayerAvarez"].ToString(), out temp))
                        moadelRialiSayerAvarez += temp;
                }
                txtMablaqB.Text = (price + moadelRialiPrice).ToString();
                txtVATB.Text = (maliatArzeshAfzoodeh + moadelRialiMaliatArzeshAfzoodeh).ToString();
                txtAvarezB.Text = (avarezArzeshAfzoodeh + moadelRialiAvarezArzeshAfzoodeh).ToString();
                txtSumTakhfifBargashti.Text = (takhfifPrice + moadelTakhfifPrice).ToString();
                txtSumMaksooreBargashti.Text = (maliatMaksoore + moadelRialiMaliatMaksoore).ToString();
                txtSayerAvarezB.Text = (sayerAvarez + moadelRialiSayerAvarez).ToString();

                // The count is taken from the dataGridViewX1 grid rows, not from either query.
                txtCount.Text = dataGridViewX1.Rows.Count.ToString();
                // Of the twelve boxes, these eight are reformatted with group separators and
                // rounded to whole units (1234567.4 becomes "1,234,567"); the Maksoore and
                // SayerAvarez boxes keep the plain decimal text.
                if (txtMablaq.Text != "")
                    txtMablaq.Text = Convert.ToDecimal(txtMablaq.Text.Replace(",", "")).ToString("#,##0");
                if (txtMablaqB.Text != "")
                    txtMablaqB.Text = Convert.ToDecimal(txtMablaqB.Text.Replace(",", "")).ToString("#,##0");
                if (txtVAT.Text != "")
                    txtVAT.Text = Convert.ToDecimal(txtVAT.Text.Replace(",", "")).ToString("#,##0");
                if (txtVATB.Text != "")
                    txtVATB.Text = Convert.ToDecimal(txtVATB.Text.Replace(",", "")).ToString("#,##0");
                if (txtAvarez.Text != "")
                    txtAvarez.Text = Convert.ToDecimal(txtAvarez.Text.Replace(",", "")).ToString("#,##0");
                if (txtAvarezB.Text != "")
                    txtAvarezB.Text = Convert.ToDecimal(txtAvarezB.Text.Replace(",", "")).ToString("#,##0");
                if (txtSumTakhfif.Text != "")
                    txtSumTakhfif.Text = Convert.ToDecimal(txtSumTakhfif.Text.Replace(",", "")).ToString("#,##0");
                if (txtSumTakhfifBargashti.Text != "")
                    txtSumTakhfifBargashti.Text =
                        Convert.ToDecimal(txtSumTakhfifBargashti.Text.Replace(",", "")).ToString("#,##0");
            }
            // Runs for every tab, including 0. The season is passed as SelectedIndex + 1, so an
            // unselected season (-1) is passed as "0".
            ChangeVisibilityAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString(),
                                                ref AvarezArzeshAfzoodeh, ref ArzAvarezArzeshAfzoodeh,
                                                ref ArzBarabari_AvarezArzeshAfzoodeh, ref txtMoadelRialiAvarez);
        }

        /// <summary>
        /// Prefix search over stored buyers. The label caption chooses between the economic-number
        /// column and, for any other caption, the national-code column. The text is bound as a
        /// parameter with "%" appended, so "123" matches values starting with 123.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            grdFind.DataSource = null;
            // The grid is cleared before the empty-text check, so an empty search leaves it blank.
            if (txtFind.Text.Length < 1) return;

            CompressDataNew.MyClass.DataAccess dataAccess = new CompressDataNew.MyClass.DataAccess();
            string cmd = "";
            if (label3.Text == "شماره اقتصادی")
                cmd =
                    "SELECT DISTINCT KharidarName, KharidarLastNameSherkatName , KharidarNationalCode , KharidarEconomicNO , KharidarAddress , KharidarPostCode , KharidarPerCityCode , KharidarTell , HCKharidarType1Code, StateCode, CityCode, HCKharidarTypeCode FROM Foroush_Detail  WHERE KharidarEconomicNO like @Find";
            else
                cmd =
                    "SELECT DISTINCT KharidarName, KharidarLastNameSherkatName , KharidarNationalCode , KharidarEconomicNO , KharidarAddress , KharidarPostCode , KharidarPerCityCode , KharidarTell , HCKharidarType1Code, StateCode, CityCode, HCKharidarTypeCode FROM Foroush_Detail  WHERE KharidarNationalCode like @Find";
            dataAccess.Createcommand(cmd);
            dataAccess.AddParametr("@Find", txtFind.Text + "%");
            DataTable dataTable = new DataTable();
            dataTable = dataAccess.ExecuteDataTable();
            // With no match, the grid stays cleared and the headers are not touched.
            if (dataTable.Rows.Count > 0)
            {
                grdFind.DataSource = dataTable;
                // Column positions follow the SELECT order. Columns 8 and 11 (the two type codes)
                // are hidden but still read by index in btnReplace_Click.
                grdFind.Columns[0].HeaderText = "نام";
                grdFind.Columns[1].HeaderText = "شرکت/نام خانوادگی";
                grdFind.Columns[2].HeaderText = "کد/شناسه ملی";
                grdFind.Columns[3].HeaderText = "کد اقتصادی";
                grdFind.Columns[4].HeaderText = "نشانی";
                grdFind.Columns[5].HeaderText = "کدپستی";

                grdFind.Columns[6].HeaderText = "پیش شماره";

                grdFind.Columns[7].HeaderText = "تلفن";
                grdFind.Columns[8].Visible = false;
                grdFind.Columns[9].Visible = true;
                grdFind.Columns[9].HeaderText = "کد استان";
                grdFind.Columns[10].Visible = true;
                grdFind.Columns[10].HeaderText = "کد شهر";
                grdFind.Columns[11].Visible = false;
            }
        }

        /// <summary>
        /// Copies the current search row into a fresh entry and moves to the entry tab. The order
        /// matters: New() clears the form, and the handler is detached while fields are filled so
        /// it does not validate or recolor a half-loaded buyer. It is then reattached and run once
        /// by hand, and the tab switch comes last with _fromSearch set so New() is not run again.
        /// </summary>
        private void btnReplace_Click(object sender, EventArgs e)
        {
            if (grdFind.Rows.Count == 0) return;
            _fromSearch = true;
            New();
            RemoveHandler();
            // The stored type code is used directly as the combo index; int.Parse throws if the
            // cell is empty or not numeric.
            HCKharidarTypeCode.SelectedIndex = int.Parse(grdFind.CurrentRow.Cells[11].Value.ToString());
            KharidarPostCode.Text = grdFind.CurrentRow.Cells[5].Value.ToString();
            KharidarPerCityCode.Text = grdFind.CurrentRow.Cells[6].Value.ToString();
            KharidarTell.Text = grdFind.CurrentRow.Cells[7].Value.ToString();
            KharidarAddress.Text = grdFind.CurrentRow.Cells[4].Value.ToString();
            KharidarName.Text = grdFind.CurrentRow.Cells[0].Value.ToString();
            KharidarLastNameSherkatName.Text = grdFind.CurrentRow.Cells[1].Value.ToString();
            KharidarEconomicNO.Text = grdFind.CurrentRow.Cells[3].Value.ToString();
            KharidarNationalCode.Text = grdFind.CurrentRow.Cells[2].Value.ToString();
            HCKharidarType1Code.SelectedValue = int.Parse(grdFind.CurrentRow.Cells[8].Value.ToString());
            // A code with no matching item leaves SelectedValue null, so it falls back to 0.
            if (HCKharidarType1Code.SelectedValue == null) HCKharidarType1Code.SelectedValue = 0;
            // Empty state or city cells become 0 rather than going through int.Parse.
            StateCode.SelectedValue = (grdFind.CurrentRow.Cells[9].Value.ToString() == "") ? 0 : int.Parse(grdFind.CurrentRow.Cells[9].Value.ToString());
            CityCode.SelectedValue = (grdFind.CurrentRow.Cells[10].Value.ToString() == "") ? 0 : int.Parse(grdFind.CurrentRow.Cells[10].Value.ToString());
            Enable(false, "");
            AddHandler();
            HCKharidarType1Code_SelectedValueChanged(sender, e);
            tabControl1.SelectedIndex = 1;
        }

        private void grdFind_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a result row does the same as the replace button.
            btnReplace_Click(null, null);
        }

        private void txtFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) in the search box starts the search.
            if (e.KeyChar == (char)13) btnFind_Click(null, null);
        }

        /// <summary>
        /// Prefills a national-code search from the entry field and opens the search tab; setting
        /// label3 here makes btnFind_Click use the national-code column.
        /// </summary>
        private void btnGoToFind_Click(object sender, EventArgs e)
        {
            label3.Text = "کد/شناسه ملی";
            radioBtnNationalcode.Checked = true;
            txtFind.Text = KharidarNationalCode.Text;
            tabControl1.SelectedIndex = 3;
        }

        /// <summary>
        /// Saves the working year and season. A season must be chosen and the year text must be one
        /// of 1391 to 1404 exactly, so " 1395" with a space is rejected. After checkSalFasl_ver96
        /// accepts it, the Foroush table is emptied and this one row inserted. Global.ListForoush
        /// is replaced by a one-item list, and lblSal/lblFasl are set, unlocking the other tabs.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            if (txtSession.SelectedIndex == -1)
            {
                MessageBox.Show("فصل وارد نشده است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (txtYear.Text != "1391" && txtYear.Text != "1392" && txtYear.Text != "1393" && txtYear.Text != "1394" && txtYear.Text != "1395" && txtYear.Text != "1396" && txtYear.Text != "1397" && txtYear.Text != "1398" && txtYear.Text != "1399" && txtYear.Text != "1400" && txtYear.Text != "1401" && txtYear.Text != "1402" && txtYear.Text != "1403" && txtYear.Text != "1404")
            {
                MessageBox.Show("سال اشتباه است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string str = CompressDataNew.MyClass.FullMethod.checkSalFasl_ver96(txtYear.Text);
                if (str != "")
                {
                    MessageBox.Show(str, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Type type = typeof(CompressDataNew.MyClass.Foroush);
                // Code takes the GUID of the Foroush type itself, so it is the same value on every
                // save.
                Guid guid = type.GUID;
                CompressDataNew.MyClass.Foroush foroush = new CompressDataNew.MyClass.Foroush()
                {
                    Code = guid,
                    HCFaslTypeCode = txtSession.SelectedIndex + 1,
                    HCYearCode = int.Parse(txtYear.Text.Trim()),
                    IsSent = false
                };
                CompressDataNew.MyClass.Global.ListForoush =
                    new System.Collections.Generic.List<MyClass.Foroush>();
                CompressDataNew.MyClass.Global.ListForoush.Add(foroush);

                _dataAccess = new CompressDataNew.MyClass.DataAccess();
                // Deleting first means the insert below leaves this row as the only one in
                // Foroush.
                _dataAccess.Createcommand("Delete From Foroush;");
                _dataAccess.CmdExeNonQuery();

                _dataAccess.Createcommand(
                    "INSERT INTO Foroush(Code,HCFaslTypeCode,HCYearCode,IsSent)values(@Code,@HCFaslTypeCode,@HCYearCode,@IsSent)");

                _dataAccess.AddParametr("@Code", foroush.Code);
                _dataAccess.AddParametr("@HCFaslTypeCode", foroush.HCFaslTypeCode);
                _dataAccess.AddParametr("@HCYearCode", foroush.HCYearCode);
                _dataAccess.AddParametr("@IsSent", foroush.IsSent);


                _dataAccess.CmdExeNonQuery();

                MessageBox.Show("ثبت شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();
                lblSal.Text = (txtYear.Text);
                // The buyer-type list is rebound before New(), so the fresh entry starts from the
                // new list.
                setPanel95();
                New();
            }
        }

        /// <summary>
        /// Rebinds HCKharidarType1Code to the NoeKharidar(2) list with the handler detached, since
        /// changing the members and DataSource raises SelectedValueChanged. The members are set
        /// before the DataSource so binding uses them from the start.
        /// </summary>
        private void setPanel95()
        {
            RemoveHandler();
            HCKharidarType1Code.DisplayMember = "HCKharidarType1Name";
            HCKharidarType1Code.ValueMember = "HCKharidarType1Code";
            HCKharidarType1Code.DataSource = CompressDataNew.MyClass.FullMethod.NoeKharidar(2);
            AddHandler();
        }

        /// <summary>
        /// Clears the saved year and season, both in Foroush and on screen. With lblSal and lblFasl
        /// empty, tabControl1_SelectedIndexChanged again blocks every tab but the first.
        /// </summary>
        private void btnHazf_Click(object sender, EventArgs e)
        {
            _dataAccess = new CompressDataNew.MyClass.DataAccess();
            _dataAccess.Createcommand("Delete From Foroush;");
            _dataAccess.CmdExeNonQuery();
            txtYear.Text = "";
            txtSession.Text = null;
            lblSal.Text = "";
            lblFasl.Text = "";
        }

        private void ForoushEn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form runs FullMethod.updateRibbon each time it closes.
            CompressDataNew.MyClass.FullMethod.updateRibbon();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The year box accepts only the digits 0 to 9 (codes 48 to 57) and backspace (8).
        /// </summary>
        private void txtYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Lays out the amount panels for the currency choice. Index 2 shows only the currency
        /// panels and shifts panelArz 175 pixels right. Indexes 0 and 1 show only the rial panel.
        /// Any other index, including -1, shows all three. In the index 2 and other branches, the
        /// ArzBarabari fields are also painted light green.
        /// </summary>
        private void comArz_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The original X is captured on first use (while the field is 0) and is the base for
            // both the shift and the restore.
            if (_panelArziLocation == 0) _panelArziLocation = panelArz.Location.X;
            if (comArz.SelectedIndex == 2)
            {
                panelRiali.Visible = false;
                panelArzType.Visible = true;
                panelArz.Visible = true;
                // _isChangePanelArziLocation records that the shift has been applied, so choosing
                // index 2 again does not move the panel further and the other branches move it
                // back exactly once.
                if (_isChangePanelArziLocation == false)
                {
                    panelArz.Location = new Point(_panelArziLocation + 175, panelArz.Location.Y);
                    _isChangePanelArziLocation = true;
                }

                ArzBarabari_Price.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_TakhfifPrice.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_MaliatArzeshAfzoodeh.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_AvarezArzeshAfzoodeh.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_SayerAvarez.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_MaksoorePrice.BackColor = Color.FromArgb(192, 255, 192);
            }
            else if (comArz.SelectedIndex == 1 || comArz.SelectedIndex == 0)
            {
                panelRiali.Visible = true;
                panelArzType.Visible = false;
                panelArz.Visible = false;
                if (_isChangePanelArziLocation)
                {
                    panelArz.Location = new Point(_panelArziLocation, panelArz.Location.Y);
                    _isChangePanelArziLocation = false;
                }
            }
            else
            {
                panelRiali.Visible = true;
                panelArzType.Visible = true;
                panelArz.Visible = true;
                if (_isChangePanelArziLocation)
                {
                    panelArz.Location = new Point(_panelArziLocation, panelArz.Location.Y);
                    _isChangePanelArziLocation = false;
                }

                ArzBarabari_Price.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_TakhfifPrice.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_MaliatArzeshAfzoodeh.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_AvarezArzeshAfzoodeh.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_SayerAvarez.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_MaksoorePrice.BackColor = Color.FromArgb(192, 255, 192);
            }

            // Runs for every currency choice, so the Avarez fields are re-evaluated after each
            // layout change.
            ChangeVisibilityAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString(),
                                                ref AvarezArzeshAfzoodeh, ref ArzAvarezArzeshAfzoodeh,
                                                ref ArzBarabari_AvarezArzeshAfzoodeh, ref txtMoadelRialiAvarez);
        }

        /// <summary>
        /// Strips group separators when a shared amount box gains focus, so "1,234" is edited as
        /// "1234".
        /// </summary>
        private void Common_txt_Enter(object sender, EventArgs e)
        {
            var m = sender as College.M_TextBox;
            m.Text = m.Text.Replace(",", "");
        }

        /// <summary>
        /// Re-adds separators on leave, rounded to whole units: "1234567" becomes "1,234,567".
        /// Blank or unparsable text is left exactly as typed.
        /// </summary>
        private void Common_txt_Leave(object sender, EventArgs e)
        {
            var m = sender as College.M_TextBox;
            decimal v;
            if (m.Text.Trim() != "" && decimal.TryParse(m.Text.Replace(",", ""), out v))
                m.Text = v.ToString("#,##0");
        }

        private void Common_txt_ArzBarabari_Leave(object sender, EventArgs e)
        {

        }

        private void Common_txt_Arz_Leave(object sender, EventArgs e)
        {

        }

        private void Jam(object sender, EventArgs e)
        {

        }

        private void ArzJam(object sender, EventArgs e)
        {

        }

        private void MoadelRialiJam(object sender, EventArgs e)
        {

        }
    }
}
