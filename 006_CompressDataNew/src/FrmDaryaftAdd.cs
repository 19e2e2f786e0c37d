/*
 * A dialog where the user picks a season and types a year, then saves that pair as the only row of
 * the Daryaft table. On load it fills both controls from the stored row. On confirm, BtnGoClick
 * validates the input with local checks and the FullMethod checks. It then writes the pair to
 * Global.ListDaryaft and to the table, refreshes the ribbon, and opens FrmDaryaftMain on its own
 * thread before closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CompressDataNew.MyClass;
using Threading = System.Threading;


namespace CompressDataNew
{
    public class FrmDaryaftAdd : CompressDataNew.Template.TemplateForm
	{
		private Label label2;
		private Label label1;
		private Button btnGo;
		private CompressDataNew.Template.PrivateTextbox txtYear;
		private ComboBox txtSession;
		
		private DataAccess _dataAccess;
        /// <summary>
        /// When true, BtnGoClick skips validation and saving and goes straight to refreshing the
        /// ribbon and opening the main form.
        /// </summary>
        private bool _inFull;

        protected override void Dispose(bool disposing)
		{
            if (disposing && (components != null))
			{
				components.Dispose();
			}
            base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDaryaftAdd));
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btnGo = new System.Windows.Forms.Button();
			this.txtYear = new CompressDataNew.Template.PrivateTextbox();
			this.txtSession = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(241, 70);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(43, 14);
			this.label2.TabIndex = 14;
			this.label2.Text = "سال : ";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(241, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(42, 14);
			this.label1.TabIndex = 13;
			this.label1.Text = "فصل : ";
			// 
			// btnGo
			// 
			this.btnGo.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnGo.Location = new System.Drawing.Point(111, 113);
			this.btnGo.Name = "btnGo";
			this.btnGo.Size = new System.Drawing.Size(111, 23);
			this.btnGo.TabIndex = 2;
			this.btnGo.Text = "تایید و ادامه";
			this.btnGo.UseVisualStyleBackColor = false;
			this.btnGo.Click += new System.EventHandler(this.BtnGoClick);
			// 
			// txtYear
			// 
			this.txtYear.Location = new System.Drawing.Point(46, 67);
			this.txtYear.MaxLength = 4;
			this.txtYear.Name = "txtYear";
			this.txtYear.Size = new System.Drawing.Size(167, 22);
			this.txtYear.TabIndex = 1;
			// 
			// txtSession
			// 
			this.txtSession.FormattingEnabled = true;
			this.txtSession.Items.AddRange(new object[] {
									"بهار",
									"تابستان",
									"پاییز",
									"زمستان"});
			this.txtSession.Location = new System.Drawing.Point(46, 21);
			this.txtSession.Name = "txtSession";
			this.txtSession.Size = new System.Drawing.Size(167, 22);
			this.txtSession.TabIndex = 0;
			// 
			// FrmDaryaftAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(331, 157);
			this.Controls.Add(this.txtSession);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnGo);
			this.Controls.Add(this.txtYear);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmDaryaftAdd";
			this.Text = "اطلاعات کارفرما در پیمان های بلند مدت";
			this.Load += new System.EventHandler(this.FrmDaryaftAddLoad);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The constructor only builds controls; stored values are read later, in the Load handler.
		/// </summary>
		public FrmDaryaftAdd()
		{
			InitializeComponent();
		}

        void FrmDaryaftAddLoad(object sender, EventArgs e)
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Daryaft");
            DataTable data = _dataAccess.ExecuteDataTable();
            // Only the first row is read; an empty table leaves both controls blank.
            if (data.Rows.Count >= 1)
            {
                // Stored season codes are 1-based and combo indexes 0-based, so a stored 3 selects
                // index 2, the third item; a value outside 1 to 4 makes the SelectedIndex setter
                // throw.
                txtSession.SelectedIndex = (int.Parse(data.Rows[0]["HCFaslTypeCode"].ToString()))- 1;
                txtYear.Text = (data.Rows[0]["HCYearCode"].ToString());
            }
        }

        void BtnGoClick(object sender, EventArgs e)
        {
            if (!_inFull)
            {
                if (txtSession.SelectedIndex == -1)
                {
                    MessageBox.Show("فصل وارد نشده است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (string.IsNullOrEmpty(txtYear.Text.Trim()))
                {
                    MessageBox.Show("سال وارد نشده است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Only the exact text 1391 through 1404 passes; this test does not trim, so a year
                // with surrounding spaces is rejected here.
                if (txtYear.Text != "1391" && txtYear.Text != "1392" && txtYear.Text != "1393" &&
                    txtYear.Text != "1394" && txtYear.Text != "1395" && txtYear.Text != "1396" &&
                    txtYear.Text != "1397" && txtYear.Text != "1398" && txtYear.Text != "1399" &&
                    txtYear.Text != "1400" && txtYear.Text != "1401" && txtYear.Text != "1402" && txtYear.Text != "1403" &&
                    txtYear.Text != "1404")
                {
                    MessageBox.Show("سال اشتباه است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A non-empty return is treated as an error message and shown to the user as is.
                string yearFasl = FullMethod.checkSalFasl_ver96(txtYear.Text);
                if (yearFasl != "")
                {
                    MessageBox.Show(yearFasl, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                bool checkedYear;
                
                try
                {
                    // A parse failure is caught and reported as a missing year; the boolean result
                    // is tested only after the season check, so season errors are reported first.
                    checkedYear = FullMethod.CheckYear(Convert.ToInt32(txtYear.Text.Trim()));
                }
                catch (Exception)
                {
                    MessageBox.Show("سال وارد نشده است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                bool checkedFasl;
                
                try
                {
                    // Adding 1 turns the 0-based combo index back into the 1-based season code
                    // used in storage.
                    checkedFasl =
                                        FullMethod.CheckSeason(Convert.ToInt32(txtSession.SelectedIndex + 1));
                }
                catch (Exception)
                {
                    MessageBox.Show("فصل اشتباه وارد شده است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!checkedFasl)
                {
                    MessageBox.Show("فصل اشتباه وارد شده است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!checkedYear)
                {
                    MessageBox.Show("سال اشتباه وارد شده است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Type t = typeof(Daryaft);
                // Type.GUID is fixed for a type, so every saved row gets the same Code value.
                Guid guid = t.GUID;
                Daryaft ins = new Daryaft
                                  {
                                      Code = guid,
                                      HCFaslTypeCode = txtSession.SelectedIndex + 1,
                                      HCYearCode = Int32.Parse(txtYear.Text.Trim())
                                  };
                // The list is replaced, not appended to, so it holds only the entry just saved.
                Global.ListDaryaft = new List<Daryaft>();
                Global.ListDaryaft.Add(ins);
                _dataAccess = new DataAccess();

                // Deleting first keeps the table to a single row, which is the row the Load
                // handler reads back.
                _dataAccess.Createcommand("Delete From Daryaft");
                _dataAccess.CmdExeNonQuery();
                _dataAccess.Createcommand("INSERT INTO Daryaft(Code,HCFaslTypeCode,HCYearCode)values(@Code,@HCFaslTypeCode,@HCYearCode)");
                _dataAccess.AddParametr("@Code", ins.Code);
                _dataAccess.AddParametr("@HCMounthTypeCode", ins.HCFaslTypeCode);
                _dataAccess.AddParametr("@HCYearCode", ins.HCYearCode);
                _dataAccess.CmdExeNonQuery();
            }
            FullMethod.updateRibbon();
            // WinForms needs an STA thread; Application.Run gives the new form its own message
            // loop, so it keeps running after this form closes.
            var thrdD = new Threading.Thread(RunForm) {ApartmentState = Threading.ApartmentState.STA};
            thrdD.Start();
            Close();
        }

        void RunForm()
        {
            // Blocks this thread until FrmDaryaftMain is closed.
            Application.Run(new FrmDaryaftMain());
        }
    }
}
