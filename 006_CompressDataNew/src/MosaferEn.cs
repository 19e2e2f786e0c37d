/*
 * Form with two party groups (E_ and G_), two amount groups (M_ and Cm_), and the grid
 * dataGridViewX1; each amount group has a plain set and an Arz set of text boxes. The constructor
 * hooks the five editable amount boxes of every set to shared Enter and Leave handlers and to one
 * sum handler per set, so the sums follow each edit without a button press. The grid's
 * CellFormatting handler shows columns 28 to 58 as grouped numbers; it changes only the displayed
 * text, not the cell values. New blanks the text boxes, resets the combo boxes and hides the
 * currency panels, and buttonX3_Click runs it and then SetData. The form's methods share
 * _dataAccess and Id as form-level state.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    public partial class MosaferEn : Form
    {
        /// <summary>
        /// New sets this button's caption back to its default text; buttonX2_Click and
        /// buttonX3_Click are the close and reset handlers named after the other two buttons.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel1;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label27;
        private TabPage tabPage3;
        private Label label3;
        private TextBox txtFind;
        private Button btnFind;
        private DataGridView grdFind;
        private Button btnReplace_E;
        private TabPage tabPage4;
        private ComboBox txtSession;
        private Label label4;
        private Label label5;
        private Button btnGo;
        private Template.PrivateTextbox txtYear;
        private Button btnHazf;
        private Button btnExit;
        private Label txtAvarez_M;
        private Label txtVAT_M;
        private Label txtMablaq_M;
        private Label txtCount;
        private Label lblFasl;
        private Label lblSal;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private GroupBox groupBox_E;
        private Button btnGoToFind;
        private ComboBox E_StateCode;
        private ComboBox E_CityCode;
        private ComboBox E_TypeCode;
        private DevComponents.DotNetBar.Controls.TextBoxX E_Address;
        private DevComponents.DotNetBar.Controls.TextBoxX E_Name;
        private DevComponents.DotNetBar.Controls.TextBoxX E_LastNameSherkatName;
        private Label E_lblState;
        private Label E_lblCity;
        private Label label14;
        private Label label19;
        private Label label31;
        private Label label32;
        private Label label34;
        private Label label37;
        private Label label39;
        private Label lblE_LastNameSherkatName;
        private Label E_lblNationalCode;
        private College.M_TextBox E_PostCode;
        private College.M_TextBox E_Tell;
        private College.M_TextBox E_TellPishCode;
        private College.M_TextBox E_NationalCode;
        private College.M_TextBox E_EconomicNO;
        private GroupBox groupBox_G;
        private Button btnGoToFind_G;
        private ComboBox G_StateCode;
        private ComboBox G_CityCode;
        private ComboBox G_TypeCode;
        private DevComponents.DotNetBar.Controls.TextBoxX G_Address;
        private DevComponents.DotNetBar.Controls.TextBoxX G_Name;
        private DevComponents.DotNetBar.Controls.TextBoxX G_LastNameSherkatName;
        private Label G_lblState;
        private Label G_lblCity;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label12;
        private Label label13;
        private Label label18;
        private Label label53;
        private Label lblG_LastNameSherkatName;
        private Label G_lblNationalCode;
        private College.M_TextBox G_PostCode;
        private College.M_TextBox G_Tell;
        private College.M_TextBox G_TellPishCode;
        private College.M_TextBox G_NationalCode;
        private College.M_TextBox G_EconomicNO;
        private GroupBox groupBox_M;
        private ComboBox comArz_M;
        private Label label49;
        private Label lblM_Rial;
        private Panel panelArz_M;
        private Label label48;
        /// <summary>
        /// The Arz boxes of the M_ group feed ArzJam_M on every text change, while the plain boxes
        /// below feed Jam_M; the ArzBarabari boxes further down are not hooked to either.
        /// </summary>
        private College.M_TextBox M_ArztxtJam;
        private College.M_TextBox M_ArztxtTakhfifPrice;
        private College.M_TextBox M_ArzAvarezArzeshAfzoodeh;
        private College.M_TextBox M_ArzMaliatArzeshAfzoodeh;
        private College.M_TextBox M_ArzPrice;
        private College.M_TextBox M_txtTakhfifPrice;
        private College.M_TextBox M_txtJam;
        private College.M_TextBox M_AvarezArzeshAfzoodeh;
        private College.M_TextBox M_MaliatArzeshAfzoodeh;
        private College.M_TextBox M_Price;
        private GroupBox groupBox4;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label59;
        private Label label62;
        private Label label70;
        private Label label69;
        private Label label71;
        private Panel panelArzType_M;
        private ComboBox comArzType_M;
        private Label label41;
        private ComboBox G_Tabeiat;
        private Label label78;
        private ComboBox E_Tabeiat;
        private Label label51;
        private Label label88;
        private Label label87;
        private Panel panel4;
        private Label txtAvarez_Cm;
        private Label txtVAT_Cm;
        private Label txtMablaq_Cm;
        private Label label84;
        private Label label85;
        private Label label86;
        private Label txtTakhfif_M;
        private Label label90;
        private Label txtTakhfif_Cm;
        private Label label96;
        private Button btnReplace_G;
        private GroupBox groupBox_Cm;
        private Panel panelArzType_Cm;
        private ComboBox comArzType_Cm;
        private Label label28;
        private Label label43;
        private ComboBox comArz_Cm;
        private Label label33;
        private Label lblCm_Rial;
        private Label label35;
        private Panel panelArz_Cm;
        private Label label36;
        /// <summary>
        /// Same layout as the M_ amount boxes: plain boxes feed Jam, Arz boxes feed ArzJam, and
        /// both sets use Common_txt_Enter on entry.
        /// </summary>
        private College.M_TextBox Cm_ArztxtJam;
        private College.M_TextBox Cm_ArztxtTakhfifPrice;
        private College.M_TextBox Cm_ArzAvarezArzeshAfzoodeh;
        private College.M_TextBox Cm_ArzMaliatArzeshAfzoodeh;
        private College.M_TextBox Cm_ArzPrice;
        private Label label10;
        private Label lblVat;
        private Label lblKhales;
        private Label lblAvarez;
        private College.M_TextBox Cm_txtTakhfifPrice;
        private College.M_TextBox Cm_txtJam;
        private College.M_TextBox Cm_AvarezArzeshAfzoodeh;
        private College.M_TextBox Cm_MaliatArzeshAfzoodeh;
        private College.M_TextBox Cm_Price;
        private Label label1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DataGridViewImageColumn Delete;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column13;
        private SplitContainer splitContainer1;
        private College.M_TextBox M_SayerAvarez;
        private Label label15;
        private College.M_TextBox M_Arz_SayerAvarez;
        private College.M_TextBox M_ArzBarabari_SayerAvarez;
        private College.M_TextBox M_ArzBarabari_AvarezArzeshAfzoodeh;
        private College.M_TextBox M_ArzBarabari_MaliatArzeshAfzoodeh;
        private College.M_TextBox M_ArzBarabari_TakhfifPrice;
        private Label label11;
        private College.M_TextBox M_ArzBarabari_Price;
        private College.M_TextBox Cm_ArzBarabari_SayerAvarez;
        private College.M_TextBox Cm_ArzBarabari_AvarezArzeshAfzoodeh;
        private College.M_TextBox Cm_ArzBarabari_MaliatArzeshAfzoodeh;
        private College.M_TextBox Cm_ArzBarabari_TakhfifPrice;
        private Label label2;
        private College.M_TextBox Cm_ArzBarabari_Price;
        private College.M_TextBox Cm_SayerAvarez;
        private Label label6;
        private College.M_TextBox Cm_Arz_SayerAvarez;
        private ComboBox G_Type1Code;
        private Label label52;
        private Label label16;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv FactorDate;
        private Label label17;
        private College.M_TextBox FactorNo;
        private ToolTip toolTip1;
        private Button btnArzBarabari_M;
        private Button btnArzBarabari_Cm;
        private ComboBox Vasile;
        private Label label20;
        private Label label26;
        /// <summary>
        /// One DataAccess instance is created with the form and lives as long as it does, so every
        /// method of the form uses the same object.
        /// </summary>
        private DataAccess _dataAccess = new DataAccess();
        /// <summary>
        /// Starts at -1; neither the constructor nor New assigns it.
        /// </summary>
        private int Id = -1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MosaferEn()
        {
            // Must run before any handler is attached, because the control fields are null until
            // the designer code creates them.
            InitializeComponent();


            // Formats grid values only for display; see dataGridViewX1_CellFormatting for the
            // column range it touches.
            dataGridViewX1.CellFormatting += new DataGridViewCellFormattingEventHandler(dataGridViewX1_CellFormatting);
            // All twenty editable amount boxes, plain and Arz, in both the Cm_ and M_ groups,
            // share one Enter handler, so any change to it affects all of them.
            Cm_Price.Enter += new EventHandler(Common_txt_Enter);
            Cm_MaliatArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            Cm_AvarezArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            Cm_txtTakhfifPrice.Enter += new EventHandler(Common_txt_Enter);
            Cm_SayerAvarez.Enter += new EventHandler(Common_txt_Enter);

            Cm_ArzPrice.Enter += new EventHandler(Common_txt_Enter);
            Cm_ArzMaliatArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            Cm_ArzAvarezArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            Cm_ArztxtTakhfifPrice.Enter += new EventHandler(Common_txt_Enter);
            Cm_Arz_SayerAvarez.Enter += new EventHandler(Common_txt_Enter);


            M_Price.Enter += new EventHandler(Common_txt_Enter);
            M_MaliatArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            M_AvarezArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            M_txtTakhfifPrice.Enter += new EventHandler(Common_txt_Enter);
            M_SayerAvarez.Enter += new EventHandler(Common_txt_Enter);

            M_ArzPrice.Enter += new EventHandler(Common_txt_Enter);
            M_ArzMaliatArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            M_ArzAvarezArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            M_ArztxtTakhfifPrice.Enter += new EventHandler(Common_txt_Enter);
            M_Arz_SayerAvarez.Enter += new EventHandler(Common_txt_Enter);


            // Leave is split by set: plain boxes go to Common_txt_Leave and Arz boxes to
            // Common_txt_Arz_Leave, so the two sets can be handled differently when focus moves
            // away.
            Cm_Price.Leave += new EventHandler(Common_txt_Leave);
            Cm_MaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);
            Cm_AvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);
            Cm_txtTakhfifPrice.Leave += new EventHandler(Common_txt_Leave);
            Cm_SayerAvarez.Leave += new EventHandler(Common_txt_Leave);

            Cm_ArzPrice.Leave += new EventHandler(Common_txt_Arz_Leave);
            Cm_ArzMaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Arz_Leave);
            Cm_ArzAvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Arz_Leave);
            Cm_ArztxtTakhfifPrice.Leave += new EventHandler(Common_txt_Arz_Leave);
            Cm_Arz_SayerAvarez.Leave += new EventHandler(Common_txt_Arz_Leave);


            M_Price.Leave += new EventHandler(Common_txt_Leave);
            M_MaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);
            M_AvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);
            M_txtTakhfifPrice.Leave += new EventHandler(Common_txt_Leave);
            M_SayerAvarez.Leave += new EventHandler(Common_txt_Leave);

            M_ArzPrice.Leave += new EventHandler(Common_txt_Arz_Leave);
            M_ArzMaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Arz_Leave);
            M_ArzAvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Arz_Leave);
            M_ArztxtTakhfifPrice.Leave += new EventHandler(Common_txt_Arz_Leave);
            M_Arz_SayerAvarez.Leave += new EventHandler(Common_txt_Arz_Leave);


            // Each set has its own sum handler: Cm_ plain to Jam, Cm_ Arz to ArzJam, M_ plain to
            // Jam_M, M_ Arz to ArzJam_M. The txtJam, ArztxtJam and ArzBarabari boxes are not
            // hooked, so writing to them starts no sum.
            Cm_Price.TextChanged += new EventHandler(Jam);
            Cm_MaliatArzeshAfzoodeh.TextChanged += new EventHandler(Jam);
            Cm_AvarezArzeshAfzoodeh.TextChanged += new EventHandler(Jam);
            Cm_txtTakhfifPrice.TextChanged += new EventHandler(Jam);
            Cm_SayerAvarez.TextChanged += new EventHandler(Jam);

            Cm_ArzPrice.TextChanged += new EventHandler(ArzJam);
            Cm_ArzMaliatArzeshAfzoodeh.TextChanged += new EventHandler(ArzJam);
            Cm_ArzAvarezArzeshAfzoodeh.TextChanged += new EventHandler(ArzJam);
            Cm_ArztxtTakhfifPrice.TextChanged += new EventHandler(ArzJam);
            Cm_Arz_SayerAvarez.TextChanged += new EventHandler(ArzJam);


            M_Price.TextChanged += new EventHandler(Jam_M);
            M_MaliatArzeshAfzoodeh.TextChanged += new EventHandler(Jam_M);
            M_AvarezArzeshAfzoodeh.TextChanged += new EventHandler(Jam_M);
            M_txtTakhfifPrice.TextChanged += new EventHandler(Jam_M);
            M_SayerAvarez.TextChanged += new EventHandler(Jam_M);

            M_ArzPrice.TextChanged += new EventHandler(ArzJam_M);
            M_ArzMaliatArzeshAfzoodeh.TextChanged += new EventHandler(ArzJam_M);
            M_ArzAvarezArzeshAfzoodeh.TextChanged += new EventHandler(ArzJam_M);
            M_ArztxtTakhfifPrice.TextChanged += new EventHandler(ArzJam_M);
            M_Arz_SayerAvarez.TextChanged += new EventHandler(ArzJam_M);


        }

        /// <summary>
        /// Runs for every painted cell, so the cheap range and emptiness checks come before any
        /// parsing.
        /// </summary>
        private void dataGridViewX1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns 28 through 58 inclusive are formatted; the add-new row, DBNull and empty
            // values are skipped, so they show as they are.
            if (e.ColumnIndex >= 28 && e.ColumnIndex <= 58 && e.RowIndex != ((DataGridView) dataGridViewX1).NewRowIndex &&
                e.Value != DBNull.Value && e.Value.ToString() != "")
            {
                // The '.' in the stored text is swapped for FullMethod.DecimalSeparator before
                // parsing, so a value such as "1234.5" parses under a culture whose separator is
                // not '.'. Text that is not a number makes Decimal.Parse throw a FormatException.
                var value =
                    Decimal.Parse(e.Value.ToString().Replace(".", FullMethod.DecimalSeparator));
                // The pattern adds group separators and keeps at most two decimals, rounding the
                // rest: 1234567.891 shows as 1,234,567.89, 1500 as 1,500 and 0.5 as 0.5, with
                // separators taken from the current culture.
                e.Value = string.Format("{0}", value.ToString("#,##0.##"));
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// SetData runs after New has blanked and reset the controls, so whatever SetData writes is
        /// not cleared afterwards.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            New();
            SetData();
        }

        /// <summary>
        /// Only the direct children of the given collection are visited, so boxes inside a nested
        /// panel are cleared only when that panel's own Controls is passed too. Combo boxes and
        /// labels are left as they are.
        /// </summary>
        private void textClear(IEnumerable ctrls)
        {
            // The foreach casts each item to Control; a Controls collection holds only controls,
            // so the cast holds for every caller here.
            foreach (Control ctrl in ctrls)
            {
                // Masked and plain text boxes, from both WinForms and DotNetBar, are blanked the
                // same way by setting Text to an empty string.
                if (ctrl is DevComponents.DotNetBar.Controls.MaskedTextBoxAdv || ctrl is MaskedTextBox)
                {
                    ctrl.Text = "";
                }

                if (ctrl is DevComponents.DotNetBar.Controls.TextBoxX || ctrl is TextBox)
                {
                    ctrl.Text = "";
                }
            }
        }

        /// <summary>
        /// Resets the form for a new entry. Text boxes are cleared first, then the combo boxes and
        /// panels, and focus moves to FactorNo last.
        /// </summary>
        private void New()
        {
            // Blanking a wired amount box raises its TextChanged, so Jam, ArzJam, Jam_M and
            // ArzJam_M run while the groups are being cleared. A box that is already empty raises
            // no event.
            textClear(groupBox_E.Controls);
            textClear(groupBox_G.Controls);
            textClear(groupBox_M.Controls);
            textClear(groupBox_Cm.Controls);
            // The currency panels are passed apart from their groups because textClear does not
            // descend into child containers.
            textClear(panelArz_Cm.Controls);
            textClear(panelArzType_Cm.Controls);

            textClear(groupBox_M.Controls);
            textClear(panelArz_M.Controls);
            textClear(panelArzType_M.Controls);


            buttonX1.Text = "ثبت";
            // SelectedIndex 0 picks the first item and needs the list to hold at least one, or
            // WinForms throws ArgumentOutOfRangeException. The E_ and G_ type and Tabeiat combos
            // get -1 instead, which leaves them with no selection.
            Vasile.SelectedIndex = 0;
            E_TypeCode.SelectedIndex = -1;
            E_Tabeiat.SelectedIndex = -1;
            G_TypeCode.SelectedIndex = -1;
            G_Tabeiat.SelectedIndex = -1;
            // These three combos are reset by value, not by position, so the item whose bound
            // value is 0 is chosen.
            G_Type1Code.SelectedValue = 0;
            comArzType_Cm.SelectedValue = 0;
            comArzType_M.SelectedValue = 0;

            Enable(false, "");
            Enable_G(false, "");
            // Both currency panels are hidden and their currency combos set back to the first
            // item, so a new entry starts with the Arz fields out of view.
            panelArz_Cm.Visible = false;
            comArz_Cm.SelectedIndex = 0;
            panelArzType_Cm.Visible = false;

            panelArz_M.Visible = false;
            comArz_M.SelectedIndex = 0;
            panelArzType_M.Visible = false;

            // Leaves the cursor on the invoice number box, ready for the next entry after a reset.
            FactorNo.Focus();

        }


    }
}
