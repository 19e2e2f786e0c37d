/*
 * Lets the user choose a season and a year, pre-filled from the Mosafer table, and then opens
 * FrmMosaferMain. On load, the first Mosafer row fills the two inputs. On click, the inputs go
 * through a chain of checks, and each failure shows a message and returns. If they pass, the
 * Mosafer table and Global.ListMosafer are replaced with one record, the ribbon is updated, and
 * the main form starts on a new thread. Combo index 0–3 maps to season code 1–4 throughout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    public class FrmMosaferAdd : Template.TemplateForm
    {
        private Label label2;
        private Label label1;
        private Button btnGo;
        private Template.PrivateTextbox txtYear;
        private ComboBox txtSession;
        /// <summary>
        /// Created anew in both Load and the click handler rather than shared between them.
        /// </summary>
        private DataAccess _dataAccess;
        /// <summary>
        /// When true, the click handler skips all validation and saving and goes straight to the
        /// ribbon update and the main form.
        /// </summary>
        private bool _inFull;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMosaferAdd));
            label2 = new Label();
            label1 = new Label();
            btnGo = new Button();
            txtYear = new Template.PrivateTextbox();
            txtSession = new ComboBox();
            SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(241, 70);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(43, 14);
            label2.TabIndex = 14;
            label2.Text = "سال : ";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(241, 24);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(42, 14);
            label1.TabIndex = 13;
            label1.Text = "فصل : ";
            // 
            // btnGo
            // 
            btnGo.BackColor = System.Drawing.SystemColors.ButtonFace;
            btnGo.Location = new System.Drawing.Point(111, 113);
            btnGo.Name = "btnGo";
            btnGo.Size = new System.Drawing.Size(111, 23);
            btnGo.TabIndex = 2;
            btnGo.Text = "تایید و ادامه";
            btnGo.UseVisualStyleBackColor = false;
            btnGo.Click += new EventHandler(BtnGoClick);
            // 
            // txtYear
            // 
            txtYear.Location = new System.Drawing.Point(46, 67);
            txtYear.MaxLength = 4;
            txtYear.Name = "txtYear";
            txtYear.Size = new System.Drawing.Size(167, 22);
            txtYear.TabIndex = 1;
            // 
            // txtSession
            // 
            txtSession.FormattingEnabled = true;
            txtSession.Items.AddRange(new object[] { "بهار", "تابستان", "پاییز", "زمستان" });
            txtSession.Location = new System.Drawing.Point(46, 21);
            txtSession.Name = "txtSession";
            txtSession.Size = new System.Drawing.Size(167, 22);
            txtSession.TabIndex = 0;
            // 
            // FrmMosaferAdd
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.LightSteelBlue;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(331, 157);
            Controls.Add(txtSession);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(btnGo);
            Controls.Add(txtYear);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmMosaferAdd";
            Text = "حمل و نقل مسافر";
            Load += new EventHandler(FrmMosaferAddLoad);
            ResumeLayout(false);
            PerformLayout();
        }

        public FrmMosaferAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the first row is read, since the click handler deletes every row before inserting
        /// one.
        /// </summary>
        private void FrmMosaferAddLoad(object sender, EventArgs e)
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Mosafer");
            DataTable d = _dataAccess.ExecuteDataTable();
            if (d.Rows.Count >= 1)
            {
                // Stored season code minus one gives the combo index, so code 3 selects index 2. A
                // code outside 1–4 gives an index the combo rejects.
                txtSession.SelectedIndex = int.Parse(d.Rows[0]["HCFaslTypeCode"].ToString())-1;
                txtYear.Text = d.Rows[0]["HCYearCode"].ToString();
            }

        }


        private void BtnGoClick(object sender, EventArgs e)
        {
            
            #region Check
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

                // Compares the untrimmed text against six exact strings, so only 1391 through 1396
                // typed without spaces pass here.
                if (txtYear.Text != "1391" && txtYear.Text != "1392" && txtYear.Text != "1393" && txtYear.Text != "1394" && txtYear.Text != "1395" && txtYear.Text != "1396")
                {
                    MessageBox.Show("سال اشتباه است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Any non-empty returned string is the error message to show.
                var check = FullMethod.checkSalFasl_ver96(txtYear.Text);
                if (check != "")
                {
                    MessageBox.Show(check, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                bool checkSal;
                try
                {
                    // A conversion failure is reported as a missing year.
                    checkSal = FullMethod.CheckYear(Convert.ToInt32(txtYear.Text.Trim()));
                }
                catch (Exception)
                {
                    MessageBox.Show("سال وارد نشده است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                bool checkFasl;
                try
                {
                    // Index 0–3 plus one gives the season code 1–4 that is checked and later
                    // stored.
                    checkFasl = FullMethod.CheckSeason(Convert.ToInt32(txtSession.SelectedIndex) + 1);
                }
                catch (Exception)
                {
                    MessageBox.Show("فصل اشتباه وارد شده است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!checkFasl)
                {
                    MessageBox.Show("فصل اشتباه وارد شده است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!checkSal)
                {
                    MessageBox.Show("سال اشتباه وارد شده است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                #endregion

                var type = typeof(Mosafer);
                var guid = type.GUID;

                var mosafer = new Mosafer
                {
                    Code = guid,
                    HCFaslTypeCode = txtSession.SelectedIndex + 1,
                    HCYearCode = int.Parse(txtYear.Text.Trim())
                };

                // Replaces the list instead of appending, so it holds only this selection.
                Global.ListMosafer = new List<Mosafer>();
                Global.ListMosafer.Add(mosafer);

                _dataAccess = new DataAccess();
                // Emptying the table first keeps it at a single row, which Load relies on by
                // reading only row 0.
                _dataAccess.Createcommand("Delete From Mosafer");
                _dataAccess.CmdExeNonQuery();

                _dataAccess.Createcommand(
                    "INSERT INTO Mosafer(Code,HCFaslTypeCode,HCYearCode)values(@Code,@HCFaslTypeCode,@HCYearCode)");
                _dataAccess.AddParametr("@Code", mosafer.Code);
                _dataAccess.AddParametr("@HCMounthTypeCode", mosafer.HCFaslTypeCode);
                _dataAccess.AddParametr("@HCYearCode", mosafer.HCYearCode);
                _dataAccess.CmdExeNonQuery();
            }

            FullMethod.updateRibbon();
            // WinForms needs a single-threaded apartment, so the new thread is set to STA and runs
            // the main form in its own message loop before this form closes.
            var bg = new Thread(RunForm) { ApartmentState = ApartmentState.STA };
            bg.Start();
            this.Close();
        }

        private void RunForm()
        {
            Application.Run(new FrmMosaferMain());
        }
    }
}
