/*
 * Drives a data-entry form's events: guarding tab changes, totalling Pardakht_Detail amounts,
 * switching currency panels, formatting number boxes and working out rial equivalents from
 * currency amounts and exchange rates. The tab handler calls FullMethod.checkSalFasl_ver96 and
 * New() before any entry tab is shown, and fills the summary boxes from two queries when tab 2
 * opens. Several fields carry state between handlers: _fromSearch, _panelArziLocation,
 * _isChangePanelArziLocation and _isActiveCalculateMoadelRiali.
 * ChangeVisibilityAvarezArzeshAfzoode runs last in the tab and currency handlers, so the Avarez
 * boxes take on the state the VAT boxes were just given. The light green colour (192, 255, 192)
 * marks the fields the user is expected to fill.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    public partial class GharardadEn : Form
    {
        /// <summary>
        /// Runs on every tab change. Tabs at index 1 and above open only when lblSal and lblFasl
        /// are non-empty and FullMethod.checkSalFasl_ver96 returns an empty string. Otherwise an
        /// error box appears and the control is forced back to tab 0. Setting SelectedIndex to 0
        /// raises this handler again; that second run skips both blocks and only reapplies the
        /// Avarez visibility step.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex >= 1)
            {
                if (lblSal.Text == "" || lblFasl.Text == "")
                {
                    MessageBox.Show("لطفا سال و فصل را مشخص و ثبت کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    tabControl1.SelectedIndex = 0;
                    return;
                }
                // The check returns an empty string on success and otherwise the message to show.
                string ss = FullMethod.checkSalFasl_ver96(lblSal.Text);
                if (ss != "")
                {
                    MessageBox.Show(ss, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    tabControl1.SelectedIndex = 0;
                    return;
                }
                // New() runs on each move to a tab at index 1 or above, including tab 1 to tab 2,
                // unless _fromSearch is set. The flag is cleared right after, so it suppresses
                // New() for one tab change only.
                if (!this._fromSearch)
                {
                    New();
                }
                this._fromSearch = false;
            }
            // Tab 2 works out the summary totals. Rows with BargashtType false go to the plain
            // boxes and rows with BargashtType true go to the _Bargashti boxes.
            if (tabControl1.SelectedIndex == 2)
            {
                #region محاسبه جمع کل
                DataAccess dataAccess = new DataAccess();
                // Each summary value adds an amount column to its MoadelRiali counterpart. For
                // example, one row with Nakhales 1000 and another with only MoadelRialiNaKhales
                // 5000 give txtNakhales 6000.
                dataAccess.Createcommand("SELECT Nakhales,MaliatMaksooreh,MaliatArzeshAfzoodeh,AvarezArzeshAfzoodeh,SayerAvarez,KhalesPrice, MoadelRialiNaKhales, MoadelRialiKosoorat, MoadelRialiKhales, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez FROM Pardakht_Detail WHERE BargashtType = false");
                DataTable dt = new DataTable();
                dt = dataAccess.ExecuteDataTable();
                decimal total_KhalesPrice = 0;
                decimal total_Nakhales = 0;
                decimal total_MaliatMaksooreh = 0;
                decimal total_MaliatArzeshAfzoodeh = 0;
                decimal total_AvarezArzeshAfzoodeh = 0;
                decimal total_SayerAvarez = 0;
                decimal total_MoadelRialiKhales = 0;
                decimal total_MoadelRialiNaKhales = 0;
                decimal total_MoadelRialiKosoorat = 0;
                decimal total_MoadelRialiMaliatArz = 0;
                decimal total_MoadelRialiAvarez = 0;
                decimal total_MoadelRialiSayer = 0;
                decimal temp = 0;
                foreach (DataRow item in dt.Rows)
                {
                    temp = 0;
                    // A null cell becomes an empty string, which fails TryParse, so missing values
                    // add nothing. TryParse also sets temp to 0 on failure.
                    if (decimal.TryParse(item["Nakhales"].ToString(), out temp))
                    {
                        total_Nakhales += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["MaliatMaksooreh"].ToString(), out temp))
                    {
                        total_MaliatMaksooreh += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["MaliatArzeshAfzoodeh"].ToString(), out temp))
                    {
                        total_MaliatArzeshAfzoodeh += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["AvarezArzeshAfzoodeh"].ToString(), out temp))
                    {
                        total_AvarezArzeshAfzoodeh += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["SayerAvarez"].ToString(), out temp))
                    {
                        total_SayerAvarez += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["KhalesPrice"].ToString(), out temp))
                    {
                        total_KhalesPrice += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["MoadelRialiNaKhales"].ToString(), out temp))
                    {
                        total_MoadelRialiNaKhales += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["MoadelRialiKosoorat"].ToString(), out temp))
                    {
                        total_MoadelRialiKosoorat += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["MoadelRialiKhales"].ToString(), out temp))
                    {
                        total_MoadelRialiKhales += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["MoadelRialiMaliatArzeshAfzoodeh"].ToString(), out temp))
                    {
                        total_MoadelRialiMaliatArz += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["MoadelRialiAvarezArzeshAfzoodeh"].ToString(), out temp))
                    {
                        total_MoadelRialiAvarez += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["MoadelRialiSayerAvarez"].ToString(), out temp))
                    {
                        total_MoadelRialiSayer += temp;
                    }
                }
                // Pairs each plain total with its rial-equivalent total. These pairings must match
                // the column pairs used in the true-BargashtType pass below.
                this.txtNakhales.Text = (total_Nakhales + total_MoadelRialiNaKhales).ToString();
                this.txtMaliatMaksooreh.Text = (total_MaliatMaksooreh + total_MoadelRialiKosoorat).ToString();
                this.txtSumKhales.Text = (total_KhalesPrice + total_MoadelRialiKhales).ToString();
                this.txtVAT.Text = (total_MaliatArzeshAfzoodeh + total_MoadelRialiMaliatArz).ToString();
                this.txtAvarez.Text = (total_AvarezArzeshAfzoodeh + total_MoadelRialiAvarez).ToString();
                this.txtSayerAvarez.Text = (total_SayerAvarez + total_MoadelRialiSayer).ToString();

                // Reuses the same DataAccess and running totals for the BargashtType = true rows.
                // The totals must be zeroed first, or the first pass's sums would carry over.
                dataAccess.Createcommand("SELECT Nakhales,MaliatMaksooreh,MaliatArzeshAfzoodeh,AvarezArzeshAfzoodeh,SayerAvarez,KhalesPrice, MoadelRialiNaKhales, MoadelRialiKosoorat, MoadelRialiKhales, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez FROM Pardakht_Detail WHERE BargashtType = true");
                dt = dataAccess.ExecuteDataTable();
                total_KhalesPrice = 0;
                total_Nakhales = 0;
                total_MaliatMaksooreh = 0;
                total_MaliatArzeshAfzoodeh = 0;
                total_AvarezArzeshAfzoodeh = 0;
                total_SayerAvarez = 0;
                total_MoadelRialiKhales = 0;
                total_MoadelRialiNaKhales = 0;
                total_MoadelRialiKosoorat = 0;
                total_MoadelRialiMaliatArz = 0;
                total_MoadelRialiAvarez = 0;
                total_MoadelRialiSayer = 0;
                temp = 0;
                foreach (DataRow item in dt.Rows)
                {
                    temp = 0;
                    if (decimal.TryParse(item["Nakhales"].ToString(), out temp))
                    {
                        total_Nakhales += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["MaliatMaksooreh"].ToString(), out temp))
                    {
                        total_MaliatMaksooreh += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["MaliatArzeshAfzoodeh"].ToString(), out temp))
                    {
                        total_MaliatArzeshAfzoodeh += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["AvarezArzeshAfzoodeh"].ToString(), out temp))
                    {
                        total_AvarezArzeshAfzoodeh += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["SayerAvarez"].ToString(), out temp))
                    {
                        total_SayerAvarez += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["KhalesPrice"].ToString(), out temp))
                    {
                        total_KhalesPrice += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["MoadelRialiNaKhales"].ToString(), out temp))
                    {
                        total_MoadelRialiNaKhales += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["MoadelRialiKosoorat"].ToString(), out temp))
                    {
                        total_MoadelRialiKosoorat += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["MoadelRialiKhales"].ToString(), out temp))
                    {
                        total_MoadelRialiKhales += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["MoadelRialiMaliatArzeshAfzoodeh"].ToString(), out temp))
                    {
                        total_MoadelRialiMaliatArz += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["MoadelRialiAvarezArzeshAfzoodeh"].ToString(), out temp))
                    {
                        total_MoadelRialiAvarez += temp;
                    }
                    temp = 0;
                    if (decimal.TryParse(item["MoadelRialiSayerAvarez"].ToString(), out temp))
                    {
                        total_MoadelRialiSayer += temp;
                    }
                }
                this.txtNakhales_Bargashti.Text = (total_Nakhales + total_MoadelRialiNaKhales).ToString();
                this.txtMaliatMaksooreh_Bargashti.Text = (total_MaliatMaksooreh + total_MoadelRialiKosoorat).ToString();
                this.txtSumKhales_Bargashti.Text = (total_KhalesPrice + total_MoadelRialiKhales).ToString();
                this.txtVAT_Bargashti.Text = (total_MaliatArzeshAfzoodeh + total_MoadelRialiMaliatArz).ToString();
                this.txtAvarez_Bargashti.Text = (total_AvarezArzeshAfzoodeh + total_MoadelRialiAvarez).ToString();
                this.txtSayerAvarez_Bargashti.Text = (total_SayerAvarez + total_MoadelRialiSayer).ToString();

                // The count comes from the grid's rows, not from either query's rows.
                txtCount.Text = dataGridViewX1.Rows.Count.ToString();
                // Adds thousands separators and rounds to a whole number, e.g. 1234567.6 becomes
                // "1,234,568". Only these five boxes are reformatted; txtSumKhales and the
                // _Bargashti boxes keep the unformatted decimal text.
                if (txtVAT.Text != "") txtVAT.Text = Convert.ToDecimal(txtVAT.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
                if (txtAvarez.Text != "") txtAvarez.Text = Convert.ToDecimal(txtAvarez.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
                if (txtNakhales.Text != "") txtNakhales.Text = Convert.ToDecimal(txtNakhales.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
                if (txtMaliatMaksooreh.Text != "") txtMaliatMaksooreh.Text = Convert.ToDecimal(txtMaliatMaksooreh.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
                if (txtSayerAvarez.Text != "") txtSayerAvarez.Text = Convert.ToDecimal(txtSayerAvarez.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0"); 
                #endregion
            }
            // Runs on every tab change at any index. The season passed is SelectedIndex + 1, so
            // with no selection it is "0".
            ChangeVisibilityAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString(), ref AvarezArzeshAfzoodeh, ref Arz_AvarezArzeshAfzoodeh, ref ArzBarabari_AvarezArzeshAfzoodeh, ref txtMoadelRiali_AvarezArzeshAfzoodeh);

        }

        /// <summary>
        /// Deletes every row of the Pardakht table, since there is no WHERE clause, and replaces
        /// the shared _dataAccess instance. It then clears the year, season and their labels, so
        /// the tab guard blocks tabs 1 and above until they are set again.
        /// </summary>
        private void btnHazf_Click(object sender, EventArgs e)
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("Delete From Pardakht");
            _dataAccess.CmdExeNonQuery();
            txtYear.Text = "";
            txtSession.Text = null;
            lblSal.Text = "";
            lblFasl.Text = "";
        }

        /// <summary>
        /// Calls FullMethod.updateRibbon whenever the form closes, whether through btnExit or any
        /// other way.
        /// </summary>
        private void GharardadEn_FormClosing(object sender, FormClosingEventArgs e)
        {
            FullMethod.updateRibbon();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void txtYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only the digits 0 to 9 and backspace; every other typed character is
            // discarded.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Index 1 relabels the identity, state and city captions, sets StateCode to 98, whites out
        /// Address and enables the nationality combo as a required field. Any other index resets
        /// StateCode to 0 and calls HCTarafGaradadTypeCode_SelectedIndexChanged. After that call
        /// Address is made green and the nationality combo is disabled and greyed.
        /// </summary>
        private void HCTarafGharardadType1Code_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (HCTarafGharardadType1Code.SelectedIndex == 1)
            {
                lblNationalCode.Text = "شماره فراگیر اتباع خارجی :";
                lblState.Text = "محل اقامت :";
                lblCity.Text = "کشور :";
                StateCode.SelectedValue = 98;
                this.Address.BackColor = System.Drawing.Color.White;
                TarafGharardadTabeiatStateCode.Enabled = true;
                TarafGharardadTabeiatStateCode.SelectedValue = 0;
                TarafGharardadTabeiatStateCode.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            }
            else
            {
                StateCode.SelectedValue = 0;
                HCTarafGaradadTypeCode_SelectedIndexChanged(sender, e);
                // Set after the delegated handler, so this colour is the one left on Address.
                this.Address.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
                TarafGharardadTabeiatStateCode.Enabled = false;
                TarafGharardadTabeiatStateCode.SelectedValue = 0;
                TarafGharardadTabeiatStateCode.BackColor = System.Drawing.Color.Gray;
            }
        }
        /// <summary>
        /// Shows or hides the panel. Enabled child controls with a non-null Tag turn green when
        /// shown and white when hidden; controls with a null Tag keep their colour.
        /// </summary>
        void Vizible(bool act, Panel pnl)
        {
            pnl.Visible = act;
            if (act)
            {
                foreach (Control ctr in pnl.Controls)
                    if (ctr.Tag != null && ctr.Enabled)
                        ctr.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            }
            else
            {
                foreach (Control ctr in pnl.Controls)
                    if (ctr.Tag != null && ctr.Enabled)
                        ctr.BackColor = System.Drawing.Color.White;

            }
        }
        /// <summary>
        /// Picks which amount panels show. Index 2 shows the currency panels only, indexes 0 and 1
        /// show the rial panel only, and any other index, including -1, shows all three. panelArz
        /// moves 180 pixels right only for index 2. _isChangePanelArziLocation ensures the shift is
        /// applied and undone once, e.g. from X 400 to 580 and back to 400.
        /// </summary>
        private void comArz_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The original X is read on first use; a value of 0 means not yet recorded.
            if (this._panelArziLocation == 0)
            {
                this._panelArziLocation = this.panelArz.Location.X;
            }
            if (comArz.SelectedIndex == 2)
            {
                panelRiali.Visible = false;
                panelArzType.Visible = true;
                panelArz.Visible = true;
                if (!_isChangePanelArziLocation)
                {
                    panelArz.Location = new System.Drawing.Point(this._panelArziLocation + 180, panelArz.Location.Y);
                    _isChangePanelArziLocation = true;
                }
                // panelArz becoming visible also raises panelArz_VisibleChanged, which colours its
                // controls. These lines then mark the exchange-rate and currency-type fields as
                // required.
                ArzBarabari_NaKhales.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_MaliatMaksooreh.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_Khales.BackColor = Color.FromArgb(192, 255, 192);
                comArzType.BackColor = Color.FromArgb(192, 255, 192);
            }
            else if (comArz.SelectedIndex == 1 || comArz.SelectedIndex == 0)
            {
                panelRiali.Visible = true;
                panelArzType.Visible = false;
                panelArz.Visible = false;
                if (_isChangePanelArziLocation)
                {
                    panelArz.Location = new System.Drawing.Point(this._panelArziLocation, panelArz.Location.Y);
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
                    panelArz.Location = new System.Drawing.Point(this._panelArziLocation, panelArz.Location.Y);
                    _isChangePanelArziLocation = false;
                }
                comArzType.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_NaKhales.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_MaliatMaksooreh.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_Khales.BackColor = Color.FromArgb(192, 255, 192);
            }
            // Reapplied after the panel switch so the Avarez boxes copy the VAT boxes' newly set
            // Enabled state and colour.
            ChangeVisibilityAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString(), ref AvarezArzeshAfzoodeh, ref Arz_AvarezArzeshAfzoodeh, ref ArzBarabari_AvarezArzeshAfzoodeh, ref txtMoadelRiali_AvarezArzeshAfzoodeh);
        }

        /// <summary>
        /// Removes thousands separators when the box gains focus so the raw number is edited;
        /// Common_txt_Leave adds them back. The sender must be a College.M_TextBox or the cast
        /// throws.
        /// </summary>
        private void Common_txt_Enter(object sender, EventArgs e)
        {
            College.M_TextBox tx = (College.M_TextBox)sender;
            tx.Text = tx.Text.Replace(FullMethod.NumberGroupSeparator, "");
        }

        private void Common_txt_Leave(object sender, EventArgs e)
        {
            College.M_TextBox tx = (College.M_TextBox)sender;
            // The "#,##0" format rounds to a whole number. For example, 1234567.6 becomes
            // "1,234,568". Text that is not a number is left as typed.
            decimal v;
            if (tx.Text.Trim() != "" && decimal.TryParse(tx.Text.Replace(FullMethod.NumberGroupSeparator, ""), out v))
                tx.Text = v.ToString("#,##0");

        }
        /// <summary>
        /// Validates and formats an exchange rate when focus leaves. Separators are stripped and
        /// "." is replaced with FullMethod.DecimalSeparator before parsing. The decimal's plain
        /// string is checked by FullMethod.CheckAsharBarabari, and a passing value is shown with up
        /// to five decimals, e.g. "1234.5" becomes "1,234.5". A failing or unparsable value shows a
        /// message and leaves the text as typed.
        /// </summary>
        private void Common_txt_ArzBarabari_Leave(object sender, EventArgs e)
        {
            try
            {
                College.M_TextBox tx = (College.M_TextBox)sender;
                if (tx.Text.Trim() != "")
                {
                    string result = Convert.ToDecimal(tx.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(".", FullMethod.DecimalSeparator)).ToString();
                    if (FullMethod.CheckAsharBarabari(result))
                        tx.Text = Convert.ToDecimal(tx.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(".", FullMethod.DecimalSeparator)).ToString("#,##0.#####");
                    else
                    {
                        MessageBox.Show("نرخ برابری ارز نامعتبر است");
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("نرخ برابری ارز نامعتبر است");
            }
        }

        /// <summary>
        /// Works like the exchange-rate handler but checks with FullMethod.CheckAshar and formats
        /// with at most two decimals, e.g. 1234.5 becomes "1,234.5". Empty text is left alone.
        /// </summary>
        private void Common_txt_Arz_Leave(object sender, EventArgs e)
        {
            try
            {
                College.M_TextBox tx = (College.M_TextBox)sender;
                if (tx.Text.Trim() != "")
                {
                    string result = Convert.ToDecimal(tx.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(".", FullMethod.DecimalSeparator)).ToString();
                    if (FullMethod.CheckAshar(result))
                        tx.Text = Convert.ToDecimal(tx.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(".", FullMethod.DecimalSeparator)).ToString("#,##0.##");
                    else
                    {
                        MessageBox.Show("مبلغ ارزی نامعتبر است");
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("مبلغ ارزی نامعتبر است");
            }
        }

        /// <summary>
        /// Works out the khales amount as NaKhales + VAT + Avarez + SayerAvarez − MaliatMaksooreh,
        /// counting empty boxes as 0. For example, 1,000,000 + 90,000 + 0 + 0 − 50,000 gives
        /// "1,040,000".
        /// </summary>
        private void Jam(object sender, EventArgs e)
        {
            decimal mf = 0;
            decimal mt = 0;
            decimal at = 0;
            decimal ot = 0;
            decimal nk = 0;

            if (NaKhales.Text != "")
                nk = Convert.ToDecimal(NaKhales.Text.Replace(FullMethod.NumberGroupSeparator, ""));
            if (MaliatArzeshAfzoodeh.Text != "")
                mt = Convert.ToDecimal(MaliatArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, ""));
            if (AvarezArzeshAfzoodeh.Text != "")
                at = Convert.ToDecimal(AvarezArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, ""));
            if (SayerAvarez.Text != "")
                ot = Convert.ToDecimal(SayerAvarez.Text.Replace(FullMethod.NumberGroupSeparator, ""));
            if (MaliatMaksooreh.Text != "")
                mf = Convert.ToDecimal(MaliatMaksooreh.Text.Replace(FullMethod.NumberGroupSeparator, ""));

            txtKhales.Text = ((nk + mt + at + ot) - mf).ToString();
            // Turns the raw sum back into a number and rounds it to a whole amount with thousands
            // separators.
            txtKhales.Text = Convert.ToDecimal(txtKhales.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");

        }

        private void ArzJam(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing unless _isActiveCalculateMoadelRiali is set. For each of the six amount
        /// kinds, the rial equivalent is the currency amount times its exchange rate. A target box
        /// changes only when both its source boxes parse.
        /// </summary>
        private void btnArzBarabari_Click(object sender, EventArgs e)
        {
            if (!_isActiveCalculateMoadelRiali)
                return;
            #region calculate MoadelRiali
            decimal txt1 = 0;
            decimal txt2 = 0;
            if (decimal.TryParse(this.Arz_NaKhales.Text.Trim(), out txt1)
                && decimal.TryParse(this.ArzBarabari_NaKhales.Text.Trim(), out txt2))
            {
                // Keeps the text before FullMethod.DecimalSeparator, which truncates rather than
                // rounds. For example, 12.5 × 3.3 = 41.25 gives "41", and -41.25 gives "-41".
                this.txtMoadelRiali_NaKhales.Text = (txt1 * txt2).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                txt1 = 0;
                txt2 = 0;
            }
            if (decimal.TryParse(this.Arz_MaliatMaksooreh.Text.Trim(), out txt1)
                && decimal.TryParse(this.ArzBarabari_MaliatMaksooreh.Text.Trim(), out txt2))
            {
                this.txtMoadelRiali_MaliatMaksooreh.Text = (txt1 * txt2).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                txt1 = 0;
                txt2 = 0;
            }
            if (decimal.TryParse(this.Arz_Khales.Text.Trim(), out txt1)
                && decimal.TryParse(this.ArzBarabari_Khales.Text.Trim(), out txt2))
            {
                this.txtMoadelRiali_Khales.Text = (txt1 * txt2).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                txt1 = 0;
                txt2 = 0;
            }
            if (decimal.TryParse(this.Arz_MaliatArzeshAfzoodeh.Text.Trim(), out txt1)
                && decimal.TryParse(this.ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim(), out txt2))
            {
                this.txtMoadelRiali_MaliatArzeshAfzoodeh.Text = (txt1 * txt2).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                txt1 = 0;
                txt2 = 0;
            }
            if (decimal.TryParse(this.Arz_AvarezArzeshAfzoodeh.Text.Trim(), out txt1)
                && decimal.TryParse(this.ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim(), out txt2))
            {
                this.txtMoadelRiali_AvarezArzeshAfzoodeh.Text = (txt1 * txt2).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                txt1 = 0;
                txt2 = 0;
            }
            if (decimal.TryParse(this.Arz_SayerAvarez.Text.Trim(), out txt1)
                && decimal.TryParse(this.ArzBarabari_SayerAvarez.Text.Trim(), out txt2))
            {
                this.txtMoadelRiali_SayerAvarez.Text = (txt1 * txt2).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                txt1 = 0;
                txt2 = 0;
            }
            #endregion
        }
        /// <summary>
        /// Both panelArz and panelArzType are coloured by panelArz's visibility, so panelArzType
        /// follows panelArz even when its own visibility differs.
        /// </summary>
        private void panelArz_VisibleChanged(object sender, EventArgs e)
        {
            Enable_Arz(panelArz.Controls, panelArz.Visible);
            Enable_Arz(panelArzType.Controls, panelArz.Visible);
        }

        /// <summary>
        /// Only enabled College.M_TextBox and ComboBox controls are recoloured: green when the
        /// panel is visible, white when hidden.
        /// </summary>
        private void Enable_Arz(System.Collections.IEnumerable ctrls, bool vis)
        {
            foreach (Control ctr in ctrls)
                if ((ctr is College.M_TextBox || ctr is ComboBox) && ctr.Enabled)
                {
                    if (vis)
                        ctr.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
                    else
                        ctr.BackColor = System.Drawing.Color.White;
                }
        }

        /// <summary>
        /// Copies the economic number into the search box and switches to tab 3. That tab change
        /// runs the year and season guard and, unless _fromSearch is set, New(); txtFind has
        /// already been filled by then.
        /// </summary>
        private void btnFindWithEconomicNo_Click(object sender, EventArgs e)
        {
            label10.Text = "شماره اقتصادی";
            txtFind.Text = EconomicNO.Text;
            this.radioBtnEconomicNo.Checked = true;

            this.tabControl1.SelectedIndex = 3;
        }

        /// <summary>
        /// If neither radio button is checked, the label keeps its current text.
        /// </summary>
        private void radioBtnSearchItem_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnNationalcode.Checked)
                label10.Text = "کد/شناسه ملی";
            else if (radioBtnEconomicNo.Checked)
                label10.Text = "شماره اقتصادی";
        }

        /// <summary>
        /// When FullMethod.IsVisibleAvarezArzeshAfzoode rejects the year and season, the four
        /// Avarez boxes are disabled, emptied and greyed. Otherwise each box copies Enabled and
        /// BackColor from its VAT counterpart, which must already be set, and keeps its text. The
        /// callers pass the Avarez amount, currency amount, exchange rate and rial-equivalent boxes
        /// in that order.
        /// </summary>
        private void ChangeVisibilityAvarezArzeshAfzoode(string sal, string fasl, ref College.M_TextBox txtAvarez, ref College.M_TextBox txtAvarezArzi, ref College.M_TextBox txtAvarezExchangeRate, ref College.M_TextBox txtAvarezMoadelRiai)
        {
            if (FullMethod.IsVisibleAvarezArzeshAfzoode(sal, fasl) == false)
            {
                txtAvarez.Enabled = false;
                txtAvarez.Text = "";
                txtAvarez.BackColor = System.Drawing.Color.DarkGray;

                txtAvarezArzi.Enabled = false;
                txtAvarezArzi.Text = "";
                txtAvarezArzi.BackColor = System.Drawing.Color.DarkGray;

                txtAvarezExchangeRate.Enabled = false;
                txtAvarezExchangeRate.Text = "";
                txtAvarezExchangeRate.BackColor = System.Drawing.Color.DarkGray;

                txtAvarezMoadelRiai.Enabled = false;
                txtAvarezMoadelRiai.Text = "";
                txtAvarezMoadelRiai.BackColor = System.Drawing.Color.DarkGray;
            }
            else
            {
                txtAvarez.Enabled = MaliatArzeshAfzoodeh.Enabled;
                txtAvarez.BackColor = MaliatArzeshAfzoodeh.BackColor;

                txtAvarezArzi.Enabled = Arz_MaliatArzeshAfzoodeh.Enabled;
                txtAvarezArzi.BackColor = Arz_MaliatArzeshAfzoodeh.BackColor;

                txtAvarezExchangeRate.Enabled = ArzBarabari_MaliatArzeshAfzoodeh.Enabled;
                txtAvarezExchangeRate.BackColor = ArzBarabari_MaliatArzeshAfzoodeh.BackColor;

                txtAvarezMoadelRiai.Enabled = txtMoadelRiali_MaliatArzeshAfzoodeh.Enabled;
                txtAvarezMoadelRiai.BackColor = txtMoadelRiali_MaliatArzeshAfzoodeh.BackColor;
            }
        }
    }
}
