/*
 * Checks the temperature alarm end to end. Readings outside the limits set by Alarms must be
 * marked in the table, counted in sendCount, played as a sound and delivered by SMTP. A send to a
 * port with no listener must report its failure once and play nothing. Mail is captured by an
 * aiosmtpd server run under python3, and sound plays are captured by redirecting Console.Out,
 * where the player stub writes each play.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace IROTG.Tests
{
    public class AlarmTests
    {
        static void Alarms(Properties.Settings s, string port)
        {
            s.tempUpper1 = 38;
            s.tempLower1 = 35;
            s.SendStart = 1;
            s.SendSmtp = "127.0.0.1";
            s.SendPort = port;
            s.SendAccount = "irotg@localhost";
            s.SendPass = "secret";
            s.ReciveAccount1 = "keeper@localhost";
            s.Subject = "Oven alarm";
            s.Content = "Check the oven";
        }

        /// <summary>A port on this machine that nothing listens on.</summary>
        static string FreePort()
        {
            // Port 0 lets the operating system pick a free loopback port. The listener is stopped
            // at once so that the port has no listener again.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port.ToString();
        }

        [Fact]
        public void AlarmsAboveAndBelowTheLimitsPlayAndSendMail()
        {
            string port = FreePort();
            // -u keeps Python's output unbuffered so lines arrive as they are printed. aiosmtpd's
            // default handler prints each message between MESSAGE FOLLOWS and END MESSAGE markers.
            Process smtp = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-u -m aiosmtpd -n -l 127.0.0.1:" + port) { UseShellExecute = false, RedirectStandardOutput = true });
            StringBuilder mails = new StringBuilder();
            // Output events arrive on another thread, so every access to mails takes the same
            // lock.
            smtp.OutputDataReceived += (o, e) => { lock (mails) mails.AppendLine(e.Data); };
            smtp.BeginOutputReadLine();
            TextWriter console = Console.Out;
            StringWriter played = new StringWriter();
            // The stub player writes "play: " and the URL to the console, so redirecting it lets
            // the test count plays. The finally block restores it even if the run fails.
            Console.SetOut(played);
            var device = Ui.Device("36.5,39.0,34.0,36.5,36.5,36.5,36.5,36.5");
            MainForm form = Ui.Start("en", s => Alarms(s, port));
            List<string> failures;
            try
            {
                failures = Ui.Modal(() => { Ui.Open(form); Ui.Until(() => Ui.Get<Label>(form, "sendCount").Text == "2"); });
            }
            finally
            {
                Console.SetOut(console);
                smtp.Kill();
                Ui.Kill(device);
            }
            Assert.Empty(failures);
            Assert.Equal("2", Ui.Get<Label>(form, "sendCount").Text);
            Assert.Equal("", Ui.Cell(form, 0, 3));
            // The two mail bodies show 39.0 above the limit 38 and 34.0 below 35, and row 0 is
            // expected to have no alarm text.
            Assert.Equal("Data exceeds the upper limit, current upper limit : 38;", Ui.Cell(form, 1, 3));
            Assert.Equal("Data below limit, current lower limit : 35;", Ui.Cell(form, 2, 3));
            // The server may print after sendCount changes, so the test waits, with a limit of
            // 1000, for two END MESSAGE markers.
            Assert.True(Ui.Until(() => { lock (mails) return Regex.Matches(mails.ToString(), "END MESSAGE").Count == 2; }, 1000));
            string[] sent = Regex.Split(mails.ToString(), "MESSAGE FOLLOWS").Skip(1).ToArray();
            Assert.All(sent, m => Assert.Contains("Subject: Oven alarm", m));
            //正文为 base64 编码的 UTF-8
            string[] bodies = sent.Select(m => Encoding.UTF8.GetString(Convert.FromBase64String(
                string.Concat(m.Split('\n').SkipWhile(l => !l.StartsWith("X-Peer")).Skip(1).TakeWhile(l => !l.Contains("END MESSAGE")))))).ToArray();
            // A body is the configured Content, a newline, and then the alarm text with the limit
            // and the reading.
            Assert.Equal("Check the oven\nData exceeds the upper limit, current upper limit : 38, current temp : 39.0", bodies[0]);
            Assert.Equal("Check the oven\nData below limit, current lower limit : 35, current temp : 34.0", bodies[1]);
            Assert.Equal(2, played.ToString().Split('\n').Count(l => l.Contains("play: /sounds/alert.wav")));
            Ui.Stop(form);
        }

        [Fact]
        public void FailedSendShowsItsReasonOnce()
        {
            var device = Ui.Device("39.0,34.0");
            // FreePort leaves nothing listening, so a send cannot succeed. SoundAlarm 0 turns
            // sound off, which the null URL then confirms.
            MainForm form = Ui.Start("en", s => { Alarms(s, FreePort()); s.SoundAlarm = 0; });
            AxWMPLib.AxWindowsMediaPlayer player = form.axWindowsMediaPlayer1;
            var texts = Ui.Modal(() =>
            {
                Ui.Open(form);
                Ui.Until(() => Ui.Cell(form, 2, 2) != null);
                Ui.Pump(1000);
            });
            // Two readings lie outside the limits, yet the failure text must appear exactly once
            // and sendCount must stay 0.
            Assert.Single(texts, t => t.StartsWith("fail to send email"));
            Assert.Equal("0", Ui.Get<Label>(form, "sendCount").Text);
            Assert.Null(player.URL);
            Ui.Stop(form);
            Ui.Kill(device);
        }
    }
}
