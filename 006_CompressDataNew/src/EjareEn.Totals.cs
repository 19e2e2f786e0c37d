/*
 * Handles the rental form's period selection, its totals display, a lookup of parties, and number
 * formatting in its text boxes. btnGo_Click checks a year and season, stores them as the single
 * row of the Ejare table, and copies them into lblSal and lblFasl; btnHazf_Click clears both.
 * While those labels are empty, tabControl1_SelectedIndexChanged sends the user back from any tab
 * past the first. Opening the third tab sums columns of Ejare_Detail into the totals boxes. The
 * search tab fills grdFind, and btnReplace_T_Click copies the chosen row into the T_ fields and
 * recolors them through Enable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    public partial class EjareEn : Form
    {

        /// <summary>
        /// Recolors controls in groupBox_T by Tag. With act true, only tagged controls whose Tag
        /// contains noe turn white, and the rest keep their colors. With act false, every tagged
        /// control first turns light green. The fixed overrides come after that loop so they win
        /// over it. An empty noe with act true matches every tagged control, because any string
        /// contains the empty string.
        /// </summary>
        private void Enable(bool act, string noe)
        {
            if (act)
            {
                foreach (Control ctr in groupBox_T.Controls)
                {
                    if (ctr.Tag != null && ctr.Tag.ToString().Contains(noe))
                    {
                        ctr.BackColor = Color.White;
                    }
                }
            }
            else
            {
                foreach (Control ctr in groupBox_T.Controls)
                {
                    if (ctr.Tag != null)
                    {
                        ctr.BackColor = Color.FromArgb(192, 255, 192);
                    }
                }

                // The economic and national code boxes get their own color, and the phone prefix,
                // phone and postcode boxes go back to white.
                T_EconomicNO.BackColor = System.Drawing.Color.PaleGoldenrod;
                T_NationalCode.BackColor = System.Drawing.Color.PaleGoldenrod;
                T_TellPishCode.BackColor = System.Drawing.Color.White;
                T_Tell.BackColor = System.Drawing.Color.White;
                T_PostCode.BackColor = System.Drawing.Color.White;
                // T_Name turns white only when the type combo is at index 1 or 2.
                // btnReplace_T_Click sets that index to the stored type code minus one, so stored
                // codes 2 and 3 give a white name box.
                if (T_TypeCode.SelectedIndex == 1 || T_TypeCode.SelectedIndex == 2)
                    T_Name.BackColor = Color.White;
                else
                    T_Name.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);

                T_Tabeiat.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);

                // When no state is selected, SelectedValue is set to 0 so the combo is not left
                // with no value.
                if (T_StateCode.SelectedIndex == -1)
                    T_StateCode.SelectedValue = 0;
            }
        }

        /// <summary>
        /// Acts as a gate for every tab past the first and as the loader for the third tab's
        /// totals. Setting SelectedIndex back to 0 inside the gate raises this handler again, but
        /// index 0 passes straight through. The early returns also skip the
        /// ChangeVisibilityAvarezArzeshAfzoode call at the end.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex >= 1)
            {
                // lblSal and lblFasl are filled only by btnGo_Click and emptied by btnHazf_Click.
                // Until a period has been saved, the user stays on the first tab.
                if (lblSal.Text == "" || lblFasl.Text == "")
                {
                    MessageBox.Show("لطفا سال و فصل را مشخص و ثبت کنید ", "خطا",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    tabControl1.SelectedIndex = 0;
                    return;
                }
                // A non-empty string from FullMethod.checkSalFasl_ver96 is treated as an error
                // message for the saved year. It is shown, and the form returns to the first tab.
                string k = FullMethod.checkSalFasl_ver96(lblSal.Text);
                if (k != "")
                {
                    MessageBox.Show(k, "خطا",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    tabControl1.SelectedIndex = 0;
                    return;
                }
            }
            // Reaching this point on tab 2 means the gate above has passed, so a period is set.
            // Each time the tab is opened, all eight totals queries run again.
            if (tabControl1.SelectedIndex == 2)
            {
                // One DataAccess instance serves all eight queries. Createcommand is called before
                // each ExecuteDataTable to set the next SELECT.
                DataAccess da = new DataAccess();
                // Selects rows with party type 1 and subject type 1. The queries that follow use
                // the same eight columns with the other combinations: party type 1 or 2 with
                // subject type 1, 4, 2 or 3.
                da.Createcommand("SELECT NaKhales, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, MoadelRialiNakhales, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MaliatMaksoore, MoadelRialiMaliatMaksoore FROM Ejare_Detail where TarafeGharardadType = 1 AND MozuType = 1");
                DataTable dt = new DataTable();
                dt = da.ExecuteDataTable();
                // Each base amount has a paired sum for its MoadelRiali column. The two are added
                // together only when written to a text box, so each box shows base plus
                // MoadelRiali.
                decimal sum_khales = new decimal(0), sum_maliat = new decimal(0), sum_avarez = new decimal(0);
                decimal sum_khales_r = new decimal(0), sum_maliat_r = new decimal(0), sum_avarez_r = new decimal(0);
                decimal temp = new decimal(0);
                decimal sum_maliat_m = new decimal(0);
                decimal sum_maliat_m_r = new decimal(0);
                // Any cell whose text does not parse as a decimal adds nothing, because its
                // TryParse branch is skipped. For example, NaKhales values 100 and empty, with
                // MoadelRialiNakhales values 50 and 25, give 100 + 75 = 175. With no matching
                // rows, every box shows 0.
                foreach (DataRow dr in dt.Rows)
                {
                    temp = new decimal(0);
                    if (decimal.TryParse(dr["NaKhales"].ToString(), out temp))
                        sum_khales += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MaliatMaksoore"].ToString(), out temp))
                        sum_maliat_m += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MaliatArzeshAfzoodeh"].ToString(), out temp))
                        sum_maliat += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["AvarezArzeshAfzoodeh"].ToString(), out temp))
                        sum_avarez += temp;



                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiNakhales"].ToString(), out temp))
                        sum_khales_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiMaliatMaksoore"].ToString(), out temp))
                        sum_maliat_m_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiMaliatArzeshAfzoodeh"].ToString(), out temp))
                        sum_maliat_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiAvarezArzeshAfzoodeh"].ToString(), out temp))
                        sum_avarez_r += temp;
                }
                // Plain decimal.ToString gives no digit grouping. These boxes show values such as
                // 1234567 rather than the 1,234,567 that Common_txt_Leave would produce.
                txtMablaq_Mujer_Ejare.Text = (sum_khales + sum_khales_r).ToString();
                txtMaksoore_Mujer_Ejare.Text = (sum_maliat_m + sum_maliat_m_r).ToString();
                txtVat_Mujer_Ejare.Text = (sum_maliat + sum_maliat_r).ToString();
                txtAvarez_Mujer_Ejare.Text = (sum_avarez + sum_avarez_r).ToString();

                #region mojer bargashti

                // Selects party type 1 with subject type 4. Every sum is reset to zero first, so
                // no amount from the previous query carries over.
                da.Createcommand("SELECT NaKhales, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, MoadelRialiNakhales, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MaliatMaksoore, MoadelRialiMaliatMaksoore FROM Ejare_Detail where TarafeGharardadType = 1 AND MozuType = 4");
                dt = da.ExecuteDataTable();
                sum_khales = new decimal(0);
                sum_maliat_m = new decimal(0);
                sum_maliat = new decimal(0);
                sum_avarez = new decimal(0);

                sum_khales_r = new decimal(0);
                sum_maliat_m_r = new decimal(0);
                sum_maliat_r = new decimal(0);
                sum_avarez_r = new decimal(0);
                temp = new decimal(0);
                foreach (DataRow dr in dt.Rows)
                {
                    temp = new decimal(0);
                    if (decimal.TryParse(dr["NaKhales"].ToString(), out temp))
                        sum_khales += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MaliatMaksoore"].ToString(), out temp))
                        sum_maliat_m += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MaliatArzeshAfzoodeh"].ToString(), out temp))
                        sum_maliat += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["AvarezArzeshAfzoodeh"].ToString(), out temp))
                        sum_avarez += temp;



                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiNakhales"].ToString(), out temp))
                        sum_khales_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiMaliatMaksoore"].ToString(), out temp))
                        sum_maliat_m_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiMaliatArzeshAfzoodeh"].ToString(), out temp))
                        sum_maliat_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiAvarezArzeshAfzoodeh"].ToString(), out temp))
                        sum_avarez_r += temp;
                }
                txtMablaq_Mujer_Bargashti_Ejare.Text = (sum_khales + sum_khales_r).ToString();
                txtMaksoore_Mujer_Bargashti_Ejare.Text = (sum_maliat_m + sum_maliat_m_r).ToString();
                txtVat_Mujer_Bargashti_Ejare.Text = (sum_maliat + sum_maliat_r).ToString();
                txtAvarez_Mujer_Bargashti_Ejare.Text = (sum_avarez + sum_avarez_r).ToString();
                #endregion

                // Selects party type 1 with subject type 2. Its results go to the Vadie boxes of
                // the Mujer group.
                da.Createcommand("SELECT NaKhales, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, MoadelRialiNakhales, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MaliatMaksoore, MoadelRialiMaliatMaksoore FROM Ejare_Detail where TarafeGharardadType = 1 AND MozuType = 2");
                dt = da.ExecuteDataTable();
                sum_khales = new decimal(0);
                sum_maliat_m = new decimal(0);
                sum_maliat = new decimal(0);
                sum_avarez = new decimal(0);

                sum_khales_r = new decimal(0);
                sum_maliat_m_r = new decimal(0);
                sum_maliat_r = new decimal(0);
                sum_avarez_r = new decimal(0);
                temp = new decimal(0);
                foreach (DataRow dr in dt.Rows)
                {
                    temp = new decimal(0);
                    if (decimal.TryParse(dr["NaKhales"].ToString(), out temp))
                        sum_khales += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MaliatMaksoore"].ToString(), out temp))
                        sum_maliat_m += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MaliatArzeshAfzoodeh"].ToString(), out temp))
                        sum_maliat += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["AvarezArzeshAfzoodeh"].ToString(), out temp))
                        sum_avarez += temp;



                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiNakhales"].ToString(), out temp))
                        sum_khales_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiMaliatMaksoore"].ToString(), out temp))
                        sum_maliat_m_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiMaliatArzeshAfzoodeh"].ToString(), out temp))
                        sum_maliat_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiAvarezArzeshAfzoodeh"].ToString(), out temp))
                        sum_avarez_r += temp;
                }
                txtMablaq_Mujer_Vadie.Text = (sum_khales + sum_khales_r).ToString();
                txtMaksoore_Mujer_Vadie.Text = (sum_maliat_m + sum_maliat_m_r).ToString();
                txtVat_Mujer_Vadie.Text = (sum_maliat + sum_maliat_r).ToString();
                txtAvarez_Mujer_Vadie.Text = (sum_avarez + sum_avarez_r).ToString();

                #region mojer bargashti

                // Selects party type 1 with subject type 3. Its results go to the Bargashti Vadie
                // boxes of the Mujer group.
                da.Createcommand("SELECT NaKhales, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, MoadelRialiNakhales, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MaliatMaksoore, MoadelRialiMaliatMaksoore FROM Ejare_Detail where TarafeGharardadType = 1 AND MozuType = 3");
                dt = da.ExecuteDataTable();
                sum_khales = new decimal(0);
                sum_maliat_m = new decimal(0);
                sum_maliat = new decimal(0);
                sum_avarez = new decimal(0);

                sum_khales_r = new decimal(0);
                sum_maliat_m_r = new decimal(0);
                sum_maliat_r = new decimal(0);
                sum_avarez_r = new decimal(0);
                temp = new decimal(0);
                foreach (DataRow dr in dt.Rows)
                {
                    temp = new decimal(0);
                    if (decimal.TryParse(dr["NaKhales"].ToString(), out temp))
                        sum_khales += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MaliatMaksoore"].ToString(), out temp))
                        sum_maliat_m += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MaliatArzeshAfzoodeh"].ToString(), out temp))
                        sum_maliat += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["AvarezArzeshAfzoodeh"].ToString(), out temp))
                        sum_avarez += temp;



                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiNakhales"].ToString(), out temp))
                        sum_khales_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiMaliatMaksoore"].ToString(), out temp))
                        sum_maliat_m_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiMaliatArzeshAfzoodeh"].ToString(), out temp))
                        sum_maliat_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiAvarezArzeshAfzoodeh"].ToString(), out temp))
                        sum_avarez_r += temp;
                }
                txtMablaq_Mujer_Bargashti_Vadie.Text = (sum_khales + sum_khales_r).ToString();
                txtMaksoore_Mujer_Bargashti_Vadie.Text = (sum_maliat_m + sum_maliat_m_r).ToString();
                txtVat_Mujer_Bargashti_Vadie.Text = (sum_maliat + sum_maliat_r).ToString();
                txtAvarez_Mujer_Bargashti_Vadie.Text = (sum_avarez + sum_avarez_r).ToString();
                #endregion

                // Selects party type 2 with subject type 1. The Mostajer boxes get the same four
                // totals in the same layout as the Mujer boxes above.
                da.Createcommand("SELECT NaKhales, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, MoadelRialiNakhales, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MaliatMaksoore, MoadelRialiMaliatMaksoore FROM Ejare_Detail where TarafeGharardadType = 2 AND MozuType = 1");
                dt = da.ExecuteDataTable();
                sum_khales = new decimal(0);
                sum_maliat_m = new decimal(0);
                sum_maliat = new decimal(0);
                sum_avarez = new decimal(0);

                sum_khales_r = new decimal(0);
                sum_maliat_m_r = new decimal(0);
                sum_maliat_r = new decimal(0);
                sum_avarez_r = new decimal(0);
                temp = new decimal(0);
                foreach (DataRow dr in dt.Rows)
                {
                    temp = new decimal(0);
                    if (decimal.TryParse(dr["NaKhales"].ToString(), out temp))
                        sum_khales += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MaliatMaksoore"].ToString(), out temp))
                        sum_maliat_m += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MaliatArzeshAfzoodeh"].ToString(), out temp))
                        sum_maliat += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["AvarezArzeshAfzoodeh"].ToString(), out temp))
                        sum_avarez += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiNakhales"].ToString(), out temp))
                        sum_khales_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiMaliatMaksoore"].ToString(), out temp))
                        sum_maliat_m_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiMaliatArzeshAfzoodeh"].ToString(), out temp))
                        sum_maliat_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiAvarezArzeshAfzoodeh"].ToString(), out temp))
                        sum_avarez_r += temp;
                }
                txtMablaq_Mostajer_Ejare.Text = (sum_khales + sum_khales_r).ToString();
                txtMaksoore_Mostajer_Ejare.Text = (sum_maliat_m + sum_maliat_m_r).ToString();
                txtVat_Mostajer_Ejare.Text = (sum_maliat + sum_maliat_r).ToString();
                txtAvarez_Mostajer_Ejare.Text = (sum_avarez + sum_avarez_r).ToString();

                #region mostajer bargashti

                // Selects party type 2 with subject type 4. Its results go to the Bargashti Ejare
                // boxes of the Mostajer group.
                da.Createcommand("SELECT NaKhales, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, MoadelRialiNakhales, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MaliatMaksoore, MoadelRialiMaliatMaksoore FROM Ejare_Detail where TarafeGharardadType = 2 AND MozuType = 4");
                dt = da.ExecuteDataTable();
                sum_khales = new decimal(0);
                sum_maliat_m = new decimal(0);
                sum_maliat = new decimal(0);
                sum_avarez = new decimal(0);

                sum_khales_r = new decimal(0);
                sum_maliat_m_r = new decimal(0);
                sum_maliat_r = new decimal(0);
                sum_avarez_r = new decimal(0);
                temp = new decimal(0);
                foreach (DataRow dr in dt.Rows)
                {
                    temp = new decimal(0);
                    if (decimal.TryParse(dr["NaKhales"].ToString(), out temp))
                        sum_khales += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MaliatMaksoore"].ToString(), out temp))
                        sum_maliat_m += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MaliatArzeshAfzoodeh"].ToString(), out temp))
                        sum_maliat += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["AvarezArzeshAfzoodeh"].ToString(), out temp))
                        sum_avarez += temp;



                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiNakhales"].ToString(), out temp))
                        sum_khales_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiMaliatMaksoore"].ToString(), out temp))
                        sum_maliat_m_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiMaliatArzeshAfzoodeh"].ToString(), out temp))
                        sum_maliat_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiAvarezArzeshAfzoodeh"].ToString(), out temp))
                        sum_avarez_r += temp;
                }
                txtMablaq_Mostajer_Bargashti_Ejare.Text = (sum_khales + sum_khales_r).ToString();
                txtMaksoore_Mostajer_Bargashti_Ejare.Text = (sum_maliat_m + sum_maliat_m_r).ToString();
                txtVat_Mostajer_Bargashti_Ejare.Text = (sum_maliat + sum_maliat_r).ToString();
                txtAvarez_Mostajer_Bargashti_Ejare.Text = (sum_avarez + sum_avarez_r).ToString();
                #endregion

                // Selects party type 2 with subject type 2. Its results go to the Vadie boxes of
                // the Mostajer group.
                da.Createcommand("SELECT NaKhales, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, MoadelRialiNakhales, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MaliatMaksoore, MoadelRialiMaliatMaksoore FROM Ejare_Detail where TarafeGharardadType = 2 AND MozuType = 2");
                dt = da.ExecuteDataTable();
                sum_khales = new decimal(0);
                sum_maliat_m = new decimal(0);
                sum_maliat = new decimal(0);
                sum_avarez = new decimal(0);

                sum_khales_r = new decimal(0);
                sum_maliat_m_r = new decimal(0);
                sum_maliat_r = new decimal(0);
                sum_avarez_r = new decimal(0);
                temp = new decimal(0);
                foreach (DataRow dr in dt.Rows)
                {
                    temp = new decimal(0);
                    if (decimal.TryParse(dr["NaKhales"].ToString(), out temp))
                        sum_khales += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MaliatMaksoore"].ToString(), out temp))
                        sum_maliat_m += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MaliatArzeshAfzoodeh"].ToString(), out temp))
                        sum_maliat += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["AvarezArzeshAfzoodeh"].ToString(), out temp))
                        sum_avarez += temp;



                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiNakhales"].ToString(), out temp))
                        sum_khales_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiMaliatMaksoore"].ToString(), out temp))
                        sum_maliat_m_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiMaliatArzeshAfzoodeh"].ToString(), out temp))
                        sum_maliat_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiAvarezArzeshAfzoodeh"].ToString(), out temp))
                        sum_avarez_r += temp;
                }
                txtMablaq_Mostajer_Vadie.Text = (sum_khales + sum_khales_r).ToString();
                txtMaksoore_Mostajer_Vadie.Text = (sum_maliat_m + sum_maliat_m_r).ToString();
                txtVat_Mostajer_Vadie.Text = (sum_maliat + sum_maliat_r).ToString();
                txtAvarez_Mostajer_Vadie.Text = (sum_avarez + sum_avarez_r).ToString();

                #region mostajer bargashrti

                // Selects party type 2 with subject type 3. This is the last of the eight queries.
                da.Createcommand("SELECT NaKhales, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, MoadelRialiNakhales, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MaliatMaksoore, MoadelRialiMaliatMaksoore FROM Ejare_Detail where TarafeGharardadType = 2 AND MozuType = 3");
                dt = da.ExecuteDataTable();
                sum_khales = new decimal(0);
                sum_maliat_m = new decimal(0);
                sum_maliat = new decimal(0);
                sum_avarez = new decimal(0);

                sum_khales_r = new decimal(0);
                sum_maliat_m_r = new decimal(0);
                sum_maliat_r = new decimal(0);
                sum_avarez_r = new decimal(0);
                temp = new decimal(0);
                foreach (DataRow dr in dt.Rows)
                {
                    temp = new decimal(0);
                    if (decimal.TryParse(dr["NaKhales"].ToString(), out temp))
                        sum_khales += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MaliatMaksoore"].ToString(), out temp))
                        sum_maliat_m += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MaliatArzeshAfzoodeh"].ToString(), out temp))
                        sum_maliat += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["AvarezArzeshAfzoodeh"].ToString(), out temp))
                        sum_avarez += temp;



                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiNakhales"].ToString(), out temp))
                        sum_khales_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiMaliatMaksoore"].ToString(), out temp))
                        sum_maliat_m_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiMaliatArzeshAfzoodeh"].ToString(), out temp))
                        sum_maliat_r += temp;

                    temp = new decimal(0);
                    if (decimal.TryParse(dr["MoadelRialiAvarezArzeshAfzoodeh"].ToString(), out temp))
                        sum_avarez_r += temp;
                }
                txtMablaq_Mostajer_Bargashti_Vadie.Text = (sum_khales + sum_khales_r).ToString();
                txtMaksoore_Mostajer_Bargashti_Vadie.Text = (sum_maliat_m + sum_maliat_m_r).ToString();
                txtVat_Mostajer_Bargashti_Vadie.Text = (sum_maliat + sum_maliat_r).ToString();
                txtAvarez_Mostajer_Bargashti_Vadie.Text = (sum_avarez + sum_avarez_r).ToString();

                // txtCount takes its value from the row count of dataGridViewX1, not from any of
                // the queries above.
                txtCount.Text = dataGridViewX1.Rows.Count.ToString();
                #endregion

            }
            // Runs on every tab change that gets past the gate, tab 0 included. It passes the year
            // text and the 1-based season (combo index + 1) with four controls by ref.
            ChangeVisibilityAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString(),
                ref txt_Avarez, ref txt_ArzAvarez, ref ArzBarabari_AvarezArzeshAfzoodeh, ref txtMoadelRiali_AvarezArzeshAfzoodeh);
        }

        /// <summary>
        /// Finds stored parties whose national code starts with the search text and lists them in
        /// grdFind. The grid is cleared before the length check, so an empty search leaves it
        /// empty.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            grdFind.DataSource = null;
            if (txtFind.Text.Length < 1)
                return;
             
            DataAccess da = new DataAccess();
            // LIKE with the parameter "text%" makes this a prefix match. For example, 123 matches
            // 1234567890. DISTINCT shows a party once for each distinct combination of all twelve
            // columns.
            string sqlstr = "SELECT DISTINCT T_Name, T_LastNameSherkatName, T_NationalCode, T_EconomicNO, T_Address, T_PostCode, T_TellPishCode, T_Tell, T_StateCode, T_CityCode, T_TypeCode, T_Tabeiat FROM Ejare_Detail  WHERE T_NationalCode like @T_NationalCode";
            da.Createcommand(sqlstr);
            da.AddParametr("@T_NationalCode", txtFind.Text + "%");
            DataTable dt = new DataTable();
            dt = da.ExecuteDataTable();
            // When nothing matches, grdFind stays unbound because of the null set above, and the
            // header and visibility settings are skipped.
            if (dt.Rows.Count > 0)
            {
                grdFind.DataSource = dt;
                grdFind.Columns[0].HeaderText = "نام";
                grdFind.Columns[1].HeaderText = "شرکت/نام خانوادگی";
                grdFind.Columns[2].HeaderText = "کد/شناسه ملی";
                grdFind.Columns[3].HeaderText = "کد اقتصادی";
                grdFind.Columns[4].HeaderText = "نشانی";
                grdFind.Columns[5].HeaderText = "کدپستی";
                grdFind.Columns[6].HeaderText = "پیش شماره";
                grdFind.Columns[7].HeaderText = "تلفن";
                // The four hidden columns are state, city, type and nationality codes.
                // btnReplace_T_Click reads them by position (8 to 11), so the column order in the
                // SELECT must stay as it is.
                grdFind.Columns[8].Visible = false;
                grdFind.Columns[9].Visible = false;
                grdFind.Columns[10].Visible = false;
                grdFind.Columns[11].Visible = false;
            }
        }

        /// <summary>
        /// Copies the current row of grdFind into the T_ fields and sends the user back to the
        /// entry tab. When the grid has no rows, it returns at once.
        /// </summary>
        private void btnReplace_T_Click(object sender, EventArgs e)
        {
            if (grdFind.Rows.Count == 0)
                return;

            T_Name.Text = grdFind.CurrentRow.Cells[0].Value.ToString();
            T_LastNameSherkatName.Text = grdFind.CurrentRow.Cells[1].Value.ToString();
            T_NationalCode.Text = grdFind.CurrentRow.Cells[2].Value.ToString();
            T_EconomicNO.Text = grdFind.CurrentRow.Cells[3].Value.ToString();
            T_Address.Text = grdFind.CurrentRow.Cells[4].Value.ToString();
            T_PostCode.Text = grdFind.CurrentRow.Cells[5].Value.ToString();
            T_TellPishCode.Text = grdFind.CurrentRow.Cells[6].Value.ToString();
            T_Tell.Text = grdFind.CurrentRow.Cells[7].Value.ToString();
            // The type and nationality codes are stored 1-based and the combos are 0-based. A
            // stored 2 therefore selects index 1.
            T_TypeCode.SelectedIndex = int.Parse(grdFind.CurrentRow.Cells[10].Value.ToString()) - 1;
            T_Tabeiat.SelectedIndex = int.Parse(grdFind.CurrentRow.Cells[11].Value.ToString()) - 1;
            // An empty state or city cell becomes 0 before int.Parse, so a missing code selects
            // value 0 and does not fail to parse.
            T_StateCode.SelectedValue = int.Parse(grdFind.CurrentRow.Cells[8].Value.ToString() == "" ? "0" : grdFind.CurrentRow.Cells[8].Value.ToString());
            T_CityCode.SelectedValue = int.Parse(grdFind.CurrentRow.Cells[9].Value.ToString() == "" ? "0" : grdFind.CurrentRow.Cells[9].Value.ToString());
            // Enable is called after the fields are filled so that its T_Name color follows the
            // newly set type index.
            Enable(false, "");
            // Moving to tab 1 raises tabControl1_SelectedIndexChanged, which passes only when a
            // period has been saved.
            tabControl1.SelectedIndex = 1;
        }

        private void txtFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The Enter key runs the search. The null arguments are harmless because btnFind_Click
            // does not read sender or e.
            if (e.KeyChar == (char)13)
            {
                btnFind_Click(null, null);
            }
        }

        /// <summary>
        /// Starts a search for the party now being entered. It copies T_NationalCode into the
        /// search box and opens tab 3, which is subject to the same period gate as the other tabs.
        /// </summary>
        private void btnGoToFind_Click(object sender, EventArgs e)
        {
            txtFind.Text = T_NationalCode.Text;
            tabControl1.SelectedIndex = 3;
        }

        /// <summary>
        /// Saves the chosen year and season as the working period. Checks run in order: a season is
        /// selected, the year is in the fixed list, and FullMethod.checkSalFasl_ver96 returns an
        /// empty string. Any failure shows a message and saves nothing.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            if (txtSession.SelectedIndex == -1)
            {
                MessageBox.Show("فصل وارد نشده است  ", "خطا",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Only the exact strings 1391 through 1404 pass. The year text is trimmed only later
            // for int.Parse, so a value with spaces fails here.
            if (txtYear.Text != "1391" && txtYear.Text != "1392" && txtYear.Text != "1393" && txtYear.Text != "1394" && txtYear.Text != "1395"
              && txtYear.Text != "1396" && txtYear.Text != "1397" && txtYear.Text != "1398" && txtYear.Text != "1399"
              && txtYear.Text != "1400" && txtYear.Text != "1401" && txtYear.Text != "1402" && txtYear.Text != "1403"
                && txtYear.Text != "1404")
            {
                MessageBox.Show("سال اشتباه است  ", "خطا",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The checkSalFasl_ver96 check runs on the year alone. Its non-empty result is shown
            // as the error text.
            string k = FullMethod.checkSalFasl_ver96(txtYear.Text);
            if (k != "")
            {
                MessageBox.Show(k, "خطا",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // typeof(Ejare).GUID is a property of the type, not a new Guid. Code therefore gets
            // the same value on every call.
            Type t = typeof(Ejare);
            Guid g = t.GUID;
            Ejare r = new Ejare();
            r.Code = g;
            // The season is stored 1-based, so combo index 0 is saved as 1. The same +1 is used
            // for lblFasl and in the tab handler.
            r.HCFaslTypeCode = txtSession.SelectedIndex + 1;
            r.HCYearCode = int.Parse(txtYear.Text.Trim());
            // Global.ListEjare is replaced with a new list holding only this period, so it never
            // keeps an earlier one.
            Global.ListEjare = new List<Ejare>();
            Global.ListEjare.Add(r);


            // Deleting every Ejare row before the insert leaves the new period as the only row in
            // the table afterward.
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("Delete From Ejare");
            _dataAccess.CmdExeNonQuery();


            // The values are passed as parameters, with Code as a Guid and the two codes as
            // integers.
            _dataAccess.Createcommand("INSERT INTO Ejare(Code,HCFaslTypeCode,HCYearCode)values(@Code,@HCFaslTypeCode,@HCYearCode)");
            _dataAccess.AddParametr("@Code", r.Code);
            _dataAccess.AddParametr("@HCFaslTypeCode", r.HCFaslTypeCode);
            _dataAccess.AddParametr("@HCYearCode", r.HCYearCode);
            _dataAccess.CmdExeNonQuery();

            MessageBox.Show("ثبت شد", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // Filling these labels opens the other tabs, because the tab gate checks that both are
            // non-empty.
            lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();
            lblSal.Text = txtYear.Text;

            // New is called last, after the period is stored and the labels are set.
            New();
        }

        /// <summary>
        /// Clears the working period from both the Ejare table and the form. With lblSal and
        /// lblFasl empty again, the tab gate keeps the user on the first tab until btnGo_Click
        /// runs.
        /// </summary>
        private void btnHazf_Click(object sender, EventArgs e)
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("Delete From Ejare");
            _dataAccess.CmdExeNonQuery();

            txtYear.Text = "";
            txtSession.Text = null;
            lblSal.Text = "";
            lblFasl.Text = "";
        }

        /// <summary>
        /// FullMethod.updateRibbon runs whenever the form closes, including the Close call in
        /// btnExit_Click.
        /// </summary>
        private void EjareEn_FormClosing(object sender, FormClosingEventArgs e)
        {
            FullMethod.updateRibbon();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lets only digits 0 to 9 and backspace (char 8) through. Any other key is marked handled
        /// and does not reach the box.
        /// </summary>
        private void txtYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!(e.KeyChar >= '0' && e.KeyChar <= '9')) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On entering a box, group separators are removed so the number can be edited without
        /// them. Common_txt_Leave adds them back. For example, 1,234,567 becomes 1234567.
        /// </summary>
        private void Common_txt_Enter(object sender, EventArgs e)
        {
            College.M_TextBox t = sender as College.M_TextBox;
            t.Text = t.Text.Replace(FullMethod.NumberGroupSeparator, "");
        }

        /// <summary>
        /// Reformats with grouping and no decimals, so 1234567 shows as 1,234,567 and a fraction is
        /// rounded. Non-numeric text is left as typed.
        /// </summary>
        private void Common_txt_Leave(object sender, EventArgs e)
        {
            College.M_TextBox t = sender as College.M_TextBox;
            decimal v;
            // The separator is removed before parsing, so text formatted on an earlier leave still
            // parses. For example, 1234.6 is shown as 1,235. Blank text is left untouched.
            if (t.Text.Trim() != "" && decimal.TryParse(t.Text.Replace(FullMethod.NumberGroupSeparator, ""), out v))
                t.Text = v.ToString("#,##0");
        }

        /// <summary>
        /// Checks and formats a foreign currency amount on leaving the box. Group separators are
        /// removed and '.' is replaced with the culture's decimal separator, so a dot typed by the
        /// user still parses. Text that fails conversion or fails FullMethod.CheckAshar stays as
        /// typed and a message is shown.
        /// </summary>
        private void Common_txt_Arz_Leave(object sender, EventArgs e)
        {
            try
            {
                College.M_TextBox t = sender as College.M_TextBox;

                if (t.Text.Trim() != "")
                {
                    // Convert.ToDecimal throws on text that is not a number. The catch below turns
                    // that into the same message that a failed CheckAshar check shows.
                    string temp = Convert.ToDecimal(t.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(".", FullMethod.DecimalSeparator)).ToString();
                    // CheckAshar receives the plain decimal string. On success the amount is shown
                    // with grouping and at most two decimals, so 1234.5 becomes 1,234.5 and
                    // 1234.567 becomes 1,234.57.
                    if (FullMethod.CheckAshar(temp))
                        t.Text = Convert.ToDecimal(t.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(".", FullMethod.DecimalSeparator)).ToString("#,##0.##");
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
        /// Formats an exchange rate on leaving the box, following the same steps as
        /// Common_txt_Arz_Leave. Here FullMethod.CheckAsharBarabari does the validation, and up to
        /// five decimals are kept.
        /// </summary>
        private void Common_txt_ArzBarabari_Leave(object sender, EventArgs e)
        {
            try
            {
                College.M_TextBox t = sender as College.M_TextBox;

                if (t.Text.Trim() != "")
                {
                    string temp = Convert.ToDecimal(t.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(".", FullMethod.DecimalSeparator)).ToString();
                    // The format "#,##0.#####" keeps up to five decimals and drops trailing zeros,
                    // so 0.123456 becomes 0.12346 and 1500.50 becomes 1,500.5.
                    if (FullMethod.CheckAsharBarabari(temp))
                        t.Text = Convert.ToDecimal(t.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(".", FullMethod.DecimalSeparator)).ToString("#,##0.#####");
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

    }
}
