/*
 * Handles the events of a Windows Forms data-entry form in three areas. A search tab looks up
 * sellers in Varedat_Detail and copies the chosen row into the entry fields. A start tab checks a
 * year and season, then keeps exactly one header row in the Varedat table and in
 * MyClass.Global.ListVaredat. The entry tab turns fields on and off as combo boxes and check boxes
 * change, computes rial equivalents, and fills the country, province and city lists. Controls are
 * grouped by substrings of their Tag, and the colours follow one scheme: DarkGray for a disabled,
 * cleared field, light green (192,255,192) for a field that must be filled, and White for an
 * optional one. ChangeTakhfifPriceStatuse and ChangeVisibilityAvarezArzeshAfzoode run after the
 * main toggles, because they override some fields or copy state from others.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Linq;

namespace CompressDataNew
{
    public partial class VaredatEn : Form
    {
        #region ------------- متدهای مربوط به صفحه جستجو

        /// <summary>
        /// Runs a prefix search on FaragirCode and shows the distinct seller rows that match. The
        /// grid is cleared first, so an empty search box or a search with no hits leaves the grid
        /// empty.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            grdFind.DataSource = null;
            if (txtFind.Text.Length < 1)
                return;
            MyClass.DataAccess dt = new MyClass.DataAccess();
            // DISTINCT applies to all five columns together, so one FaragirCode appears more than
            // once if its name, country or type differs. The column order here fixes the Cells
            // indexes that btnReplace_Click reads.
            string query = "SELECT DISTINCT ForoushandeName, ForoushandeLastNameSherkatName, FaragirCode, KeshvarCode, HCForoushandeTypeCode FROM Varedat_Detail " +
                             " WHERE FaragirCode like @FaragirCode";
            dt.Createcommand(query);
            // The text is passed as a parameter and "%" is added at the end, so typing "123"
            // matches every code that starts with "123".
            dt.AddParametr("@FaragirCode", txtFind.Text + "%");
            DataTable table = new DataTable();
            table = dt.ExecuteDataTable();
            if (table.Rows.Count > 0)
            {
                grdFind.DataSource = table;
                // Headers are set by position, so they rely on the SELECT column order above.
                grdFind.Columns[0].HeaderText = "نام";
                grdFind.Columns[1].HeaderText = "شرکت/نام خانوادگی";
                grdFind.Columns[2].HeaderText = "کدفراگیر اتباع خارجی";
                grdFind.Columns[3].HeaderText = "مبدا کالا";
                grdFind.Columns[4].HeaderText = "نوع شخص";
            }
        }

        /// <summary>
        /// Copies the current search-grid row into a fresh entry form and switches to the tab at
        /// index 1. The cells must hold non-null values, and cells 3 and 4 must parse as integers.
        /// </summary>
        private void btnReplace_Click(object sender, EventArgs e)
        {
            if (grdFind.Rows.Count == 0)
                return;
            New();
            // The stored type code starts at 1 and the combo index starts at 0, so code 2 selects
            // index 1.
            HCForoushandeTypeCode.SelectedIndex = int.Parse(grdFind.CurrentRow.Cells[4].Value.ToString()) - 1;
            ForoushandeName.Text = grdFind.CurrentRow.Cells[0].Value.ToString();
            ForoushandeLastNameSherkatName.Text = grdFind.CurrentRow.Cells[1].Value.ToString();
            // The FaragirCode column (cell 2) fills KharidarNationalCode, and the KeshvarCode
            // column (cell 3) below picks the CityCode item by value.
            KharidarNationalCode.Text = grdFind.CurrentRow.Cells[2].Value.ToString();
            CityCode.SelectedValue = int.Parse(grdFind.CurrentRow.Cells[3].Value.ToString());
            Enable(false, "");
            tabControl1.SelectedIndex = 1;
        }

        private void grdFind_DoubleClick(object sender, EventArgs e)
        {
            // Passing null sender and args is fine, because btnReplace_Click reads neither.
            btnReplace_Click(null, null);
        }

        private void txtFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key char 13 is Enter, so pressing Enter in the search box runs the same search as
            // the button.
            if (e.KeyChar == 13)
                btnFind_Click(null, null);
        }

        /// <summary>
        /// Carries the code already typed on the entry tab into the search box and opens the tab at
        /// index 3. The search itself waits until the user presses Find or Enter.
        /// </summary>
        private void btnGoToFind_Click(object sender, EventArgs e)
        {
            txtFind.Text = KharidarNationalCode.Text;
            tabControl1.SelectedIndex = 3;
        }

        #endregion

        #region ------------- متدهای مربوط به صفحه شروع
        /// <summary>
        /// Checks are done in order: season chosen, year in the accepted list, then the extra rule
        /// in checkSalFasl_ver96. The first failure shows a message and stops, and nothing is
        /// written.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            if (txtSession.SelectedIndex == -1)
            {
                MessageBox.Show("فصل وارد نشده است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (txtYear.Text != "1391" && txtYear.Text != "1392" && txtYear.Text != "1393" && txtYear.Text != "1394" && txtYear.Text != "1395" && txtYear.Text != "1396" && txtYear.Text != "1397" && txtYear.Text != "1398"
                     && txtYear.Text != "1399" && txtYear.Text != "1400" && txtYear.Text != "1401" && txtYear.Text != "1402" && txtYear.Text != "1403" && txtYear.Text != "1404")
            {
                MessageBox.Show("سال اشتباه است  ", "خطا",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A non-empty result is an error message to show. An empty string means the year
            // passes.
            string res = MyClass.FullMethod.checkSalFasl_ver96(txtYear.Text);
            if (res != "")
            {
                MessageBox.Show(res, "خطا",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Type t = typeof(MyClass.Varedat);
            Guid guid = t.GUID;
            
            // The season number is the combo index plus one, so the first item is stored as 1.
            MyClass.Varedat va = new MyClass.Varedat
            {
                Code = guid,
                HCFaslTypeCode = txtSession.SelectedIndex + 1,
                HCYearCode = int.Parse(txtYear.Text.Trim())
            };
            // A new list replaces any earlier one, so the global list always holds just this
            // single header after a successful run.
            MyClass.Global.ListVaredat = new List<MyClass.Varedat>();
            MyClass.Global.ListVaredat.Add(va);
           
            _dataAccess = new MyClass.DataAccess();
            // Every existing Varedat row is deleted before the insert, so the table ends up with
            // only the row written below.
            _dataAccess.Createcommand("Delete From Varedat;");
            _dataAccess.CmdExeNonQuery();
            _dataAccess.Createcommand("INSERT INTO Varedat(Code,HCFaslTypeCode,HCYearCode)values(@Code,@HCFaslTypeCode,@HCYearCode)");
            _dataAccess.AddParametr("@Code", va.Code);
            _dataAccess.AddParametr("@HCFaslTypeCode", va.HCFaslTypeCode);
            _dataAccess.AddParametr("@HCYearCode", va.HCYearCode);
            _dataAccess.CmdExeNonQuery();
            MessageBox.Show("ثبت شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();
            lblSal.Text = txtYear.Text;
            // New() is called only after the header is saved and the labels show the new year and
            // season.
            New();
        }

        /// <summary>
        /// Deletes every Varedat row and clears the year, season and their labels. The global
        /// ListVaredat is not touched here.
        /// </summary>
        private void btnHazf_Click(object sender, EventArgs e)
        {
            _dataAccess = new MyClass.DataAccess();
            _dataAccess.Createcommand("Delete From Varedat;");
            _dataAccess.CmdExeNonQuery();
            txtYear.Text = "";
            txtSession.Text = null;
            lblSal.Text = "";
            lblFasl.Text = "";
        }
        #endregion

        private void VaredatEn_FormClosing(object sender, FormClosingEventArgs e)
        {
           
            // Runs updateRibbon every time the form closes, whether through btnExit or any other
            // way.
            MyClass.FullMethod.updateRibbon();
           
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the digits 0–9 and Backspace (char 8) get through. Every other key is marked
            // handled and dropped.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)//only numbers
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Tags act as flags checked with Contains, so a tag holding several keywords (for example
        /// both "Arzi" and "Price") matches each of them.
        /// </summary>
        private void comArz_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Controls tagged "Disable" go back to the neutral control colour before the branches
            // below recolour the others.
            foreach (Control c in panelArz.Controls)
            {
                if (c.Tag != null && c.Tag.ToString().Contains("Disable"))
                    c.BackColor = SystemColors.Control;
            }
            // Index 2 clears and disables the "Riali" fields and enables the "Arzi" fields along
            // with comArzType.
            if (comArz.SelectedIndex == 2)//ارزی
            {
                foreach (Control c in panelRiali.Controls)
                {
                    if (c.Tag != null && c.Tag.ToString().Contains("Riali"))
                    {
                        c.Text = "";
                        c.BackColor = Color.DarkGray;
                        c.Enabled = false;
                    }
                }
                foreach (Control c in panelArz.Controls)
                {
                    if (c.Tag != null && c.Tag.ToString().Contains("Arzi"))
                    {
                        if (c.Tag.ToString().Contains("Price"))
                            c.BackColor = Color.FromArgb(192, 255, 192);
                        if (c.Tag.ToString().Contains("Control"))
                            c.BackColor = SystemColors.Control;
                        c.Enabled = true;
                    }
                }
                comArzType.BackColor = Color.FromArgb(192, 255, 192);
                comArzType.Enabled = true;
            }
            else if (comArz.SelectedIndex == 1 || comArz.SelectedIndex == 0)//ریالی
            {
                foreach (Control c in panelRiali.Controls)
                {
                    if (c.Tag != null && c.Tag.ToString().Contains("Riali"))
                    {
                        c.BackColor = Color.FromArgb(192, 255, 192);
                        c.Enabled = true;
                    }
                }
                foreach (Control c in panelArz.Controls)
                {
                    if (c.Tag != null && c.Tag.ToString().Contains("Arzi"))
                    {
                        c.Text = "";
                        c.BackColor = Color.DarkGray;
                        c.Enabled = false;
                    }
                }
                comArzType.BackColor = Color.DarkGray;
                comArzType.Enabled = false;
            }
            else
            {
                foreach (Control c in panelRiali.Controls)
                {
                    if (c.Tag != null && c.Tag.ToString().Contains("Riali"))
                    {
                        c.BackColor = Color.FromArgb(192, 255, 192);
                        c.Enabled = true;
                    }
                }
                foreach (Control c in panelArz.Controls)
                {
                    if (c.Tag != null && c.Tag.ToString().Contains("Arzi"))
                    {
                        if (c.Tag.ToString().Contains("Price"))
                            c.BackColor = Color.FromArgb(192, 255, 192);
                        if (c.Tag.ToString().Contains("Control"))
                            c.BackColor = SystemColors.Control;
                        c.Enabled = true;
                    }
                }
                comArzType.BackColor = Color.FromArgb(192, 255, 192);
                comArzType.Enabled = true;
            }
            btnArzBarabari.Text = @"=";
            // These two calls must come after the branches above. The first overrides the discount
            // and Parvane fields, and the second copies Enabled and BackColor from the
            // value-added-tax fields that were just set.
            ChangeTakhfifPriceStatuse();
            ChangeVisibilityAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString(),
                        ref txtAvarezArzeshAfzoodeh, ref txtArzAvarezArzeshAfzoodeh, ref ArzBarabari_AvarezArzeshAfzoodeh, ref txtMoadelRiali_AvarezArzeshAfzoodeh);
        }

        /// <summary>
        /// Reconfigures the customs and invoice fields for the selected purchase type, then
        /// recomputes the discount fields and the KharidarNationalCode colour. comChange runs
        /// first, so Enable(false, "") happens before any field is set here.
        /// </summary>
        private void KharidType_SelectedIndexChanged(object sender, EventArgs e)
        {
            comChange();
            // Types 2 and 3 turn off the "Bargasht" customs fields, make the invoice number and
            // date optional, and allow code 1 in the origin list.
            if (KharidType.SelectedIndex == 2 || KharidType.SelectedIndex == 3)
            {
                foreach (Control c in panelGomrokInfo.Controls)
                {
                    if (c.Tag != null && c.Tag.ToString().Contains("Bargasht"))
                    {
                        c.Text = "";
                        c.Enabled = false;
                        c.BackColor = Color.DarkGray;
                    }
                }
                KharidarNationalCode.BackColor = Color.White;
                FactorNo.Enabled = true;
                FactorNo.BackColor = Color.White;
                FactorDate.Enabled = true;
                FactorDate.BackColor = Color.White;
                lblCity.Text = "مبدا/محل تحویل کالا یا خدمات:";
                // CityCode.DataSource must be a DataTable with at least one row. Code 1 is only
                // ever added at the end, so looking at the last row is enough to avoid adding it
                // twice.
                DataRow row = ((DataTable)CityCode.DataSource).Rows[((DataTable)CityCode.DataSource).Rows.Count - 1];
                if (row[0].ToString() != "1")
                    ((DataTable)CityCode.DataSource).Rows.Add(1, "ایران");
                if (!chk_IsMashmool.Enabled)
                {
                    chk_IsMashmool.Enabled = true;
                    chk_IsMashmool.BackColor = Color.FromArgb(255, 255, 192);
                }
                lblKhales.Text = @"مبلغ کالا:"; 

                // Unchecking happens before disabling, so the check box never stays checked while
                // it cannot be used.
                chk_IsBargashtAzSaderat.CheckState = CheckState.Unchecked;
                chk_IsBargashtAzSaderat.Enabled = false;
                chk_IsBargashtAzSaderat.BackColor = Color.DarkGray;
            }
            else
            {
                // For every other type, "Varedat" fields are enabled and "Required" fields turn
                // light green. The invoice fields are cleared and disabled.
                foreach (Control c in panelGomrokInfo.Controls)
                {
                    if (c.Tag != null && c.Tag.ToString().Contains("Varedat"))
                        c.Enabled = true;
                    if (c.Tag != null && c.Tag.ToString().Contains("Required"))
                        c.BackColor = Color.FromArgb(192, 255, 192);
                }
                KharidarNationalCode.BackColor = Color.FromArgb(192, 255, 192);
                FactorNo.Text = "";
                FactorNo.BackColor = Color.DarkGray;
                FactorNo.Enabled = false;
                FactorDate.Text = "";
                FactorDate.BackColor = Color.DarkGray;
                FactorDate.Enabled = false;
                lblCity.Text = "مبدا کالای وارداتی:";
                DataRow row = ((DataTable)CityCode.DataSource).Rows[((DataTable)CityCode.DataSource).Rows.Count - 1];
                // Takes out the code 1 row only if it is the appended last row, which is the
                // reverse of the Add in the branch above.
                if (row[0].ToString() == "1")
                    ((DataTable)CityCode.DataSource).Rows.RemoveAt(((DataTable)CityCode.DataSource).Rows.Count - 1);
                chk_IsMashmool.BackColor = Color.DarkGray;
                // Checked is set to false before Enabled, so the colour logic called below sees
                // the check box as unchecked.
                chk_IsMashmool.Checked = false;
                chk_IsMashmool.Enabled = false;
                lblKhales.Text = @"مبلغ کالا یا خدمت مطابق دفاتر:";

                chk_IsBargashtAzSaderat.Enabled = true;
                chk_IsBargashtAzSaderat.BackColor = Color.FromArgb(255, 255, 192);
            }
            ChangeTakhfifPriceStatuse();
            // Both check-box handlers run last, because they override the KharidarNationalCode
            // colour set in the branches above.
            chk_IsMashmool_CheckStateChanged(null, null);
            Tozih.BackColor = Color.White;
            chk_IsBargashtAzSaderat_CheckStateChanged(null, null);
        }

        /// <summary>
        /// Detaches the two combo handlers so their values can be set in code without starting the
        /// reconfiguration. Each call must be paired with AddHandler. Calling AddHandler without a
        /// matching RemoveHandler attaches the handler twice, and it then runs twice.
        /// </summary>
        private void RemoveHandler()
        {
            KharidType.SelectedIndexChanged -= KharidType_SelectedIndexChanged;
            HCForoushandeTypeCode.SelectedIndexChanged -= HCForoushandeTypeCode_SelectedIndexChanged;
        }

        private void AddHandler()
        {
            KharidType.SelectedIndexChanged += KharidType_SelectedIndexChanged;
            HCForoushandeTypeCode.SelectedIndexChanged += HCForoushandeTypeCode_SelectedIndexChanged;
        }

        private void comChange()
        {
            Enable(false, "");
        }
        /// <summary>
        /// Removes the group separators when the field gets focus, so the user edits plain digits.
        /// Common_txt_Leave puts them back. The sender must be a College.M_TextBox, because the
        /// as-cast result is used without a null check.
        /// </summary>
        private void Common_txt_Enter(object sender, EventArgs e)
        {
            College.M_TextBox txt = (sender as College.M_TextBox);
            txt.Text = txt.Text.Replace(MyClass.FullMethod.NumberGroupSeparator, "");
        }
        private void Common_txt_Leave(object sender, EventArgs e)
        {
            College.M_TextBox txt = (sender as College.M_TextBox);
            // Empty text, and text that is not a number, are left as is. Otherwise the value is
            // rounded to a whole number: "1234567.6" becomes "1,234,568".
            decimal v;
            if (txt.Text.Trim() != "" && decimal.TryParse(txt.Text.Replace(MyClass.FullMethod.NumberGroupSeparator, ""), out v))
                txt.Text = v.ToString("#,##0");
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
        private void MoadelRialiJam(object sender, EventArgs e)
        {
      
        }
        private void ArzJam(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// For each of seven rows, the rial equivalent is the foreign amount times its exchange
        /// rate. A row whose amount or rate fails to parse keeps its old rial value. Nothing
        /// happens while _isActiveCalculateMoadelRiali is false.
        /// </summary>
        private void btnArzBarabari_Click(object sender, EventArgs e)
        {
            if (!_isActiveCalculateMoadelRiali)
                return;
            decimal multiplicand = 0;
            decimal multiplier = 0;
            if (decimal.TryParse(txtArzPriceDafater.Text.Trim(), out multiplicand)
                && decimal.TryParse(ArzBarabari_PriceDafater.Text.Trim(), out multiplier))
            {
                // The product is cut at DecimalSeparator rather than rounded, so 12.5 × 3 = 37.5
                // is written as "37" and -37.5 as "-37".
                txtMoadelRiali_PriceDafater.Text = (multiplicand * multiplier).ToString().Split(new string[] { MyClass.FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                multiplicand = 0;
                multiplier = 0;
            }
            if (decimal.TryParse(txtArzPriceParvane.Text.Trim(), out multiplicand)
                && decimal.TryParse(ArzBarabari_PriceParvane.Text.Trim(), out multiplier))
            {
                txtMoadelRiali_PriceParvane.Text = (multiplicand * multiplier).ToString().Split(new string[] { MyClass.FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                multiplicand = 0;
                multiplier = 0;
            }
            if (decimal.TryParse(txtArzTakhfifPrice.Text.Trim(), out multiplicand)
                && decimal.TryParse(ArzBarabari_TakhfifPrice.Text.Trim(), out multiplier))
            {
                txtMoadelRiali_TakhfifPrice.Text = (multiplicand * multiplier).ToString().Split(new string[] { MyClass.FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                multiplicand = 0;
                multiplier = 0;
            }
            if (decimal.TryParse(ArztxtMaksoorePrice.Text.Trim(), out multiplicand)
                && decimal.TryParse(ArzBarabari_MaksoorePrice.Text.Trim(), out multiplier))
            {
                txtMoadelRialiMaksoorePrice.Text = (multiplicand * multiplier).ToString().Split(new string[] { MyClass.FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                multiplicand = 0;
                multiplier = 0;
            }
            if (decimal.TryParse(txtArzMaliatArzeshAfzoodeh.Text.Trim(), out multiplicand)
                && decimal.TryParse(ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim(), out multiplier))
            {
                txtMoadelRiali_MaliatArzeshAfzoodeh.Text = (multiplicand * multiplier).ToString().Split(new string[] { MyClass.FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                multiplicand = 0;
                multiplier = 0;
            }
            if (decimal.TryParse(txtArzAvarezArzeshAfzoodeh.Text.Trim(), out multiplicand)
                && decimal.TryParse(ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim(), out multiplier))
            {
                txtMoadelRiali_AvarezArzeshAfzoodeh.Text = (multiplicand * multiplier).ToString().Split(new string[] { MyClass.FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                multiplicand = 0;
                multiplier = 0;
            }
            if (decimal.TryParse(txtArzSayerAvarez.Text.Trim(), out multiplicand)
                && decimal.TryParse(ArzBarabari_SayerAvarez.Text.Trim(), out multiplier))
            {
                txtMoadelRiali_SayerAvarez.Text = (multiplicand * multiplier).ToString().Split(new string[] { MyClass.FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                multiplicand = 0;
                multiplier = 0;
            }
        }

        private void panelArz_VisibleChanged(object sender, EventArgs e)
        {
            // Both panels follow panelArz's visibility, so panelArzType gets coloured even though
            // its own visibility is never checked.
            Enable_Arz(panelArz.Controls, panelArz.Visible);
            Enable_Arz(panelArzType.Controls, panelArz.Visible);
        }

        /// <summary>
        /// Only sets BackColor on M_TextBox and ComboBox controls: light green when visible, White
        /// otherwise. It never changes Enabled, whatever its name suggests.
        /// </summary>
        private void Enable_Arz(IEnumerable ctrls, bool vis)
        {
            foreach (Control c in ctrls)
            {
                if ((c is College.M_TextBox) || (c is ComboBox))
                {
                    if (vis)
                        c.BackColor = Color.FromArgb(192, 255, 192);
                    else
                        c.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Keeps exactly one of two field groups active. Purchase type 1 uses the Parvane price
        /// fields, and every other type uses the discount (Takhfif) fields. The other group is
        /// cleared and disabled.
        /// </summary>
        private void ChangeTakhfifPriceStatuse()
        {
            if (KharidType.SelectedIndex == 1)
            {
                txtTakhfifPrice.BackColor = Color.DarkGray;
                txtTakhfifPrice.Text = "";
                txtTakhfifPrice.Enabled = false;
                txtArzTakhfifPrice.BackColor = Color.DarkGray;
                txtArzTakhfifPrice.Text = "";
                txtArzTakhfifPrice.Enabled = false;
                ArzBarabari_TakhfifPrice.BackColor = Color.DarkGray;
                ArzBarabari_TakhfifPrice.Text = "";
                ArzBarabari_TakhfifPrice.Enabled = false;
                txtMoadelRiali_TakhfifPrice.BackColor = Color.DarkGray;
                txtMoadelRiali_TakhfifPrice.Text = "";
                txtMoadelRiali_TakhfifPrice.Enabled = false;
                // Currency indexes 2 and 3 enable the foreign amount, exchange rate and
                // rial-equivalent fields. Index 3 also enables the plain rial field. Any other
                // index enables only the rial field. Fields are never disabled here, so their
                // other state comes from comArz_SelectedIndexChanged.
                if (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3)
                {
                    txtArzPriceParvane.Enabled = true;
                    txtArzPriceParvane.BackColor = Color.FromArgb(192, 255, 192);
                    ArzBarabari_PriceParvane.Enabled = true;
                    ArzBarabari_PriceParvane.BackColor = Color.FromArgb(192, 255, 192);
                    txtMoadelRiali_PriceParvane.Enabled = true;
                    txtMoadelRiali_PriceParvane.BackColor = Color.FromArgb(192, 255, 192);
                    if (comArz.SelectedIndex == 3)
                    {
                        txtPriceParvane.Enabled = true;
                        txtPriceParvane.BackColor = Color.FromArgb(192, 255, 192);
                    }
                }
                else
                {
                    txtPriceParvane.Enabled = true;
                    txtPriceParvane.BackColor = Color.FromArgb(192, 255, 192);
                }
            }
            else
            {
                // Uses the same currency rules as above, applied to the discount fields instead of
                // the Parvane fields.
                if (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3)
                {
                    txtArzTakhfifPrice.Enabled = true;
                    txtArzTakhfifPrice.BackColor = Color.FromArgb(192, 255, 192);
                    ArzBarabari_TakhfifPrice.Enabled = true;
                    ArzBarabari_TakhfifPrice.BackColor = Color.FromArgb(192, 255, 192);
                    txtMoadelRiali_TakhfifPrice.Enabled = true;
                    txtMoadelRiali_TakhfifPrice.BackColor = Color.FromArgb(192, 255, 192);
                    if (comArz.SelectedIndex == 3)
                    {
                        txtTakhfifPrice.Enabled = true;
                        txtTakhfifPrice.BackColor = Color.FromArgb(192, 255, 192);
                    }
                }
                else
                {
                    txtTakhfifPrice.Enabled = true;
                    txtTakhfifPrice.BackColor = Color.FromArgb(192, 255, 192);
                }
                txtPriceParvane.BackColor = Color.DarkGray;
                txtPriceParvane.Text = "";
                txtPriceParvane.Enabled = false;
                txtArzPriceParvane.BackColor = Color.DarkGray;
                txtArzPriceParvane.Text = "";
                txtArzPriceParvane.Enabled = false;
                ArzBarabari_PriceParvane.BackColor = Color.DarkGray;
                ArzBarabari_PriceParvane.Text = "";
                ArzBarabari_PriceParvane.Enabled = false;
                txtMoadelRiali_PriceParvane.BackColor = Color.DarkGray;
                txtMoadelRiali_PriceParvane.Text = "";
                txtMoadelRiali_PriceParvane.Enabled = false;
            }
        }

        /// <summary>
        /// A null selection is changed to code 1, and the code 1 row is added first if it is not
        /// already the last row. Code 1 shows the address panel and loads provinces. Any other code
        /// hides the panel.
        /// </summary>
        private void CityCode_SelectedValueChanged(object sender, EventArgs e)
        {
            if (CityCode.SelectedValue == null)
            {
                DataRow row = ((DataTable)CityCode.DataSource).Rows[((DataTable)CityCode.DataSource).Rows.Count - 1];
                if (row[0].ToString() != "1")
                    ((DataTable)CityCode.DataSource).Rows.Add(1, "ایران");
                CityCode.SelectedValue = 1;
            }
            if (CityCode.SelectedValue != null && CityCode.SelectedValue.ToString() == "1")
            {
                panel_Address.Visible = true;
                panel_Address.Enabled = true;
                comboOstan.DisplayMember = "Ostan";
                comboOstan.ValueMember = "OstanCode";
                // The province list always comes from OstanHa("2"). The row whose first column is
                // "98" is removed. If no row matches, index stays 0 and the first row is removed
                // instead.
                DataTable dtOstan = MyClass.FullMethod.OstanHa("2");
                int index = 0;
                for (int i = 0; i < dtOstan.Rows.Count; i++)
                {
                    if (dtOstan.Rows[i][0].ToString() == "98")
                    {
                        index = i;
                        break;
                    }
                }
                dtOstan.Rows.RemoveAt(index);
                comboOstan.DataSource = dtOstan;
                // Selecting value 0 sets the starting province selection, which in turn reloads
                // the city list through comboOstan_SelectedIndexChanged.
                comboOstan.SelectedValue = 0;
            }
            else
            {
                panel_Address.Enabled = false;
                panel_Address.Visible = false;
            }
        }

        private void comboOstan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The city list is loaded by the first two characters of the province value, parsed as
            // an integer, so a value of "2301" loads cities for 23. No selection, or value "0",
            // loads the list for 0.
            int comboOstanvalue = 0;
            if (comboOstan.SelectedIndex != -1 && comboOstan.SelectedValue.ToString() != "0")
                comboOstanvalue = int.Parse(comboOstan.SelectedValue.ToString().Substring(0, 2));
            comboShahr.DataSource = MyClass.FullMethod.Shahr(comboOstanvalue);
            comboShahr.DisplayMember = "Shahr";
            comboShahr.ValueMember = "ShahrCode";
            comboShahr.SelectedValue = 0;
        }

        /// <summary>
        /// KharidarNationalCode is light green only while chk_IsMashmool is both enabled and
        /// checked. Purchase type 1 makes it light green whatever the check box says.
        /// </summary>
        private void chk_IsMashmool_CheckStateChanged(object sender, EventArgs e)
        {
            if (chk_IsMashmool.Enabled && chk_IsMashmool.Checked)
                KharidarNationalCode.BackColor = Color.FromArgb(192, 255, 192);
            else
                KharidarNationalCode.BackColor = Color.White;
            if (KharidType.SelectedIndex == 1)
                KharidarNationalCode.BackColor = Color.FromArgb(192, 255, 192);
        }

        /// <summary>
        /// A checked, enabled chk_IsBargashtAzSaderat with purchase type 1 makes the national code
        /// White. This overrides the type-1 rule in chk_IsMashmool_CheckStateChanged. In every
        /// other case the colour is left to that handler.
        /// </summary>
        private void chk_IsBargashtAzSaderat_CheckStateChanged(object sender, EventArgs e)
        {
            if (chk_IsBargashtAzSaderat.Enabled && chk_IsBargashtAzSaderat.Checked
                && KharidType.SelectedIndex == 1)
                KharidarNationalCode.BackColor = Color.White;
            else
                chk_IsMashmool_CheckStateChanged(null, null);
        }

        /// <summary>
        /// When IsVisibleAvarezArzeshAfzoode returns false for the year and season, the four fields
        /// are cleared and disabled. Otherwise each one copies Enabled and BackColor from its
        /// value-added-tax counterpart, in this order: rial, foreign, rate, rial equivalent. Their
        /// text is kept, so this must run after those counterparts are set.
        /// </summary>
        private void ChangeVisibilityAvarezArzeshAfzoode(string sal, string fasl, ref College.M_TextBox txtAvarez, ref College.M_TextBox txtAvarezArzi, ref College.M_TextBox txtAvarezExchangeRate, ref College.M_TextBox txtAvarezMoadelRiai)
        {
            if (!MyClass.FullMethod.IsVisibleAvarezArzeshAfzoode(sal, fasl))
            {
                txtAvarez.Enabled = false;
                txtAvarez.Text = "";
                txtAvarez.BackColor = Color.DarkGray;
                txtAvarezArzi.Enabled = false;
                txtAvarezArzi.Text = "";
                txtAvarezArzi.BackColor = Color.DarkGray;
                txtAvarezExchangeRate.Enabled = false;
                txtAvarezExchangeRate.Text = "";
                txtAvarezExchangeRate.BackColor = Color.DarkGray;
                txtAvarezMoadelRiai.Enabled = false;
                txtAvarezMoadelRiai.Text = "";
                txtAvarezMoadelRiai.BackColor = Color.DarkGray;
            }
            else
            {
                txtAvarez.Enabled = txtMaliatArzeshAfzoodeh.Enabled;
                txtAvarez.BackColor = txtMaliatArzeshAfzoodeh.BackColor;
                txtAvarezArzi.Enabled = txtArzMaliatArzeshAfzoodeh.Enabled;
                txtAvarezArzi.BackColor = txtArzMaliatArzeshAfzoodeh.BackColor;
                txtAvarezExchangeRate.Enabled = ArzBarabari_MaliatArzeshAfzoodeh.Enabled;
                txtAvarezExchangeRate.BackColor = ArzBarabari_MaliatArzeshAfzoodeh.BackColor;
                txtAvarezMoadelRiai.Enabled = txtMoadelRiali_MaliatArzeshAfzoodeh.Enabled;
                txtAvarezMoadelRiai.BackColor = txtMoadelRiali_MaliatArzeshAfzoodeh.BackColor;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. It is disposed only on an explicit
            // Dispose, before the base form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
