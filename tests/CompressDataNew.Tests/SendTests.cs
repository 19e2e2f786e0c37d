using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CompressDataNew.MyClass;
using Xunit;

namespace CompressDataNew.Tests
{
    // The tax service stand-in on the port of this project's App.config, with the test taxpayer.
    public class TaxServiceRunning : IDisposable
    {
        public readonly string Batches = Path.Combine(Path.GetTempPath(), "taxservice-" + Guid.NewGuid().ToString("N"));
        readonly Process service;

        public TaxServiceRunning()
        {
            // Mono keeps a 100 s timer for each idle connection to the service. One still pending when
            // the runner unloads the tests can hang the runner there; idle connections end after 1 s.
            System.Net.ServicePointManager.MaxServicePointIdleTime = 1000;
            // Under the test runner, Mono's System.Web swaps in a configuration of its own the first
            // time a web-service client is made, one without this App.config: make one, then put
            // the service's address back.
            string url = ConfigurationManager.AppSettings["SendDataServicesUrl"];
            try { Activator.CreateInstance(typeof(SendDataServices.SendDataServices)); }
            catch (TargetInvocationException) { }
            ConfigurationManager.AppSettings.Set("SendDataServicesUrl", url);
            int port = new Uri(url).Port;
            service = Process.Start(new ProcessStartInfo("mono", "TaxService.exe --port " + port + " --data \"" + Batches +
                "\" --user test --password secret --national-code 0012345679 --tpr-id T1 --postal-code 1234567890 --provision 11")
            { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
            service.BeginOutputReadLine();
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        public void Dispose()
        {
            if (!service.HasExited) service.Kill();
        }
    }

    public class SendTests : IClassFixture<TaxServiceRunning>
    {
        readonly TaxServiceRunning service;

        public SendTests(TaxServiceRunning service)
        {
            this.service = service;
        }

        // One sale of summer 1402 that passes the sale rules, as the entry form saves it.
        internal static void Sale(bool sent)
        {
            DataAccess data = new DataAccess();
            data.Createcommand("INSERT INTO Foroush_Detail (IsSent,KalaCode,KalaKhadamatName,KalaType,FactorNo,FactorDate,StateCode,CityCode," +
                "HCKharidarTypeCode,HCKharidarType1Code,KharidarName,KharidarLastNameSherkatName,KharidarNationalCode,KharidarPostCode," +
                "KharidarAddress,Price,TakhfifPrice,MaliatArzeshAfzoodeh,AvarezArzeshAfzoodeh,SayerAvarez,MaliatMaksoore) values " +
                "(@IsSent,@KalaCode,@KalaKhadamatName,@KalaType,@FactorNo,@FactorDate,@StateCode,@CityCode,@HCKharidarTypeCode," +
                "@HCKharidarType1Code,@KharidarName,@KharidarLastNameSherkatName,@KharidarNationalCode,@KharidarPostCode,@KharidarAddress," +
                "@Price,@TakhfifPrice,@MaliatArzeshAfzoodeh,@AvarezArzeshAfzoodeh,@SayerAvarez,@MaliatMaksoore)");
            object[] values = { sent, 1234567890123m, "کالای نمونه", (byte)1, "100", "1402/04/10", (byte)10, 1099909, (byte)1, (byte)5,
                "علی", "رضایی", "0012345679", "1234567890", "تهران خیابان آزادی پلاک ۱", "1000000", "0", "60000", "30000", "0", "0" };
            for (int i = 0; i < values.Length; i++) data.AddParametr("@p" + i, values[i]);
            data.CmdExeNonQuery();
        }

        static int Unsent()
        {
            DataAccess data = new DataAccess();
            data.Createcommand("select Count(*) from Foroush_Detail where IsSent=false");
            return Convert.ToInt32(data.CmdExeScalar());
        }

        const string Refused = ".درارسال اطلاعات مشکلی پیش آمده است";

        // From Index's send command through the period dialog, the validation and the sign-in to
        // the service; beforeSignIn runs while the sign-in dialog is open. Returns the messages.
        static string Send(Index index, Action beforeSignIn)
        {
            ManualResetEvent waiting = new ManualResetEvent(false), dialogDown = new ManualResetEvent(false);
            Thread window = null;
            FormDriver.OnForm(add =>
            {
                FormDriver.Find<ComboBox>(add, "txtSession").SelectedIndex = 1;
                FormDriver.Find<Control>(add, "txtYear").Text = "1402";
                // The send window opens on its own thread, and Mono's drawing is not safe on two
                // threads at once: closing the dialog enables and redraws Index unless it is enabled
                // already, and the window's thread waits while this one takes the dialog down (and
                // this one waits, at the end, while that thread takes its window down).
                index.Enabled = true;
                FormDriver.Press(add, "btnGo");
                FormDriver.Until(() => FormDriver.OpenForms().OfType<FrmForoushMain>().Any(f => f.Visible));
                FormDriver.OpenForms().OfType<FrmForoushMain>().First().BeginInvoke(new Action(() =>
                {
                    window = Thread.CurrentThread;
                    waiting.Set();
                    dialogDown.WaitOne(10000);
                }));
                waiting.WaitOne(10000);
            });
            string messages = FormDriver.Message(() =>
            {
                // The send window opens on its own thread; this one draws again once it has closed.
                FormDriver.Press(index, "buttonItem5");
                dialogDown.Set();
                Form main = FormDriver.OpenForms().OfType<FrmForoushMain>().First();
                // The validation runs as it opens and closes once the rows pass.
                main.BeginInvoke(new Action(() => FormDriver.Click(main, "btnSurvey")));
                FormDriver.Until(() => FormDriver.Find<Button>(main, "button1").Enabled);
                bool signedIn = false;
                FormDriver.OnForm(login =>
                {
                    beforeSignIn();
                    FormDriver.Find<TextBox>(login, "txtUserName").Text = "test";
                    FormDriver.Find<TextBox>(login, "txtPassword").Text = "secret";
                    FormDriver.Click(login, "btnLogin");
                    signedIn = true;
                });
                main.BeginInvoke(new Action(() => FormDriver.Click(main, "button1")));
                // Sending locks the window until the service has accepted every batch (a message box
                // disables the window while it is up); a refused batch is told, then the window closes.
                Button stop = FormDriver.Find<Button>(main, "threadC");
                FormDriver.Until(() => signedIn);
                FormDriver.Until(() => !stop.Enabled && main.Enabled || FormDriver.Showed(Refused));
                if (!main.IsDisposed) main.BeginInvoke(new Action(main.Close));
                FormDriver.Until(() => main.IsDisposed);
                window.Join(10000);
            });
            return messages;
        }

        [Fact]
        public void ASendMarksTheRowsSent()
        {
            string file = DataFile.Fresh();
            Sale(false);
            FormDriver.Run(() =>
            {
                Index index = ProgramTests.Open(file);
                string messages = Send(index, () => { });
                Assert.Contains("اطلاعات شما با موفقیت ارسال شد", messages);
                Assert.Equal(0, Unsent());
            });
            Assert.Contains(Directory.GetFiles(service.Batches), f => f.EndsWith("_accepted_Foroush.txt"));
        }
        // Period dialogs that showed their own message are closed, then collected. Mono finalizes
        // an undisposed one, its font and its message box in any order; where the font goes first,
        // the message box lays the dialog out with it and the process ends (about one dialog in
        // three, so ten of them). The program goes on.
        [Fact]
        public void ClosedDialogsThatShowedAMessageAreCollectedAndTheProgramGoesOn()
        {
            string file = DataFile.Fresh();
            Sale(false);
            FormDriver.Run(() =>
            {
                Index index = ProgramTests.Open(file);
                for (int i = 0; i < 10; i++)
                {
                    FormDriver.OnForm(add => { FormDriver.Click(add, "btnGo"); add.Close(); });
                    Assert.Equal("فصل وارد نشده است  ", FormDriver.Message(() => FormDriver.Click(index, "buttonItem5")));
                }
                // The watcher lets go of the closed forms at its next tick.
                Thread.Sleep(200);
                Application.DoEvents();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                string opened = null;
                FormDriver.OnForm(add => { opened = add.GetType().Name; add.Close(); });
                FormDriver.Click(index, "buttonItem5");
                Assert.Equal("FrmForoushAdd", opened);
            });
        }
        [Fact]
        public void NothingToSendAndAllAlreadySentAreTold()
        {
            string file = DataFile.Fresh();
            FormDriver.Run(() =>
            {
                Index index = ProgramTests.Open(file);
                Assert.Equal("اطلاعاتی جهت ارسال موجود نیست", FormDriver.Message(() => FormDriver.Click(index, "buttonItem5")));
                Sale(true);
                // Declining to mark the sent rows unsent leaves nothing to send.
                string told = FormDriver.Message(() => FormDriver.Click(index, "buttonItem5"), DialogResult.Cancel);
                Assert.EndsWith("اطلاعات فروش قبلا ارسال شده اند", told);
                Assert.Equal(0, Unsent());
            });
        }
        [Fact]
        public void ARefusedBatchLeavesTheRowsUnsent()
        {
            string file = DataFile.Fresh();
            Sale(false);
            FormDriver.Run(() =>
            {
                Index index = ProgramTests.Open(file);
                // The period kept for the batch changes after validation to one the service refuses.
                string messages = Send(index, () =>
                {
                    DataAccess data = new DataAccess();
                    data.Createcommand("UPDATE Foroush SET HCFaslTypeCode=5");
                    data.CmdExeNonQuery();
                });
                Assert.Contains(Refused, messages);
                Assert.Equal(1, Unsent());
            });
            Assert.Contains(Directory.GetFiles(service.Batches), f => f.EndsWith("_refused_Foroush.txt"));
        }
    }
}
