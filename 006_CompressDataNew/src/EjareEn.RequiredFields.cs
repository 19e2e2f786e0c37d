/*
 * Drives the colour, enabled state and visibility of a form's input fields in response to
 * combo-box selections. Most handlers end by calling ChangeValidationStatus, which repaints the
 * property and counterparty fields from the current mix of T_Tabeiat, TarafeGharardadType,
 * T_TypeCode, EjariType and KarbariType. Its last step lets a property state value of 98 turn the
 * property address and registration fields white. EjariType_SelectedIndexChanged reruns the comArz
 * handler, so the tax and duty fields follow the contract type. That handler passes the duty
 * fields to ChangeVisibilityAvarezArzeshAfzoode, which copies the tax fields' state unless the
 * year-and-season rule turns duty off, while btnArzBarabari_Click multiplies currency amounts by
 * exchange rates into rial-equivalent boxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CompressDataNew.Template;
using CompressDataNew.MyClass;
using DevComponents.AdvTree;

namespace CompressDataNew
{
    public partial class EjareEn : Form
    {

        /// <summary>
        /// Rebinds the city combo for the chosen state, using the first two characters of the
        /// selected value, so a value "1203" asks FullMethod.Shahr for 12; with no selection or the
        /// value "0" it asks for 0.
        /// </summary>
        private void Melk_StateCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int ustan = 0;
            // Substring(0, 2) needs a value at least two characters long; a one-character value
            // other than "0" throws ArgumentOutOfRangeException here.
            if (Melk_StateCode.SelectedIndex != -1 && Melk_StateCode.SelectedValue.ToString() != "0")
                ustan = Int32.Parse(Melk_StateCode.SelectedValue.ToString().Substring(0, 2));
            // DisplayMember and ValueMember are set after DataSource and name its Shahr and
            // ShahrCode members; selecting the value 0 afterwards keeps an earlier state's city
            // from staying selected.
            Melk_CityCode.DataSource = FullMethod.Shahr(ustan);
            Melk_CityCode.DisplayMember = "Shahr";
            Melk_CityCode.ValueMember = "ShahrCode";
            Melk_CityCode.SelectedValue = 0;
            // Recomputed after rebinding because the final check in ChangeValidationStatus reads
            // Melk_StateCode's selected value.
            ChangeValidationStatus();
        }

        /// <summary>
        /// Opens amount fields by the currency mode in comArz: index 2 opens only the currency
        /// side, 0 or 1 only the rial side, and any other index, including -1, opens both. Fields
        /// are picked by substrings of their Tag, so a tag only has to contain "Riali" or "Arzi" to
        /// be affected.
        /// </summary>
        private void comArz_M_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Making panelArz visible can raise panelArz_VisibleChanged, which paints every text
            // box and combo in both currency panels green; the loops below run afterwards, so
            // their per-field colours are the ones that stay.
            panelArz.Visible = true;
            panelArzType.Visible = true;

            // Controls whose tag contains "Disable" go back to the system control colour before
            // the mode-specific colouring.
            foreach (Control c in panelArz.Controls)
            {
                if (c.Tag != null && c.Tag.ToString().Contains("Disable"))
                    c.BackColor = System.Drawing.SystemColors.Control;
            }

            if (comArz.SelectedIndex == 2)
            {
                foreach (Control c in panelRiali.Controls)
                {
                    if (c.Tag != null && c.Tag.ToString().Contains("Riali"))
                    {
                        // Closing a side clears its text as well as disabling it, so amounts typed
                        // under the other mode don't remain.
                        c.Text = "";
                        c.BackColor = Color.DarkGray;
                        c.Enabled = false;
                    }
                }

                foreach (Control c in panelArz.Controls)
                {
                    if (c.Tag != null && c.Tag.ToString().Contains("Arzi"))
                    {
                        // A tag holding both "Price" and "Control" ends with the system colour,
                        // because that test runs second.
                        if (c.Tag.ToString().Contains("Price"))
                            c.BackColor = Color.FromArgb(192, 255, 192);
                        if (c.Tag.ToString().Contains("Control"))
                            c.BackColor = System.Drawing.SystemColors.Control;
                        c.Enabled = true;
                    }
                }
                // comArzType is open exactly when the currency fields are, and is closed in the
                // rial-only branch.
                comArzType.BackColor = Color.FromArgb(192, 255, 192);
                comArzType.Enabled = true;
            }
            else if (comArz.SelectedIndex == 1 || comArz.SelectedIndex == 0)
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
                            c.BackColor = System.Drawing.SystemColors.Control;
                        c.Enabled = true;
                    }
                }
                comArzType.BackColor = Color.FromArgb(192, 255, 192);
                comArzType.Enabled = true;
            }

            // The tax and duty fields are enabled only for contract types 8 and 9.
            // comArz 1 or 3 enables the rial tax and duty, and 2 or 3 enables the foreign-currency
            // ones. comArz 0 enables neither.
            btnArzBarabari.Text = "=";
            if (EjariType.SelectedIndex == 8 || EjariType.SelectedIndex == 9)
            {
                if (comArz.SelectedIndex == 1 || comArz.SelectedIndex == 3)
                {
                    txt_Maliat.Enabled = true;
                    txt_Maliat.BackColor = Color.FromArgb(192, 255, 192);
                    txt_Avarez.Enabled = true;
                    txt_Avarez.BackColor = Color.FromArgb(192, 255, 192);
                }
                if (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3)
                {
                    txt_ArzMaliat.Enabled = true;
                    txt_ArzMaliat.BackColor = Color.FromArgb(192, 255, 192);
                    txt_ArzAvarez.Enabled = true;
                    txt_ArzAvarez.BackColor = Color.FromArgb(192, 255, 192);

                    ArzBarabari_MaliatArzeshAfzoodeh.Enabled = true;
                    ArzBarabari_MaliatArzeshAfzoodeh.BackColor = Color.FromArgb(192, 255, 192);
                    ArzBarabari_AvarezArzeshAfzoodeh.Enabled = true;
                    ArzBarabari_AvarezArzeshAfzoodeh.BackColor = Color.FromArgb(192, 255, 192);
                    txtMoadelRiali_MaliatArzeshAfzoodeh.Enabled = true;
                    txtMoadelRiali_MaliatArzeshAfzoodeh.BackColor = Color.FromArgb(192, 255, 192);
                    txtMoadelRiali_AvarezArzeshAfzoodeh.Enabled = true;
                    txtMoadelRiali_AvarezArzeshAfzoodeh.BackColor = Color.FromArgb(192, 255, 192);
                }
            }
            else
            {
                // Outside contract types 8 and 9 all eight tax and duty fields are disabled and
                // greyed; their text is not cleared here.
                txt_Maliat.BackColor = Color.DarkGray;
                txt_Maliat.Enabled = false;
                txt_ArzMaliat.BackColor = Color.DarkGray;
                txt_ArzMaliat.Enabled = false;
                txt_Avarez.BackColor = Color.DarkGray;
                txt_Avarez.Enabled = false;
                txt_ArzAvarez.BackColor = Color.DarkGray;
                txt_ArzAvarez.Enabled = false;

                ArzBarabari_MaliatArzeshAfzoodeh.Enabled = false;
                ArzBarabari_MaliatArzeshAfzoodeh.BackColor = Color.DarkGray;
                ArzBarabari_AvarezArzeshAfzoodeh.Enabled = false;
                ArzBarabari_AvarezArzeshAfzoodeh.BackColor = Color.DarkGray;
                txtMoadelRiali_MaliatArzeshAfzoodeh.Enabled = false;
                txtMoadelRiali_MaliatArzeshAfzoodeh.BackColor = Color.DarkGray;
                txtMoadelRiali_AvarezArzeshAfzoodeh.Enabled = false;
                txtMoadelRiali_AvarezArzeshAfzoodeh.BackColor = Color.DarkGray;
            }

            // A disabled comArzType is reset to its first entry, so no hidden currency type stays
            // selected.
            if (comArzType.Enabled == false)
                comArzType.SelectedIndex = 0;

            // Must come after the tax block: when the duty rule applies, the duty fields copy the
            // Enabled and BackColor just given to the tax fields. The season goes in as its
            // 1-based number, so SelectedIndex 2 becomes "3".
            ChangeVisibilityAvarezArzeshAfzoode(
               txtYear.Text.ToString(), (txtSession.SelectedIndex + 1).ToString(),
                ref txt_Avarez, ref txt_ArzAvarez, ref ArzBarabari_AvarezArzeshAfzoodeh, ref txtMoadelRiali_AvarezArzeshAfzoodeh);
        }

        /// <summary>
        /// When T_Tabeiat is 1 it relabels the national-code, state and city captions and selects
        /// state value 98; otherwise it resets the state to 0 and reruns
        /// T_TypeCode_SelectedIndexChanged with the same arguments.
        /// </summary>
        private void E_Tabeiat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (T_Tabeiat.SelectedIndex == 1)
            {
                T_lblNationalCode.Text = "شماره فراگیر اتباع خارجی:";
                T_lblState.Text = "محل اقامت:";
                T_lblCity.Text = "کشور:";
                T_StateCode.SelectedValue = 98;
                T_Address.BackColor = Color.White;
            }
            else
            {
                T_StateCode.SelectedValue = 0;
                T_TypeCode_SelectedIndexChanged(sender, e);
                T_Address.BackColor = Color.FromArgb(192, 255, 192);
            }

            // ChangeValidationStatus assigns T_Address in each of its branches, so the colour it
            // chooses is the one that stays.
            ChangeValidationStatus();
        }

        /// <summary>
        /// Caps the width at 1088 pixels; assigning Width here raises Resize again, and that second
        /// pass does nothing because the width is then within the cap.
        /// </summary>
        private void EjareEn_Resize(object sender, EventArgs e)
        {
            if (Width > 1088)
                Width = 1088;
        }

        /// <summary>
        /// Double-clicking the search grid does what the replace button does, called with null
        /// sender and arguments.
        /// </summary>
        private void grdFind_DoubleClick(object sender, EventArgs e)
        {
            btnReplace_T_Click(null, null);
        }

        /// <summary>
        /// Sets the section caption from TarafeGharardadType and paints the registration fields
        /// green for index 0 or 2 and white for 1; any other index, including -1, changes neither.
        /// ChangeValidationStatus then reassigns those three fields in most of its branches, so
        /// Pelak's colours last only where it does not.
        /// </summary>
        private void TarafeMoameleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (TarafeGharardadType.SelectedIndex)
            {
                case 0:
                    lblT_Titr.Text = "مشخصات طرف قرارداد";
                    Pelak(true);
                    break;
                case 1:
                    lblT_Titr.Text = "مشخصات موجر";
                    Pelak(false);
                    break;
                case 2:
                    lblT_Titr.Text = "مشخصات مستاجر";
                    Pelak(true);
                    break;
            }

            ChangeValidationStatus();
        }

        /// <summary>
        /// Paints the three registration fields white when Ejbari is false and green when true;
        /// their enabled state and text are untouched.
        /// </summary>
        private void Pelak(bool Ejbari)
        {
            if (Ejbari == false)
            {
                PelakSabtiAsli.BackColor = System.Drawing.Color.White;
                PelakSabtiFari.BackColor = System.Drawing.Color.White;
                BakhshSabti.BackColor = System.Drawing.Color.White;
            }
            else
            {
                PelakSabtiAsli.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
                PelakSabtiFari.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
                BakhshSabti.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            }
        }

        /// <summary>
        /// Sets the property group, description, vehicle and usage panels by contract type. Types 8
        /// and 9 clear and disable the group and hide usage, with the vehicle panel shown only for
        /// 9. Type 7 shows the description and usage with the group enabled, 1 to 6 enable the
        /// group and show usage, and 0 or no selection clears and disables the group.
        /// </summary>
        private void EjariType_SelectedIndexChanged(object sender, EventArgs e)
        {
            groupBox_Melk.Visible = true;

            if (EjariType.SelectedIndex == 7 || EjariType.SelectedIndex == 8 || EjariType.SelectedIndex == 9)
            {
                lblTozih.Visible = true;
                Tozih.Visible = true;
                if (EjariType.SelectedIndex == 8 || EjariType.SelectedIndex == 9)
                {
                    // textClear empties the property fields before the group is disabled, so
                    // values entered under an earlier type do not remain.
                    textClear(groupBox_Melk.Controls);
                    groupBox_Melk.Enabled = false;
                    groupBox_Melk.BackColor = System.Drawing.Color.Silver;

                    if (EjariType.SelectedIndex == 9)
                        panelVasile.Visible = true;
                    else
                        panelVasile.Visible = false;

                    panelNoeEstefade.Visible = false;
                }
                else
                {
                    groupBox_Melk.Visible = true;
                    groupBox_Melk.Enabled = true;
                    groupBox_Melk.BackColor = System.Drawing.Color.FromArgb(214, 230, 241);
                    panelNoeEstefade.Visible = true;

                    panelVasile.Visible = false;
                }
            }
            else
            {
                lblTozih.Visible = false;
                Tozih.Visible = false;
                panelVasile.Visible = false;

                if (EjariType.SelectedIndex < 1)
                {
                    textClear(groupBox_Melk.Controls);
                    groupBox_Melk.Enabled = false;
                    groupBox_Melk.BackColor = System.Drawing.Color.Silver;
                }
                else
                {
                    groupBox_Melk.Enabled = true;
                    groupBox_Melk.BackColor = System.Drawing.Color.FromArgb(214, 230, 241);
                }
                // Only indexes 1 to 6 can reach this test, since 7 is handled in the branch above.
                if (EjariType.SelectedIndex >= 1 && EjariType.SelectedIndex <= 7)
                    panelNoeEstefade.Visible = true;
                else
                    panelNoeEstefade.Visible = false;
            }

            // Reruns the currency handler because its tax and duty block depends on whether the
            // type is 8 or 9; it ignores its arguments, so nulls are passed.
            comArz_M_SelectedIndexChanged(null, null);

            // Usage and vehicle combos return to their first entry only when shown and enabled;
            // Visible reads false while any parent is hidden. Changing KarbariType's index raises
            // its handler, which already calls ChangeValidationStatus; the call at the end still
            // runs when no index changed.
            if (KarbariType.Visible == true)
                if (KarbariType.Enabled)
                    KarbariType.SelectedIndex = 0;

            if (Vasile.Visible == true)
                if (Vasile.Enabled)
                    Vasile.SelectedIndex = 0;

            ChangeValidationStatus();
        }

        private void btnArzBarabari_Click(object sender, EventArgs e)
        {
            // The calculation only runs while this flag is true; it is cleared only while a
            // stored row is being loaded.
            if (_isActiveCalculateMoadelRiali == false)
                return;

            // Each row multiplies amount by rate and keeps only the text before
            // FullMethod.DecimalSeparator, which drops the fraction without rounding: with "." as
            // separator, 12.5 × 3 = 37.5 gives "37". If either input fails to parse, that row's
            // output keeps its old text.
            decimal tmp = 0;
            decimal tmp2 = 0;

            // The base amount row has no Enabled check, while the tax and duty rows below also
            // need their amount, rate and output fields all enabled.
            if (decimal.TryParse(Arz_NaKhales.Text.Trim(), out tmp) && decimal.TryParse(ArzBarabari_NaKhales.Text.Trim(), out tmp2))
            {
                // A product beyond decimal's range throws OverflowException, and nothing in this
                // method catches it.
                txtModelRialiNaKhales.Text = (tmp * tmp2).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                tmp = 0;
                tmp2 = 0;
            }

            // A tax row whose amount, rate or output field is disabled is skipped, so the output
            // keeps whatever text it already has.
            if (txt_ArzMaliat.Enabled && ArzBarabari_MaliatArzeshAfzoodeh.Enabled && txtMoadelRiali_MaliatArzeshAfzoodeh.Enabled &&
                decimal.TryParse(txt_ArzMaliat.Text.Trim(), out tmp) && decimal.TryParse(ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim(), out tmp2))
            {
                txtMoadelRiali_MaliatArzeshAfzoodeh.Text = (tmp * tmp2).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                tmp = 0;
                tmp2 = 0;
            }

            // Same rule for the duty row, whose fields ChangeVisibilityAvarezArzeshAfzoode may
            // have disabled by the year and season.
            if (txt_ArzAvarez.Enabled && ArzBarabari_AvarezArzeshAfzoodeh.Enabled && txtMoadelRiali_AvarezArzeshAfzoodeh.Enabled &&
                decimal.TryParse(txt_ArzAvarez.Text.Trim(), out tmp) && decimal.TryParse(ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim(), out tmp2))
            {
                txtMoadelRiali_AvarezArzeshAfzoodeh.Text = (tmp * tmp2).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                tmp = 0;
                tmp2 = 0;
            }
        }

        /// <summary>
        /// Both panels are coloured by panelArz's visibility; panelArzType's own visibility is not
        /// read. VisibleChanged also fires when a parent's visibility changes.
        /// </summary>
        private void panelArz_VisibleChanged(object sender, EventArgs e)
        {
            Enable_Arz(panelArz.Controls, panelArz.Visible);
            Enable_Arz(panelArzType.Controls, panelArz.Visible);
        }

        /// <summary>
        /// Paints only direct children that are M_TextBox or ComboBox: green when vis is true,
        /// white otherwise. Enabled, text, other control types and children of nested containers
        /// are untouched.
        /// </summary>
        private void Enable_Arz(System.Collections.IEnumerable ctrls, bool vis)
        {
            foreach (Control c in ctrls)
            {
                if (c is College.M_TextBox || c is ComboBox)
                {
                    if (vis)
                        c.BackColor = Color.FromArgb(192, 255, 192);
                    else
                        c.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Picks the price caption by MozuType: indexes 1 and 4 get the rent-amount caption, 2 and
        /// 3 the deposit-amount caption, and any other index, including -1, a plain amount caption.
        /// </summary>
        private void MozuType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MozuType.SelectedIndex == 1 || MozuType.SelectedIndex == 4)
                lblPrice.Text = "مبلغ اجاره";
            else if (MozuType.SelectedIndex == 2 || MozuType.SelectedIndex == 3)
                lblPrice.Text = "مبلغ ودیعه";
            else
                lblPrice.Text = "مبلغ";
        }

        /// <summary>
        /// Repaints property and counterparty fields and sets usage panel visibility from
        /// T_Tabeiat, TarafeGharardadType, T_TypeCode, EjariType, KarbariType and the property
        /// state. It changes only BackColor and panel visibility, never Enabled or text. Later
        /// assignments override earlier ones, so the order of blocks matters.
        /// </summary>
        private void ChangeValidationStatus()
        {
            // Index 0 gets the detailed rules; any other value, including -1, goes to the second
            // outer branch.
            if (T_Tabeiat.SelectedIndex == 0)
            {
                // Party type 2, type code 0, contract type 1 and usage 2: property location and
                // main and sub plates green, economic number, address, state and city white.
                if (TarafeGharardadType.SelectedIndex == 2 && T_TypeCode.SelectedIndex == 0 &&
                    EjariType.SelectedIndex == 1 && KarbariType.SelectedIndex == 2)
                {
                    Melk_StateCode.BackColor = Color.FromArgb(192, 255, 192);
                    Melk_CityCode.BackColor = Color.FromArgb(192, 255, 192);
                    Melk_Address.BackColor = Color.FromArgb(192, 255, 192);
                    BakhshSabti.BackColor = Color.White;
                    PelakSabtiAsli.BackColor = Color.FromArgb(192, 255, 192);
                    PelakSabtiFari.BackColor = Color.FromArgb(192, 255, 192);
                    ShenaseMelk.BackColor = Color.White;

                    T_EconomicNO.BackColor = Color.White;
                    T_NationalCode.BackColor = Color.FromArgb(192, 255, 192);
                    // T_Name is green only while enabled; a disabled T_Name is shown dark grey.
                    T_Name.BackColor = T_Name.Enabled ? Color.FromArgb(192, 255, 192) : Color.DarkGray;
                    T_LastNameSherkatName.BackColor = Color.FromArgb(192, 255, 192);
                    T_Address.BackColor = Color.White;
                    T_StateCode.BackColor = Color.White;
                    T_CityCode.BackColor = Color.White;
                    panelNoeEstefade.Visible = (EjariType.SelectedIndex == 0) ? false : true;
                }
                else
                {
                    // Defaults for every other index-0 case: economic number and national code
                    // pale goldenrod, the rest of the counterparty fields green. The else-if chain
                    // below adjusts the property fields and may override these defaults, and the
                    // first matching test wins.
                    T_EconomicNO.BackColor = Color.PaleGoldenrod;
                    T_NationalCode.BackColor = Color.PaleGoldenrod;
                    T_Name.BackColor = T_Name.Enabled ? Color.FromArgb(192, 255, 192) : Color.DarkGray;
                    T_LastNameSherkatName.BackColor = Color.FromArgb(192, 255, 192);
                    T_Address.BackColor = Color.FromArgb(192, 255, 192);
                    T_StateCode.BackColor = Color.FromArgb(192, 255, 192);
                    T_CityCode.BackColor = Color.FromArgb(192, 255, 192);

                    if (TarafeGharardadType.SelectedIndex == 2 && T_TypeCode.SelectedIndex == 0 &&
                        EjariType.SelectedIndex == 1 && KarbariType.SelectedIndex == 1)
                    {
                        Melk_StateCode.BackColor = Color.FromArgb(192, 255, 192);
                        Melk_CityCode.BackColor = Color.FromArgb(192, 255, 192);
                        Melk_Address.BackColor = Color.FromArgb(192, 255, 192);
                        BakhshSabti.BackColor = Color.White;
                        PelakSabtiAsli.BackColor = Color.FromArgb(192, 255, 192);
                        PelakSabtiFari.BackColor = Color.FromArgb(192, 255, 192);
                        ShenaseMelk.BackColor = Color.White;

                        T_EconomicNO.BackColor = Color.White;
                        T_NationalCode.BackColor = Color.FromArgb(192, 255, 192);
                        T_Name.BackColor = T_Name.Enabled ? Color.FromArgb(192, 255, 192) : Color.DarkGray;
                        T_LastNameSherkatName.BackColor = Color.FromArgb(192, 255, 192);
                        panelNoeEstefade.Visible = (EjariType.SelectedIndex == 0) ? false : true;
                    }
                    else if (TarafeGharardadType.SelectedIndex == 2 && T_TypeCode.SelectedIndex == 1 && EjariType.SelectedIndex == 1)
                    {
                        Melk_StateCode.BackColor = Color.FromArgb(192, 255, 192);
                        Melk_CityCode.BackColor = Color.FromArgb(192, 255, 192);
                        Melk_Address.BackColor = Color.FromArgb(192, 255, 192);
                        BakhshSabti.BackColor = Color.White;
                        PelakSabtiAsli.BackColor = Color.FromArgb(192, 255, 192);
                        PelakSabtiFari.BackColor = Color.FromArgb(192, 255, 192);
                        ShenaseMelk.BackColor = Color.White;

                        T_EconomicNO.BackColor = Color.PaleGoldenrod;
                        T_NationalCode.BackColor = Color.PaleGoldenrod;
                        panelNoeEstefade.Visible = (EjariType.SelectedIndex == 0) ? false : true;
                    }
                    else if (TarafeGharardadType.SelectedIndex == 2 && T_TypeCode.SelectedIndex == 0 &&
                             EjariType.SelectedIndex == 1 && (KarbariType.SelectedIndex == 2 || KarbariType.SelectedIndex == 3))
                    {
                        Melk_StateCode.BackColor = Color.FromArgb(192, 255, 192);
                        Melk_CityCode.BackColor = Color.FromArgb(192, 255, 192);
                        Melk_Address.BackColor = Color.FromArgb(192, 255, 192);
                        BakhshSabti.BackColor = Color.White;
                        PelakSabtiAsli.BackColor = Color.FromArgb(192, 255, 192);
                        PelakSabtiFari.BackColor = Color.FromArgb(192, 255, 192);
                        ShenaseMelk.BackColor = Color.White;

                        T_EconomicNO.BackColor = Color.White;
                        T_NationalCode.BackColor = Color.FromArgb(192, 255, 192);
                        panelNoeEstefade.Visible = (EjariType.SelectedIndex == 0) ? false : true;
                    }
                    else if (TarafeGharardadType.SelectedIndex == 2 && EjariType.SelectedIndex != 1 &&
                             EjariType.SelectedIndex != 8 && EjariType.SelectedIndex != 9)
                    {
                        Melk_StateCode.BackColor = Color.FromArgb(192, 255, 192);
                        Melk_CityCode.BackColor = Color.FromArgb(192, 255, 192);
                        Melk_Address.BackColor = Color.FromArgb(192, 255, 192);
                        BakhshSabti.BackColor = Color.White;
                        PelakSabtiAsli.BackColor = Color.FromArgb(192, 255, 192);
                        PelakSabtiFari.BackColor = Color.FromArgb(192, 255, 192);
                        ShenaseMelk.BackColor = Color.White;

                        T_EconomicNO.BackColor = Color.PaleGoldenrod;
                        T_NationalCode.BackColor = Color.PaleGoldenrod;
                        panelNoeEstefade.Visible = (EjariType.SelectedIndex == 0) ? false : true;
                    }
                    else if (EjariType.SelectedIndex == 8 || EjariType.SelectedIndex == 9)
                    {
                        T_EconomicNO.BackColor = Color.PaleGoldenrod;
                        T_NationalCode.BackColor = Color.PaleGoldenrod;
                        panelNoeEstefade.Visible = false;
                    }
                    else if (TarafeGharardadType.SelectedIndex == 1 && EjariType.SelectedIndex != 8 && EjariType.SelectedIndex != 9)
                    {
                        Melk_StateCode.BackColor = Color.FromArgb(192, 255, 192);
                        Melk_CityCode.BackColor = Color.FromArgb(192, 255, 192);
                        Melk_Address.BackColor = Color.FromArgb(192, 255, 192);
                        BakhshSabti.BackColor = Color.White;
                        PelakSabtiAsli.BackColor = Color.FromArgb(192, 255, 192);
                        PelakSabtiFari.BackColor = Color.FromArgb(192, 255, 192);
                        ShenaseMelk.BackColor = Color.White;

                        T_EconomicNO.BackColor = Color.PaleGoldenrod;
                        T_NationalCode.BackColor = Color.PaleGoldenrod;
                        panelNoeEstefade.Visible = (EjariType.SelectedIndex == 0) ? false : true;
                    }
                }
            }
            else
            {
                // Any T_Tabeiat other than 0: property location green, counterparty identity
                // numbers and address white, name, surname, state and city green.
                Melk_StateCode.BackColor = Color.FromArgb(192, 255, 192);
                Melk_CityCode.BackColor = Color.FromArgb(192, 255, 192);
                Melk_Address.BackColor = Color.FromArgb(192, 255, 192);

                T_NationalCode.BackColor = Color.White;
                T_EconomicNO.BackColor = Color.White;
                T_Address.BackColor = Color.White;

                T_Name.BackColor = T_Name.Enabled ? Color.FromArgb(192, 255, 192) : Color.DarkGray;
                T_LastNameSherkatName.BackColor = Color.FromArgb(192, 255, 192);
                T_StateCode.BackColor = Color.FromArgb(192, 255, 192);
                T_CityCode.BackColor = Color.FromArgb(192, 255, 192);

                // Party types 1 and 2 both set the registration fields and show the usage panel
                // except for contract types 0, 8 and 9; for any other party type these are left as
                // they were.
                if (TarafeGharardadType.SelectedIndex == 1)
                {
                    BakhshSabti.BackColor = Color.White;
                    PelakSabtiAsli.BackColor = Color.FromArgb(192, 255, 192);
                    PelakSabtiFari.BackColor = Color.FromArgb(192, 255, 192);
                    ShenaseMelk.BackColor = Color.White;
                    if (EjariType.SelectedIndex != 8 && EjariType.SelectedIndex != 9 &&
                        EjariType.SelectedIndex != 0)
                        panelNoeEstefade.Visible = true;
                    else
                        panelNoeEstefade.Visible = false;
                }
                if (TarafeGharardadType.SelectedIndex == 2)
                {
                    BakhshSabti.BackColor = Color.White;
                    PelakSabtiAsli.BackColor = Color.FromArgb(192, 255, 192);
                    PelakSabtiFari.BackColor = Color.FromArgb(192, 255, 192);
                    ShenaseMelk.BackColor = Color.White;
                    if (EjariType.SelectedIndex != 8 && EjariType.SelectedIndex != 9 && EjariType.SelectedIndex != 0)
                        panelNoeEstefade.Visible = true;
                    else
                        panelNoeEstefade.Visible = false;
                }
            }

            // Runs after every branch: a property state value of "98" turns the property address
            // and all registration fields white, overriding anything above. It is the same value
            // E_Tabeiat_SelectedIndexChanged selects in T_StateCode.
            if (Melk_StateCode.SelectedValue != null && Melk_StateCode.SelectedValue.ToString() == "98")
            {
                Melk_Address.BackColor = Color.White;
                BakhshSabti.BackColor = Color.White;
                PelakSabtiAsli.BackColor = Color.White;
                PelakSabtiFari.BackColor = Color.White;
                ShenaseMelk.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Several tests in ChangeValidationStatus read KarbariType (values 1, 2 and 3), so each
        /// change repaints.
        /// </summary>
        private void KarbariType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeValidationStatus();
        }

        /// <summary>
        /// Keeps the caption's visibility in step with Tozih, whichever code shows or hides it.
        /// </summary>
        private void Tozih_VisibleChanged(object sender, EventArgs e)
        {
            lblTozih.Visible = Tozih.Visible;
        }

        /// <summary>
        /// Duty fields follow FullMethod.IsVisibleAvarezArzeshAfzoode for the given year and
        /// season. When it returns false, all four are disabled, cleared and greyed. When true,
        /// each copies Enabled and BackColor from its tax counterpart (txt_Maliat, txt_ArzMaliat
        /// and the two tax rate and rial-equivalent fields) and keeps its text, so the caller must
        /// set those tax fields first.
        /// </summary>
        private void ChangeVisibilityAvarezArzeshAfzoode(string sal, string fasl, ref College.M_TextBox txtAvarez, ref College.M_TextBox txtAvarezArzi,
                                                         ref College.M_TextBox txtAvarezExchangeRate, ref College.M_TextBox txtAvarezMoadelRiai)
        {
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
                txtAvarez.Enabled = txt_Maliat.Enabled;
                txtAvarez.BackColor = txt_Maliat.BackColor;

                txtAvarezArzi.Enabled = txt_ArzMaliat.Enabled;
                txtAvarezArzi.BackColor = txt_ArzMaliat.BackColor;

                txtAvarezExchangeRate.Enabled = ArzBarabari_MaliatArzeshAfzoodeh.Enabled;
                txtAvarezExchangeRate.BackColor = ArzBarabari_MaliatArzeshAfzoodeh.BackColor;

                txtAvarezMoadelRiai.Enabled = txtMoadelRiali_MaliatArzeshAfzoodeh.Enabled;
                txtAvarezMoadelRiai.BackColor = txtMoadelRiali_MaliatArzeshAfzoodeh.BackColor;
            }
        }
    }
}
