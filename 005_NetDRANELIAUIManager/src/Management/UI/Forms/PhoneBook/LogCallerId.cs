/*
 * One form with two modes chosen by edit. List mode shows the given table in a read-only grid and
 * returns early. Edit mode loads one LogCallerId row by LogID from the fiscal connection and
 * prefills three multiline boxes and a checkbox. OK writes the values back to the same LogID.
 * lblAlarmVisible shows a red warning line, but that label is placed on the form only in edit
 * mode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SqlServer.Data.SqlClient;
using Net.DRANELIA.Foundation.Logic;
using Net.Landedor.UIManager.Forms.Base;

namespace Net.DRANELIA.Management.UI.Forms.PhoneBook
{
    /// <summary>
    ///     تماس ها: فهرست تماس های داده شده، یا ویرایش یک تماس (logId) با توضیح، پاسخ و پیگیری
    /// </summary>
    public class LogCallerId : BaseForm
    {
        /// <summary>
        /// Stays -1 in list mode. In edit mode it holds logId, which Save uses in its WHERE clause.
        /// </summary>
        public int currentEditLofID = -1;
        private readonly SharedObjects _so;
        private readonly Label lblAlarm;
        private TextBox tbComment, tbReply, tbTraceName;
        private CheckBox cbTrace;

        public LogCallerId(DataTable dt, SharedObjects so, int rp1ID, int rp2ID, int logId, bool edit)
        {
            _so = so;
            RightToLeft = RightToLeft.Yes;
            Font = new Font("Tahoma", 9F);
            lblAlarm = new Label { ForeColor = Color.Red, Dock = DockStyle.Top, Visible = false };
            if (!edit)
            {
                Text = "تماس ها";
                ClientSize = new Size(900, 500);
                Controls.Add(new DataGridView { DataSource = dt, Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false });
                // No edit controls exist after this return, so Save must not run in list mode.
                return;
            }
            currentEditLofID = logId;
            Text = "ویرایش تماس";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(460, 300);
            // Must run before AddBox, because the boxes and checkbox are prefilled from this row.
            // A null row leaves them empty and unchecked.
            DataRow row = Load(logId);
            tbComment = AddBox("توضیح:", 40, row, "Comment");
            tbReply = AddBox("پاسخ:", 100, row, "ReplyComment");
            tbTraceName = AddBox("پیگیری کننده:", 160, row, "TraceName");
            // TraceRequired is read as a 64-bit integer, and any non-zero value checks the box.
            cbTrace = new CheckBox { Text = "نیاز به پیگیری", Location = new Point(300, 200), Size = new Size(140, 25), Checked = row != null && Convert.ToInt64(row["TraceRequired"]) != 0 };
            Button ok = new Button { Text = "ذخیره", Location = new Point(340, 250), Size = new Size(100, 30) };
            Button cancel = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel, Location = new Point(230, 250), Size = new Size(100, 30) };
            // Save runs first, so if it throws, the dialog stays open and no OK result is set.
            ok.Click += delegate { Save(); DialogResult = DialogResult.OK; };
            Controls.AddRange(new Control[] { lblAlarm, cbTrace, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private DataRow Load(int logId)
        {
            DataTable dt = _so.Fill(_so.FiscalSqlConnection, "SELECT * FROM LogCallerId WHERE LogID = @id", new SqlParameter("@id", logId));
            if (dt.Rows.Count == 0)
                return null;
            DataRow r = dt.Rows[0];
            // Appends the caller's number and name to the title set earlier, for example "… - 123
            // N".
            Text += " - " + r["CallerNumber"] + " " + r["CallerName"];
            return r;
        }

        private TextBox AddBox(string caption, int top, DataRow row, string column)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(340, top), Size = new Size(100, 25) });
            // DBNull.ToString gives "", so null columns show as empty boxes.
            TextBox tb = new TextBox { Location = new Point(20, top), Size = new Size(310, 50), Multiline = true, Text = row == null ? "" : row[column].ToString() };
            Controls.Add(tb);
            return tb;
        }

        private void Save()
        {
            SqlCommand cmd = new SqlCommand("UPDATE LogCallerId SET Comment = @c, ReplyComment = @r, TraceName = @n, TraceRequired = @t WHERE LogID = @id", _so.FiscalSqlConnection);
            cmd.Parameters.AddWithValue("@c", tbComment.Text);
            cmd.Parameters.AddWithValue("@r", tbReply.Text);
            cmd.Parameters.AddWithValue("@n", tbTraceName.Text);
            // Writes 1 or 0 as 64-bit integers, matching how the constructor reads the column.
            cmd.Parameters.AddWithValue("@t", cbTrace.Checked ? 1L : 0L);
            // A LogID that no longer exists updates nothing and raises no error.
            cmd.Parameters.AddWithValue("@id", currentEditLofID);
            _so.OpenCloseConnection(_so.FiscalSqlConnection);
            cmd.ExecuteNonQuery();
        }

        /// <summary>هشدار: تماس در روزی پیش از امروز بوده است</summary>
        public void lblAlarmVisible(string date)
        {
            lblAlarm.Text = "این تماس در تاریخ " + date + " ثبت شده است.";
            lblAlarm.Visible = true;
        }
    }
}
