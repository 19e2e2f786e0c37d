namespace CompressDataNew
{
    partial class FrmForoushSurvey
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmForoushSurvey));
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlCommand = new System.Windows.Forms.Panel();
            this.btnSurveyDetail = new System.Windows.Forms.Button();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.gbData = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.CancelBarresi = new System.Windows.Forms.Button();
            this.btnExl = new System.Windows.Forms.Button();
            this.SaveFile = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.gbData.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.BackColor = System.Drawing.Color.Silver;
            this.btnCancel.Location = new System.Drawing.Point(85, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(113, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = " انصراف / خروج";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // pnlCommand
            // 
            this.pnlCommand.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pnlCommand.BackColor = System.Drawing.Color.Transparent;
            this.pnlCommand.Controls.Add(this.btnCancel);
            this.pnlCommand.Controls.Add(this.btnSurveyDetail);
            this.pnlCommand.Location = new System.Drawing.Point(229, 450);
            this.pnlCommand.Name = "pnlCommand";
            this.pnlCommand.Size = new System.Drawing.Size(403, 41);
            this.pnlCommand.TabIndex = 12;
            // 
            // btnSurveyDetail
            // 
            this.btnSurveyDetail.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSurveyDetail.BackColor = System.Drawing.Color.Silver;
            this.btnSurveyDetail.Location = new System.Drawing.Point(204, 8);
            this.btnSurveyDetail.Name = "btnSurveyDetail";
            this.btnSurveyDetail.Size = new System.Drawing.Size(113, 24);
            this.btnSurveyDetail.TabIndex = 0;
            this.btnSurveyDetail.Text = "بررسی جزئیات";
            this.btnSurveyDetail.UseVisualStyleBackColor = false;
            this.btnSurveyDetail.Click += new System.EventHandler(this.BtnSurveyDetailClick);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Desktop;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(3, 18);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(784, 364);
            this.dgv.TabIndex = 3;
            // 
            // gbData
            // 
            this.gbData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbData.Controls.Add(this.dgv);
            this.gbData.ForeColor = System.Drawing.Color.White;
            this.gbData.Location = new System.Drawing.Point(12, 17);
            this.gbData.Name = "gbData";
            this.gbData.Size = new System.Drawing.Size(790, 385);
            this.gbData.TabIndex = 11;
            this.gbData.TabStop = false;
            this.gbData.Text = "رکورد های تایید نشده فروش : ";
            this.gbData.Enter += new System.EventHandler(this.gbData_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(90, 451);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 14);
            this.label1.TabIndex = 16;
            this.label1.Text = "تعداد اطلاعات بررسی شده";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(48, 451);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 14);
            this.label2.TabIndex = 15;
            this.label2.Text = "0";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(124, 413);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(666, 21);
            this.progressBar1.TabIndex = 14;
            // 
            // CancelBarresi
            // 
            this.CancelBarresi.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.CancelBarresi.BackColor = System.Drawing.Color.Silver;
            this.CancelBarresi.Enabled = false;
            this.CancelBarresi.Location = new System.Drawing.Point(5, 413);
            this.CancelBarresi.Name = "CancelBarresi";
            this.CancelBarresi.Size = new System.Drawing.Size(113, 24);
            this.CancelBarresi.TabIndex = 17;
            this.CancelBarresi.Text = "انصراف از بررسی";
            this.CancelBarresi.UseVisualStyleBackColor = false;
            this.CancelBarresi.Click += new System.EventHandler(this.CancelBarresi_Click);
            // 
            // btnExl
            // 
            this.btnExl.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnExl.BackColor = System.Drawing.Color.Silver;
            this.btnExl.Location = new System.Drawing.Point(12, 5);
            this.btnExl.Name = "btnExl";
            this.btnExl.Size = new System.Drawing.Size(113, 24);
            this.btnExl.TabIndex = 23;
            this.btnExl.Text = "چاپ";
            this.btnExl.UseVisualStyleBackColor = false;
            this.btnExl.Click += new System.EventHandler(this.btnExl_Click);
            // 
            // FrmForoushSurvey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(108)))), ((int)(((byte)(173)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(814, 503);
            this.Controls.Add(this.btnExl);
            this.Controls.Add(this.CancelBarresi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.pnlCommand);
            this.Controls.Add(this.gbData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmForoushSurvey";
            this.Load += new System.EventHandler(this.FrmForoushSurveyLoad);
            this.pnlCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.gbData.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pnlCommand;
        private System.Windows.Forms.Button btnSurveyDetail;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.GroupBox gbData;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button CancelBarresi;
        private System.Windows.Forms.Button btnExl;
        private System.Windows.Forms.FolderBrowserDialog SaveFile;
    }
}
