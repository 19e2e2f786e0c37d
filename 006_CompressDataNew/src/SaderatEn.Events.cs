/*
 * Handles the events of the entry form. The search tab queries Saderat_Detail by a code prefix,
 * and btnReplace copies the chosen grid row into the buyer fields. The period tab checks the year
 * and season, then rewrites the Saderat table so it holds one period row. The combo handlers
 * enable, disable, clear and colour input controls, choosing them by substrings of their Tag
 * strings. ChangePriceStatuse and ChangeVisibilityAvarezArzeshAfzoode run after those passes and
 * override some fields. btnArzBarabari fills the rial-equivalent boxes only while
 * _isActiveCalculateMoadelRiali is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using CompressDataNew.MyClass;
using System.Data.Common;
using College;
using CompressDataNew.Template;

namespace CompressDataNew
{
    public partial class SaderatEn : Form
    {
        /// <summary>
        /// Unbinding the grid first means a blank search or one with no result leaves nothing
        /// shown. btnReplace reads the columns by position, so the SELECT order must stay as it is.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            grdFind.DataSource = null;
            if (txtFind.Text.Length < 1) return;
            DataAccess da = new DataAccess();
            string cmd = "SELECT DISTINCT KharidarName, " +
                                 "KharidarLastNameSherkatName, " +
                                 "FaragirCode, " +
                                 "KeshvarCode, " +
                                 "HCKharidarTypeCode " +
                         "FROM Saderat_Detail " +
                         " WHERE FaragirCode like @Find";
            da.Createcommand(cmd);
            // The trailing % makes LIKE a prefix match: typing 12 finds 1234 and 129. DISTINCT
            // folds repeated buyer rows into one.
            da.AddParametr("@Find", txtFind.Text + "%");
            DataTable dt = new DataTable();
            dt = da.ExecuteDataTable();
            if (dt.Rows.Count > 0)
            {
                grdFind.DataSource = dt;
                grdFind.Columns[0].HeaderText = "نام";
                grdFind.Columns[1].HeaderText = "شرکت/نام خانوادگی";
                grdFind.Columns[2].HeaderText = "کدفراگیر اتباع خارجی";
                grdFind.Columns[3].HeaderText = "مقصد کالا";
                grdFind.Columns[4].HeaderText = "نوع شخص";
            }
        }
        /// <summary>
        /// New() runs first so it cannot wipe the values copied afterwards. The cells are read by
        /// SELECT position: 0 is the name, 1 is the surname or company, 2 is FaragirCode, 3 is
        /// KeshvarCode and 4 is the person type.
        /// </summary>
        private void btnReplace_Click(object sender, EventArgs e)
        {
            if (grdFind.Rows.Count == 0) return;
            this.New();
            // The stored type code starts at 1 and the combo index starts at 0, so code 2 selects
            // index 1. An empty or non-numeric cell makes Int32.Parse throw.
            this.HCKharidarTypeCode.SelectedIndex = Int32.Parse(grdFind.CurrentRow.Cells[4].Value.ToString())-1;
            this.KharidarName.Text = grdFind.CurrentRow.Cells[0].Value.ToString();
            this.KharidarLastNameSherkatName.Text = grdFind.CurrentRow.Cells[1].Value.ToString();
            this.KharidarNationalCode.Text = grdFind.CurrentRow.Cells[2].Value.ToString();
            // KeshvarCode is matched against CityCode's ValueMember. A code missing from its
            // DataTable may leave CityCode with a null SelectedValue.
            this.CityCode.SelectedValue = Int32.Parse(grdFind.CurrentRow.Cells[3].Value.ToString());
            this.Enable(false, "");
            this.tabControl1.SelectedIndex = 1;
        }
        private void grdFind_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the Replace logic. The null arguments are never read there.
            btnReplace_Click(null, null);
        }
        private void txtFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, so pressing Enter in the search box runs the search.
            if (e.KeyChar == (char)13)
                btnFind_Click(null, null);
        }
        private void btnGoToFind_Click(object sender, EventArgs e)
        {
            // Copies the current national code into the search box and opens tab 3. The user still
            // has to press Find.
            this.txtFind.Text = this.KharidarNationalCode.Text;
            this.tabControl1.SelectedIndex = 3;
        }
        private void btnGo_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure: a season must be chosen, then
            // the year text must equal one of the listed strings, 1391 to 1404. An exact match is
            // needed, so " 1395" with a space fails here even though Trim is used later.
            if (txtSession.SelectedIndex == -1)
            {
                MessageBox.Show("فصل وارد نشده است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (txtYear.Text!="1391" && txtYear.Text!="1392" && txtYear.Text!="1393" && txtYear.Text != "1394" && txtYear.Text != "1395" && txtYear.Text != "1396" && txtYear.Text != "1397" && txtYear.Text != "1398" && txtYear.Text != "1399" && txtYear.Text != "1400" && txtYear.Text != "1401" && txtYear.Text!="1402" && txtYear.Text!="1403" && txtYear.Text!="1404"  )
            {
                MessageBox.Show("سال اشتباه است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // An empty string from checkSalFasl_ver96 means the year passed. Any other text is
                // shown to the user as the error.
                string error_msg = FullMethod.checkSalFasl_ver96(txtYear.Text);
                if (error_msg != "")
                {
                    MessageBox.Show(error_msg, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Type.GUID is fixed for the Saderat type, so every save writes the same Code
                    // value.
                    Type t = typeof(Saderat);
                    Guid g = t.GUID;
                    Saderat saderat = new Saderat
                    {
                        Code = g,
                        HCFaslTypeCode = txtSession.SelectedIndex + 1,
                        HCYearCode = Int32.Parse(txtYear.Text.Trim())
                    };
                    // The shared list is replaced with a fresh one, so it holds only this period.
                    Global.ListSaderat = new List<Saderat>();
                    Global.ListSaderat.Add(saderat);
                    _dataAccess = new DataAccess();
                    // Deleting before the insert keeps Saderat at one row. If the insert then
                    // throws, the delete has already run and the table stays empty.
                    _dataAccess.Createcommand("Delete From Saderat;");
                    _dataAccess.CmdExeNonQuery();

                    _dataAccess.Createcommand("INSERT INTO Saderat(Code,HCFaslTypeCode,HCYearCode)values(@Code,@HCFaslTypeCode,@HCYearCode)");
                    _dataAccess.AddParametr("@Code", saderat.Code);
                    _dataAccess.AddParametr("@HCFaslTypeCode", saderat.HCFaslTypeCode);
                    _dataAccess.AddParametr("@HCYearCode", saderat.HCYearCode);
                    _dataAccess.CmdExeNonQuery();

                    MessageBox.Show("ثبت شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The label shows the season number (index + 1), not the combo text.
                    this.lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();
                    this.lblSal.Text = txtYear.Text;
                    this.New();
                }
            }


        }
        /// <summary>
        /// Removes the stored period row and clears the inputs and labels. Global.ListSaderat is
        /// not touched here.
        /// </summary>
        private void btnHazf_Click(object sender, EventArgs e)
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("Delete From Saderat;");
            _dataAccess.CmdExeNonQuery();
            txtYear.Text = "";
            txtSession.Text = null;
            lblSal.Text = "";
            lblFasl.Text = "";
        }
        private void SaderatEn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close, including btnExit's this.Close(), refreshes the ribbon.
            FullMethod.updateRibbon();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void txtYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and Backspace ('\b') get through. Setting Handled swallows any other typed
            // key.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Control Tag substrings pick the targets: "Riali" controls are in panelRiali; "Arzi",
        /// "Price", "Control" and "Disable" ones are in panelArz. Index 2 enables only the currency
        /// side, 0 and 1 only the rial side, and any other index, including 3 or none (-1), enables
        /// both. ChangePriceStatuse must run after these loops because it overrides single price
        /// fields. ChangeVisibilityAvarezArzeshAfzoode must run last because it copies the
        /// value-added-tax fields' state.
        /// </summary>
        private void comArz_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (Control ctrl in panelArz.Controls)
            {
                // Resets "Disable"-tagged controls to the system colour first, so the later passes
                // start from a known colour.
                if (ctrl.Tag != null && ctrl.Tag.ToString().Contains("Disable"))
                    ctrl.BackColor = SystemColors.Control;
            }

            if (comArz.SelectedIndex == 2)
            {
                foreach (Control ctrl in panelRiali.Controls)
                {
                    if (ctrl.Tag != null && ctrl.Tag.ToString().Contains("Riali"))
                    {
                        ctrl.Text = "";
                        ctrl.BackColor = Color.DarkGray;
                        ctrl.Enabled = false;
                    }
                }

                foreach (Control ctrl in panelArz.Controls)
                {
                    if (ctrl.Tag != null && ctrl.Tag.ToString().Contains("Arzi"))
                    {
                        // A Tag may contain both words. "Control" is tested second, so it wins
                        // over "Price".
                        if (ctrl.Tag.ToString().Contains("Price"))
                            ctrl.BackColor = Color.FromArgb(192, 255, 192);
                        if (ctrl.Tag.ToString().Contains("Control"))
                            ctrl.BackColor = SystemColors.Control;

                        ctrl.Enabled = true;
                    }
                }

                comArzType.BackColor = Color.FromArgb(192, 255, 192);
                comArzType.Enabled = true;
            }
            else if (comArz.SelectedIndex == 1 || comArz.SelectedIndex == 0)
            {
                foreach (Control ctrl in panelRiali.Controls)
                {
                    if (ctrl.Tag != null && ctrl.Tag.ToString().Contains("Riali"))
                    {
                        ctrl.BackColor = Color.FromArgb(192, 255, 192);
                        ctrl.Enabled = true;
                    }
                }
                foreach (Control ctrl in panelArz.Controls)
                {
                    if (ctrl.Tag != null && ctrl.Tag.ToString().Contains("Arzi"))
                    {
                        ctrl.Text = "";
                        ctrl.BackColor = Color.DarkGray;
                        ctrl.Enabled = false;
                    }
                }

                comArzType.BackColor = Color.DarkGray;
                comArzType.Enabled = false;
            }
            else
            {
                foreach (Control ctrl in panelRiali.Controls)
                {
                    if (ctrl.Tag != null && ctrl.Tag.ToString().Contains("Riali"))
                    {
                        ctrl.BackColor = Color.FromArgb(192, 255, 192);
                        ctrl.Enabled = true;
                    }
                }
                foreach (Control ctrl in panelArz.Controls)
                {
                    if (ctrl.Tag != null && ctrl.Tag.ToString().Contains("Arzi"))
                    {
                        if (ctrl.Tag.ToString().Contains("Price"))
                            ctrl.BackColor = Color.FromArgb(192, 255, 192);
                        if (ctrl.Tag.ToString().Contains("Control"))
                            ctrl.BackColor = SystemColors.Control;

                        ctrl.Enabled = true;
                    }
                }

                comArzType.BackColor = Color.FromArgb(192, 255, 192);
                comArzType.Enabled = true;
            }

            btnArzBarabari.Text = "=";
            ChangePriceStatuse();
            ChangeVisibilityAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString(), ref txtAvarezArzeshAfzoodeh, ref txtArzAvarezArzeshAfzoodeh, ref ArzBarabari_AvarezArzeshAfzoodeh, ref txtMoadelRiali_AvarezArzeshAfzoodeh);
        }
        private void ForoushType_SelectedIndexChanged(object sender, EventArgs e)
        {
            comChange();

            // For sale types 2 and 3, "Bargasht" controls are cleared and disabled, the invoice
            // fields open, and Iran (key 1) is offered as a destination. Other types do the
            // opposite.
            if (ForoushType.SelectedIndex == 2 || ForoushType.SelectedIndex == 3)
            {
                foreach (Control ctrl in panelGomrokInfo.Controls)
                {
                    if (ctrl.Tag != null && ctrl.Tag.ToString().Contains("Bargasht"))
                    {
                        ctrl.Text = "";
                        ctrl.Enabled = false;
                        ctrl.BackColor = Color.DarkGray;
                    }
                }
                KharidarNationalCode.BackColor = Color.White;

                FactorNo.Enabled = true;
                FactorNo.BackColor = Color.White;

                FactorDate.Enabled = true;
                FactorDate.BackColor = Color.White;

                lblCity.Text = "مقصد/محل تحویل کالا یا خدمات:";
                // Assumes CityCode is bound to a DataTable whose first column is the key, with any
                // Iran row at the end. Reading Rows.Count - 1 throws on an empty table. The
                // last-row check stops a second switch to type 2 or 3 from adding Iran twice.
                DataRow drow = (CityCode.DataSource as DataTable).Rows[(CityCode.DataSource as DataTable).Rows.Count - 1];
                if (drow[0].ToString() != "1")
                    (CityCode.DataSource as DataTable).Rows.Add(1, "ایران");

                if (!chk_IsMashmool.Enabled)
                {
                    chk_IsMashmool.Enabled = true;
                    chk_IsMashmool.BackColor = Color.FromArgb(255, 255, 192);
                }
                lblKhales.Text = "مبلغ کالا:";
            }
            else
            {
                foreach (Control ctrl in panelGomrokInfo.Controls)
                {
                    if (ctrl.Tag != null && ctrl.Tag.ToString().Contains("Saderat"))
                        ctrl.Enabled = true;

                    // This runs for every control in the panel, tagged or not, so untagged
                    // controls turn white.
                    if (ctrl.Tag != null && ctrl.Tag.ToString().Contains("Required"))
                        ctrl.BackColor = Color.FromArgb(192, 255, 192);
                    else
                        ctrl.BackColor = Color.White;
                }
                KharidarNationalCode.BackColor = Color.White;

                FactorNo.Text = "";
                FactorNo.BackColor = Color.DarkGray;
                FactorNo.Enabled = false;

                FactorDate.Text = "";
                FactorDate.BackColor = Color.DarkGray;
                FactorDate.Enabled = false;

                lblCity.Text = "مقصد کالای صادراتی:";
                DataRow drow = (CityCode.DataSource as DataTable).Rows[(CityCode.DataSource as DataTable).Rows.Count - 1];
                // Removes the last row only if it is the appended Iran row, so the other
                // destinations stay.
                if (drow[0].ToString() == "1")
                    (CityCode.DataSource as DataTable).Rows.RemoveAt((CityCode.DataSource as DataTable).Rows.Count - 1);

                chk_IsMashmool.BackColor = Color.DarkGray;
                chk_IsMashmool.Checked = false;
                chk_IsMashmool.Enabled = false;

                lblKhales.Text = "مبلغ کالا یا خدمت مطابق دفاتر:";
            }

            ChangePriceStatuse();
            // Called with null arguments to recolour KharidarNationalCode after the checkbox
            // changed. It overrides the white set at both branches above.
            chk_IsMashmool_CheckStateChanged(null, null);
            Tozih.BackColor = System.Drawing.Color.White;
        }
        private void RemoveHandler()
        {
            // Detaching and attaching must be paired. Calling AddHandler twice subscribes each
            // handler twice, so it would run twice per change.
            this.ForoushType.SelectedIndexChanged -= new System.EventHandler(this.ForoushType_SelectedIndexChanged);
            this.HCKharidarTypeCode.SelectedIndexChanged -= new System.EventHandler(this.HCKharidarTypeCode_SelectedIndexChanged);
        }
        private void AddHandler()
        {
            this.ForoushType.SelectedIndexChanged += new System.EventHandler(this.ForoushType_SelectedIndexChanged);
            this.HCKharidarTypeCode.SelectedIndexChanged += new System.EventHandler(this.HCKharidarTypeCode_SelectedIndexChanged);
        }
        private void comChange()
        {
            Enable(false, "");
        }

        private void Common_txt_Enter(object sender, EventArgs e)
        {
            // The cast gives null for any sender that is not an M_TextBox, and the next line would
            // then throw. Stripping group separators lets the user edit plain digits;
            // Common_txt_Leave puts them back.
            M_TextBox txtComon = sender as M_TextBox;
            txtComon.Text = txtComon.Text.Replace(FullMethod.NumberGroupSeparator, "");
        }
        private void Common_txt_Leave(object sender, EventArgs e)
        {
            M_TextBox txtComon = (M_TextBox)sender;
            // Empty text, and text that is not a number, stay as they are. The format rounds away
            // the fraction, so 1234567.6 becomes 1,234,568.
            decimal v;
            if (txtComon.Text.Trim() != "" && decimal.TryParse(txtComon.Text.Replace(FullMethod.NumberGroupSeparator, ""), out v))
                txtComon.Text = v.ToString("#,##0");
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

        private void btnArzBarabari_Click(object sender, EventArgs e)
        {
            // Each of the seven pairs below is computed only when both the currency amount and its
            // rate parse. Otherwise that rial box keeps its old text.
            if (!_isActiveCalculateMoadelRiali)
                return;

            decimal tempA = new decimal(0), tempB = new decimal(0);

            if (decimal.TryParse(txtArzPriceDafater.Text.Trim(), out tempA)
                && decimal.TryParse(ArzBarabari_PriceDafater.Text.Trim(), out tempB))
            {
                // The product is truncated toward zero, not rounded: 12.5 × 3.3 = 41.25 gives
                // "41", and -41.25 gives "-41". Splitting only works if
                // FullMethod.DecimalSeparator matches the separator decimal.ToString uses.
                // Otherwise the fraction stays in the text.
                txtMoadelRiali_PriceDafater.Text = (tempA * tempB).ToString().Split(new string[] { CompressDataNew.MyClass.FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                tempA = new decimal(0); tempB = new decimal(0);
            }

            if (decimal.TryParse(txtArzPriceParvane.Text.Trim(), out tempA)
                && decimal.TryParse(ArzBarabari_PriceParvane.Text.Trim(), out tempB))
            {
                txtMoadelRiali_PriceParvane.Text = (tempA * tempB).ToString().Split(new string[] { CompressDataNew.MyClass.FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                tempA = new decimal(0); tempB = new decimal(0);
            }

            if (decimal.TryParse(txtArzTakhfifPrice.Text.Trim(), out tempA)
                && decimal.TryParse(ArzBarabari_TakhfifPrice.Text.Trim(), out tempB))
            {
                txtMoadelRiali_TakhfifPrice.Text = (tempA * tempB).ToString().Split(new string[] { CompressDataNew.MyClass.FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                tempA = new decimal(0); tempB = new decimal(0);
            }

            if (decimal.TryParse(ArztxtMaksoorePrice.Text.Trim(), out tempA)
                && decimal.TryParse(ArzBarabari_MaksoorePrice.Text.Trim(), out tempB))
            {
                txtMoadelRialiMaksoorePrice.Text = (tempA * tempB).ToString().Split(new string[] { CompressDataNew.MyClass.FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                tempA = new decimal(0); tempB = new decimal(0);
            }

            if (decimal.TryParse(txtArzMaliatArzeshAfzoodeh.Text.Trim(), out tempA)
                && decimal.TryParse(ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim(), out tempB))
            {
                txtMoadelRiali_MaliatArzeshAfzoodeh.Text = (tempA * tempB).ToString().Split(new string[] { CompressDataNew.MyClass.FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                tempA = new decimal(0); tempB = new decimal(0);
            }

            if (decimal.TryParse(txtArzAvarezArzeshAfzoodeh.Text.Trim(), out tempA)
                && decimal.TryParse(ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim(), out tempB))
            {
                txtMoadelRiali_AvarezArzeshAfzoodeh.Text = (tempA * tempB).ToString().Split(new string[] { CompressDataNew.MyClass.FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                tempA = new decimal(0); tempB = new decimal(0);
            }

            if (decimal.TryParse(txtArzSayerAvarez.Text.Trim(), out tempA)
                && decimal.TryParse(ArzBarabari_SayerAvarez.Text.Trim(), out tempB))
            {
                txtMoadelRiali_SayerAvarez.Text = (tempA * tempB).ToString().Split(new string[] { CompressDataNew.MyClass.FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                tempA = new decimal(0); tempB = new decimal(0);
            }
        }
        private void panelArz_VisibleChanged(object sender, EventArgs e)
        {
            // Only BackColor changes: green when the panel is visible, white when hidden. Enabled
            // is left alone, and only direct children that are an M_TextBox or ComboBox are
            // visited.
            Enable_Arz(panelArz.Controls, panelArz.Visible);
            Enable_Arz(panelArzType.Controls, panelArz.Visible);
        }
        private void Enable_Arz(System.Collections.IEnumerable ctrls, bool vis)
        {
            foreach (Control c in ctrls)
            {
                if (c is M_TextBox || c is ComboBox)
                {
                    if (vis)
                        c.BackColor = Color.FromArgb(192, 255, 192);
                    else
                        c.BackColor = Color.White;
                }
            }
        }
        private void ChangePriceStatuse()
        {
            // Sale type 1 uses the licence price ("Parvane") and clears the discount ("Takhfif")
            // fields. Any other type does the reverse. comArz picks the side: 2 opens the currency
            // trio, 3 also opens the rial field, and any other index opens only the rial field. A
            // field this method does not open keeps whatever state comArz_SelectedIndexChanged
            // gave it.
            if (ForoushType.SelectedIndex == 1)
            {
                txtTakhfifPrice.BackColor = Color.DarkGray; txtTakhfifPrice.Text = ""; txtTakhfifPrice.Enabled = false;
                txtArzTakhfifPrice.BackColor = Color.DarkGray; txtArzTakhfifPrice.Text = ""; txtArzTakhfifPrice.Enabled = false;
                ArzBarabari_TakhfifPrice.BackColor = Color.DarkGray; ArzBarabari_TakhfifPrice.Text = ""; ArzBarabari_TakhfifPrice.Enabled = false;
                txtMoadelRiali_TakhfifPrice.BackColor = Color.DarkGray; txtMoadelRiali_TakhfifPrice.Text = ""; txtMoadelRiali_TakhfifPrice.Enabled = false;

                if (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3)
                {
                    txtArzPriceParvane.Enabled = true; txtArzPriceParvane.BackColor = Color.FromArgb(192, 255, 192);
                    ArzBarabari_PriceParvane.Enabled = true; ArzBarabari_PriceParvane.BackColor = Color.FromArgb(192, 255, 192);
                    txtMoadelRiali_PriceParvane.Enabled = true; txtMoadelRiali_PriceParvane.BackColor = Color.FromArgb(192, 255, 192);

                    if (comArz.SelectedIndex == 3)
                    {
                        txtPriceParvane.Enabled = true; txtPriceParvane.BackColor = Color.FromArgb(192, 255, 192);
                    }
                }
                else
                {
                    txtPriceParvane.Enabled = true; txtPriceParvane.BackColor = Color.FromArgb(192, 255, 192);
                }
            }
            else
            {
                if (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3)
                {
                    txtArzTakhfifPrice.Enabled = true; txtArzTakhfifPrice.BackColor = Color.FromArgb(192, 255, 192);
                    ArzBarabari_TakhfifPrice.Enabled = true; ArzBarabari_TakhfifPrice.BackColor = Color.FromArgb(192, 255, 192);
                    txtMoadelRiali_TakhfifPrice.Enabled = true; txtMoadelRiali_TakhfifPrice.BackColor = Color.FromArgb(192, 255, 192);

                    if (comArz.SelectedIndex == 3)
                    {
                        txtTakhfifPrice.Enabled = true; txtTakhfifPrice.BackColor = Color.FromArgb(192, 255, 192);
                    }
                }
                else
                {
                    txtTakhfifPrice.Enabled = true; txtTakhfifPrice.BackColor = Color.FromArgb(192, 255, 192);
                }

                txtPriceParvane.BackColor = Color.DarkGray; txtPriceParvane.Text = ""; txtPriceParvane.Enabled = false;
                txtArzPriceParvane.BackColor = Color.DarkGray; txtArzPriceParvane.Text = ""; txtArzPriceParvane.Enabled = false;
                ArzBarabari_PriceParvane.BackColor = Color.DarkGray; ArzBarabari_PriceParvane.Text = ""; ArzBarabari_PriceParvane.Enabled = false;
                txtMoadelRiali_PriceParvane.BackColor = Color.DarkGray; txtMoadelRiali_PriceParvane.Text = ""; txtMoadelRiali_PriceParvane.Enabled = false;
            }
        }
        private void CityCode_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null selection falls back to Iran (key 1), adding the row if it is missing.
            // Setting SelectedValue can raise this handler again, and that run then takes the
            // key-1 branch.
            if (CityCode.SelectedValue == null)
            {
                DataRow drow = (CityCode.DataSource as DataTable).Rows[(CityCode.DataSource as DataTable).Rows.Count - 1];
                if (drow[0].ToString() != "1")
                    (CityCode.DataSource as DataTable).Rows.Add(1, "ایران");
                CityCode.SelectedValue = 1;
            }

            if (CityCode.SelectedValue != null && CityCode.SelectedValue.ToString() == "1")
            {
                panel_Address.Visible = true;
                panel_Address.Enabled = true;
                comboOstan.DisplayMember = "Ostan";
                comboOstan.ValueMember = "OstanCode";
                // Setting DataSource and SelectedValue on comboOstan can raise
                // comboOstan_SelectedIndexChanged, which reloads the city list.
                DataTable dt = FullMethod.OstanHa("2");
                int indexToRemove = 0;
                // Finds the first province row keyed "98". RemoveAt then drops the row at
                // indexToRemove.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][0].ToString() == "98")
                    {
                        indexToRemove = i;
                        break;
                    }
                }
                dt.Rows.RemoveAt(indexToRemove);
                comboOstan.DataSource = dt;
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
            int OstanCode = 0;
            // No selection or the placeholder "0" passes 0 to Shahr. Otherwise the first two
            // characters are the province number, so "23" gives 23. A one-character value makes
            // Substring throw.
            if (comboOstan.SelectedIndex != -1 && comboOstan.SelectedValue.ToString() != "0")
                OstanCode = int.Parse(comboOstan.SelectedValue.ToString().Substring(0, 2));
            comboShahr.DataSource = CompressDataNew.MyClass.FullMethod.Shahr(OstanCode);
            comboShahr.DisplayMember = "Shahr";
            comboShahr.ValueMember = "ShahrCode";
            comboShahr.SelectedValue = 0;
        }
        private void chk_IsMashmool_CheckStateChanged(object sender, EventArgs e)
        {
            // Green only when the checkbox is both enabled and checked. Disabling the checkbox
            // turns the field white even if it is still checked.
            if (chk_IsMashmool.Enabled && chk_IsMashmool.Checked)
                KharidarNationalCode.BackColor = Color.FromArgb(192, 255, 192);
            else
                KharidarNationalCode.BackColor = Color.White;
        }
        private void ChangeVisibilityAvarezArzeshAfzoode(string sal, string fasl, ref M_TextBox txtAvarez, ref M_TextBox txtAvarezArzi, ref M_TextBox txtAvarezExchangeRate, ref M_TextBox txtAvarezMoadelRiai)
        {
            // In a year and season where the levy does not apply, the four levy fields are cleared
            // and greyed. Otherwise each field copies Enabled and BackColor from its
            // value-added-tax counterpart, but keeps its text. So this must run after those
            // counterparts are set. comArz passes season index + 1, which is "0" when no season is
            // chosen.
            if (!FullMethod.IsVisibleAvarezArzeshAfzoode(sal, fasl))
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
    }
}
