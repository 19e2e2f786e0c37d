/*
 * Runs the management phase of the main form: it handles a connection error or a finished
 * initialization, leaves management either back to login or by closing the form, and tracks
 * caller-ID data for each line. The caller-ID helpers read the shared datain string and find the
 * first line tag, from L1 to L8, that it contains. They then update the matching showBallon slot
 * and itemsLn entry. Serial data events are passed to the UI thread before they are handled.
 */
using Net.Landedor.UIManager.Forms.Base;
using Net.Landedor.UIManager.Forms.Base.Message;
using Net.Landedor.Utils;
using Net.DRANELIA.Foundation.Logic.UI;
using System;
using System.ComponentModel;
using System.IO;
using SerialPorts;
using System.Reflection;
using System.Windows.Forms;

namespace Net.DRANELIA.UIManager.Forms
{
  public partial class MainForm : BaseForm, IMainFormP
  {
    private void so_ErrorOccured(Exception ex)
    {
      // Shows the error, then re-enables the login controls so the user can try to connect again.
      this.ShowConnectionError(ex);
      this.EnableLoginControls();
    }

    private void so_Initilized_Management()
    {
      try
      {
        // The wait cursor is cleared only if PrepareManagement succeeds; if it throws, the error
        // dialog is shown and the cursor stays as it was.
        this.PrepareManagement();
        this.UseWaitCursor = false;
      }
      catch (Exception ex)
      {
        ErrorDialog errorDialog = new ErrorDialog(ex);
        errorDialog.ShowDialog(this);
        errorDialog.Dispose();
      }
      // The registration notice runs even when preparation failed. States 1 and 2 report
      // RemainLoginCount, states 3 to 6 report RemainPonyLoginCount, and any other state shows
      // nothing.
      if (this.RegState == 1 || this.RegState == 2)
        this.showRegNotification(this.RegState, this.RemainLoginCount);
      if (this.RegState == 3 || this.RegState == 4 || this.RegState == 5 || this.RegState == 6)
        this.showRegNotification(this.RegState, this.RemainPonyLoginCount);
    }

    [Obfuscation(Feature = "renaming")]
    public void ExitManagement()
    {
      // The workspace is freed first in both branches. When _IsLogin is not 2 the form returns to
      // login; otherwise the state is reset to Start and the form closes with DialogResult OK.
      this.FreeWorkSpace();
      if (this._IsLogin != 2)
      {
        this.PrepareLogin();
      }
      else
      {
        this.DRANELIAMainFormState = MainForm.DRANELIAMainFormStateEnum.Start;
        this.DialogResult = DialogResult.OK;
        this.Close();
      }
    }

    private void tpMain_Popup(object sender, PopupEventArgs e)
    {
    }

    private void LoadStimuleSoftReport()
    {
      Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
      string realPath = GlobalClass.GetRealPath("DraftSaleReport\\Havale1.mrt");
      // The three Stimulsoft assemblies are loaded from the executable's folder before the report
      // file is loaded and compiled.
      Assembly.LoadFile(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Stimulsoft.Controls.dll");
      Assembly.LoadFile(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Stimulsoft.Controls.Win.dll");
      Assembly.LoadFile(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Stimulsoft.Report.Win.dll");
      stiReport.Load(realPath);
      stiReport.Compile();
    }

    private void ClearShowBallons()
    {
      // Only the first matching tag is acted on, so data holding both L1 and L2 clears slot 0
      // alone.
      if (this.datain.Contains("L1"))
        this.showBallon[0] = false;
      else if (this.datain.Contains("L2"))
        this.showBallon[1] = false;
      else if (this.datain.Contains("L3"))
        this.showBallon[2] = false;
      else if (this.datain.Contains("L4"))
        this.showBallon[3] = false;
      else if (this.datain.Contains("L5"))
        this.showBallon[4] = false;
      else if (this.datain.Contains("L6"))
        this.showBallon[5] = false;
      else if (this.datain.Contains("L7"))
        this.showBallon[6] = false;
      else if (this.datain.Contains("L8"))
        this.showBallon[7] = false;
    }

    private void ClearPhoneNumber()
    {
      // Re-arms the balloon for the first matching line and blanks that line's first phone number.
      if (this.datain.Contains("L1"))
      {
        this.showBallon[0] = true;
        this.itemsL1.PhoneNumber1 = "";
      }
      else if (this.datain.Contains("L2"))
      {
        this.showBallon[1] = true;
        this.itemsL2.PhoneNumber1 = "";
      }
      else if (this.datain.Contains("L3"))
      {
        this.showBallon[2] = true;
        this.itemsL3.PhoneNumber1 = "";
      }
      else if (this.datain.Contains("L4"))
      {
        this.showBallon[3] = true;
        this.itemsL4.PhoneNumber1 = "";
      }
      else if (this.datain.Contains("L5"))
      {
        this.showBallon[4] = true;
        this.itemsL5.PhoneNumber1 = "";
      }
      else if (this.datain.Contains("L6"))
      {
        this.showBallon[5] = true;
        this.itemsL6.PhoneNumber1 = "";
      }
      else if (this.datain.Contains("L7"))
      {
        this.showBallon[6] = true;
        this.itemsL7.PhoneNumber1 = "";
      }
      else
      {
        // Data with no tag from L1 to L8 leaves every slot and item unchanged.
        if (!this.datain.Contains("L8"))
          return;
        this.showBallon[7] = true;
        this.itemsL8.PhoneNumber1 = "";
      }
    }

    public void IDcallerPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
    {
      // Invoke runs myport_DataRecieved_Client on the form's thread and blocks the serial event
      // thread until that handler returns.
      this.Invoke(new SerialDataReceivedDelegate(this.myport_DataRecieved_Client), sender, e);
    }
  }
}
