/*
 * A Windows Forms entry form: boxes hold amounts in four parallel groups (plain txt*, txtArz*,
 * txtMoadelRiali_*, ArzBarabari_*), a grid shows records with numeric formatting, and buttons
 * reset or close the form. The constructor wires every amount box to shared handlers: an Enter
 * handler, a Leave handler chosen by group, and a TextChanged handler (Jam, ArzJam or
 * MoadelRialiJam) chosen by group. Resetting always goes New then SetData. New clears the text
 * boxes panel by panel, puts the combos and check box back to fixed starting selections, and
 * finally re-runs the visibility check for the Avarez boxes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using CompressDataNew.Template;
using CompressDataNew.MyClass;
using System.Collections;
using System.Drawing;

namespace CompressDataNew 
{
    public partial class VaredatEn : Form 
    {
        

        #region Constructor
        public VaredatEn()
        {
            
            // The control fields below have no initializer, so they stay null until
            // InitializeComponent creates them; every subscription after this would throw
            // NullReferenceException if it ran first.
            InitializeComponent();
            dataGridViewX1.CellFormatting += new DataGridViewCellFormattingEventHandler(dataGridViewX1_CellFormatting);
            // Eighteen boxes share one Enter handler: the six plain boxes, the six txtArz* boxes
            // and the six txtMoadelRiali_* boxes. This constructor attaches no Enter handler to
            // the ArzBarabari_* boxes or to the Maksoore boxes.
            txtPriceDafater.Enter += new EventHandler(Common_txt_Enter);
            txtMaliatArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            txtAvarezArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            txtSayerAvarez.Enter += new EventHandler(Common_txt_Enter);
            txtTakhfifPrice.Enter += new EventHandler(Common_txt_Enter);
            txtPriceParvane.Enter += new EventHandler(Common_txt_Enter);

            txtArzPriceDafater.Enter += new EventHandler(Common_txt_Enter);
            txtArzMaliatArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            txtArzAvarezArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            txtArzSayerAvarez.Enter += new EventHandler(Common_txt_Enter);
            txtArzTakhfifPrice.Enter += new EventHandler(Common_txt_Enter);
            txtArzPriceParvane.Enter += new EventHandler(Common_txt_Enter);
            txtMoadelRiali_PriceDafater.Enter += new EventHandler(Common_txt_Enter);
            txtMoadelRiali_PriceParvane.Enter += new EventHandler(Common_txt_Enter);
            txtMoadelRiali_TakhfifPrice.Enter += new EventHandler(Common_txt_Enter);
            txtMoadelRiali_MaliatArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            txtMoadelRiali_AvarezArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            txtMoadelRiali_SayerAvarez.Enter += new EventHandler(Common_txt_Enter);

            // The Leave handler depends on the group: plain and txtMoadelRiali_* boxes use
            // Common_txt_Leave, txtArz* boxes use Common_txt_Arz_Leave, and ArzBarabari_* boxes
            // use Common_txt_ArzBarabari_Leave. A new amount box has to be added to the matching
            // group here, or it gets none of that behaviour.
            txtPriceDafater.Leave += new EventHandler(Common_txt_Leave);
            txtMaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);
            txtAvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);
            txtSayerAvarez.Leave += new EventHandler(Common_txt_Leave);
            txtTakhfifPrice.Leave += new EventHandler(Common_txt_Leave);

            txtArzPriceDafater.Leave += new EventHandler(Common_txt_Arz_Leave);
            txtArzMaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Arz_Leave);
            txtArzAvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Arz_Leave);
            txtArzSayerAvarez.Leave += new EventHandler(Common_txt_Arz_Leave);
            txtArzTakhfifPrice.Leave += new EventHandler(Common_txt_Arz_Leave);

            txtPriceParvane.Leave += new EventHandler(Common_txt_Leave);
            txtArzPriceParvane.Leave += new EventHandler(Common_txt_Arz_Leave);

            txtMoadelRiali_PriceDafater.Leave += new EventHandler(Common_txt_Leave);
            txtMoadelRiali_PriceParvane.Leave += new EventHandler(Common_txt_Leave);
            txtMoadelRiali_TakhfifPrice.Leave += new EventHandler(Common_txt_Leave);

            ArzBarabari_PriceDafater.Leave += new EventHandler(Common_txt_ArzBarabari_Leave);
            ArzBarabari_PriceParvane.Leave += new EventHandler(Common_txt_ArzBarabari_Leave);
            ArzBarabari_TakhfifPrice.Leave += new EventHandler(Common_txt_ArzBarabari_Leave);


            txtMoadelRiali_MaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);
            txtMoadelRiali_AvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);
            txtMoadelRiali_SayerAvarez.Leave += new EventHandler(Common_txt_Leave);

            ArzBarabari_MaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_ArzBarabari_Leave);
            ArzBarabari_AvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_ArzBarabari_Leave);
            ArzBarabari_SayerAvarez.Leave += new EventHandler(Common_txt_ArzBarabari_Leave);

            // Any text change, including one made in code such as textClear emptying a box during
            // New, raises these TextChanged handlers. Each group feeds its own handler.
            txtPriceDafater.TextChanged += new EventHandler(Jam);
            txtMaliatArzeshAfzoodeh.TextChanged += new EventHandler(Jam);
            txtAvarezArzeshAfzoodeh.TextChanged += new EventHandler(Jam);
            txtSayerAvarez.TextChanged += new EventHandler(Jam);
            txtTakhfifPrice.TextChanged += new EventHandler(Jam);

            txtArzPriceDafater.TextChanged += new EventHandler(ArzJam);
            txtArzMaliatArzeshAfzoodeh.TextChanged += new EventHandler(ArzJam);
            txtArzAvarezArzeshAfzoodeh.TextChanged += new EventHandler(ArzJam);
            txtArzSayerAvarez.TextChanged += new EventHandler(ArzJam);
            txtArzTakhfifPrice.TextChanged += new EventHandler(ArzJam);
            // txtPriceParvane sits among the txtArz* lines but belongs to the plain group, so it
            // goes to Jam, not ArzJam.
            txtPriceParvane.TextChanged += new EventHandler(Jam);

            txtArzPriceParvane.TextChanged += new EventHandler(ArzJam);

            txtMoadelRiali_PriceDafater.TextChanged += new EventHandler(MoadelRialiJam);
            txtMoadelRiali_PriceParvane.TextChanged += new EventHandler(MoadelRialiJam);
            txtMoadelRiali_TakhfifPrice.TextChanged += new EventHandler(MoadelRialiJam);
            txtMoadelRiali_MaliatArzeshAfzoodeh.TextChanged += new EventHandler(MoadelRialiJam);
            txtMoadelRiali_AvarezArzeshAfzoodeh.TextChanged += new EventHandler(MoadelRialiJam);
            txtMoadelRiali_SayerAvarez.TextChanged += new EventHandler(MoadelRialiJam);

        }
        #endregion

        #region Private Properties
        /// <summary>
        /// Each form instance creates and keeps its own DataAccess object for as long as the form
        /// lives.
        /// </summary>
        DataAccess _dataAccess = new DataAccess();
        int Id = -1;
        bool _isActiveCalculateMoadelRiali = true;
        #endregion

        #region Private Events

        /// <summary>
        /// Formats amount columns 10–14 with thousands separators and whole numbers, and quantity
        /// columns 16–22 with up to two decimals. The placeholder new row and DBNull or empty
        /// values are left as they are. A non-numeric cell value would make Parse throw.
        /// </summary>
        private void dataGridViewX1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            #region FormattingKeyMablagh
            // The checks short-circuit from left to right, so e.Value.ToString() runs only after
            // DBNull has been ruled out. The range 10–14 uses the column's position in the grid,
            // so reordering columns changes which ones get formatted. Example: 1234567.6 becomes
            // "1,234,568", with the group separator taken from the current culture.
            if ((e.ColumnIndex >= 10
            && e.ColumnIndex <= 14)
            && e.RowIndex != dataGridViewX1.NewRowIndex
            && e.Value != DBNull.Value && e.Value.ToString() != "")
            {
                // double.Parse reads the text with the current culture's separators.
                double d = double.Parse(e.Value.ToString());
                e.Value = d.ToString("#,##0");
            }
            #endregion

            #region FormattingKeyTedad
            if ((e.ColumnIndex >= 16
            && e.ColumnIndex <= 22)
            && e.RowIndex != dataGridViewX1.NewRowIndex
            && e.Value != DBNull.Value && e.Value.ToString() != "")
            {
                // Every "." is replaced with FullMethod.DecimalSeparator before parsing, so a
                // stored value written with a period still parses as long as that separator
                // matches the current culture. Examples: "3.456" shows as "3.46", "7" shows as
                // "7", and "1234.5" shows as "1,234.5" in a culture that uses those separators.
                decimal d = decimal.Parse(e.Value.ToString().Replace(".", FullMethod.DecimalSeparator));
                e.Value = d.ToString("#,##0.##");
            }
            #endregion
        }
        /// <summary>
        /// The order matters: New first resets the text boxes, combos and check box, so SetData
        /// runs against the reset form.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            New();
            SetData();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Only the direct children of the given collection are cleared; controls inside a nested
        /// panel are untouched. That is why New calls this once for each panel. Combo boxes and
        /// check boxes are skipped, so New resets those itself.
        /// </summary>
        private void textClear(IEnumerable ctrls)
        {
            foreach (Control ctrl in ctrls)
            {
                // The two type checks are separate ifs, so a control matching both would simply be
                // cleared twice. Clearing a wired amount box raises its TextChanged handler.
                if (ctrl is DevComponents.DotNetBar.Controls.MaskedTextBoxAdv
                    || ctrl is System.Windows.Forms.MaskedTextBox)
                {
                    ctrl.Text = "";
                }
                #region TextBox
                if (ctrl is DevComponents.DotNetBar.Controls.TextBoxX ||
                    ctrl is System.Windows.Forms.TextBox)
                {
                    ctrl.Text = "";
                }
                #endregion
            }
        }
        /// <summary>
        /// Resets the entry fields to a starting state. It does not touch txtYear or txtSession, so
        /// the chosen year and session carry over into the reset form.
        /// </summary>
        private void New()
        {
            // TabPages[1] is the second tab. This throws ArgumentOutOfRangeException if the tab
            // control has fewer than two pages.
            textClear(tabControl1.TabPages[1].Controls);
            textClear(panelArz.Controls);

            // Puts buttonX1's caption back to its initial label.
            buttonX1.Text = "ثبت";
            // An index of -1 leaves HCForoushandeTypeCode with nothing selected.
            HCForoushandeTypeCode.SelectedIndex = -1;
            // An index of 0 needs at least one item in the list, or the setter throws
            // ArgumentOutOfRangeException; the same holds for comArz and comboKalaType below.
            KharidType.SelectedIndex = 0;
            // Selects by bound value, not by position: it picks the comArzType item whose value is
            // 0.
            comArzType.SelectedValue = 0;
            Enable(false, "");
            // panelArz is hidden while the selections below are reset and made visible again at
            // the next Visible assignment.
            panelArz.Visible = false;
            CityCode.SelectedValue = 0;
            comArz.SelectedIndex = 0;
            comboKalaType.SelectedIndex = 0;
            // The panels are cleared one by one because textClear does not recurse into nested
            // controls.
            textClear(panelRiali.Controls);
            textClear(panelGomrokInfo.Controls);
            panelArz.Visible = true;
            // Setting comArz.SelectedIndex to 0 raises SelectedIndexChanged only when the index
            // actually changes. Calling the handler directly applies index 0's state every time.
            // It gets null for both sender and args, so it must not use them.
            comArz_SelectedIndexChanged(null, null);
            // Resets Tozih's background to white along with its text.
            Tozih.BackColor = Color.White;
            Tozih.Text = "";
            chk_IsBargashtAzSaderat.CheckState = CheckState.Unchecked;
            // Runs last so it sees the reset form. The session is passed as a 1-based string: the
            // second item (index 1) gives "2", and no selection (index -1) gives "0". The four
            // Avarez boxes are passed by ref, so the method can replace these field references.
            ChangeVisibilityAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString(), ref txtAvarezArzeshAfzoodeh, ref txtArzAvarezArzeshAfzoodeh, ref ArzBarabari_AvarezArzeshAfzoodeh, ref txtMoadelRiali_AvarezArzeshAfzoodeh);

        }
        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Closes the form; FormClosing handlers can still cancel the close.
            Close();
        }



        #endregion

        #region Objects
        /// <summary>
        /// Columns are picked by index in dataGridViewX1_CellFormatting (10–14 and 16–22), so
        /// adding or moving grid columns shifts which ones get number formatting.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.DataGridViewImageColumn Delete;
        private System.Windows.Forms.Label txtCount;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button btnGoToFind;
        private College.M_TextBox txtTakhfifPrice;
        private College.M_TextBox Kotaj_No;
        private System.Windows.Forms.TabPage tabPage2;
        private College.M_TextBox txtAvarezArzeshAfzoodeh;
        private College.M_TextBox txtMaliatArzeshAfzoodeh;
        private System.Windows.Forms.Label label36;
        private College.M_TextBox txtPriceDafater;
        private System.Windows.Forms.ComboBox comArzType;
        private College.M_TextBox txtArzTakhfifPrice;
        private College.M_TextBox KalaCode;
        private College.M_TextBox KharidarNationalCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFind;
        private System.Windows.Forms.Button btnReplace;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.DataGridView grdFind;
        private System.Windows.Forms.ComboBox comArz;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label lblFasl;
        private System.Windows.Forms.Label lblSal;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnHazf;
        /// <summary>
        /// Despite its txt prefix this is a ComboBox; New uses its SelectedIndex plus one as the
        /// session number string.
        /// </summary>
        private System.Windows.Forms.ComboBox txtSession;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnGo;
        /// <summary>
        /// New passes its Text as-is to ChangeVisibilityAvarezArzeshAfzoode without parsing or
        /// checking it.
        /// </summary>
        private CompressDataNew.Template.PrivateTextbox txtYear;
        private System.Windows.Forms.TabPage tabPage1;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv Kotaj_Date;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// New clears panelArz on its own because textClear skips nested children; the same applies
        /// to panelRiali and panelGomrokInfo.
        /// </summary>
        private System.Windows.Forms.Panel panelArz;
        private College.M_TextBox txtArzAvarezArzeshAfzoodeh;
        private College.M_TextBox txtArzMaliatArzeshAfzoodeh;
        private College.M_TextBox txtArzPriceDafater;
        private DevComponents.DotNetBar.Controls.TextBoxX KalaKhadamatName;
        private System.Windows.Forms.ComboBox KharidType;
        private System.Windows.Forms.ComboBox CityCode;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.ComboBox HCForoushandeTypeCode;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.Controls.TextBoxX ForoushandeName;
        private DevComponents.DotNetBar.Controls.TextBoxX ForoushandeLastNameSherkatName;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.Label lblNationalCode;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv LC_Date;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private College.M_TextBox LC_No;
        private System.Windows.Forms.Label label9;
        private College.M_TextBox Gomrok_Vorud;
        private System.Windows.Forms.Label label8;
        private College.M_TextBox Gomrok_Arzyabi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.Panel panelArzType;
        private College.M_TextBox txtSayerAvarez;
        private College.M_TextBox ArzBarabari_TakhfifPrice;
        private System.Windows.Forms.Label label41;
        private College.M_TextBox ArzBarabari_PriceDafater;
        private College.M_TextBox txtArzSayerAvarez;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnArzBarabari;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txtSanadDate;
        private System.Windows.Forms.ComboBox comboKalaType;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label30;
        private College.M_TextBox txtSanadNO;
        private System.Windows.Forms.Panel panelGomrokInfo;
        private System.Windows.Forms.Panel panelPriceTitle;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label lblKhales;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Panel panelRiali;
        private College.M_TextBox txtPriceParvane;
        private System.Windows.Forms.Label label7;
        private College.M_TextBox ArzBarabari_PriceParvane;
        private College.M_TextBox txtArzPriceParvane;
        private College.M_TextBox txtMoadelRiali_TakhfifPrice;
        private College.M_TextBox txtMoadelRiali_PriceParvane;
        private College.M_TextBox txtMoadelRiali_PriceDafater;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv FactorDate;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label42;
        private College.M_TextBox FactorNo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label txtSayerAvarezB;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label txtMablaqParvaneB;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label txtTakhfifPriceB;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label txtAvarezB;
        private System.Windows.Forms.Label txtMablaqB;
        private System.Windows.Forms.Label txtVATB;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label txtSumSayerAvarez;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label txtMablaqParvane;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label txtSumTakhfifPrice;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label txtAvarez;
        private System.Windows.Forms.Label txtVAT;
        private System.Windows.Forms.Label txtMablaq;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Panel panel_Address;
        private System.Windows.Forms.ComboBox comboShahr;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddress;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ComboBox comboOstan;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.CheckBox chk_IsMashmool;
        private System.Windows.Forms.Label lblTozih;
        private College.M_TextBox Tozih;
        private College.M_TextBox ArzBarabari_SayerAvarez;
        private College.M_TextBox ArzBarabari_AvarezArzeshAfzoodeh;
        private College.M_TextBox ArzBarabari_MaliatArzeshAfzoodeh;
        private College.M_TextBox txtMoadelRiali_SayerAvarez;
        private College.M_TextBox txtMoadelRiali_AvarezArzeshAfzoodeh;
        private College.M_TextBox txtMoadelRiali_MaliatArzeshAfzoodeh;
        private System.Windows.Forms.CheckBox chk_IsBargashtAzSaderat;
        private System.Windows.Forms.Label label63;
        private College.M_TextBox txtMoadelRialiMaksoorePrice;
        private College.M_TextBox ArzBarabari_MaksoorePrice;
        private College.M_TextBox ArztxtMaksoorePrice;
        /// <summary>
        /// The four Maksoore boxes get no Enter, Leave or TextChanged handler in the constructor,
        /// so editing them does not trigger any of the Jam handlers.
        /// </summary>
        private College.M_TextBox txtMaksoorePrice;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label txtSumMaksooreBargashti;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label txtSumMaksoore;
        private System.Windows.Forms.Label label52;
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
