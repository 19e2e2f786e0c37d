/*
 * Loads a key=value file once in the constructor into a dictionary, which Read then queries. A
 * missing file leaves the dictionary empty.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Net.DRANELIA.Foundation.Logic.Utility
{
    /// <summary>
    ///     خواندن پرونده تنظیمات نصب (Scripts.RAR): هر سطر «کلید=مقدار»
    /// </summary>
    public class SettingsReader : IDisposable
    {
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public SettingsReader(string path)
        {
            if (!File.Exists(path))
                return;
            foreach (string line in File.ReadAllLines(path))
            {
                int eq = line.IndexOf('=');
                // Skips lines with no "=", lines that start with "=", and lines starting with "#".
                // For example, "Server = s1 " stores key "Server" with value "s1". A later
                // duplicate key overwrites an earlier one.
                if (eq > 0 && !line.TrimStart().StartsWith("#"))
                    _values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
        }

        /// <summary>مقدار کلید؛ اگر نباشد رشته خالی</summary>
        public string Read(string key)
        {
            string value;
            return _values.TryGetValue(key, out value) ? value : "";
        }

        public void Dispose()
        {
            // After Dispose, every Read returns "".
            _values.Clear();
        }
    }
}
