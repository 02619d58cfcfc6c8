/*
 * Shows a window that walks the user through starting a remote-support session and launches helper
 * programs from its buttons. Button clicks go through Btn_Click to StartSupport, which calls
 * UpdateFile to reuse or fetch the program through WebDownloader and then Start to run it. Link
 * labels and the logo pass a URL to Start, which hands it to the shell. UpdateFile and
 * StartSupport run on the UI thread, so Status and the wait loop call Application.DoEvents to keep
 * the window repainting. The download URLs are read from appSettings once, when the class is first
 * used.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using System.Configuration;

namespace Obvetec
{
    public partial class Fernsteuerung : Form
    {
        private const  string APPNAME          = "MELTARO";
        private const  string PHONE            = "012 / 345 678 90";
        private const  string homepage         = "https://www.meltaro.example";
        /// <summary>
        /// A missing appSettings key leaves this null; UpdateFile then throws from Path.Combine
        /// outside its try blocks, and StartSupport shows the exception text in a message box.
        /// </summary>
        private static readonly string downloadMELTAROSupport  = ConfigurationManager.AppSettings["downloadMELTAROSupport"];
        private const  string downloadMELTAROSupportOriginal = "https://customdesignservice.teamviewer.com/download/windows/v15/YOUR_CUSTOM_ID/TeamViewerQS.exe";
        private const  string webMELTAROSupport       = "https://get.teamviewer.com/meltaro";
        private static readonly string downloadTeamViewer        = ConfigurationManager.AppSettings["downloadTeamViewer"];
        private const  string webTeamViewer             = "https://www.teamviewer.com/de/download/windows/";
        private const  string webSession       = "https://quicksupport.me";
        private static readonly string downloadRustDesk = ConfigurationManager.AppSettings["downloadRustDesk"];
        private const  string webRustDesk      = "https://rustdesk.com/";

        public Fernsteuerung()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the handlers attach to controls that
            // only exist once it has run.
            AddEventHandler();
        }

        #region private

        /// <summary>
        /// All buttons share Btn_Click and all link labels share Lnk_LinkClicked; the handlers tell
        /// the source apart by sender or by the link's data.
        /// </summary>
        private void AddEventHandler()
        {
            Load += Fernsteuerung_Load;
            picLogo.Click += Pic_Click;
            btnMeltaro.Click += Btn_Click;
            lnkMeltaro.LinkClicked += Lnk_LinkClicked;
            btnRustDesk.Click += Btn_Click;
            lnkRustDesk.LinkClicked += Lnk_LinkClicked;
            btnTeamViewer.Click += Btn_Click;
            lnkTeamViewer.LinkClicked += Lnk_LinkClicked;
            btnKillTeamViewer.Click += Btn_Click;
            lnkSession.LinkClicked += Lnk_LinkClicked;
        }

        private void Fernsteuerung_Load(object sender, EventArgs e)
        {
            this.Text = Application.ProductName + " " + Application.ProductVersion;
            lblEinleitung.Text = EINLEITUNG;
            lblSchritt1.Text = SCHRITT1;
            lblPhone.Text = PHONE;
            // Runs after SCHRITT1 is assigned because the auto-sized label's Right edge depends on
            // its text, so the phone number sits directly after the trailing "Tel. ".
            lblPhone.Left = lblSchritt1.Right;
            lblSchritt2.Text = SCHRITT2;
            lblSchritt3.Text = SCHRITT3;
            lbl4Alternativen.Text = ALTERNATIVEN;

            // Each label's designer link is replaced by one covering the whole text, with the
            // target URL stored as LinkData for Lnk_LinkClicked to read.
            lnkMeltaro.Links.Clear();
            lnkMeltaro.Links.Add(0, lnkMeltaro.Text.Length, webMELTAROSupport);
            lnkRustDesk.Links.Clear();
            lnkRustDesk.Links.Add(0, lnkRustDesk.Text.Length, webRustDesk);
            lnkTeamViewer.Links.Clear();
            lnkTeamViewer.Links.Add(0, lnkTeamViewer.Text.Length, webTeamViewer);
            lnkSession.Links.Clear();
            lnkSession.Links.Add(0, lnkSession.Text.Length, webSession);
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            // The checks are independent ifs, but sender matches at most one button, so only one
            // branch runs per click.
            if (sender == btnMeltaro)
            {
                StartSupport(downloadMELTAROSupport);
            }
            if (sender == btnRustDesk) StartSupport(downloadRustDesk);
            if (sender == btnTeamViewer)
            {
                // If TeamViewer.ShowRunningTeamViewer returns true, nothing is downloaded or
                // started.
                if (TeamViewer.ShowRunningTeamViewer()) return;
                StartSupport(downloadTeamViewer);
            }
            if (sender == btnKillTeamViewer)
            {
                TeamViewer.KillProcess();
            }
        }
        

        private void Lnk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The cast gives null for links without string data, and such clicks are ignored.
            String url = e.Link.LinkData as string;
            if (url != null)
            {
                Start(Application.StartupPath, url, null, ProcessWindowStyle.Normal);
            }
        }

        private void Pic_Click(object sender, EventArgs e)
        {
            Start(Application.StartupPath, homepage, null, ProcessWindowStyle.Normal);
        }

        /// <summary>
        /// Starts a program, document or URL through the shell and returns false after showing the
        /// exception text if that fails. A bare file name is resolved against workingDirectory:
        /// Start(dir, "x.exe", ...) runs dir\x.exe, while a URL such as webSession or a path that
        /// already contains a separator is passed through unchanged.
        /// </summary>
        public static bool Start(string workingDirectory, string command, string arguments, ProcessWindowStyle windowStyle = ProcessWindowStyle.Normal)
        {
            try
            {
                if (!String.IsNullOrEmpty(workingDirectory) && !String.IsNullOrEmpty(command))
                {
                    if (!command.Contains(Path.DirectorySeparatorChar.ToString()) &&
                        !command.Contains("://"))
                    {
                        command = Path.Combine(workingDirectory, command);
                    }
                }
                ProcessStartInfo info = new ProcessStartInfo(command);
                info.Arguments        = arguments;
                // Shell execution is what lets a URL open in the default browser and a file name
                // be resolved as a document or program.
                info.UseShellExecute  = true;
                info.WindowStyle      = windowStyle;
                info.WorkingDirectory = workingDirectory;
                Process p = new Process();
                p.StartInfo = info;
                p.Start();
                // Disposing the Process object only releases its handle; the started program keeps
                // running.
                p.Dispose();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            return true;
        }
        
        // lade programm in das angegebene Verzeichnis herunter (Zeitgesteuert)
        private string UpdateFile(string url, string targetDir)
        {
            // Returns the path of a local copy to run, or null when neither an existing copy nor a
            // fresh download is available in targetDir.
            Status("Lokale Datei suchen (" + targetDir + ")...");
            String filename = Path.GetFileName(url);
            String filepath = Path.Combine(targetDir, filename);
            bool   ex       = File.Exists(filepath);

            bool ok = false; long size = 0; DateTime lastModified = DateTime.MinValue;
            try
            {
                Status("Auf Update prüfen...");
                // GetHeaders catches WebException itself and returns false, so this catch only
                // sees other failures, such as a malformed URL.
                ok = WebDownloader.GetHeaders(url, ref size, ref lastModified);
            }
            catch
            {
                // Fehler beim Holen der Header (Server aus?)
                if (ex) return filepath;
                return null;
            }

            // wir haben eine Datei?
            if (ex)
            {
                try
                {
                    Status("Vergleichen...");
                    // From here on an existing local copy wins whenever the server's headers give
                    // no usable size or date.
                    if (!ok) return filepath;                               	// Infos nicht vollständig abgerufen
                    if (size < 100) return filepath;                        	// sehr klein?

                    bool newDownload = false;
                    FileInfo fi = new FileInfo(filepath);
                    // Any one of three conditions forces a download: a server date at or before a
                    // fixed cutoff, a server date more than three months after the local write
                    // time, or a size difference. Example: same size and server copy two months
                    // newer keeps the local file; four months newer downloads.
                    if (lastModified <= new DateTime(2022, 1, 1))
                        newDownload = true;                                		// eh immer downloaden (Verbindung zum Server wurde prüft)
                    else if (lastModified > fi.LastWriteTime.AddMonths(3))      // Datei auf dem Server mehr als 3 Monate neuer als die lokale Datei?
                        newDownload = true;
                    else if (size != fi.Length)                                 // Größe verschieden?
                        newDownload = true;

                    if (!newDownload) return filepath;                      	// spare uns den Download!	
                }
                catch
                {
                    return filepath;
                }
            }

            // lokales Verzeichnis hat keine Schreibrechte? Dann geben wir erstmal auf
            try
            {
                Status("Zugriff prüfen...");
                // Opening for write tests write access without changing an existing file; when no
                // file existed, the empty file it creates is deleted straight away.
                File.OpenWrite(filepath).Close();                        // vorhandene Datei bleibt, wie sie ist
                if (!ex) File.Delete(filepath);
            }
            catch
            {
                return null;
            }

            // datei runterladen...
            try
            {
                Status("Programm wird geladen...");
                prgDownload.Visible = true;
                // The callback runs on this thread during the read, so it may update the label and
                // progress bar directly.
                byte[] data = WebDownloader.DownloadData(url, count => 
                {
                    Status("Programm wird geladen (" + WebDownloader.NiceSize(count) + ")...");
                    // Scales the bytes read against the Content-Length from the HEAD request; with
                    // Maximum at 100, 500,000 of 2,000,000 bytes sets the bar to 25. An unknown
                    // length (size 0 or less) leaves the bar unchanged.
                    if (size > 0) prgDownload.Value = Convert.ToInt32((count * prgDownload.Maximum) / size);
                });
                File.WriteAllBytes(filepath, data);
                return filepath;
            }
            catch
            {
                // Download fehlgeschlagen: lokale Datei starten
                if (ex) return filepath;
                return null;
            }
            finally
            {
                // Runs on every return path, including the early success return, so the bar never
                // stays visible.
                prgDownload.Visible = false;
            }
        }

        /// <summary>
        /// Disables every button directly on the form, tries the fixed tools directory first and
        /// the temp directory second, and starts whichever copy UpdateFile returned. After a launch
        /// the buttons stay disabled for ten more seconds while messages keep being processed.
        /// </summary>
        public void StartSupport(string downloadUrl)
        {
            DateTime exit = DateTime.MinValue;
            try
            {
                this.UseWaitCursor = true;
                foreach (Control ctl in this.Controls)
                {
                    if (ctl is Button)
                    {
                        ctl.Enabled = false;
                    }
                }
                String file = UpdateFile(downloadUrl, @"C:\care3\tools");
                if (String.IsNullOrEmpty(file))
                {
                    file = UpdateFile(downloadUrl, Path.GetTempPath());
                }
                if (!String.IsNullOrEmpty(file))
                {
                    Status("Starte Fernwartung...");
                    String dir = Path.GetDirectoryName(file);
                    String cmd = Path.GetFileName(file);
                    Start(dir, cmd, null, ProcessWindowStyle.Normal);
                    // When nothing was started, exit keeps DateTime.MinValue and the wait loop
                    // below is skipped.
                    exit = DateTime.Now.AddSeconds(10);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler beim Starten von Fernwartung");
            }
            finally
            {
                // Sleeps in 100 ms steps and pumps messages between them, so the window keeps
                // repainting during the ten-second hold.
                while (DateTime.Now < exit)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                foreach (Control ctl in this.Controls)
                {
                    if (ctl is Button)
                    {
                        ctl.Enabled = true;
                    }
                }
                this.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// DoEvents lets the label repaint while the caller is still blocking the UI thread.
        /// </summary>
        private void Status(String msg)
        {
            lblStatus.Text = msg;
            Application.DoEvents();
        }

        #endregion

        #region Texte

        private const String  EINLEITUNG = "Sie beginnen jetzt eine Fernsteuerungssitzung über das Internet. Dies bedeutet, dass Ihr Bildschirm von einem Mitarbeiter des Softwareherstellers eingesehen und bedient werden kann."
                                         + "Sie können dabei alle Schritte mitverfolgen.";
        private const String  SCHRITT1 = "1. MELTARO Hotline anrufen: Tel. ";
        private const String  SCHRITT2 = "2. In Absprache mit dem Hotline-Mitarbeiter die Fernsteuerung starten.";
        private const String  SCHRITT3 = "3. Die angezeigte  ID  weitergeben an den Hotline-Mitarbeiter.";
        private const String  ALTERNATIVEN = "Folgende Alternativen/Hilfen bitte nur zusammen mit der MELTARO-Hotline starten.";

        #endregion
    }
}
