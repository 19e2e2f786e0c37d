/*
 * Declares the private control fields and the disposal override of the Windows Forms form
 * DaryaftEn. Each field holds one widget typed as a standard WinForms control, a DevComponents
 * DotNetBar control, or a control from the College or CompressDataNew.Template namespaces, and any
 * code in the class reaches the form's widgets through these names. Because the class is partial,
 * its other declarations share these fields. Dispose acts on only one field, the components
 * container, and disposes it before letting the Form base class finish its own cleanup.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Jet.OleDb;
using System.Data.Sql;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using College;
using CompressDataNew.Template;

namespace CompressDataNew
{
    public partial class DaryaftEn : System.Windows.Forms.Form
    {
        /// <summary>
        /// DataGridViewX is the DotNetBar grid type. Delete is an image column, so each of its
        /// cells shows a picture rather than editable text.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.DataGridViewImageColumn Delete;
        /// <summary>
        /// WinForms shows a TabPage only once it is in a TabControl's TabPages collection.
        /// Declaring tabPage1 to tabPage4 next to tabControl1 does not place them in it.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        /// <summary>
        /// These College.M_TextBox fields get their input handling from that type, not from
        /// standard WinForms. Any change to what they accept belongs in M_TextBox.
        /// </summary>
        private College.M_TextBox GharardadNumber;
        private College.M_TextBox PostCode;
        private College.M_TextBox Tell;
        private College.M_TextBox PerCityCode;
        private College.M_TextBox NationalCode;
        private College.M_TextBox EconomicNO;
        /// <summary>
        /// These are standard ComboBox fields. Whatever they offer comes from their Items or
        /// DataSource, neither of which is set here.
        /// </summary>
        private System.Windows.Forms.ComboBox HCTarafGaradadTypeCode;
        private System.Windows.Forms.ComboBox CityCode;
        private System.Windows.Forms.ComboBox StateCode;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// MaskedTextBoxAdv is the DotNetBar masked input box, so what a user can type is limited
        /// by the mask assigned to the control.
        /// </summary>
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv GharardadDate;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblNationalCode;
        private System.Windows.Forms.Label lblLastNameSherkatName;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblState;
        private DevComponents.DotNetBar.Controls.TextBoxX LastNameSherkatName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.Controls.TextBoxX Address;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.Button btnReplace;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.DataGridView grdFind;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtFind;
        private System.Windows.Forms.Label label27;
        /// <summary>
        /// Despite the txt prefix, txtSession is a ComboBox and txtYear is a
        /// CompressDataNew.Template.PrivateTextbox. Code touching them must use the members of
        /// those types, not those of a plain TextBox.
        /// </summary>
        private System.Windows.Forms.ComboBox txtSession;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button btnGo;
        private CompressDataNew.Template.PrivateTextbox txtYear;
        private System.Windows.Forms.Button btnGoToFind;
        private System.Windows.Forms.Button btnHazf;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ComboBox HCTarafGharardadType1Code;
        private System.Windows.Forms.Label label37;
        /// <summary>
        /// txtCount is a Label, so it only displays text and takes no user input. lblFasl and
        /// lblSal are Labels as well.
        /// </summary>
        private System.Windows.Forms.Label txtCount;
        private System.Windows.Forms.Label lblFasl;
        private System.Windows.Forms.Label lblSal;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv SuratVaziatDate;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Panel panelArzType;
        private System.Windows.Forms.ComboBox comArzType;
        private System.Windows.Forms.Label label42;
        private College.M_TextBox SuratVaziatNumber;
        private System.Windows.Forms.ComboBox comArz;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox ComReportType;
        private System.Windows.Forms.Label label13;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv DaryaftDate;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// ToolTip is a Component. It is released through components only if it was added to that
        /// container, because Dispose disposes nothing else directly.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Grid columns are declared in creation order rather than by their number suffix, so
        /// Column9 comes after Column13. The suffix says nothing about display position.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        /// <summary>
        /// Panels group child controls. Hiding or disabling a panel such as panelRiali or panelArz
        /// affects every control placed inside it.
        /// </summary>
        private System.Windows.Forms.Panel panelPriceTitle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblNakhales;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panelRiali;
        /// <summary>
        /// The plain-named amount boxes form one set, from SayerAvarez through TotalPrice. The
        /// Arz_, ArzBarabari_ and txtMoadelRiali_ prefixes later repeat the same suffixes, so a
        /// change to one set's suffixes usually needs a matching change in the others.
        /// </summary>
        private College.M_TextBox SayerAvarez;
        private System.Windows.Forms.Label lblRial;
        private College.M_TextBox txtKhales;
        private College.M_TextBox MaliatMaksooreh;
        private College.M_TextBox AvarezArzeshAfzoodeh;
        private College.M_TextBox MaliatArzeshAfzoodeh;
        private College.M_TextBox NaKhales;
        private College.M_TextBox TotalPrice;
        private System.Windows.Forms.Panel panelArz;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnArzBarabari;
        private System.Windows.Forms.Label label41;
        private College.M_TextBox txtMoadelRiali_NaKhales;
        private College.M_TextBox txtMoadelRiali_Khales;
        private College.M_TextBox txtMoadelRiali_MaliatMaksooreh;
        private System.Windows.Forms.Label label22;
        private College.M_TextBox ArzBarabari_Khales;
        private College.M_TextBox ArzBarabari_MaliatMaksooreh;
        private College.M_TextBox ArzBarabari_NaKhales;
        private College.M_TextBox Arz_SayerAvarez;
        private College.M_TextBox Arz_TotalPrice;
        private College.M_TextBox Arz_NaKhales;
        private College.M_TextBox Arz_MaliatArzeshAfzoodeh;
        private College.M_TextBox Arz_Khales;
        private College.M_TextBox Arz_AvarezArzeshAfzoodeh;
        private College.M_TextBox Arz_MaliatMaksooreh;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// txtSanadDate uses the same masked DotNetBar type as GharardadDate, DaryaftDate and
        /// SuratVaziatDate. Its text follows its own mask, not a free-form value.
        /// </summary>
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txtSanadDate;
        private System.Windows.Forms.Label label30;
        private College.M_TextBox txtSanadNO;
        private System.Windows.Forms.Button btnFindWithEconomicNo;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// txtSumKhales, txtSayerAvarez, txtMaliatMaksooreh, txtAvarez, txtVAT and txtNakhales are
        /// Labels despite the txt prefix. They are read-only output, so totals have to be written
        /// into their Text.
        /// </summary>
        private System.Windows.Forms.Label txtSumKhales;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label txtSayerAvarez;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label txtMaliatMaksooreh;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label txtAvarez;
        private System.Windows.Forms.Label txtVAT;
        private System.Windows.Forms.Label txtNakhales;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label26;
        private DevComponents.DotNetBar.Controls.TextBoxX GharardadSubject;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Panel panelSearchItem;
        /// <summary>
        /// In WinForms, radio buttons are mutually exclusive only with siblings in the same parent
        /// container. Moving one of these two out of its shared parent lets both be checked at
        /// once.
        /// </summary>
        private System.Windows.Forms.RadioButton radioBtnEconomicNo;
        private System.Windows.Forms.RadioButton radioBtnNationalcode;
        private System.Windows.Forms.Label label43;
        private College.M_TextBox txtMoadelRiali_SayerAvarez;
        private College.M_TextBox txtMoadelRiali_AvarezArzeshAfzoodeh;
        private College.M_TextBox txtMoadelRiali_MaliatArzeshAfzoodeh;
        private College.M_TextBox txtMoadelRiali_TotalPrice;
        private College.M_TextBox ArzBarabari_SayerAvarez;
        private College.M_TextBox ArzBarabari_AvarezArzeshAfzoodeh;
        private College.M_TextBox ArzBarabari_MaliatArzeshAfzoodeh;
        private College.M_TextBox ArzBarabari_TotalPrice;
        private System.Windows.Forms.ComboBox comBargashtType;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// The _Bargashti Labels match the six total Labels above one for one, with the same suffix
        /// names. Keep the two sets in step when adding or renaming a total.
        /// </summary>
        private System.Windows.Forms.Label txtSumKhales_Bargashti;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label txtSayerAvarez_Bargashti;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label txtMaliatMaksooreh_Bargashti;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label txtAvarez_Bargashti;
        private System.Windows.Forms.Label txtVAT_Bargashti;
        private System.Windows.Forms.Label txtNakhales_Bargashti;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ComboBox TarafGharardadTabeiatStateCode;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.ComboBox GharardadActivityTypeCode;
        private System.Windows.Forms.Label label116;
        /// <summary>
        /// components is the container whose contents Dispose releases. It is null until code
        /// assigns it, which is why Dispose checks for null before using it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Overrides Form disposal. Dispose(true) comes from an explicit Dispose or Close path,
        /// while false comes from finalization, where other managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are required. Disposing components when disposing is false would
            // reach managed objects during finalization, and a null components would throw.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This runs on every path, whatever the disposing flag, so the Form base class always
            // releases its window handle and child controls.
            base.Dispose(disposing);
        }
    }
}
