/*
 * Drives PosClientBase through whole card payments and checks what it reports and what the
 * terminal side received. Pay builds a client on the next free port number and hooks its three
 * events into a Run record. It then runs a Terminal on its own thread over a TcpLink or a PtyLink,
 * waits for that thread's signal, disposes the client and joins the thread. Each test picks the
 * terminal's Outcome and how the swipe is answered, then asserts on the collected swipes, error
 * codes and result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml;
using PosTerminal;
using Telbebex.Pc2Pos.Infrastructure;
using Xunit;

namespace Telbebex.Tests
{
    /// <summary>
    /// Payments through PosClientBase, as a sale program joins it, against the card terminal stand-in
    /// over TCP on 127.0.0.1 or over a pseudo-terminal.
    /// </summary>
    public class PaymentTests
    {
        /// <summary>
        /// Shared by every Pay call and incremented once per call, so two transactions never open
        /// the same port.
        /// </summary>
        static int nextPort = 18731;

        /// <summary>
        /// What one transaction produced; Result stays null when PosResultReceived is never raised,
        /// as in the cancel test.
        /// </summary>
        class Run
        {
            public Terminal Terminal;
            public readonly List<CardSwipedEventArgs> Swipes = new List<CardSwipedEventArgs>();
            public readonly List<string> Errors = new List<string>();
            public PosResultEventArgs Result;
        }

        /// <summary>One transaction: the PC waits, the terminal swipes, onSwipe answers (by default with amount).</summary>
        static Run Pay(string outcome, bool serial = false, string amount = "81940",
                       Action<PosClientBase, CardSwipedEventArgs> onSwipe = null, ClientLanguage language = ClientLanguage.English)
        {
            var run = new Run { Terminal = new Terminal { Outcome = outcome, Say = s => { } } };
            int port = nextPort++;
            var pty = serial ? new PtyLink() : null;
            // Serial mode passes the pseudo-terminal's port name with RS232; TCP mode passes an
            // empty port name with LAN.
            var pos = new PosClientBase(port, "127.0.0.1", language, serial ? pty.PortName : "",
                                        serial ? MediaType.RS232 : MediaType.LAN, AccountType.Single);
            pos.CardSwiped += (s, e) =>
            {
                run.Swipes.Add(e);
                (onSwipe ?? ((p, a) => p.SendAmount(amount, a.AuthorizationId)))(pos, e);
            };
            pos.ErrorReceived += (s, e) => run.Errors.Add(e.ErrorCode);
            pos.PosResultReceived += (s, e) => run.Result = e;
            pos.PosClientInitialize();
            // The client must report ready before the terminal thread starts talking to it.
            Assert.True(pos.WaitForPos());
            var ended = new ManualResetEvent(false);
            var terminal = new Thread(() =>
            {
                try
                {
                    // For TCP the terminal side opens a new TcpLink on the same port, with a 5000
                    // ms timeout; for serial it reuses the PtyLink created above. Either way the
                    // using disposes it.
                    using (Link link = serial ? pty : (Link)new TcpLink(port, 5000))
                    {
                        // If the client has not opened the pseudo-terminal within 5000 ms, the
                        // failure is recorded and the Assert.Null below fails the test.
                        if (!serial || pty.WaitForPc(5000))
                            run.Terminal.Run(link);
                        else
                            run.Terminal.Failure = "the PC did not open the port";
                        // Setting the event inside the using lets the main thread go on to
                        // pos.Dispose, which closes the PC side the link waits for.
                        ended.Set();  // the pseudo-terminal stays open until the PC closes its side
                    }
                }
                catch (Exception ex)
                {
                    // An exception also ends the wait; the Set below covers this path, and setting
                    // an event twice is harmless.
                    run.Terminal.Failure = ex.Message;
                }
                ended.Set();
            });
            terminal.Start();
            Assert.True(ended.WaitOne(30000), "the transaction did not end");
            Thread.Sleep(800);  // the PC reads the terminal's last EOT
            pos.Dispose();
            // Joined only after Dispose, since the terminal thread may still be closing its link
            // until the PC side closes.
            terminal.Join();
            Assert.Null(run.Terminal.Failure);
            return run;
        }

        /// <summary>
        /// Checks that the result repeats what the terminal holds, and that one AuthorizationId
        /// passed from swipe to terminal to result.
        /// </summary>
        static void AssertPaid(Run run, string amount)
        {
            Assert.Empty(run.Errors);
            Assert.True(run.Result.IsSuccessful);
            Assert.Equal("00", run.Result.ResponseCode);
            Assert.Equal("Successful Transaction", run.Result.ResponseDescription);
            Assert.Equal(amount, run.Result.PaidAmount);
            Assert.Equal(run.Terminal.Pan, run.Result.ReturnPAN);
            Assert.Equal(run.Terminal.TerminalId, run.Result.TerminalID);
            Assert.Equal(run.Terminal.TraceNumber, run.Result.TraceNumber);
            Assert.Equal(run.Terminal.SerialId, run.Result.SerialId);
            Assert.Equal(run.Swipes[0].AuthorizationId, run.Result.AuthorizationId);
            Assert.Equal(run.Swipes[0].AuthorizationId, run.Terminal.AuthorizationId);
        }

        [Fact]
        public void PaysOverTcp()
        {
            var run = Pay("00");
            Assert.Equal(run.Terminal.Pan, run.Swipes[0].CardNumber);
            Assert.Equal(44, run.Terminal.AmountFrame.Length);
            Assert.Equal("81940", run.Terminal.Amount);
            AssertPaid(run, "81940");
        }

        [Fact]
        public void PaysOverPseudoTerminal()
        {
            var run = Pay("00", serial: true);
            Assert.Equal(44, run.Terminal.AmountFrame.Length);
            AssertPaid(run, "81940");
        }

        [Fact]
        public void SplitPaymentSendsPartsInTheirSlots()
        {
            var run = Pay("00", onSwipe: (pos, e) => Assert.True(pos.SendAmount(new List<string> { "30000", "50000", "80000" }, e.AuthorizationId)));
            // A three-part amount gives a 124-character frame against 44 for one amount; the last
            // entry becomes Amount and the others Parts.
            Assert.Equal(124, run.Terminal.AmountFrame.Length);
            Assert.Equal("80000", run.Terminal.Amount);
            Assert.Equal(new[] { "30000", "50000" }, run.Terminal.Parts);
            AssertPaid(run, "80000");
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CancelBeforeResultIsError98(bool serial)
        {
            var run = Pay("cancel", serial);
            // A cancel reported by the terminal gives error 98 and no result, over both links.
            Assert.Equal(new[] { "98" }, run.Errors);
            Assert.Null(run.Result);
        }

        [Fact]
        public void PaidAmountOtherThanAskedIsCode92()
        {
            // The terminal reports 50000 paid while 81940 was asked, so the client flags the
            // result with code 92.
            var run = Pay("paid=50000");
            Assert.False(run.Result.IsSuccessful);
            Assert.Equal("92", run.Result.ResponseCode);
            Assert.Equal("Different Amounts", run.Result.ResponseDescription);
            Assert.Equal("50000", run.Result.PaidAmount);
        }

        [Fact]
        public void EmptyAmountAndWrongAuthorizationIdAreRefused()
        {
            var run = Pay("00", onSwipe: (pos, e) =>
            {
                Assert.False(pos.SendAmount("", e.AuthorizationId));
                // Picks an id that surely differs from the real one.
                Assert.False(pos.SendAmount("81940", e.AuthorizationId == "999999" ? "999998" : "999999"));
                Assert.True(pos.SendAmount("81940", e.AuthorizationId));
            });
            // Errors come in call order: 02 for the empty amount, then 01 for the wrong id. The
            // third call still completes the sale.
            Assert.Equal(new[] { "02", "01" }, run.Errors);
            Assert.True(run.Result.IsSuccessful);
        }

        [Fact]
        public void FrameWithBadLrcIsNakedWithoutEvent()
        {
            var run = Pay("badlrc");
            // The terminal's first frame is answered with NAK, yet only one swipe event is raised,
            // so the bad frame raised none.
            Assert.Equal(Terminal.NAK, run.Terminal.Replies[0]);
            Assert.Single(run.Swipes);
            Assert.True(run.Result.IsSuccessful);
        }

        [Fact]
        public void AuthorizationIdCounterIsKeptInConfigAcrossClients()
        {
            // A TCP client and then a serial client: the second id is one above the first and is
            // the value saved in the config file.
            var first = Pay("00");
            var second = Pay("00", serial: true);
            int id = int.Parse(second.Swipes[0].AuthorizationId);
            Assert.Equal(int.Parse(first.Swipes[0].AuthorizationId) + 1, id);
            var config = new XmlDocument();
            config.Load("Telbebex.Pc2Pos.config");
            Assert.Equal(id.ToString(), config.SelectSingleNode("/configuration/appSettings/add[@key='AuthorizationId']/@value").Value);
        }

        [Theory]
        [InlineData(ClientLanguage.English, "Insufficient Funds")]
        [InlineData(ClientLanguage.Persian, "موجودي کافي نمي باشد")]
        public void DeclineIsReportedInTheClientLanguage(ClientLanguage language, string text)
        {
            // Outcome 51 is a decline; only its description depends on the client language.
            var run = Pay("51", language: language);
            Assert.False(run.Result.IsSuccessful);
            Assert.Equal("51", run.Result.ResponseCode);
            Assert.Equal(text, run.Result.ResponseDescription);
        }
    }
}
