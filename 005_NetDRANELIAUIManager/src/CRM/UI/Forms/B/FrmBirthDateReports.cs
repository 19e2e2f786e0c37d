/*
 * Shows the given table's rows in a read-only grid. When logOnClose is set, closing the form
 * writes today's Jalali date into BirthDateLog for every row of the table's default view. With an
 * empty view, nothing is written.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Net.DRANELIA.Foundation.Logic;
using SqlServer.Data.SqlClient;
using Net.Landedor.UIManager.Forms.Base;

namespace Net.DRANELIA.CRM.UI.Forms.B
{
    /// <summary>
    ///     مشتریانی که امروز زادروزشان است؛ با بستن، امروز برای آنها ثبت می شود (BirthDateLog) تا دوباره نشان داده نشوند
    /// </summary>
    public class FrmBirthDateReports : BaseForm
    {
        public FrmBirthDateReports(DataTable dt, bool logOnClose)
        {
            Text = "زادروز مشتریان";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(700, 400);
            // The grid is bound to DefaultView, the same view the close handler walks, so the rows
            // logged are the rows shown. With AllowUserToAddRows off, the grid has no blank entry
            // row.
            Controls.Add(new DataGridView { DataSource = dt.DefaultView, Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false });
            if (logOnClose)
                FormClosed += delegate
                {
                    SharedObjects so = SharedObjects.SO;
                    foreach (DataRowView r in dt.DefaultView)
                    {
                        // One update runs per row, matched on the row's rp1id, so the table must
                        // carry that column.
                        SqlCommand cmd = new SqlCommand("UPDATE rp SET BirthDateLog = @d WHERE rp1id = @id", so.FiscalSqlConnection);
                        // The date is stored as slashed text, such as 1403/01/05, not as the
                        // number yyyymmdd.
                        cmd.Parameters.AddWithValue("@d", so.ShamsiDate.GetSystemJalaliDate());
                        cmd.Parameters.AddWithValue("@id", r["rp1id"]);
                        so.OpenCloseConnection(so.FiscalSqlConnection);
                        cmd.ExecuteNonQuery();
                    }
                };
        }
    }
}
