/*
 * Shows a call table prepared by the caller in a read-only grid that fills the form. The form
 * itself runs no query and saves nothing.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Net.DRANELIA.Foundation.Logic;
using Net.Landedor.UIManager.Forms.Base;

namespace Net.DRANELIA.Management.UI.Forms.PhoneBook
{
    /// <summary>
    ///     گزارش تماس های ثبت شده در پرونده ثبت شناسه تماس گیرنده
    /// </summary>
    public class LogCallerIdReport : BaseForm
    {
        public LogCallerIdReport(DataTable dt, SharedObjects so, int rp1ID, int rp2ID)
        {
            Text = "گزارش تماس ها";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(800, 450);
            // AllowUserToAddRows false hides the grid's blank new-row line.
            Controls.Add(new DataGridView { DataSource = dt, Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false });
        }
    }
}
