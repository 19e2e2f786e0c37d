namespace RalleMex
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Activation check of one product on one machine. The registration file holds the activation
    /// code, encrypted; the hidden file holds the trial state (first run, days and runs left, machine
    /// id), encrypted with the same key. Only the code made from this machine's id and the identifier
    /// registers; without it, TrialForm is shown, and anything but a correct code refuses.
    /// </summary>
    public class TrialMaker
    {
        /// <summary>
        /// Each caller stops on its own name for the refusal (Program on ContinueInvalid, LoginForm on
        /// Expired, MainForm on TerminateApp), so the three names are one value.
        /// </summary>
        public enum RunTypes
        {
            Full,
            Expired,
            ContinueInvalid = Expired,
            TerminateApp = Expired
        }

        private const int CodeLength = 25;
        private const string CodeChars = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
        private byte[] _key = new byte[24] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };
        private string _softName;
        private string _regFilePath;
        private string _hideFilePath;
        private string _text;
        private int _trialDays;
        private int _trialRunTimes;
        private string _identifier;

        public TrialMaker(string SoftwareName, string RegFilePath, string HideFilePath, string Text, int TrialDays, int TrialRunTimes, string Identifier)
        {
            this._softName = SoftwareName;
            this._regFilePath = RegFilePath;
            this._hideFilePath = HideFilePath;
            this._text = Text;
            this._trialDays = TrialDays;
            this._trialRunTimes = TrialRunTimes;
            this._identifier = Identifier;
        }

        /// <summary>
        /// The key of the TripleDES that encrypts both files. TripleDES refuses a weak key (such as
        /// all zeros), so then the built-in key stays.
        /// </summary>
        public byte[] TripleDESKey
        {
            set
            {
                if ((value != null) && (value.Length == 24) && !TripleDES.IsWeakKey(value))
                {
                    this._key = value;
                }
            }
        }

        public RunTypes ShowDialog()
        {
            string baseString = this.MachineId();
            string password = this.MakeCode(baseString + "|" + this._identifier);
            if (this.ReadFile(this._regFilePath) == password)
            {
                return RunTypes.Full;
            }
            int daysLeft;
            int runsLeft;
            this.CountTrial(baseString, out daysLeft, out runsLeft);
            // TrialForm lets an empty or short code through, so such a code is never handed to it.
            if (string.IsNullOrEmpty(this._identifier) || (password.Length != CodeLength))
            {
                return RunTypes.Expired;
            }
            using (TrialForm form = new TrialForm(baseString, password, daysLeft, this._trialRunTimes - runsLeft, this._text))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.WriteFile(this._regFilePath, password);
                    return RunTypes.Full;
                }
            }
            return RunTypes.Expired;
        }

        /// <summary>
        /// Counts this run in the hidden file. A missing file starts the trial; an unreadable one, or
        /// one of another machine, or a clock set back, ends it. The trial ends when either the days
        /// or the runs are used.
        /// </summary>
        private void CountTrial(string baseString, out int daysLeft, out int runsLeft)
        {
            long now = DateTime.Now.Ticks;
            long firstRun = now;
            runsLeft = this._trialRunTimes;
            if (File.Exists(this._hideFilePath))
            {
                string[] state = (this.ReadFile(this._hideFilePath) ?? "").Split('|');
                if ((state.Length != 4) || (state[3] != baseString) || !long.TryParse(state[0], out firstRun) || !int.TryParse(state[2], out runsLeft))
                {
                    firstRun = now;
                    runsLeft = 0;
                }
            }
            daysLeft = (firstRun > now) ? 0 : Math.Max(0, this._trialDays - (int) new TimeSpan(now - firstRun).TotalDays);
            runsLeft = Math.Max(0, runsLeft - 1);
            if ((daysLeft == 0) || (runsLeft == 0))
            {
                daysLeft = 0;
                runsLeft = 0;
            }
            try
            {
                this.WriteFile(this._hideFilePath, string.Join("|", new string[] { firstRun.ToString(), daysLeft.ToString(), runsLeft.ToString(), baseString }));
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        /// <summary>
        /// The machine id: made from what Linux lets every user read (the machine id and the
        /// processor) and the software name.
        /// </summary>
        private string MachineId()
        {
            StringBuilder info = new StringBuilder(this._softName);
            foreach (string path in new string[] { "/etc/machine-id", "/var/lib/dbus/machine-id", "/proc/cpuinfo" })
            {
                if (File.Exists(path))
                {
                    foreach (string line in File.ReadAllLines(path))
                    {
                        if (!path.EndsWith("cpuinfo") || line.StartsWith("model name"))
                        {
                            info.Append('|').Append(line.Trim());
                            break;
                        }
                    }
                }
            }
            if (info.Length == this._softName.Length)
            {
                info.Append('|').Append(System.Environment.MachineName).Append('|').Append(System.Environment.ProcessorCount);
            }
            return this.MakeCode(info.ToString());
        }

        /// <summary>
        /// Twenty-five upper-case letters and digits taken from the SHA-256 of the text.
        /// </summary>
        private string MakeCode(string text)
        {
            byte[] hash;
            using (SHA256 sha = SHA256.Create())
            {
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text));
            }
            StringBuilder code = new StringBuilder();
            for (int i = 0; i < CodeLength; i++)
            {
                code.Append(CodeChars[hash[i] % CodeChars.Length]);
            }
            return code.ToString();
        }

        private TripleDES CreateDES()
        {
            TripleDES des = TripleDES.Create();
            des.Key = this._key;
            des.IV = new byte[8] { this._key[16], this._key[17], this._key[18], this._key[19], this._key[20], this._key[21], this._key[22], this._key[23] };
            return des;
        }

        /// <summary>
        /// The decrypted text of the file, or null when it is missing or can't be read or decrypted.
        /// </summary>
        private string ReadFile(string path)
        {
            try
            {
                if (!File.Exists(path))
                {
                    return null;
                }
                byte[] data = File.ReadAllBytes(path);
                using (TripleDES des = this.CreateDES())
                using (ICryptoTransform decryptor = des.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (Exception)
            {
                // A file that can't be read or decrypted counts as no file.
                return null;
            }
        }

        private void WriteFile(string path, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            using (TripleDES des = this.CreateDES())
            using (ICryptoTransform encryptor = des.CreateEncryptor())
            {
                File.WriteAllBytes(path, encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
