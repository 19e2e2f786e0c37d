namespace CompressDataNew
{
    public partial class EjareEn : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFind;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.DataGridView grdFind;
        private System.Windows.Forms.Button btnReplace_T;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ComboBox txtSession;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnGo;
        private CompressDataNew.Template.PrivateTextbox txtYear;
        private System.Windows.Forms.Button btnHazf;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label txtCount;
        private System.Windows.Forms.Label lblFasl;
        private System.Windows.Forms.Label lblSal;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label txtMablaq_Mujer_Ejare;
        private System.Windows.Forms.Label label86;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.DataGridViewImageColumn Delete;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label29;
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
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label txtMablaq_Mostajer_Ejare;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox groupBox_P;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox MozuType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelArzType;
        private System.Windows.Forms.ComboBox comArzType;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox comArz;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox_Melk;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.ComboBox Melk_StateCode;
        private System.Windows.Forms.ComboBox Melk_CityCode;
        private DevComponents.DotNetBar.Controls.TextBoxX Melk_Address;
        private System.Windows.Forms.Label G_lblState;
        private System.Windows.Forms.Label G_lblCity;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private College.M_TextBox BakhshSabti;
        private College.M_TextBox ShenaseMelk;
        private College.M_TextBox PelakSabtiFari;
        private College.M_TextBox PelakSabtiAsli;
        private College.M_TextBox Melk_PostCode;
        private College.M_TextBox Melk_Tell;
        private College.M_TextBox Melk_TellPishCode;
        private System.Windows.Forms.GroupBox groupBox_T;
        private System.Windows.Forms.ComboBox T_Tabeiat;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label lblT_Titr;
        private System.Windows.Forms.Button btnGoToFind;
        private System.Windows.Forms.ComboBox T_StateCode;
        private System.Windows.Forms.ComboBox T_CityCode;
        private System.Windows.Forms.ComboBox T_TypeCode;
        private DevComponents.DotNetBar.Controls.TextBoxX T_Address;
        private DevComponents.DotNetBar.Controls.TextBoxX T_Name;
        private DevComponents.DotNetBar.Controls.TextBoxX T_LastNameSherkatName;
        private System.Windows.Forms.Label T_lblState;
        private System.Windows.Forms.Label T_lblCity;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label lblT_LastNameSherkatName;
        private System.Windows.Forms.Label T_lblNationalCode;
        private College.M_TextBox T_PostCode;
        private College.M_TextBox T_Tell;
        private College.M_TextBox T_TellPishCode;
        private College.M_TextBox T_NationalCode;
        private College.M_TextBox T_EconomicNO;
        private System.Windows.Forms.GroupBox groupBox_M;
        private System.Windows.Forms.Label lblTozih;
        private System.Windows.Forms.ComboBox EjariType;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox GharardadTypeCode;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv GharardadDate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox TarafeGharardadType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label71;
        private College.M_TextBox Tozih;
        private College.M_TextBox GharardadNumber;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.Label lblShoraka;
        private College.M_TextBox txtShoraka;
        private System.Windows.Forms.Panel panelShoraka;
        private System.Windows.Forms.Panel panelRiali;
        private College.M_TextBox NaKhales;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panelPriceTitle;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Panel panelArz;
        private College.M_TextBox Arz_NaKhales;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button btnArzBarabari;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label36;
        private College.M_TextBox ArzBarabari_NaKhales;
        private College.M_TextBox txtModelRialiNaKhales;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label38;
        private College.M_TextBox txt_Maliat;
        private College.M_TextBox txt_Avarez;
        private College.M_TextBox txt_ArzAvarez;
        private College.M_TextBox txt_ArzMaliat;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panelNoeEstefade;
        private System.Windows.Forms.ComboBox KarbariType;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panelVasile;
        private System.Windows.Forms.ComboBox Vasile;
        private System.Windows.Forms.Label label28;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txtSanadDate;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private College.M_TextBox txtSanadNO;
        private System.Windows.Forms.Label txtAvarez_Mostajer_Ejare;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label txtVat_Mostajer_Ejare;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label txtAvarez_Mujer_Ejare;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label txtVat_Mujer_Ejare;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label42;
        private College.M_TextBox ArzBarabari_AvarezArzeshAfzoodeh;
        private College.M_TextBox ArzBarabari_MaliatArzeshAfzoodeh;
        private College.M_TextBox txtMoadelRiali_AvarezArzeshAfzoodeh;
        private College.M_TextBox txtMoadelRiali_MaliatArzeshAfzoodeh;
        private System.Windows.Forms.Label txtAvarez_Mostajer_Bargashti_Ejare;
        private System.Windows.Forms.Label txtVat_Mostajer_Bargashti_Ejare;
        private System.Windows.Forms.Label txtMablaq_Mostajer_Bargashti_Ejare;
        private System.Windows.Forms.Label txtAvarez_Mujer_Bargashti_Ejare;
        private System.Windows.Forms.Label txtVat_Mujer_Bargashti_Ejare;
        private System.Windows.Forms.Label txtMablaq_Mujer_Bargashti_Ejare;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label txtAvarez_Mostajer_Bargashti_Vadie;
        private System.Windows.Forms.Label txtVat_Mostajer_Bargashti_Vadie;
        private System.Windows.Forms.Label txtMablaq_Mostajer_Bargashti_Vadie;
        private System.Windows.Forms.Label txtAvarez_Mostajer_Vadie;
        private System.Windows.Forms.Label txtVat_Mostajer_Vadie;
        private System.Windows.Forms.Label txtMablaq_Mostajer_Vadie;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label txtAvarez_Mujer_Bargashti_Vadie;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label txtVat_Mujer_Bargashti_Vadie;
        private System.Windows.Forms.Label txtMablaq_Mujer_Bargashti_Vadie;
        private System.Windows.Forms.Label txtAvarez_Mujer_Vadie;
        private System.Windows.Forms.Label txtVat_Mujer_Vadie;
        private System.Windows.Forms.Label txtMablaq_Mujer_Vadie;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label45;
        private College.M_TextBox txtMaksoorePrice;
        private College.M_TextBox txtMoadelRialiMaksoorePrice;
        private College.M_TextBox ArzBarabari_MaksoorePrice;
        private College.M_TextBox ArztxtMaksoorePrice;
        private System.Windows.Forms.Label txtMaksoore_Mujer_Bargashti_Ejare;
        private System.Windows.Forms.Label txtMaksoore_Mujer_Ejare;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label txtMaksoore_Mostajer_Bargashti_Vadie;
        private System.Windows.Forms.Label txtMaksoore_Mostajer_Vadie;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label txtMaksoore_Mostajer_Bargashti_Ejare;
        private System.Windows.Forms.Label txtMaksoore_Mostajer_Ejare;
        private System.Windows.Forms.Label txtMaksoore_Mujer_Bargashti_Vadie;
        private System.Windows.Forms.Label txtMaksoore_Mujer_Vadie;
    }
}
