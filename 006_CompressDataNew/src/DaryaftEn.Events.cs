/*
 * Event handlers for the DaryaftEn form. They clear the Daryaft table, filter key presses, switch
 * labels and fields by party type, and move between the rial and foreign-currency panels. They
 * also format amount boxes on focus changes, work out rial equivalents as currency amount times
 * rate, and total Daryaft_Detail when tab 2 opens. The handlers share form state:
 * _panelArziLocation and _isChangePanelArziLocation for the panel shift, _fromSearch for skipping
 * New(), and _isActiveCalculateMoadelRiali for the rate button.
 * ChangeVisibilityAvarezArzeshAfzoode copies its enabled state and colours from the VAT controls,
 * so callers run it after those are set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    public partial class DaryaftEn
    {
        /// <summary>
        /// Deletes every row of Daryaft, since the command has no WHERE clause, then clears the
        /// year and season inputs and their labels. The form field _dataAccess is replaced by a new
        /// DataAccess on each click.
        /// </summary>
        private void btnHazf_Click(object sender, EventArgs e)
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("Delete From Daryaft");
            _dataAccess.CmdExeNonQuery();
            txtYear.Text = "";
            txtSession.Text = null;
            // With lblSal and lblFasl emptied, tabControl1_SelectedIndexChanged sends the user
            // back to tab 0 until year and season are set again.
            lblSal.Text = "";
            lblFasl.Text = "";
        }

        /// <summary>
        /// FormClosing also fires for the Close() in btnExit_Click, so the ribbon refresh runs
        /// however the form is closed.
        /// </summary>
        private void DaryaftEn_FormClosing(object sender, FormClosingEventArgs e)
        {
            CompressDataNew.MyClass.FullMethod.updateRibbon();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only the digits '0' to '9' and backspace (char 8). For example, '7' is
            // accepted, while 'a', '-' or '.' is swallowed by setting Handled.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// Selected index 1 switches the labels to the foreign-national wording and opens the
        /// nationality combo. Any other index, including -1 when nothing is selected, resets these
        /// fields and closes the combo.
        /// </summary>
        private void HCTarafGharardadType1Code_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (HCTarafGharardadType1Code.SelectedIndex == 1)
            {
                lblNationalCode.Text = "شماره فراگیر اتباع خارجی :";
                lblState.Text = "محل اقامت :";
                lblCity.Text = "کشور :";
                // Preselects a fixed StateCode value. Address is set to white rather than the
                // light-green (192,255,192) used elsewhere for active inputs.
                StateCode.SelectedValue = 98;
                Address.BackColor = System.Drawing.Color.White;

                TarafGharardadTabeiatStateCode.Enabled = true;
                TarafGharardadTabeiatStateCode.SelectedValue = 0;
                TarafGharardadTabeiatStateCode.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(192), Convert.ToInt32(255), Convert.ToInt32(192));
            }
            else
            {
                StateCode.SelectedValue = 0;
                // Hands the rest of the label setup to the other party-type combo's handler,
                // passing the same sender and event args.
                HCTarafGaradadTypeCode_SelectedIndexChanged(sender, e);
                Address.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(192), Convert.ToInt32(255), Convert.ToInt32(192));
                TarafGharardadTabeiatStateCode.Enabled = false;
                TarafGharardadTabeiatStateCode.SelectedValue = 0;
                TarafGharardadTabeiatStateCode.BackColor = System.Drawing.Color.Gray;
            }
        }

        /// <summary>
        /// Shows or hides the panel, then recolours its direct child controls that are enabled and
        /// have a Tag: light green when shown, white when hidden. Untagged or disabled controls,
        /// and controls nested inside child containers, keep their colour.
        /// </summary>
        private void Vizible(bool act, Panel pnl)
        {
            pnl.Visible = act;
            if (act)
            {
                foreach (Control con in pnl.Controls)
                    if (con.Tag != null && con.Enabled)
                        con.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(192), Convert.ToInt32(255), Convert.ToInt32(192));
            }
            else
            {
                foreach (Control con in pnl.Controls)
                    if (con.Tag != null && con.Enabled)
                        con.BackColor = System.Drawing.Color.White;
            }
        }

        private void comArz_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Records panelArz's X position the first time through, while the field is still 0.
            // Later shifts are then worked out from that stored position, not from wherever the
            // panel currently sits.
            if (this._panelArziLocation == 0)
                this._panelArziLocation = panelArz.Location.X;
            // Index 2 shows only the currency panels. panelArz is moved right by 180 px once, and
            // the flag stops repeated selections from adding more. For example, an original X of
            // 40 becomes 220, and choosing index 2 again leaves it at 220.
            if (comArz.SelectedIndex == 2)
            {
                panelRiali.Visible = false;
                panelArzType.Visible = true;
                // Setting Visible raises panelArz_VisibleChanged, which recolours both currency
                // panels before the explicit colours below are applied.
                panelArz.Visible = true;
                if (!_isChangePanelArziLocation)
                {
                    panelArz.Location = new System.Drawing.Point(_panelArziLocation + 180, panelArz.Location.Y);
                    _isChangePanelArziLocation = true;
                }

                comArzType.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(192), Convert.ToInt32(255), Convert.ToInt32(192));
                ArzBarabari_NaKhales.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(192), Convert.ToInt32(255), Convert.ToInt32(192));
                ArzBarabari_MaliatMaksooreh.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(192), Convert.ToInt32(255), Convert.ToInt32(192));
                ArzBarabari_Khales.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(192), Convert.ToInt32(255), Convert.ToInt32(192));
                ArzBarabari_MaliatArzeshAfzoodeh.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(192), Convert.ToInt32(255), Convert.ToInt32(192));
                ArzBarabari_AvarezArzeshAfzoodeh.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(192), Convert.ToInt32(255), Convert.ToInt32(192));
                ArzBarabari_SayerAvarez.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(192), Convert.ToInt32(255), Convert.ToInt32(192));
            }
            else if (comArz.SelectedIndex == 1 || comArz.SelectedIndex == 0)
            {
                panelRiali.Visible = true;
                panelArzType.Visible = false;
                panelArz.Visible = false;
                if (_isChangePanelArziLocation)
                {
                    panelArz.Location = new System.Drawing.Point(_panelArziLocation, panelArz.Location.Y);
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
                    panelArz.Location = new System.Drawing.Point(_panelArziLocation, panelArz.Location.Y);
                    _isChangePanelArziLocation = false;
                }
                comArzType.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(192), Convert.ToInt32(255), Convert.ToInt32(192));
                ArzBarabari_NaKhales.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(192), Convert.ToInt32(255), Convert.ToInt32(192));
                ArzBarabari_MaliatMaksooreh.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(192), Convert.ToInt32(255), Convert.ToInt32(192));
                ArzBarabari_Khales.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(192), Convert.ToInt32(255), Convert.ToInt32(192));
                ArzBarabari_MaliatArzeshAfzoodeh.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(192), Convert.ToInt32(255), Convert.ToInt32(192));
                ArzBarabari_AvarezArzeshAfzoodeh.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(192), Convert.ToInt32(255), Convert.ToInt32(192));
                ArzBarabari_SayerAvarez.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(192), Convert.ToInt32(255), Convert.ToInt32(192));
            }

            // Runs last so the duty fields copy the VAT controls' state after this handler has
            // recoloured them. The season is passed as SelectedIndex + 1, so the first item gives
            // "1".
            ChangeVisibilityAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString(), ref AvarezArzeshAfzoodeh, ref Arz_AvarezArzeshAfzoodeh, ref ArzBarabari_AvarezArzeshAfzoodeh, ref txtMoadelRiali_AvarezArzeshAfzoodeh);
        }

        /// <summary>
        /// Removes group separators on entry so the user edits the bare number. For example,
        /// "1,250,000" becomes "1250000".
        /// </summary>
        private void Common_txt_Enter(object sender, EventArgs e)
        {
            College.M_TextBox txt = sender as College.M_TextBox;
            txt.Text = txt.Text.Replace(FullMethod.NumberGroupSeparator, "");
        }

        private void Common_txt_Leave(object sender, EventArgs e)
        {
            College.M_TextBox txt = sender as College.M_TextBox;
            // Empty boxes stay empty rather than becoming "0", and text that is not a number is
            // left as typed. The "#,##0" format rounds away any fraction.
            decimal v;
            if (txt.Text.Trim() != "" && decimal.TryParse(txt.Text.Replace(FullMethod.NumberGroupSeparator, ""), out v))
                txt.Text = v.ToString("#,##0");
        }

        /// <summary>
        /// Validates and formats an exchange-rate box when it loses focus. A '.' typed by the user
        /// is first changed to the culture's decimal separator. The parsed value is checked by
        /// FullMethod.CheckAsharBarabari and then shown with grouping and up to five decimals. For
        /// example, "1234.5" becomes "1,234.5".
        /// </summary>
        private void Common_txt_ArzBarabari_Leave(object sender, EventArgs e)
        {
            try
            {
                College.M_TextBox txt = sender as College.M_TextBox;
                if (txt.Text.Trim() != "")
                {
                    string str = Convert.ToDecimal(txt.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(".", FullMethod.DecimalSeparator)).ToString();
                    // When the check fails, only the message is shown and the text stays as typed.
                    if (FullMethod.CheckAsharBarabari(str))
                        txt.Text = Convert.ToDecimal(txt.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(".", FullMethod.DecimalSeparator)).ToString("#,##0.#####");
                    else MessageBox.Show("نرخ برابری ارز نامعتبر است");
                }
            }
            catch (Exception)
            {
                // A value that Convert.ToDecimal cannot parse ends up here and shows the same
                // message as a failed check, leaving the text unchanged.
                MessageBox.Show("نرخ برابری ارز نامعتبر است");
            }
        }

        /// <summary>
        /// Does the same for a currency amount box, but checks with FullMethod.CheckAshar and keeps
        /// at most two decimals. For example, "1500.256" is shown as "1,500.26".
        /// </summary>
        private void Common_txt_Arz_Leave(object sender, EventArgs e)
        {
            try
            {
                College.M_TextBox txt = sender as College.M_TextBox;
                if (txt.Text.Trim() != "")
                {
                    string str = Convert.ToDecimal(txt.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(".", FullMethod.DecimalSeparator)).ToString();
                    if (FullMethod.CheckAshar(str))
                        txt.Text = Convert.ToDecimal(txt.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(".", FullMethod.DecimalSeparator)).ToString("#,##0.##");
                    else MessageBox.Show("مبلغ ارزی نامعتبر است");
                }
            }
            catch (Exception)
            {
                MessageBox.Show("مبلغ ارزی نامعتبر است");
            }
        }

        /// <summary>
        /// Any move to a tab above 0 needs both the year and season labels filled and
        /// FullMethod.checkSalFasl_ver96 to return an empty string. Otherwise an error is shown and
        /// the control goes back to tab 0. That assignment raises this handler again with index 0,
        /// which skips the check.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex > 0)
            {
                if (lblSal.Text == "" || lblFasl.Text == "")
                {
                    MessageBox.Show("لطفا سال و فصل را مشخص و ثبت کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedIndex = 0;
                    return;
                }
                string err = FullMethod.checkSalFasl_ver96(lblSal.Text);
                if (err != "")
                {
                    MessageBox.Show(err, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedIndex = 0;
                    return;
                }
                else
                {
                    // New() runs on every change to a tab above 0, including a move from tab 1 to
                    // tab 2, unless _fromSearch is set. The flag is cleared straight after, so it
                    // skips New() for one tab change only.
                    if (!_fromSearch)
                        New();
                    _fromSearch = false;
                }
            }
            // Tab 2 is the totals view. It sums Daryaft_Detail twice, first rows with BargashtType
            // false and then rows with BargashtType true. The query reads all rows in the table
            // and is not filtered by year or season.
            if (tabControl1.SelectedIndex == 2)
            {
                DataAccess dataAccess = new DataAccess();
                dataAccess.Createcommand("SELECT Nakhales,MaliatMaksooreh,MaliatArzeshAfzoodeh,AvarezArzeshAfzoodeh,SayerAvarez,KhalesPrice, MoadelRialiNaKhales, MoadelRialiKosoorat, MoadelRialiKhales, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez FROM Daryaft_Detail WHERE BargashtType = false");
                DataTable dtDetail = new DataTable();
                dtDetail = dataAccess.ExecuteDataTable();
                decimal KhalesPriceSum = 0;
                decimal NakhalesSum = 0;
                decimal MaliatMaksoorehSum = 0;
                decimal MaliatArzeshAfzoodehSum = 0;
                decimal AvarezArzeshAfzoodehSum = 0;
                decimal SayerAvarezSum = 0;
                decimal moadelRialiNaKhalesSum = 0;
                decimal moadelRialiKosooratSum = 0;
                decimal moadelRialiKhalesSum = 0;
                decimal moadelRialiMaliatArzeshAfzoodehSum = 0;
                decimal moadelRialiAvarezArzeshAfzoodehSum = 0;
                decimal moadelRialiSayerAvarezSum = 0;
                // Each cell is parsed from its ToString() text. A DBNull cell gives "" and fails
                // TryParse, as does any text that is not a number, so such cells add nothing to
                // their total.
                foreach (DataRow drdetail in dtDetail.Rows)
                {
                    decimal temp = 0;
                    if (decimal.TryParse(drdetail["Nakhales"].ToString(), out temp)) NakhalesSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["MaliatMaksooreh"].ToString(), out temp)) MaliatMaksoorehSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["MaliatArzeshAfzoodeh"].ToString(), out temp)) MaliatArzeshAfzoodehSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["AvarezArzeshAfzoodeh"].ToString(), out temp)) AvarezArzeshAfzoodehSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["SayerAvarez"].ToString(), out temp)) SayerAvarezSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["KhalesPrice"].ToString(), out temp)) KhalesPriceSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["MoadelRialiNaKhales"].ToString(), out temp)) moadelRialiNaKhalesSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["MoadelRialiKosoorat"].ToString(), out temp)) moadelRialiKosooratSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["MoadelRialiKhales"].ToString(), out temp)) moadelRialiKhalesSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["MoadelRialiMaliatArzeshAfzoodeh"].ToString(), out temp)) moadelRialiMaliatArzeshAfzoodehSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["MoadelRialiAvarezArzeshAfzoodeh"].ToString(), out temp)) moadelRialiAvarezArzeshAfzoodehSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["MoadelRialiSayerAvarez"].ToString(), out temp)) moadelRialiSayerAvarezSum += temp;
                }

                // Each displayed total adds a rial column sum to its rial-equivalent column sum.
                // For example, Nakhales 1000 plus MoadelRialiNaKhales 500 shows 1500.
                // MaliatMaksooreh pairs with MoadelRialiKosoorat, and KhalesPrice pairs with
                // MoadelRialiKhales.
                txtNakhales.Text = (NakhalesSum + moadelRialiNaKhalesSum).ToString();
                txtMaliatMaksooreh.Text = (MaliatMaksoorehSum + moadelRialiKosooratSum).ToString();
                txtSumKhales.Text = (KhalesPriceSum + moadelRialiKhalesSum).ToString();
                txtVAT.Text = (MaliatArzeshAfzoodehSum + moadelRialiMaliatArzeshAfzoodehSum).ToString();
                txtAvarez.Text = (AvarezArzeshAfzoodehSum + moadelRialiAvarezArzeshAfzoodehSum).ToString();
                txtSayerAvarez.Text = (SayerAvarezSum + moadelRialiSayerAvarezSum).ToString();

                ////Bargashti
                dataAccess.Createcommand("SELECT Nakhales,MaliatMaksooreh,MaliatArzeshAfzoodeh,AvarezArzeshAfzoodeh,SayerAvarez,KhalesPrice, MoadelRialiNaKhales, MoadelRialiKosoorat, MoadelRialiKhales, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez FROM Daryaft_Detail WHERE BargashtType = true");
                // The same DataAccess and table variable are reused for the second query. All
                // twelve sums are reset below so the first set of totals does not carry over.
                dtDetail = dataAccess.ExecuteDataTable();
                KhalesPriceSum = 0;
                NakhalesSum = 0;
                MaliatMaksoorehSum = 0;
                MaliatArzeshAfzoodehSum = 0;
                AvarezArzeshAfzoodehSum = 0;
                SayerAvarezSum = 0;
                moadelRialiNaKhalesSum = 0;
                moadelRialiKosooratSum = 0;
                moadelRialiKhalesSum = 0;
                moadelRialiMaliatArzeshAfzoodehSum = 0;
                moadelRialiAvarezArzeshAfzoodehSum = 0;
                moadelRialiSayerAvarezSum = 0;
                foreach (DataRow drdetail in dtDetail.Rows)
                {
                    decimal temp = 0;
                    if (decimal.TryParse(drdetail["Nakhales"].ToString(), out temp)) NakhalesSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["MaliatMaksooreh"].ToString(), out temp)) MaliatMaksoorehSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["MaliatArzeshAfzoodeh"].ToString(), out temp)) MaliatArzeshAfzoodehSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["AvarezArzeshAfzoodeh"].ToString(), out temp)) AvarezArzeshAfzoodehSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["SayerAvarez"].ToString(), out temp)) SayerAvarezSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["KhalesPrice"].ToString(), out temp)) KhalesPriceSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["MoadelRialiNaKhales"].ToString(), out temp)) moadelRialiNaKhalesSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["MoadelRialiKosoorat"].ToString(), out temp)) moadelRialiKosooratSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["MoadelRialiKhales"].ToString(), out temp)) moadelRialiKhalesSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["MoadelRialiMaliatArzeshAfzoodeh"].ToString(), out temp)) moadelRialiMaliatArzeshAfzoodehSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["MoadelRialiAvarezArzeshAfzoodeh"].ToString(), out temp)) moadelRialiAvarezArzeshAfzoodehSum += temp;

                    temp = 0;
                    if (decimal.TryParse(drdetail["MoadelRialiSayerAvarez"].ToString(), out temp)) moadelRialiSayerAvarezSum += temp;
                }

                txtNakhales_Bargashti.Text = (NakhalesSum + moadelRialiNaKhalesSum).ToString();
                txtMaliatMaksooreh_Bargashti.Text = (MaliatMaksoorehSum + moadelRialiKosooratSum).ToString();
                txtSumKhales_Bargashti.Text = (KhalesPriceSum + moadelRialiKhalesSum).ToString();
                txtVAT_Bargashti.Text = (MaliatArzeshAfzoodehSum + moadelRialiMaliatArzeshAfzoodehSum).ToString();
                txtAvarez_Bargashti.Text = (AvarezArzeshAfzoodehSum + moadelRialiAvarezArzeshAfzoodehSum).ToString();
                txtSayerAvarez_Bargashti.Text = (SayerAvarezSum + moadelRialiSayerAvarezSum).ToString();

                // The count is the grid's row count and is not taken from the queries above.
                txtCount.Text = dataGridViewX1.Rows.Count.ToString();
                // Regroups five of the first-set totals with "#,##0", which rounds away any
                // fraction. txtSumKhales and all six second-set boxes keep the plain ToString()
                // output.
                if (txtVAT.Text != "") txtVAT.Text = Convert.ToDecimal(txtVAT.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
                if (txtAvarez.Text != "") txtAvarez.Text = Convert.ToDecimal(txtAvarez.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
                if (txtNakhales.Text != "") txtNakhales.Text = Convert.ToDecimal(txtNakhales.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
                if (txtMaliatMaksooreh.Text != "") txtMaliatMaksooreh.Text = Convert.ToDecimal(txtMaliatMaksooreh.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
                if (txtSayerAvarez.Text != "") txtSayerAvarez.Text = Convert.ToDecimal(txtSayerAvarez.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
            }

            // Runs on every tab change, so the duty fields follow the current year and season
            // whichever tab is chosen.
            ChangeVisibilityAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString(), ref AvarezArzeshAfzoodeh, ref Arz_AvarezArzeshAfzoodeh, ref ArzBarabari_AvarezArzeshAfzoodeh, ref txtMoadelRiali_AvarezArzeshAfzoodeh);
        }

        /// <summary>
        /// Reads the five main amount boxes into locals with the same names, which hide the form's
        /// controls inside this method, so "this." is needed to reach the boxes. An empty box
        /// counts as zero, and text that is not a number makes Convert.ToDecimal throw.
        /// </summary>
        private void Jam(object sender, EventArgs e)
        {
            decimal AvarezArzeshAfzoodeh = 0;
            decimal MaliatArzeshAfzoodeh = 0;
            decimal MaliatMaksooreh = 0;
            decimal NaKhales = 0;
            decimal SayerAvarez = 0;

            if (this.NaKhales.Text != "") NaKhales = Convert.ToDecimal(this.NaKhales.Text.Replace(FullMethod.NumberGroupSeparator, ""));
            if (this.MaliatArzeshAfzoodeh.Text != "") MaliatArzeshAfzoodeh = Convert.ToDecimal(this.MaliatArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, ""));
            if (this.AvarezArzeshAfzoodeh.Text != "") AvarezArzeshAfzoodeh = Convert.ToDecimal(this.AvarezArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, ""));
            if (this.SayerAvarez.Text != "") SayerAvarez = Convert.ToDecimal(this.SayerAvarez.Text.Replace(FullMethod.NumberGroupSeparator, ""));
            if (this.MaliatMaksooreh.Text != "") MaliatMaksooreh = Convert.ToDecimal(this.MaliatMaksooreh.Text.Replace(FullMethod.NumberGroupSeparator, ""));
        }

        /// <summary>
        /// Does nothing unless _isActiveCalculateMoadelRiali is set. Otherwise, for each of the six
        /// amount rows, it multiplies the currency amount by its rate and writes the rial
        /// equivalent.
        /// </summary>
        private void btnArzBarabari_Click(object sender, EventArgs e)
        {
            if (!this._isActiveCalculateMoadelRiali)
                return;

            decimal KhalesRiali = 0;
            decimal BazariBeNerkhR = 0;
            // Both boxes must parse, and the default number style accepts the group separators
            // added on leave. If either box fails to parse, that row's result box is left as it
            // was.
            if (decimal.TryParse(Arz_NaKhales.Text.Trim(), out KhalesRiali) && decimal.TryParse(ArzBarabari_NaKhales.Text.Trim(), out BazariBeNerkhR))
            {
                // Cuts off the fraction by taking the text before the decimal separator, which is
                // not rounding. For example, 10.5 × 3 = 31.5 gives "31", and 12.5 × 3.2 = 40.00
                // gives "40". A minus sign is kept.
                txtMoadelRiali_NaKhales.Text = (KhalesRiali * BazariBeNerkhR).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                // Resets both locals so the next row starts from zero, whatever TryParse wrote for
                // this row.
                KhalesRiali = 0;
                BazariBeNerkhR = 0;
            }

            if (decimal.TryParse(Arz_MaliatMaksooreh.Text.Trim(), out KhalesRiali) && decimal.TryParse(ArzBarabari_MaliatMaksooreh.Text.Trim(), out BazariBeNerkhR))
            {
                txtMoadelRiali_MaliatMaksooreh.Text = (KhalesRiali * BazariBeNerkhR).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                KhalesRiali = 0;
                BazariBeNerkhR = 0;
            }

            if (decimal.TryParse(Arz_Khales.Text.Trim(), out KhalesRiali) && decimal.TryParse(ArzBarabari_Khales.Text.Trim(), out BazariBeNerkhR))
            {
                txtMoadelRiali_Khales.Text = (KhalesRiali * BazariBeNerkhR).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                KhalesRiali = 0;
                BazariBeNerkhR = 0;
            }

            if (decimal.TryParse(Arz_MaliatArzeshAfzoodeh.Text.Trim(), out KhalesRiali) && decimal.TryParse(ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim(), out BazariBeNerkhR))
            {
                txtMoadelRiali_MaliatArzeshAfzoodeh.Text = (KhalesRiali * BazariBeNerkhR).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                KhalesRiali = 0;
                BazariBeNerkhR = 0;
            }

            if (decimal.TryParse(Arz_AvarezArzeshAfzoodeh.Text.Trim(), out KhalesRiali) && decimal.TryParse(ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim(), out BazariBeNerkhR))
            {
                txtMoadelRiali_AvarezArzeshAfzoodeh.Text = (KhalesRiali * BazariBeNerkhR).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                KhalesRiali = 0;
                BazariBeNerkhR = 0;
            }

            if (decimal.TryParse(Arz_SayerAvarez.Text.Trim(), out KhalesRiali) && decimal.TryParse(ArzBarabari_SayerAvarez.Text.Trim(), out BazariBeNerkhR))
            {
                txtMoadelRiali_SayerAvarez.Text = (KhalesRiali * BazariBeNerkhR).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                KhalesRiali = 0;
                BazariBeNerkhR = 0;
            }
        }

        private void ArzJam(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both currency panels are recoloured from panelArz's visibility, including panelArzType,
        /// whose own Visible state is not read here.
        /// </summary>
        private void panelArz_VisibleChanged(object sender, EventArgs e)
        {
            Enable_Arz(panelArz.Controls, panelArz.Visible);
            Enable_Arz(panelArzType.Controls, panelArz.Visible);
        }

        /// <summary>
        /// Recolours enabled M_TextBox and ComboBox items, light green when vis is true and white
        /// when false. Unlike Vizible, this ignores Tag. Every item is cast to Control, so the
        /// collection passed in must contain only controls.
        /// </summary>
        private void Enable_Arz(System.Collections.IEnumerable ctrls, bool vis)
        {
            foreach (object item in ctrls)
            {
                Control con = (Control)item;
                if ((con is College.M_TextBox || con is ComboBox) && con.Enabled)
                {
                    if (vis)
                        con.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(192), Convert.ToInt32(255), Convert.ToInt32(192));
                    else
                        con.BackColor = System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// Copies the economic number into the search box and opens tab 3. The tab change goes
        /// through tabControl1_SelectedIndexChanged, so the year and season check applies there and
        /// New() runs unless _fromSearch is set.
        /// </summary>
        private void btnFindWithEconomicNo_Click(object sender, EventArgs e)
        {
            label10.Text = "شماره اقتصادی";
            txtFind.Text = EconomicNO.Text;
            tabControl1.SelectedIndex = 3;
        }

        /// <summary>
        /// Changes the search label to match the checked radio button. If neither button is
        /// checked, the label keeps its current text.
        /// </summary>
        private void radioBtnSearchItem_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnNationalcode.Checked) label10.Text = "کد/شناسه ملی";
            else if (radioBtnEconomicNo.Checked) label10.Text = "شماره اقتصادی";
        }

        /// <summary>
        /// Works like btnFindWithEconomicNo_Click but also checks radioBtnEconomicNo. That raises
        /// its CheckedChanged event, which sets the same label text.
        /// </summary>
        private void btnFindWithEconomicNo_Click_1(object sender, EventArgs e)
        {
            label10.Text = "شماره اقتصادی";
            txtFind.Text = EconomicNO.Text;
            radioBtnEconomicNo.Checked = true;
            tabControl1.SelectedIndex = 3;
        }

        /// <summary>
        /// When FullMethod.IsVisibleAvarezArzeshAfzoode returns false for the year and season
        /// strings, the four duty boxes are disabled, cleared and greyed.
        /// </summary>
        private void ChangeVisibilityAvarezArzeshAfzoode(string sal, string fasl, ref College.M_TextBox txtAvarez, ref College.M_TextBox txtAvarezArzi, ref College.M_TextBox txtAvarezExchangeRate, ref College.M_TextBox txtAvarezMoadelRiai)
        {
            if (!FullMethod.IsVisibleAvarezArzeshAfzoode(sal, fasl))
            {
                txtAvarez.Enabled = false; txtAvarez.Text = ""; txtAvarez.BackColor = System.Drawing.Color.DarkGray;
                txtAvarezArzi.Enabled = false; txtAvarezArzi.Text = ""; txtAvarezArzi.BackColor = System.Drawing.Color.DarkGray;
                txtAvarezExchangeRate.Enabled = false; txtAvarezExchangeRate.Text = ""; txtAvarezExchangeRate.BackColor = System.Drawing.Color.DarkGray;
                txtAvarezMoadelRiai.Enabled = false; txtAvarezMoadelRiai.Text = ""; txtAvarezMoadelRiai.BackColor = System.Drawing.Color.DarkGray;
            }
            else
            {
                txtAvarez.Enabled = MaliatArzeshAfzoodeh.Enabled; txtAvarez.BackColor = MaliatArzeshAfzoodeh.BackColor;
                txtAvarezArzi.Enabled = Arz_MaliatArzeshAfzoodeh.Enabled; txtAvarezArzi.BackColor = Arz_MaliatArzeshAfzoodeh.BackColor;
                txtAvarezExchangeRate.Enabled = ArzBarabari_MaliatArzeshAfzoodeh.Enabled; txtAvarezExchangeRate.BackColor = ArzBarabari_MaliatArzeshAfzoodeh.BackColor;
                txtAvarezMoadelRiai.Enabled = txtMoadelRiali_MaliatArzeshAfzoodeh.Enabled; txtAvarezMoadelRiai.BackColor = txtMoadelRiali_MaliatArzeshAfzoodeh.BackColor;
            }
        }
    }
}
