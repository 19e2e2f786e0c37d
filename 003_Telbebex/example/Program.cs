using System;
using System.Text;
using System.Threading;
using Infrastructure;
using Telbebex.Pc2Pos;
using Telbebex.Pc2Pos.Infrastructure;

namespace Telbebex.Example
{
    /// <summary>
    /// A sale program's use of the library: wait for the card, send the amount when it is swiped,
    /// print the terminal's result.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            try
            {
                return Run(args);
            }
            catch (Exception ex)
            {
                // A port that is not a number, or one the library cannot open: its message alone.
                Console.WriteLine(ex.Message);
                return 1;
            }
        }

        static int Run(string[] args)
        {
            if (args.Length < 3 || (args[0] != "tcp" && args[0] != "serial"))
            {
                Console.Error.WriteLine("Telbebex.Example.exe tcp LISTENPORT AMOUNT [en|fa]  |  Telbebex.Example.exe serial PORTNAME AMOUNT [en|fa]");
                return 2;
            }
            Console.OutputEncoding = new UTF8Encoding(false);
            bool lan = args[0] == "tcp";
            string amount = args[2];
            var language = args.Length > 3 && args[3] == "fa" ? ClientLanguage.Persian : ClientLanguage.English;
            var finished = new ManualResetEvent(false);
            int exitCode = 1;

            var pos = new PosClientBase(lan ? int.Parse(args[1]) : 0, "127.0.0.1", language, lan ? "" : args[1],
                                        lan ? MediaType.LAN : MediaType.RS232, AccountType.Single);
            pos.CardSwiped += (sender, e) =>
            {
                Console.WriteLine("Card {0} swiped, authorization id {1}; sending amount {2}", e.CardNumber.GetMasked(), e.AuthorizationId, amount);
                if (!pos.SendAmount(amount, e.AuthorizationId))
                {
                    // The library refused the amount and raises no event: nothing more will come.
                    Console.WriteLine("The amount {0} was not sent", amount);
                    finished.Set();
                }
            };
            pos.ErrorReceived += (sender, e) =>
            {
                Console.WriteLine("Error {0}: {1}", e.ErrorCode, e.ErrorDescription);
                finished.Set();
            };
            pos.PosResultReceived += (sender, e) =>
            {
                Console.WriteLine("Result {0}: {1} ({2})", e.ResponseCode, e.ResponseDescription, e.IsSuccessful ? "paid" : "not paid");
                Console.WriteLine("  paid amount {0}, trace number {1}, serial id {2}, terminal {3}, card {4}, date {5}",
                                  e.PaidAmount, e.TraceNumber, e.SerialId, e.TerminalID, e.ReturnPAN.GetMasked(), e.TxnDate);
                exitCode = e.IsSuccessful ? 0 : 1;
                finished.Set();
            };
            pos.PosClientInitialize();
            if (!pos.WaitForPos())
            {
                Console.WriteLine("Cannot reach the terminal on " + args[1]);
                return 1;
            }
            Console.WriteLine("Waiting for the card on {0} {1}...", args[0], args[1]);
            finished.WaitOne();
            // The terminal ends the transaction with EOT after the result.
            Thread.Sleep(1000);
            pos.Dispose();
            return exitCode;
        }
    }
}
