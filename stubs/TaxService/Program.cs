// Stand-in for the tax organisation's send web service (SOAP, namespace http://tempuri.org/)
// that 006 CompressDataNew calls through SendDataServices: CheckTaxPayerPermission (the sign-in
// of Login) and SentDataMethod (one batch of rows). It listens on 127.0.0.1 only, accepts only
// the test taxpayer given on its command line, decrypts every payload group the way
// Security.EncryptMethod encrypts it, and keeps each accepted or refused batch as a file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace TaxService
{
    internal static class Program
    {
        private const string Usage =
            "usage: mono TaxService.exe --port N --data DIR --user NAME --password PASS --national-code CODE " +
            "--tpr-id ID --postal-code CODE [--provision P]";

        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Tempuri = "http://tempuri.org/";

        // The key CompressDataNew's Security.EncryptMethod derives.
        private const string PayloadKey = "CompressDataNew.TTMS.SentData";

        private static Dictionary<string, string> _options;
        private static string _dataDir;
        private static int _batch;

        private static int Main(string[] args)
        {
            _options = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
                _options[args[i].TrimStart('-')] = args[i + 1];
            int port;
            if (!_options.ContainsKey("port") || !int.TryParse(_options["port"], out port)
                || new[] { "data", "user", "password", "national-code", "tpr-id", "postal-code" }.Any(k => !_options.ContainsKey(k)))
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            if (!_options.ContainsKey("provision"))
                _options["provision"] = "";
            _dataDir = Path.GetFullPath(_options["data"]);
            Directory.CreateDirectory(_dataDir);
            _batch = Directory.GetFiles(_dataDir, "*.txt").Length;

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("TaxService listening on http://127.0.0.1:" + port + "/SendDataServices.asmx, batches in " + _dataDir);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Handle(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
            }
        }

        private static void Handle(HttpListenerContext context)
        {
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            if (context.Request.HttpMethod != "POST")
            {
                Reply(context, 405, Fault("Only SOAP POST requests are served"));
                return;
            }
            XElement operation;
            try
            {
                operation = XDocument.Parse(body).Root.Element(Soap + "Body").Elements().First();
            }
            catch (Exception)
            {
                Reply(context, 400, Fault("The request is not a SOAP envelope"));
                return;
            }
            Func<string, string> arg = name => (string)operation.Element(Tempuri + name) ?? "";
            string name = operation.Name.LocalName;
            string result;
            if (name == "CheckTaxPayerPermission")
                result = CheckTaxPayerPermission(arg);
            else if (name == "SentDataMethod")
                result = SentDataMethod(arg) ? "true" : "false";
            else
            {
                Reply(context, 500, Fault("Unknown operation " + name));
                return;
            }
            Reply(context, 200,
                "<" + name + "Response xmlns=\"http://tempuri.org/\"><" + name + "Result>" + SecurityElement.Escape(result) +
                "</" + name + "Result></" + name + "Response>");
        }

        private static void Reply(HttpListenerContext context, int status, string bodyXml)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" " +
                "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>" +
                bodyXml + "</soap:Body></soap:Envelope>");
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static string Fault(string reason)
        {
            return "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + SecurityElement.Escape(reason) + "</faultstring></soap:Fault>";
        }

        /// <summary>
        /// The last day of a season as yyyymmdd, or 0 for a period that does not exist.
        /// </summary>
        private static int PeriodEnd(string sal, string fasl)
        {
            int y, s;
            if (!int.TryParse(sal, out y) || !int.TryParse(fasl, out s) || s < 1 || s > 4 || y < 1300 || y > 1499)
                return 0;
            return y * 10000 + s * 3 * 100 + new PersianCalendar().GetDaysInMonth(y, s * 3);
        }

        private static string CheckTaxPayerPermission(Func<string, string> arg)
        {
            if (arg("userName") != _options["user"] || arg("password") != _options["password"])
                return Log("0|نام کاربری یا رمز عبور اشتباه است", "sign-in refused: user " + arg("userName"));
            int end = PeriodEnd(arg("sal"), arg("fasl"));
            if (end == 0)
                return Log("0|سال و فصل اعلام شده معتبر نیست", "sign-in refused: period " + arg("sal") + "/" + arg("fasl"));
            string maxDate = arg("maxFactorDate").Trim();
            int maxDateNumber;
            if (maxDate != "" && int.TryParse(maxDate.Replace("/", ""), out maxDateNumber) && maxDateNumber > end)
                return Log("0|تاریخ آخرین فاکتور (" + maxDate + ") بعد از پایان فصل گزارش است", "sign-in refused: invoice date " + maxDate);
            return Log(string.Join("|", "1", _options["user"], _options["national-code"], _options["tpr-id"], _options["postal-code"], _options["provision"]),
                "sign-in accepted: " + arg("kind") + " " + arg("sal") + "/" + arg("fasl"));
        }

        private static string Log(string answer, string line)
        {
            Console.WriteLine(line);
            return answer;
        }

        private static string Decrypt(string cipher)
        {
            byte[] data = Convert.FromBase64String(cipher);
            using (Aes aes = Aes.Create())
            {
                aes.Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(PayloadKey));
                aes.IV = data.Take(16).ToArray();
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 16, data.Length - 16));
            }
        }

        private static readonly string[] Groups =
            { "name", "group1", "group2", "group3", "group4", "group5", "group6", "group7", "group8", "group9", "group10" };

        /// <summary>
        /// Accepts one batch of the signed-in test taxpayer: every payload group holds the same
        /// number of rows (1 to 50), each "!IROW!" and one decryptable ciphertext. The decoded
        /// batch, or the reason it was refused, is written to a file of its own.
        /// </summary>
        private static bool SentDataMethod(Func<string, string> arg)
        {
            int number = ++_batch;
            var text = new StringBuilder();
            text.AppendLine("kind: " + arg("kind") + "  format: " + arg("formatVersion") + "  period: " + arg("yearCode") + "/" + arg("faslCode") + "  code: " + arg("code"));
            text.AppendLine("client: " + arg("ip") + " " + arg("mac") + " " + arg("computerName") + "  user: " + arg("userName") + "  national code: " + arg("nationalCode"));

            string reason = null;
            string tprId = "", postalCode = "", version = "";
            if (arg("userName") != _options["user"] || arg("nationalCode") != _options["national-code"])
                reason = "the sender is not the signed-in taxpayer";
            else
            {
                try
                {
                    tprId = Decrypt(arg("tprId"));
                    postalCode = Decrypt(arg("postalCode"));
                    version = Decrypt(arg("version"));
                }
                catch (Exception)
                {
                    reason = "the taxpayer fields cannot be decrypted";
                }
                if (reason == null && tprId != _options["tpr-id"])
                    reason = "the taxpayer id does not match the signed-in taxpayer";
            }
            if (reason == null && PeriodEnd(arg("yearCode"), arg("faslCode")) == 0)
                reason = "the period " + arg("yearCode") + "/" + arg("faslCode") + " is not valid";

            var rows = new List<string[]>();
            if (reason == null)
            {
                var decoded = new List<List<string>>();
                foreach (string group in Groups)
                {
                    string[] parts = arg(group).Split(new[] { "!IROW!" }, StringSplitOptions.None);
                    if (parts[0] != "" || parts.Length < 2)
                    {
                        reason = "payload group " + group + " holds no rows";
                        break;
                    }
                    try
                    {
                        decoded.Add(parts.Skip(1).Select(Decrypt).ToList());
                    }
                    catch (Exception)
                    {
                        reason = "payload group " + group + " cannot be decrypted";
                        break;
                    }
                }
                if (reason == null)
                {
                    int count = decoded[0].Count;
                    if (decoded.Any(g => g.Count != count))
                        reason = "the payload groups hold different numbers of rows";
                    else if (count > 50)
                        reason = "a batch holds at most 50 rows, this one " + count;
                    else
                        for (int r = 0; r < count; r++)
                            rows.Add(decoded.Select(g => g[r]).ToArray());
                }
            }

            text.AppendLine("tprId: " + tprId + "  postal code: " + postalCode + "  program version: " + version);
            string file;
            if (reason == null)
            {
                text.AppendLine("rows: " + rows.Count);
                for (int r = 0; r < rows.Count; r++)
                    text.AppendLine((r + 1) + "\t" + string.Join("\t", rows[r].Select((g, i) => Groups[i] + "=" + g)));
                file = Path.Combine(_dataDir, number.ToString("0000") + "_accepted_" + arg("kind").TrimStart('@') + ".txt");
                Console.WriteLine("batch " + number + " accepted: " + rows.Count + " rows of " + arg("kind"));
            }
            else
            {
                text.AppendLine("refused: " + reason);
                file = Path.Combine(_dataDir, number.ToString("0000") + "_refused_" + arg("kind").TrimStart('@') + ".txt");
                Console.WriteLine("batch " + number + " refused: " + reason);
            }
            File.WriteAllText(file, text.ToString(), Encoding.UTF8);
            return reason == null;
        }
    }
}
