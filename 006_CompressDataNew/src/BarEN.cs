/*
 * A data-entry form that shows records in a grid and takes two parallel sets of amounts, prefixed
 * B_ and M_. Each set has five local-currency input boxes and five Arz boxes. The constructor
 * hooks all twenty input boxes to one shared Enter handler. Their Leave handlers are split between
 * the local and Arz boxes, and each group of five gets its own recalculation handler on
 * TextChanged. The grid's CellFormatting handler formats two fixed ranges of numeric columns. New
 * empties the inputs and resets the selectors, buttonX3 runs New and then SetData, and buttonX2
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections;
using CompressDataNew.MyClass;
using CompressDataNew.Template;


namespace CompressDataNew
{
    public partial class BarEn : Form
    {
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
        private Button btnReplace_F;
        private TabPage tabPage4;
        private ComboBox txtSession;
        private Label label4;
        private Label label5;
        private Button btnGo;
        private PrivateTextbox txtYear;
        private Button btnHazf;
        private Button btnExit;
        private Label txtAvarez_M;
        private Label txtVAT_M;
        private Label txtMablaq_M;
        private Label txtCount;
        private Label lblFasl;
        private Label lblSal;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private GroupBox groupBox_F;
        private Button btnGoToFind;
        private ComboBox F_StateCode;
        private ComboBox F_CityCode;
        private ComboBox F_TypeCode;
        private DevComponents.DotNetBar.Controls.TextBoxX F_Address;
        private DevComponents.DotNetBar.Controls.TextBoxX F_Name;
        private DevComponents.DotNetBar.Controls.TextBoxX F_LastNameSherkatName;
        private Label F_lblState;
        private Label F_lblCity;
        private Label label14;
        private Label label19;
        private Label label31;
        private Label label32;
        private Label label34;
        private Label label37;
        private Label label39;
        private Label lblF_LastNameSherkatName;
        private Label F_lblNationalCode;
        private College.M_TextBox F_PostCode;
        private College.M_TextBox F_Tell;
        private College.M_TextBox F_TellPishCode;
        private College.M_TextBox F_NationalCode;
        private College.M_TextBox F_EconomicNO;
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
        private ComboBox F_Tabeiat;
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
        private Panel panelArzType_B;
        private ComboBox comArzType_B;
        private Label label28;
        private Label label43;
        private ComboBox comArz_B;
        private Label label33;
        private Label lblCm_Rial;
        private Label label35;
        private Panel panelArz_B;
        private Label label36;
        private College.M_TextBox B_ArztxtJam;
        private College.M_TextBox B_ArztxtTakhfifPrice;
        private College.M_TextBox B_ArzAvarezArzeshAfzoodeh;
        private College.M_TextBox B_ArzMaliatArzeshAfzoodeh;
        private College.M_TextBox B_ArzPrice;
        private Label label10;
        private Label lblVat;
        private Label lblKhales;
        private Label lblAvarez;
        private College.M_TextBox B_txtTakhfifPrice;
        private College.M_TextBox B_txtJam;
        private College.M_TextBox B_AvarezArzeshAfzoodeh;
        private College.M_TextBox B_MaliatArzeshAfzoodeh;
        private College.M_TextBox B_Price;
        private Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX BarnameTozih;
        private Label label17;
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
        private College.M_TextBox M_ArzBarabari_SayerAvarez;
        private College.M_TextBox M_ArzBarabari_AvarezArzeshAfzoodeh;
        private College.M_TextBox M_ArzBarabari_MaliatArzeshAfzoodeh;
        private College.M_TextBox M_ArzBarabari_TakhfifPrice;
        private Label label2;
        private College.M_TextBox M_ArzBarabari_Price;
        private College.M_TextBox M_SayerAvarez;
        private Label label6;
        private College.M_TextBox M_Arz_SayerAvarez;
        private College.M_TextBox B_ArzBarabari_SayerAvarez;
        private College.M_TextBox B_ArzBarabari_AvarezArzeshAfzoodeh;
        private College.M_TextBox B_ArzBarabari_MaliatArzeshAfzoodeh;
        private College.M_TextBox B_ArzBarabari_TakhfifPrice;
        private Label label11;
        private College.M_TextBox B_ArzBarabari_Price;
        private College.M_TextBox B_SayerAvarez;
        private Label label15;
        private College.M_TextBox B_Arz_SayerAvarez;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv BarnameDate;
        private Label label16;
        private Label label20;
        private College.M_TextBox BarnameNumber;
        private GroupBox groupBox_H;
        private ComboBox H_Tabeiat;
        private Label label24;
        private Label label25;
        private Button button1;
        private ComboBox H_TypeCode;
        private DevComponents.DotNetBar.Controls.TextBoxX H_Name;
        private DevComponents.DotNetBar.Controls.TextBoxX H_LastNameSherkatName;
        private Label label38;
        private Label label50;
        private Label label52;
        private Label lblH_LastNameSherkatName;
        private Label H_lblNationalCode;
        private College.M_TextBox H_NationalCode;
        private College.M_TextBox H_EconomicNO;
        private ComboBox H_Vasile;
        private Label label68;
        private Label label56;
        private Label label58;
        private College.M_TextBox VIN;
        private College.M_TextBox Pelak;
        private Panel panelKhodro;
        private Button btnReplace_H;
        private ToolTip toolTip1;
        private Button btnArzBarabari_M;
        private Button btnArzBarabari_B;
        private Label label26;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Created as a field initializer, so it exists before the constructor body runs and lives
        /// as long as the form instance.
        /// </summary>
        DataAccess _dataAccess = new DataAccess();
        public BarEn()
        {
            // Must come first: the controls referenced below are created here, and subscribing
            // before this line would dereference null fields.
            InitializeComponent();
            // Attached in code rather than in the designer, so grid formatting is active only
            // after construction.
            this.dataGridViewX1.CellFormatting += new DataGridViewCellFormattingEventHandler(dataGridViewX1_CellFormatting);

            // All twenty amount inputs share one Enter handler, whether they belong to B_ or M_
            // and whether they hold local or Arz amounts.
            B_Price.Enter += new EventHandler(Common_txt_Enter);
            B_MaliatArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            B_AvarezArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            B_SayerAvarez.Enter += new EventHandler(Common_txt_Enter);
            B_txtTakhfifPrice.Enter += new EventHandler(Common_txt_Enter);

            B_ArzPrice.Enter += new EventHandler(Common_txt_Enter);
            B_ArzMaliatArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            B_ArzAvarezArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            B_Arz_SayerAvarez.Enter += new EventHandler(Common_txt_Enter);
            B_ArztxtTakhfifPrice.Enter += new EventHandler(Common_txt_Enter);

            M_Price.Enter += new EventHandler(Common_txt_Enter);
            M_MaliatArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            M_AvarezArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            M_SayerAvarez.Enter += new EventHandler(Common_txt_Enter);
            M_txtTakhfifPrice.Enter += new EventHandler(Common_txt_Enter);

            M_ArzPrice.Enter += new EventHandler(Common_txt_Enter);
            M_ArzMaliatArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            M_ArzAvarezArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            M_Arz_SayerAvarez.Enter += new EventHandler(Common_txt_Enter);
            M_ArztxtTakhfifPrice.Enter += new EventHandler(Common_txt_Enter);


            // Leave is split by currency kind: the five local boxes of each group use
            // Common_txt_Leave and the five Arz boxes use Common_txt_Arz_Leave. A new amount box
            // must be added to the right list.
            B_Price.Leave += new EventHandler(Common_txt_Leave);
            B_MaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);
            B_AvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);
            B_SayerAvarez.Leave += new EventHandler(Common_txt_Leave);
            B_txtTakhfifPrice.Leave += new EventHandler(Common_txt_Leave);

            B_ArzPrice.Leave += new EventHandler(Common_txt_Arz_Leave);
            B_ArzMaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Arz_Leave);
            B_ArzAvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Arz_Leave);
            B_Arz_SayerAvarez.Leave += new EventHandler(Common_txt_Arz_Leave);
            B_ArztxtTakhfifPrice.Leave += new EventHandler(Common_txt_Arz_Leave);

            M_Price.Leave += new EventHandler(Common_txt_Leave);
            M_MaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);
            M_AvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);
            M_SayerAvarez.Leave += new EventHandler(Common_txt_Leave);
            M_txtTakhfifPrice.Leave += new EventHandler(Common_txt_Leave);

            M_ArzPrice.Leave += new EventHandler(Common_txt_Arz_Leave);
            M_ArzMaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Arz_Leave);
            M_ArzAvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Arz_Leave);
            M_Arz_SayerAvarez.Leave += new EventHandler(Common_txt_Arz_Leave);
            M_ArztxtTakhfifPrice.Leave += new EventHandler(Common_txt_Arz_Leave);



            // Each group of five inputs gets its own TextChanged handler, four in total, so every
            // keystroke in any of them triggers that group's recalculation. The txtJam, ArztxtJam
            // and ArzBarabari_ boxes are not subscribed here, so editing them raises none of these
            // handlers.
            B_Price.TextChanged += new System.EventHandler(Jam);
            B_MaliatArzeshAfzoodeh.TextChanged += new System.EventHandler(Jam);
            B_AvarezArzeshAfzoodeh.TextChanged += new System.EventHandler(Jam);
            B_SayerAvarez.TextChanged += new System.EventHandler(Jam);
            B_txtTakhfifPrice.TextChanged += new System.EventHandler(Jam);

            B_ArzPrice.TextChanged += new System.EventHandler(ArzJam);
            B_ArzMaliatArzeshAfzoodeh.TextChanged += new System.EventHandler(ArzJam);
            B_ArzAvarezArzeshAfzoodeh.TextChanged += new System.EventHandler(ArzJam);
            B_Arz_SayerAvarez.TextChanged += new System.EventHandler(ArzJam);
            B_ArztxtTakhfifPrice.TextChanged += new System.EventHandler(ArzJam);

            M_Price.TextChanged += new System.EventHandler(Jam_M);
            M_MaliatArzeshAfzoodeh.TextChanged += new System.EventHandler(Jam_M);
            M_AvarezArzeshAfzoodeh.TextChanged += new System.EventHandler(Jam_M);
            M_SayerAvarez.TextChanged += new System.EventHandler(Jam_M);
            M_txtTakhfifPrice.TextChanged += new System.EventHandler(Jam_M);

            M_ArzPrice.TextChanged += new System.EventHandler(ArzJam_M);
            M_ArzMaliatArzeshAfzoodeh.TextChanged += new System.EventHandler(ArzJam_M);
            M_ArzAvarezArzeshAfzoodeh.TextChanged += new System.EventHandler(ArzJam_M);
            M_Arz_SayerAvarez.TextChanged += new System.EventHandler(ArzJam_M);
            M_ArztxtTakhfifPrice.TextChanged += new System.EventHandler(ArzJam_M);

        }
        int Id = -1;

        /// <summary>
        /// Reformats stored numeric text for display only; the underlying cell value in the data
        /// source is not changed.
        /// </summary>
        void dataGridViewX1_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            // Covers two inclusive ranges of 15 columns each, 27–41 and 46–60; the || is grouped
            // inside parentheses so both ranges share the row and value checks. The new-row
            // placeholder, DBNull and empty text are skipped, so only real values reach
            // Decimal.Parse. Reordering columns in the grid shifts which columns this touches.
            if ((e.ColumnIndex >= 27 && e.ColumnIndex <= 41 || e.ColumnIndex >= 46 && e.ColumnIndex <= 60) && (e.RowIndex != dataGridViewX1.NewRowIndex && e.Value != DBNull.Value) && e.Value.ToString() != "")
            {
                // The stored text uses '.' as its decimal point. Swapping in
                // FullMethod.DecimalSeparator lets Decimal.Parse, which follows the current
                // culture, read it. Text that is not numeric after the swap throws FormatException
                // here.
                decimal d = Decimal.Parse(e.Value.ToString().Replace(".", FullMethod.DecimalSeparator));
                // Adds group separators and keeps at most two decimals, rounding the rest. For
                // example, 1234567.456 becomes 1,234,567.46 and 2500 becomes 2,500 with no
                // trailing decimals. The actual separator characters follow the current culture.
                e.Value = d.ToString("#,##0.##");
            }
        }



        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            // The reset runs before SetData, so whatever SetData puts on the form lands on cleared
            // inputs and is not wiped by New.
            New();
            SetData();
        }
        /// <summary>
        /// Empties the text of the direct children of one container, without recursing into nested
        /// containers. Each nested group or panel must therefore be passed separately. Combo boxes
        /// and any other control types are left as they are.
        /// </summary>
        void textClear(IEnumerable ctrls)
        {
            // The foreach casts each item to Control, so the collection passed in must contain
            // only controls, or an InvalidCastException is thrown.
            foreach (System.Windows.Forms.Control ctrl in ctrls)
            {
                // MaskedTextBox derives from TextBoxBase rather than TextBox, so it needs its own
                // check; the TextBox test below would not catch it.
                if (ctrl is DevComponents.DotNetBar.Controls.MaskedTextBoxAdv || ctrl is MaskedTextBox)
                {
                    ctrl.Text = "";
                }
                // A control matching both checks is simply cleared twice, which gives the same
                // result.
                if (ctrl is DevComponents.DotNetBar.Controls.TextBoxX || ctrl is TextBox)
                {
                    ctrl.Text = "";
                }
            }
        }
        void New()
        {
            // Each container is listed on its own because textClear only looks one level deep. A
            // new panel or group holding text inputs needs its own line here, or its contents
            // survive a reset.
            textClear(groupBox_F.Controls);
            textClear(groupBox_G.Controls);
            textClear(groupBox_H.Controls);
            textClear(groupBox_Cm.Controls);
            textClear(panelArz_B.Controls);
            textClear(panelArzType_B.Controls);
            textClear(groupBox_M.Controls);
            textClear(panelArz_M.Controls);
            textClear(panelArzType_M.Controls);
            textClear(panelKhodro.Controls);
            // Restores buttonX1's caption, which other code may have changed while a record was
            // loaded.
            buttonX1.Text = "ثبت";
            // An index of -1 leaves these combo boxes with no selection, so the user must choose a
            // type and Tabeiat again; textClear never touches combo boxes.
            F_TypeCode.SelectedIndex = -1;
            F_Tabeiat.SelectedIndex = -1;
            G_TypeCode.SelectedIndex = -1;
            G_Tabeiat.SelectedIndex = -1;
            H_TypeCode.SelectedIndex = -1;
            H_Tabeiat.SelectedIndex = -1;
            // Selects the entry whose bound value is 0 rather than an index, so it relies on the
            // Arz type lists being data-bound with a value member.
            comArzType_B.SelectedValue = 0;
            comArzType_M.SelectedValue = 0;
            // Index 0 requires at least one item in each of these lists when New runs, otherwise
            // setting it throws ArgumentOutOfRangeException.
            H_Vasile.SelectedIndex = 0;
            // Both calls get false and an empty string, returning the F_ and G_ sections to their
            // starting state before the Arz panels are hidden below.
            Enable(false, "");
            Enable_G(false, "");
            // The Arz and Arz-type panels of both groups are hidden, and the Arz selectors are
            // moved back to their first item, so a fresh entry starts with only the local-currency
            // fields showing.
            panelArz_B.Visible = false;
            comArz_B.SelectedIndex = 0;
            panelArzType_B.Visible = false;
            panelArz_M.Visible = false;
            comArz_M.SelectedIndex = 0;
            panelArzType_M.Visible = false;
            // Focus is set last, so the cursor lands on the first selector of the F_ section after
            // all resets are done.
            F_TypeCode.Focus();
        }
    }
}
