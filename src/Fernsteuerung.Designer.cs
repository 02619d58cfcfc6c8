namespace Obvetec
{
    partial class Fernsteuerung
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fernsteuerung));
            this.ss = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.prgDownload = new System.Windows.Forms.ToolStripProgressBar();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblEinleitung = new System.Windows.Forms.Label();
            this.btnMeltaro = new System.Windows.Forms.Button();
            this.btnRustDesk = new System.Windows.Forms.Button();
            this.btnTeamViewer = new System.Windows.Forms.Button();
            this.lnkMeltaro = new System.Windows.Forms.LinkLabel();
            this.lnkRustDesk = new System.Windows.Forms.LinkLabel();
            this.lnkTeamViewer = new System.Windows.Forms.LinkLabel();
            this.lblSchritt1 = new System.Windows.Forms.Label();
            this.lblSchritt3 = new System.Windows.Forms.Label();
            this.lblSchritt2 = new System.Windows.Forms.Label();
            this.lbl4Alternativen = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.btnKillTeamViewer = new System.Windows.Forms.Button();
            this.lblPfeilLinks = new System.Windows.Forms.Label();
            this.lblPfeilRechts = new System.Windows.Forms.Label();
            this.lnkSession = new System.Windows.Forms.LinkLabel();
            this.lblSessionPfeilRechts = new System.Windows.Forms.Label();
            this.lblSessionPfeilLinks = new System.Windows.Forms.Label();
            this.ss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // ss
            // 
            this.ss.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus,
            this.prgDownload});
            this.ss.Location = new System.Drawing.Point(0, 459);
            this.ss.Name = "ss";
            this.ss.Size = new System.Drawing.Size(504, 22);
            this.ss.TabIndex = 16;
            this.ss.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(489, 17);
            this.lblStatus.Spring = true;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prgDownload
            // 
            this.prgDownload.Name = "prgDownload";
            this.prgDownload.Size = new System.Drawing.Size(100, 16);
            this.prgDownload.Visible = false;
            // 
            // picLogo
            // 
            this.picLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject("picLogo.Image")));
            this.picLogo.Location = new System.Drawing.Point(152, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(200, 54);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogo.TabIndex = 4;
            this.picLogo.TabStop = false;
            // 
            // lblEinleitung
            // 
            this.lblEinleitung.Location = new System.Drawing.Point(12, 79);
            this.lblEinleitung.Name = "lblEinleitung";
            this.lblEinleitung.Size = new System.Drawing.Size(480, 52);
            this.lblEinleitung.TabIndex = 2;
            this.lblEinleitung.Text = "lblEinleitung";
            // 
            // btnMeltaro
            // 
            this.btnMeltaro.Image = ((System.Drawing.Image)(resources.GetObject("btnMeltaro.Image")));
            this.btnMeltaro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMeltaro.Location = new System.Drawing.Point(172, 200);
            this.btnMeltaro.Name = "btnMeltaro";
            this.btnMeltaro.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnMeltaro.Size = new System.Drawing.Size(160, 50);
            this.btnMeltaro.TabIndex = 0;
            this.btnMeltaro.Text = "MELTARO\r\nFernsteuerung";
            this.btnMeltaro.UseVisualStyleBackColor = true;
            // 
            // btnRustDesk
            // 
            this.btnRustDesk.Image = ((System.Drawing.Image)(resources.GetObject("btnRustDesk.Image")));
            this.btnRustDesk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRustDesk.Location = new System.Drawing.Point(372, 385);
            this.btnRustDesk.Name = "btnRustDesk";
            this.btnRustDesk.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnRustDesk.Size = new System.Drawing.Size(110, 50);
            this.btnRustDesk.TabIndex = 14;
            this.btnRustDesk.Text = "RustDesk";
            this.btnRustDesk.UseVisualStyleBackColor = true;
            // 
            // btnTeamViewer
            // 
            this.btnTeamViewer.Image = ((System.Drawing.Image)(resources.GetObject("btnTeamViewer.Image")));
            this.btnTeamViewer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTeamViewer.Location = new System.Drawing.Point(15, 385);
            this.btnTeamViewer.Name = "btnTeamViewer";
            this.btnTeamViewer.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnTeamViewer.Size = new System.Drawing.Size(130, 50);
            this.btnTeamViewer.TabIndex = 11;
            this.btnTeamViewer.Text = "TeamViewer\r\nQuickSupport";
            this.btnTeamViewer.UseVisualStyleBackColor = true;
            // 
            // lnkMeltaro
            // 
            this.lnkMeltaro.AutoSize = true;
            this.lnkMeltaro.Location = new System.Drawing.Point(207, 254);
            this.lnkMeltaro.Name = "lnkMeltaro";
            this.lnkMeltaro.Size = new System.Drawing.Size(91, 13);
            this.lnkMeltaro.TabIndex = 1;
            this.lnkMeltaro.TabStop = true;
            this.lnkMeltaro.Text = "im Browser öffnen";
            // 
            // lnkRustDesk
            // 
            this.lnkRustDesk.AutoSize = true;
            this.lnkRustDesk.Location = new System.Drawing.Point(387, 438);
            this.lnkRustDesk.Name = "lnkRustDesk";
            this.lnkRustDesk.Size = new System.Drawing.Size(91, 13);
            this.lnkRustDesk.TabIndex = 15;
            this.lnkRustDesk.TabStop = true;
            this.lnkRustDesk.Text = "im Browser öffnen";
            // 
            // lnkTeamViewer
            // 
            this.lnkTeamViewer.AutoSize = true;
            this.lnkTeamViewer.Location = new System.Drawing.Point(35, 438);
            this.lnkTeamViewer.Name = "lnkTeamViewer";
            this.lnkTeamViewer.Size = new System.Drawing.Size(91, 13);
            this.lnkTeamViewer.TabIndex = 12;
            this.lnkTeamViewer.TabStop = true;
            this.lnkTeamViewer.Text = "im Browser öffnen";
            // 
            // lblSchritt1
            // 
            this.lblSchritt1.AutoSize = true;
            this.lblSchritt1.Location = new System.Drawing.Point(12, 138);
            this.lblSchritt1.Name = "lblSchritt1";
            this.lblSchritt1.Size = new System.Drawing.Size(43, 13);
            this.lblSchritt1.TabIndex = 3;
            this.lblSchritt1.Text = "Schritt1";
            // 
            // lblSchritt3
            // 
            this.lblSchritt3.AutoSize = true;
            this.lblSchritt3.Location = new System.Drawing.Point(12, 283);
            this.lblSchritt3.Name = "lblSchritt3";
            this.lblSchritt3.Size = new System.Drawing.Size(43, 13);
            this.lblSchritt3.TabIndex = 6;
            this.lblSchritt3.Text = "Schritt3";
            // 
            // lblSchritt2
            // 
            this.lblSchritt2.AutoSize = true;
            this.lblSchritt2.Location = new System.Drawing.Point(12, 170);
            this.lblSchritt2.Name = "lblSchritt2";
            this.lblSchritt2.Size = new System.Drawing.Size(43, 13);
            this.lblSchritt2.TabIndex = 5;
            this.lblSchritt2.Text = "Schritt2";
            // 
            // lbl4Alternativen
            // 
            this.lbl4Alternativen.AutoSize = true;
            this.lbl4Alternativen.Location = new System.Drawing.Point(12, 316);
            this.lbl4Alternativen.Name = "lbl4Alternativen";
            this.lbl4Alternativen.Size = new System.Drawing.Size(63, 13);
            this.lbl4Alternativen.TabIndex = 7;
            this.lbl4Alternativen.Text = "Alternativen";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhone.Location = new System.Drawing.Point(267, 136);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(55, 15);
            this.lblPhone.TabIndex = 4;
            this.lblPhone.Text = "Telefon";
            // 
            // btnKillTeamViewer
            // 
            this.btnKillTeamViewer.Image = ((System.Drawing.Image)(resources.GetObject("btnKillTeamViewer.Image")));
            this.btnKillTeamViewer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKillTeamViewer.Location = new System.Drawing.Point(151, 385);
            this.btnKillTeamViewer.Name = "btnKillTeamViewer";
            this.btnKillTeamViewer.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnKillTeamViewer.Size = new System.Drawing.Size(120, 50);
            this.btnKillTeamViewer.TabIndex = 13;
            this.btnKillTeamViewer.Text = "TeamViewer\r\nbeenden";
            this.btnKillTeamViewer.UseVisualStyleBackColor = true;
            // 
            // lblPfeilLinks
            // 
            this.lblPfeilLinks.AutoSize = true;
            this.lblPfeilLinks.Font = new System.Drawing.Font("Wingdings", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblPfeilLinks.ForeColor = System.Drawing.Color.Teal;
            this.lblPfeilLinks.Location = new System.Drawing.Point(80, 190);
            this.lblPfeilLinks.Name = "lblPfeilLinks";
            this.lblPfeilLinks.Size = new System.Drawing.Size(98, 71);
            this.lblPfeilLinks.TabIndex = 5;
            this.lblPfeilLinks.Text = "è";
            // 
            // lblPfeilRechts
            // 
            this.lblPfeilRechts.AutoSize = true;
            this.lblPfeilRechts.Font = new System.Drawing.Font("Wingdings", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblPfeilRechts.ForeColor = System.Drawing.Color.Teal;
            this.lblPfeilRechts.Location = new System.Drawing.Point(326, 190);
            this.lblPfeilRechts.Name = "lblPfeilRechts";
            this.lblPfeilRechts.Size = new System.Drawing.Size(98, 71);
            this.lblPfeilRechts.TabIndex = 5;
            this.lblPfeilRechts.Text = "ç";
            // 
            // lnkSession
            // 
            this.lnkSession.AutoSize = true;
            this.lnkSession.LinkArea = new System.Windows.Forms.LinkArea(0, 38);
            this.lnkSession.Location = new System.Drawing.Point(158, 346);
            this.lnkSession.Name = "lnkSession";
            this.lnkSession.Size = new System.Drawing.Size(191, 13);
            this.lnkSession.TabIndex = 9;
            this.lnkSession.TabStop = true;
            this.lnkSession.Text = "Sitzung beitreten über quicksupport.me";
            // 
            // lblSessionPfeilRechts
            // 
            this.lblSessionPfeilRechts.AutoSize = true;
            this.lblSessionPfeilRechts.Font = new System.Drawing.Font("Wingdings", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblSessionPfeilRechts.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblSessionPfeilRechts.Location = new System.Drawing.Point(338, 330);
            this.lblSessionPfeilRechts.Name = "lblSessionPfeilRechts";
            this.lblSessionPfeilRechts.Size = new System.Drawing.Size(74, 53);
            this.lblSessionPfeilRechts.TabIndex = 10;
            this.lblSessionPfeilRechts.Text = "ç";
            // 
            // lblSessionPfeilLinks
            // 
            this.lblSessionPfeilLinks.AutoSize = true;
            this.lblSessionPfeilLinks.Font = new System.Drawing.Font("Wingdings", 36F);
            this.lblSessionPfeilLinks.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblSessionPfeilLinks.Location = new System.Drawing.Point(97, 330);
            this.lblSessionPfeilLinks.Name = "lblSessionPfeilLinks";
            this.lblSessionPfeilLinks.Size = new System.Drawing.Size(74, 53);
            this.lblSessionPfeilLinks.TabIndex = 8;
            this.lblSessionPfeilLinks.Text = "è";
            // 
            // Fernsteuerung
            // 
            this.AcceptButton = this.btnMeltaro;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(504, 481);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.lbl4Alternativen);
            this.Controls.Add(this.lblSchritt2);
            this.Controls.Add(this.lblSchritt3);
            this.Controls.Add(this.lblSchritt1);
            this.Controls.Add(this.lnkSession);
            this.Controls.Add(this.lnkTeamViewer);
            this.Controls.Add(this.lnkRustDesk);
            this.Controls.Add(this.lnkMeltaro);
            this.Controls.Add(this.btnTeamViewer);
            this.Controls.Add(this.btnKillTeamViewer);
            this.Controls.Add(this.btnRustDesk);
            this.Controls.Add(this.btnMeltaro);
            this.Controls.Add(this.lblEinleitung);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.ss);
            this.Controls.Add(this.lblPfeilLinks);
            this.Controls.Add(this.lblPfeilRechts);
            this.Controls.Add(this.lblSessionPfeilRechts);
            this.Controls.Add(this.lblSessionPfeilLinks);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Fernsteuerung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fernsteuerung starten";
            this.ss.ResumeLayout(false);
            this.ss.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.StatusStrip ss;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Label lblEinleitung;
        private System.Windows.Forms.Button btnMeltaro;
        private System.Windows.Forms.Button btnRustDesk;
        private System.Windows.Forms.Button btnTeamViewer;
        private System.Windows.Forms.LinkLabel lnkMeltaro;
        private System.Windows.Forms.LinkLabel lnkRustDesk;
        private System.Windows.Forms.LinkLabel lnkTeamViewer;
        private System.Windows.Forms.Label lblSchritt1;
        private System.Windows.Forms.Label lblSchritt3;
        private System.Windows.Forms.Label lblSchritt2;
        private System.Windows.Forms.Label lbl4Alternativen;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.ToolStripProgressBar prgDownload;
        private System.Windows.Forms.Button btnKillTeamViewer;
        private System.Windows.Forms.Label lblPfeilLinks;
        private System.Windows.Forms.Label lblPfeilRechts;
        private System.Windows.Forms.LinkLabel lnkSession;
        private System.Windows.Forms.Label lblSessionPfeilRechts;
        private System.Windows.Forms.Label lblSessionPfeilLinks;
    }
}
