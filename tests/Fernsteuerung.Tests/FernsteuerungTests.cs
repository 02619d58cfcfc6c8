using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Obvetec
{
    // läuft gegen den Stand-in-Server aus stubs/ (tests/run.sh startet ihn), TMPDIR ist ein eigenes Verzeichnis
    public class FernsteuerungTests : IDisposable
    {
        private readonly Fernsteuerung form = new Fernsteuerung();
        private readonly string log = Path.Combine(Path.GetTempPath(), "started.log");

        public FernsteuerungTests()
        {
            form.Show();
            Application.DoEvents();
            // The log is deleted after Show, so entries written while the form opens never count
            // for a test.
            File.Delete(log);
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private Control Ctl(string name)
        {
            return form.Controls[name];
        }

        private string Status()
        {
            return ((StatusStrip)Ctl("ss")).Items["lblStatus"].Text;
        }

        private void AssertButtonsEnabled()
        {
            foreach (string name in new[] { "btnMeltaro", "btnRustDesk", "btnTeamViewer", "btnKillTeamViewer" })
            {
                Assert.True(Ctl(name).Enabled, name);
            }
        }

        [Fact]
        public void Start_FuelltTitelUndTexte()
        {
            Assert.Equal("Fernsteuerung 1.0.0", form.Text);
            Assert.StartsWith("Sie beginnen jetzt", Ctl("lblEinleitung").Text);
            Assert.StartsWith("1. MELTARO Hotline", Ctl("lblSchritt1").Text);
            Assert.StartsWith("2. In Absprache", Ctl("lblSchritt2").Text);
            Assert.StartsWith("3. Die angezeigte", Ctl("lblSchritt3").Text);
            Assert.StartsWith("Folgende Alternativen", Ctl("lbl4Alternativen").Text);
            Assert.Equal("012 / 345 678 90", Ctl("lblPhone").Text);
            // The phone number sits directly to the right of step 1.
            Assert.Equal(Ctl("lblSchritt1").Right, Ctl("lblPhone").Left);
        }

        [Fact]
        public void Links_TragenIhreAdresse()
        {
            Assert.Equal("https://get.teamviewer.com/meltaro", ((LinkLabel)Ctl("lnkMeltaro")).Links[0].LinkData);
            Assert.Equal("https://rustdesk.com/", ((LinkLabel)Ctl("lnkRustDesk")).Links[0].LinkData);
            Assert.Equal("https://www.teamviewer.com/de/download/windows/", ((LinkLabel)Ctl("lnkTeamViewer")).Links[0].LinkData);
            Assert.Equal("https://quicksupport.me", ((LinkLabel)Ctl("lnkSession")).Links[0].LinkData);
        }

        [Theory]
        [InlineData("btnMeltaro", "downloadMELTAROSupport")]
        [InlineData("btnRustDesk", "downloadRustDesk")]
        [InlineData("btnTeamViewer", "downloadTeamViewer")]
        public void Button_LaedtUndStartetProgramm(string button, string key)
        {
            string url = ConfigurationManager.AppSettings[key];
            string file = Path.Combine(Path.GetTempPath(), Path.GetFileName(url));
            File.Delete(file);

            ((Button)Ctl(button)).PerformClick();

            Assert.Equal(new WebClient().DownloadData(url), File.ReadAllBytes(file));
            Assert.Contains(Path.GetFileName(url), File.ReadAllText(log));
            AssertButtonsEnabled();
        }

        [Fact]
        public void UpdateFile_BehaeltAktuelleKopieUndErsetztVeraltete()
        {
            string url = ConfigurationManager.AppSettings["downloadRustDesk"];
            string file = Path.Combine(Path.GetTempPath(), "rustdesk.exe");
            byte[] served = new WebClient().DownloadData(url);

            // aktuelle Kopie: bleibt und wird gestartet
            DateTime recent = DateTime.Now.AddDays(-1);
            File.WriteAllBytes(file, served);
            // Same bytes and only one day old, so the copy is kept. An unchanged write time shows
            // it was not downloaded again.
            File.SetLastWriteTime(file, recent);
            form.StartSupport(url);
            Assert.Equal(recent, File.GetLastWriteTime(file));
            Assert.Contains("rustdesk.exe", File.ReadAllText(log));

            // andere Größe: wird ersetzt
            byte[] longer = new byte[served.Length + 1];
            served.CopyTo(longer, 0);
            File.WriteAllBytes(file, longer);
            form.StartSupport(url);
            Assert.Equal(served, File.ReadAllBytes(file));

            // mehr als drei Monate älter als auf dem Server: wird ersetzt
            DateTime old = DateTime.Now.AddMonths(-4);
            File.SetLastWriteTime(file, old);
            form.StartSupport(url);
            // Four months exceeds the three-month limit. The new download gets the current time,
            // which is later than recent.
            Assert.True(File.GetLastWriteTime(file) > recent);

            // Server nicht erreichbar: lokale Kopie wird gestartet, wie sie ist
            File.Delete(log);
            File.SetLastWriteTime(file, old);
            // Port 1 has no listener, so the server cannot be reached. The write time is reset to
            // old first, so the unchanged time shows nothing was replaced.
            form.StartSupport(new UriBuilder(url) { Port = 1 }.ToString());
            Assert.Equal(old, File.GetLastWriteTime(file));
            Assert.Contains("rustdesk.exe", File.ReadAllText(log));

            // Server meldet eine andere Größe, der Download scheitert (404): lokale Kopie bleibt und wird gestartet
            File.Delete(log);
            // Disposing the listener at the end of this block makes GetContext throw, so the empty
            // catch ends the loop. IsBackground keeps the thread from holding the test process
            // open.
            using (HttpListener server = new HttpListener())
            {
                server.Prefixes.Add("http://127.0.0.1:18081/");
                server.Start();
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            HttpListenerContext c = server.GetContext();
                            // HEAD reports one byte more than the local copy, so the copy counts
                            // as outdated, but GET gets 404. The file must still hold the served
                            // bytes afterwards.
                            c.Response.StatusCode = c.Request.HttpMethod == "HEAD" ? 200 : 404;
                            c.Response.ContentLength64 = c.Request.HttpMethod == "HEAD" ? served.Length + 1 : 0;
                            c.Response.Close();
                        }
                    }
                    catch { }
                }) { IsBackground = true }.Start();
                form.StartSupport("http://127.0.0.1:18081/files/rustdesk.exe");
            }
            Assert.Equal(served, File.ReadAllBytes(file));
            Assert.Contains("rustdesk.exe", File.ReadAllText(log));
        }

        // ein laufender TeamViewer (eine Kopie von sleep unter diesem Namen), der am Ende immer beendet wird
        private void WithTeamViewer(Action<Process> test)
        {
            string copy = Path.Combine(Path.GetTempPath(), "TeamViewer");
            // Copying sleep under this name gives a process called TeamViewer. The true argument
            // overwrites a copy from an earlier run.
            File.Copy("/bin/sleep", copy, true);
            using (Process p = Process.Start(new ProcessStartInfo(copy, "60") { UseShellExecute = false }))
            {
                try
                {
                    test(p);
                }
                finally
                {
                    // This runs in finally, so a failed assertion never leaves sleep 60 running.
                    if (!p.HasExited) p.Kill();
                }
            }
        }

        [Fact]
        public void TeamViewer_LaeuftSchon_NichtsWirdGeladen()
        {
            WithTeamViewer(p =>
            {
                ((Button)Ctl("btnTeamViewer")).PerformClick();
                // An empty status shows that no download started.
                Assert.Equal("", Status());
            });
        }

        [Fact]
        public void TeamViewerBeenden_BeendetIhn()
        {
            WithTeamViewer(p =>
            {
                ((Button)Ctl("btnKillTeamViewer")).PerformClick();
                Assert.True(p.WaitForExit(5000));
            });
        }
    }
}
