/*
 * Dialog that edits the backup settings of the fiscal row named so.dbName. It prefills the path,
 * minute and auto controls from the package manager's row. Save writes them to table f and then
 * copies the minute and auto values into SharedObjects statics, so running code sees them without
 * a reload.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SqlServer.Data.SqlClient;
using Net.DRANELIA.Foundation.Logic;
using Net.Landedor.UIManager.Forms.Base;

namespace Net.DRANELIA.Management.UI.Forms.BackupRestore
{
    /// <summary>
    ///     تنظیمات پشتیبان گیری دفتر جاری: پوشه پشتیبان کاربر، فاصله پشتیبان اضطراری (دقیقه) و پشتیبان خودکار
    /// </summary>
    public class BackupFormGlobal : BaseForm
    {
        private readonly TextBox tbPath;
        private readonly NumericUpDown nuMinute;
        private readonly CheckBox cbAuto;

        public BackupFormGlobal()
        {
            SharedObjects so = SharedObjects.SO;
            Text = "تنظیمات پشتیبان گیری - " + so.dbName;
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(460, 200);
            // When no row matches, the dialog falls back to an empty path, 0 minutes and
            // unchecked.
            DataRow row = so.PackageMan.GetFiscalDataRowByName(so.dbName);
            Controls.Add(new Label { Text = "پوشه پشتیبان:", Location = new Point(340, 20), Size = new Size(100, 25) });
            tbPath = new TextBox { Location = new Point(70, 20), Size = new Size(260, 25), RightToLeft = RightToLeft.No, Text = row == null ? "" : row["UserBackPath"].ToString() };
            Button browse = new Button { Text = "...", Location = new Point(20, 19), Size = new Size(40, 25) };
            // The browser starts at the typed path. Only OK replaces the text, and the dialog is
            // disposed either way.
            browse.Click += delegate
            {
                FolderBrowserDialog fb = new FolderBrowserDialog { SelectedPath = tbPath.Text };
                if (fb.ShowDialog(this) == DialogResult.OK)
                    tbPath.Text = fb.SelectedPath;
                fb.Dispose();
            };
            Controls.Add(new Label { Text = "پشتیبان اضطراری هر (دقیقه):", Location = new Point(270, 60), Size = new Size(170, 25) });
            // 1440 is the number of minutes in a day. The stored MinuteBackup must be non-null and
            // within 0..1440, or the conversion or the Value setter throws.
            nuMinute = new NumericUpDown { Location = new Point(170, 60), Size = new Size(90, 25), Maximum = 1440, Value = row == null ? 0 : Convert.ToInt32(row["MinuteBackup"]) };
            cbAuto = new CheckBox { Text = "پشتیبان خودکار", Location = new Point(290, 95), Size = new Size(150, 25), Checked = row != null && Convert.ToBoolean(row["AutoBackup"]) };
            Button ok = new Button { Text = "ذخیره", Location = new Point(340, 150), Size = new Size(100, 30) };
            Button cancel = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel, Location = new Point(230, 150), Size = new Size(100, 30) };
            ok.Click += delegate
            {
                SqlCommand cmd = new SqlCommand("UPDATE f SET UserBackPath = @p, MinuteBackup = @m, AutoBackup = @a WHERE b = @b", so.RootSqlConnection);
                // A blank or whitespace path is stored as NULL rather than "".
                cmd.Parameters.AddWithValue("@p", tbPath.Text.Trim() == "" ? (object)DBNull.Value : tbPath.Text.Trim());
                cmd.Parameters.AddWithValue("@m", (int)nuMinute.Value);
                cmd.Parameters.AddWithValue("@a", cbAuto.Checked);
                // If no f row has b equal to dbName, the update changes nothing and raises no
                // error.
                cmd.Parameters.AddWithValue("@b", so.dbName);
                so.OpenCloseConnection(so.RootSqlConnection);
                cmd.ExecuteNonQuery();
                // The statics change only after the update succeeds. If ExecuteNonQuery throws,
                // they and the dialog stay as they were.
                SharedObjects.MinuteBackup = (int)nuMinute.Value;
                SharedObjects.AutoBackup = cbAuto.Checked;
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { tbPath, browse, nuMinute, cbAuto, ok, cancel });
            // Enter saves, and Escape closes with Cancel through the cancel button's DialogResult.
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
