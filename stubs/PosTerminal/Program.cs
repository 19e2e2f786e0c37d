// Console front of the card terminal stand-in (see Terminal.cs).
using System;

namespace PosTerminal
{
    static class Program
    {
        const string Usage = "PosTerminal.exe tcp PORT [OUTCOME] [PAN]  |  PosTerminal.exe serial [OUTCOME] [PAN]\n" +
                             "OUTCOME: 00 (default) or another response code, paid=AMOUNT, cancel, badlrc";

        static int Main(string[] args)
        {
            if (args.Length < 1 || (args[0] != "tcp" && args[0] != "serial") || (args[0] == "tcp" && args.Length < 2))
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            bool tcp = args[0] == "tcp";
            int next = tcp ? 2 : 1;
            var terminal = new Terminal();
            if (args.Length > next)
                terminal.Outcome = args[next];
            if (args.Length > next + 1)
                terminal.Pan = args[next + 1];

            Link link;
            if (tcp)
            {
                Console.WriteLine("connecting to 127.0.0.1:" + args[1]);
                link = new TcpLink(int.Parse(args[1]), 120000);
            }
            else
            {
                var pty = new PtyLink();
                Console.WriteLine("port " + pty.PortName);
                if (!pty.WaitForPc(600000))
                {
                    Console.WriteLine("the PC did not open the port");
                    return 1;
                }
                link = pty;
            }
            using (link)
                return terminal.Run(link) ? 0 : 1;
        }
    }
}
