/*
 * Management panel with three buttons. Two open modal dialogs owned by the host form and dispose
 * them afterwards. The third calls the host form's ExitManagement by reflection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Net.DRANELIA.Management.UI.Forms.BackupRestore;
using Net.DRANELIA.Management.UI.Forms.Server;

namespace Net.DRANELIA.Management.UI.Panels
{
    /// <summary>
    ///     پانل مدیریت: تنظیمات پشتیبان گیری، نشانی سرور و خروج از مدیریت
    /// </summary>
    public class MainPanel : UserControl
    {
        public MainPanel()
        {
            RightToLeft = RightToLeft.Yes;
            Size = new Size(300, 200);
            BackColor = Color.WhiteSmoke;
            AddButton("تنظیمات پشتیبان گیری", 20, delegate { Show(new BackupFormGlobal()); });
            AddButton("نشانی سرور", 70, delegate { Show(new SelectServerError()); });
            AddButton("خروج از مدیریت", 120, delegate
            {
                Form host = FindForm();
                // The panel must be on a form that has a public parameterless ExitManagement
                // method. Otherwise FindForm or GetMethod returns null and the call throws.
                host.GetType().GetMethod("ExitManagement").Invoke(host, null);
            });
        }

        private void AddButton(string text, int top, EventHandler click)
        {
            Button b = new Button { Text = text, Location = new Point(50, top), Size = new Size(200, 35), Font = new Font("Tahoma", 10F) };
            b.Click += click;
            Controls.Add(b);
        }

        /// <summary>
        /// Blocks until the dialog closes, ignores its result and then disposes it.
        /// </summary>
        private void Show(Form f)
        {
            f.ShowDialog(FindForm());
            f.Dispose();
        }
    }
}
