/*
 * Tests mail sending against a small SMTP server that each call of Deliver starts on a free
 * loopback port. Deliver points the SmtpPort system value at that server, runs the send delegate,
 * and returns every envelope command and message line the server read. The assertions then look in
 * that text for the sender, recipient, subject, content type and attachment name. The failure test
 * instead points SmtpPort at a port whose listener is already stopped, so each send fails and its
 * log entries can be counted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace RENNORIX.Framework.Tests
{
    public class MailTests
    {
        private readonly BaseClass framework = new BaseClass(Guid.NewGuid(), "Mail test");

        /// <summary>
        /// A one-message SMTP listener on 127.0.0.1: sets SmtpPort to it, sends, and returns the
        /// envelope commands and the message as they arrived.
        /// </summary>
        private string Deliver(Func<bool> send)
        {
            // Port 0 lets the operating system choose a free port; the chosen port is only known
            // after Start, so it is read back from LocalEndpoint on the next lines.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            framework.SetSystemValue("SmtpPort", ((IPEndPoint)listener.LocalEndpoint).Port);
            // The server runs on a worker thread because send() blocks the test thread until its
            // SMTP exchange ends.
            Task<string> received = Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (StreamReader reader = new StreamReader(client.GetStream()))
                using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                {
                    StringBuilder text = new StringBuilder();
                    bool data = false;
                    string line;
                    // The greeting goes out first because the client waits for a 220 reply before
                    // sending commands.
                    writer.WriteLine("220 localhost");

                    // The loop ends on QUIT or when the client closes the stream; the QUIT line is
                    // not recorded and gets no reply.
                    while ((line = reader.ReadLine()) != null && !line.StartsWith("QUIT"))
                    {
                        // Every line is recorded, including the message headers and body and the
                        // lone dot that ends them.
                        text.AppendLine(line);

                        if (data)
                        {
                            // In body mode, body lines get no reply; only the lone "." ends the
                            // body and gets 250.
                            data = line != ".";

                            if (!data)
                            {
                                writer.WriteLine("250 OK");
                            }
                        }
                        else
                        {
                            // Outside the body, DATA gets 354 and switches to body mode, and any
                            // other command gets 250; for example EHLO, MAIL FROM and RCPT TO each
                            // get 250, then DATA gets 354.
                            data = line.StartsWith("DATA");
                            writer.WriteLine(data ? "354 go on" : "250 OK");
                        }
                    }

                    return text.ToString();
                }
            });

            try
            {
                Assert.True(send());
                // The wait is bounded so a stalled exchange fails the test instead of hanging it.
                Assert.True(received.Wait(TimeSpan.FromSeconds(20)));
                return received.Result;
            }
            finally
            {
                // Stopping in finally frees the port even when an assertion fails.
                listener.Stop();
            }
        }

        [Fact]
        public void EachOverloadDeliversItsMessage()
        {
            string attachment = Path.Combine(Path.GetTempPath(), "report.txt");
            File.WriteAllText(attachment, "attached");

            // No recipient or sender is passed here, so the asserts check the default envelope
            // addresses.
            string toDefault = Deliver(() => framework.SendMail("Default", "<b>html</b>", true, attachment));
            Assert.Contains("MAIL FROM:<rennorix@localhost>", toDefault);
            Assert.Contains("RCPT TO:<postmaster@localhost>", toDefault);
            Assert.Contains("Subject: Default", toDefault);
            Assert.Contains("text/html", toDefault);
            Assert.Contains("<b>html</b>", toDefault);
            Assert.Contains("name=report.txt", toDefault);

            string plain = Deliver(() => framework.SendMail("anna@localhost", "Plain", "plain text"));
            Assert.Contains("RCPT TO:<anna@localhost>", plain);
            Assert.Contains("text/plain", plain);
            Assert.Contains("plain text", plain);
            // No attachment was passed, so no attachment name parameter may appear.
            Assert.DoesNotContain("name=", plain);

            string html = Deliver(() => framework.SendMail("bo@localhost", "Html", "<i>x</i>", true));
            Assert.Contains("RCPT TO:<bo@localhost>", html);
            Assert.Contains("Subject: Html", html);
            Assert.Contains("text/html", html);

            // SendMailFrom must set both the envelope sender and the From header.
            string from = Deliver(() => framework.SendMailFrom("cai@localhost", "bo@localhost", "From", "text", false, attachment));
            Assert.Contains("MAIL FROM:<cai@localhost>", from);
            Assert.Contains("From: cai@localhost", from);
            Assert.Contains("name=report.txt", from);
        }

        [Fact]
        public void AFailedSendIsFalseAndLogged()
        {
            List<string> errors = new List<string>();
            // Only the plain text of each log event is kept; the flags and formatted text are
            // ignored.
            framework.OnLog += (flags, text, formatted) => errors.Add(text);
            framework.SetSystemValues("LoggerFlags", "Error, Event");
            // Starting and then stopping a listener yields a port with nothing listening, so the
            // connection attempt is refused.
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            framework.SetSystemValue("SmtpPort", ((IPEndPoint)closed.LocalEndpoint).Port);
            closed.Stop();

            try
            {
                // An empty recipient must also make the send return false.
                Assert.False(framework.SendMail("", "Subject", "text"));
                Assert.False(framework.SendMail("anna@localhost", "Subject", "text"));
            }
            finally
            {
                // LoggerFlags is restored in finally even if an assertion above fails.
                framework.SetSystemValues("LoggerFlags", "Normal, Error, Console");
            }

            // Each failed send logs exactly one error, so two failed sends give two entries.
            Assert.Equal(2, errors.Count);
        }
    }
}
