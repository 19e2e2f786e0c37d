/*
 * Exercises TrialMaker's refusal paths against files in a fresh temporary folder for each test
 * instance, which Dispose deletes again. Dialogs are driven through Ui.Run. The hidden state file
 * is decrypted with the same TripleDES key that the tests give to TrialMaker, so its counters can
 * be checked between starts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using RalleMex;
using Xunit;

namespace Net.Tests
{
    /// <summary>
    /// The activation check as 005 calls it: Program stops on ContinueInvalid, LoginForm on Expired,
    /// MainForm on TerminateApp. Only refusals are driven; no code is made here.
    /// </summary>
    public class TrialMakerTests : IDisposable
    {
        /// <summary>
        /// The bytes 1 to 24 form the 24-byte key. Crypt takes the last eight, 17 to 24, as the IV,
        /// which is one 8-byte block.
        /// </summary>
        static readonly byte[] Key = Enumerable.Range(1, 24).Select(i => (byte)i).ToArray();
        readonly string _dir = Path.Combine(Path.GetTempPath(), "trial-" + Guid.NewGuid().ToString("N"));
        string RegFile => Path.Combine(_dir, "RegFileHR.reg");
        string HideFile => Path.Combine(_dir, "TMSetpHR.dbf");

        public TrialMakerTests() { Directory.CreateDirectory(_dir); }
        public void Dispose() { Directory.Delete(_dir, true); }

        /// <summary>
        /// Each call builds a new TrialMaker on the same two files, so successive calls act as
        /// successive program starts.
        /// </summary>
        TrialMaker Maker(string identifier = "114", int days = 5, int runs = 10)
        {
            return new TrialMaker("TARAHR", RegFile, HideFile, "", days, runs, identifier);
        }

        static bool StopsEveryCaller(TrialMaker.RunTypes r)
        {
            return r == TrialMaker.RunTypes.ContinueInvalid && r == TrialMaker.RunTypes.Expired && r == TrialMaker.RunTypes.TerminateApp;
        }

        static void TypeWrongCodeAndOk(Form f)
        {
            Ui.Find(f, "sebPassword").Text = "ABCDEFGHJKABCDEFGHJKABCDE";
            Ui.Click(f, "btnOk");
        }

        static readonly Action<Form> Cancel = f => Ui.Click(f, "btnCancel");
        static readonly Action<Form> Return = f => Ui.Click(f, "btnReturn");

        /// <summary>
        /// Encrypts the UTF-8 bytes of text, or decrypts data when data is given, using the test
        /// key with TripleDES's default mode and padding.
        /// </summary>
        static byte[] Crypt(string text, bool encrypt, byte[] data = null)
        {
            using (TripleDES des = TripleDES.Create())
            {
                des.Key = Key;
                des.IV = Key.Skip(16).ToArray();
                data = data ?? Encoding.UTF8.GetBytes(text);
                using (ICryptoTransform t = encrypt ? des.CreateEncryptor() : des.CreateDecryptor())
                    return t.TransformFinalBlock(data, 0, data.Length);
            }
        }

        /// <summary>
        /// The fields as the tests read them are [0] start ticks, [1] days, [2] runs left and [3]
        /// the machine value, the same layout the trial-state test writes back.
        /// </summary>
        string[] HiddenState()
        {
            return Encoding.UTF8.GetString(Crypt(null, false, File.ReadAllBytes(HideFile))).Split('|');
        }

        TrialMaker.RunTypes RunRefused(TrialMaker tm, List<Form> seen)
        {
            return Ui.Run(() => tm.ShowDialog(), seen, Cancel);
        }

        [Fact]
        public void WrongCodeAndCancel_StopAtEveryCaller_AndRegisterNothing()
        {
            var seen = new List<Form>();
            TrialMaker tm = Maker();
            tm.TripleDESKey = Key;
            // There are two steps. The first visible form, the TrialForm, gets the wrong code and
            // OK; the second, the box that follows, is closed with Return.
            var wrong = Ui.Run(() => tm.ShowDialog(), seen, TypeWrongCodeAndOk, Return);
            Assert.IsType<TrialForm>(seen[0]);
            Assert.IsType<Net.Landedor.UIManager.Forms.Base.Message.Box>(seen[1]);
            Assert.True(StopsEveryCaller(wrong));

            // The same seen list is reused, so the earlier TrialForm and box are not stepped
            // again, and Cancel goes to the new TrialForm.
            var cancelled = RunRefused(tm, seen);
            Assert.True(StopsEveryCaller(cancelled));
            Assert.False(File.Exists(RegFile));
        }

        [Theory]
        [InlineData("unreadable")]
        [InlineData("foreign")]
        public void UnreadableOrForeignRegistration_ShowsTheDialogAgain(string kind)
        {
            // Five bytes are not a whole 8-byte block, so they cannot be decrypted. The other case
            // is well-formed ciphertext of a code that is not accepted.
            byte[] content = kind == "unreadable" ? new byte[] { 1, 2, 3, 4, 5 } : Crypt("ZZZZZZZZZZZZZZZZZZZZZZZZZ", true);
            File.WriteAllBytes(RegFile, content);
            var seen = new List<Form>();
            TrialMaker tm = Maker();
            tm.TripleDESKey = Key;
            Assert.True(StopsEveryCaller(RunRefused(tm, seen)));
            Assert.IsType<TrialForm>(Assert.Single(seen));
            Assert.Equal(content, File.ReadAllBytes(RegFile));
        }

        [Fact]
        public void TrialState_IsCountedAcrossRuns_AndEndsWhenRunsOrDaysAreUsed()
        {
            var seen = new List<Form>();
            for (int run = 1; run <= 3; run++)
            {
                TrialMaker tm = Maker(runs: 3);
                tm.TripleDESKey = Key;
                Assert.True(StopsEveryCaller(RunRefused(tm, seen)));
                string[] state = HiddenState();
                // With three runs, the runs field counts 2, 1, 0 over the three starts. The days
                // field stays 5 until the third start, when it drops to 0 along with the runs.
                Assert.Equal((3 - run).ToString(), state[2]);
                Assert.Equal(run < 3 ? "5" : "0", state[1]);
            }

            // A trial begun six days ago has used its five days, however many runs are left.
            string machine = HiddenState()[3];
            // Rewrites the state as begun six days ago, with five days and eight runs on the same
            // machine value, so only the day limit is passed and both fields must end at 0.
            File.WriteAllBytes(HideFile, Crypt(string.Join("|", DateTime.Now.AddDays(-6).Ticks, 5, 8, machine), true));
            TrialMaker late = Maker(runs: 10);
            late.TripleDESKey = Key;
            RunRefused(late, seen);
            Assert.Equal(new[] { "0", "0" }, HiddenState().Skip(1).Take(2));
        }

        [Fact]
        public void WeakKey_KeepsTheBuiltInKey_AndStillRefuses()
        {
            TrialMaker tm = Maker();
            tm.TripleDESKey = new byte[24];
            Assert.True(StopsEveryCaller(RunRefused(tm, new List<Form>())));
            // One refused start from the default ten runs leaves 9, read back with the test key.
            Assert.Equal("9", HiddenState()[2]);
        }

        [Fact]
        public void EmptyIdentifier_RefusesWithoutShowingTheDialog()
        {
            var seen = new List<Form>();
            TrialMaker tm = Maker(identifier: "");
            // No step is given and no key is set. Seen stays empty because no form ever became
            // visible.
            Assert.True(StopsEveryCaller(Ui.Run(() => tm.ShowDialog(), seen)));
            Assert.Empty(seen);
        }
    }
}
