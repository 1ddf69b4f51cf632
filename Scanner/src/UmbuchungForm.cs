/*
 * Transfer form for a handheld scanner. Good scans fill the source place, the target place and the
 * item in that fixed order, tracked by three flags, and the label in bold marks the next input.
 * After the item scan the scanner is switched off and focus moves to the quantity box. Enter there
 * appends one semicolon-separated line to a per-day file next to the executable, then
 * ResetBearbeitung starts the next cycle. UmbuchungForm_Load must run before any booking because
 * it sets Speicherpfad; F4 closes the form and Dispose switches the scanner off.
 */
namespace Scanner
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using BCD.net;

    /// <summary>
    /// Transfer form: scans a source place, a target place and an item, then writes one UMB line
    /// per quantity entered.
    /// </summary>
    public class UmbuchungForm : Form
    {
        /// <summary>
        /// Set by the third good scan; while it is true, BScanner_OnScanned leaves every later good
        /// scan unused until ResetBearbeitung clears it.
        /// </summary>
        private bool WurdeArtikelGescannt = false;
        private IContainer components = null;
        /// <summary>
        /// Only the file name's date comes from this value; it is fixed at construction and does
        /// not follow the clock.
        /// </summary>
        private DateTime scanStartedAt;
        private string KuerzlFuerDateiName;
        /// <summary>
        /// Null until UmbuchungForm_Load has set it; WriteLine appends to this path.
        /// </summary>
        private string Speicherpfad;
        private string DateiName;
        private bool WurdeVonPlatzGescannt;
        private bool WurdeZuPlatzGescannt;
        /// <summary>
        /// These start null and become empty after a reset; the IsNullOrEmpty checks in
        /// mengetxtbox_KeyUp cover both states.
        /// </summary>
        private string vonPlatz;
        private string zuPlatz;
        private string artikel;
        /// <summary>
        /// Null on a form built with the parameterless constructor; Dispose checks for that.
        /// </summary>
        public CBScanner BScanner;
        private Label vonPlatzScanValueLabel;
        private Label vonplatzlabel;
        private Label zuPlatzScanValueLabel;
        private Label zuplatzlabel;
        private Label artikelscanvaluelabel;
        private Label artikellabel;
        private Label mengelabel;
        private TextBox mengetxtbox;
        private Label ErrLabel;

        /// <summary>
        /// With this constructor no scan events arrive, so the slots stay null, and Enter in the
        /// quantity box only shows the error text.
        /// </summary>
        public UmbuchungForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// As with the booking form, only this constructor sets up the scanner.
        /// </summary>
        public UmbuchungForm(DateTime started)
        {
            this.InitializeComponent();
            this.scanStartedAt = started;
            this.BScanner = new CBScanner();
            this.BScanner.Enable(true);
            this.BScanner.OnScanned += new ScannerEventHandler(this.BScanner_OnScanned);
            this.BScanner.EnableAutoScan(false);
            this.BScanner.EnableBeep(true);
            this.BScanner.EnableALLBarcode(true);
        }

        [DllImport("BCDCore.dll", EntryPoint = "BcdEnableBarcode", SetLastError = true)]
        internal static extern void BcdEnableBarcode(int nBarType, bool bEnable);
        private string GetVerzeichnis()
        {
            // Folder of the executing assembly's main module; the file name is joined to it with a
            // backslash.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
        }

        private void EmptyAllLabelsAndTextBoxes()
        {
            this.vonPlatzScanValueLabel.Text = string.Empty;
            this.zuPlatzScanValueLabel.Text = string.Empty;
            this.artikelscanvaluelabel.Text = string.Empty;
            this.mengetxtbox.Text = string.Empty;
            this.ErrLabel.Text = string.Empty;
        }

        private void SetOpticalFocusOfLabel(Label cntrl, FontStyle style)
        {
            cntrl.Font = new Font(cntrl.Font.Name, cntrl.Font.Size, style);
        }

        private void EnableDisableScanner(bool Status)
        {
            this.BScanner.Enable(Status);
        }

        private void WriteLine(string Line)
        {
            // File.AppendText creates the file when it is absent, so the first booking of a day
            // starts that day's file.
            using (StreamWriter writer = File.AppendText(this.Speicherpfad))
            {
                writer.WriteLine(Line);
                writer.Flush();
                writer.Close();
            }
        }

        /// <summary>
        /// Clears all three scans and turns the scanner back on, switched off after the item scan.
        /// </summary>
        private void ResetBearbeitung()
        {
            this.EnableDisableScanner(true);
            this.WurdeVonPlatzGescannt = false;
            this.WurdeZuPlatzGescannt = false;
            this.WurdeArtikelGescannt = false;
            this.vonPlatz = string.Empty;
            this.zuPlatz = string.Empty;
            this.artikel = string.Empty;
            this.vonPlatzScanValueLabel.Text = string.Empty;
            this.zuPlatzScanValueLabel.Text = string.Empty;
            this.artikelscanvaluelabel.Text = string.Empty;
            this.mengetxtbox.Text = string.Empty;
            this.ErrLabel.Text = string.Empty;
            // The target and item labels were already set back to regular during scanning, so only
            // quantity and source need changing here.
            this.SetOpticalFocusOfLabel(this.mengelabel, FontStyle.Regular);
            this.SetOpticalFocusOfLabel(this.vonplatzlabel, FontStyle.Bold);
        }

        private void UmbuchungForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Unlike the booking form, the prefix here is fixed rather than taken from a mode.
                this.KuerzlFuerDateiName = "UMB";
                // File name uses the form's start date, e.g. "UMB_03.05.24.txt", for every booking
                // while it stays open.
                this.DateiName = string.Format("{0}_{1:dd.MM.yy}.txt", this.KuerzlFuerDateiName, this.scanStartedAt);
                // If anything in this block throws, the message is shown, Speicherpfad stays null
                // and later writes fail.
                this.Speicherpfad = this.GetVerzeichnis() + @"\" + this.DateiName;
                this.EmptyAllLabelsAndTextBoxes();
                this.SetOpticalFocusOfLabel(this.vonplatzlabel, FontStyle.Bold);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "PCBüro");
            }
        }

        /// <summary>
        /// Good scans fill source, then target, then item in that order; after all three, further
        /// scans are ignored until reset.
        /// </summary>
        public void BScanner_OnScanned(string strScanData, uint nLen, int barType, int errCode)
        {
            // A non-zero errCode leaves all slots unchanged, so the same slot is filled by the
            // next good scan.
            if (errCode == 0)
            {
                // Any good scan removes a previous error message.
                this.ErrLabel.Text = string.Empty;
                if (!this.WurdeVonPlatzGescannt)
                {
                    this.vonPlatz = strScanData;
                    this.WurdeVonPlatzGescannt = true;
                    this.vonPlatzScanValueLabel.Text = this.vonPlatz;
                    this.SetOpticalFocusOfLabel(this.vonplatzlabel, FontStyle.Regular);
                    this.SetOpticalFocusOfLabel(this.zuplatzlabel, FontStyle.Bold);
                }
                else if (!this.WurdeZuPlatzGescannt)
                {
                    // The target is not compared with the source; scanning the same code twice
                    // fills both places.
                    this.zuPlatz = strScanData;
                    this.WurdeZuPlatzGescannt = true;
                    this.zuPlatzScanValueLabel.Text = this.zuPlatz;
                    this.SetOpticalFocusOfLabel(this.zuplatzlabel, FontStyle.Regular);
                    this.SetOpticalFocusOfLabel(this.artikellabel, FontStyle.Bold);
                }
                else if (!this.WurdeArtikelGescannt)
                {
                    this.artikel = strScanData;
                    this.WurdeArtikelGescannt = true;
                    // The scanner is switched off before the label updates so no further scan
                    // lands during quantity entry.
                    this.EnableDisableScanner(false);
                    this.artikelscanvaluelabel.Text = this.artikel;
                    this.SetOpticalFocusOfLabel(this.artikellabel, FontStyle.Regular);
                    this.SetOpticalFocusOfLabel(this.mengelabel, FontStyle.Bold);
                    // Moving focus to the box lets the next Return key reach mengetxtbox_KeyUp.
                    this.mengetxtbox.Focus();
                }
            }
            else
            {
                // This text stays until the next good scan or a reset clears it.
                this.ErrLabel.Text = "Fehlerhafter Scan!";
            }
        }

        private void mengetxtbox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // All three scans must be present and the quantity non-empty; the quantity is not
                // parsed.
                if (((TextBox) sender).Text != string.Empty && !string.IsNullOrEmpty(this.vonPlatz) && !string.IsNullOrEmpty(this.zuPlatz) && !string.IsNullOrEmpty(this.artikel))
                {
                    DateTime now = DateTime.Now;
                    // Both places are padded with leading zeros to 13 characters, e.g.
                    // "03/05/2024;14:07:09;LPlatzUmbuchung;0000000000012;0000000000034;ABC;5".
                    string Line = now.Date.ToString("dd/MM/yyyy").Replace(".", "/") + ";" + string.Format("{0:HH:mm:ss}", now) + ";LPlatzUmbuchung;" + this.vonPlatz.PadLeft(13, '0') + ";" + this.zuPlatz.PadLeft(13, '0') + ";" + this.artikel + ";" + ((TextBox) sender).Text;
                    // Writing comes before the reset, so if writing throws, the scans and quantity
                    // remain on screen.
                    this.WriteLine(Line);
                    this.ResetBearbeitung();
                }
                else
                {
                    // The same message appears when a scan is missing, not only when the quantity
                    // is empty.
                    this.ErrLabel.Text = "Geben Sie Menge ein!";
                }
            }
            // F4 also closes the form from the quantity box.
            if (e.KeyCode == Keys.F4)
            {
                base.Close();
            }
        }

        private void UmbuchungForm_KeyUp(object sender, KeyEventArgs e)
        {
            // Handles F4 when the form itself receives the key rather than the quantity box.
            if (e.KeyCode == Keys.F4)
            {
                base.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            if (disposing && (this.BScanner != null))
            {
                this.BScanner.Enable(false);
                // A new delegate for the same method and target matches the one added in the
                // constructor, so this removes it.
                this.BScanner.OnScanned -= new ScannerEventHandler(this.BScanner_OnScanned);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Prompts sit at y 0, 40, 80 and 120, each with its value label 20 pixels below; the
        /// "label" placeholder texts are cleared on load.
        /// </summary>
        private void InitializeComponent()
        {
            this.vonPlatzScanValueLabel = new Label();
            this.vonplatzlabel = new Label();
            this.zuPlatzScanValueLabel = new Label();
            this.zuplatzlabel = new Label();
            this.artikelscanvaluelabel = new Label();
            this.artikellabel = new Label();
            this.mengelabel = new Label();
            this.mengetxtbox = new TextBox();
            this.ErrLabel = new Label();
            base.SuspendLayout();
            this.vonPlatzScanValueLabel.Font = new Font("Tahoma", 12f, FontStyle.Regular);
            this.vonPlatzScanValueLabel.Location = new Point(0, 20);
            this.vonPlatzScanValueLabel.Name = "vonPlatzScanValueLabel";
            this.vonPlatzScanValueLabel.Size = new Size(240, 20);
            this.vonPlatzScanValueLabel.Text = "label";
            this.vonplatzlabel.Font = new Font("Tahoma", 11f, FontStyle.Regular);
            this.vonplatzlabel.Location = new Point(0, 0);
            this.vonplatzlabel.Name = "vonplatzlabel";
            this.vonplatzlabel.Size = new Size(240, 20);
            this.vonplatzlabel.Text = "Bitte scannen Sie die Herkunft";
            this.zuPlatzScanValueLabel.Font = new Font("Tahoma", 12f, FontStyle.Regular);
            this.zuPlatzScanValueLabel.Location = new Point(0, 60);
            this.zuPlatzScanValueLabel.Name = "zuPlatzScanValueLabel";
            this.zuPlatzScanValueLabel.Size = new Size(240, 20);
            this.zuPlatzScanValueLabel.Text = "label";
            this.zuplatzlabel.Font = new Font("Tahoma", 11f, FontStyle.Regular);
            this.zuplatzlabel.Location = new Point(0, 40);
            this.zuplatzlabel.Name = "zuplatzlabel";
            this.zuplatzlabel.Size = new Size(240, 20);
            this.zuplatzlabel.Text = "Bitte scannen Sie das Ziel";
            this.artikelscanvaluelabel.Font = new Font("Tahoma", 12f, FontStyle.Regular);
            this.artikelscanvaluelabel.Location = new Point(0, 100);
            this.artikelscanvaluelabel.Name = "artikelscanvaluelabel";
            this.artikelscanvaluelabel.Size = new Size(240, 20);
            this.artikelscanvaluelabel.Text = "label";
            this.artikellabel.Font = new Font("Tahoma", 11f, FontStyle.Regular);
            this.artikellabel.Location = new Point(0, 80);
            this.artikellabel.Name = "artikellabel";
            this.artikellabel.Size = new Size(240, 20);
            this.artikellabel.Text = "Bitte scannen Sie den Artikel";
            this.mengelabel.Font = new Font("Tahoma", 11f, FontStyle.Regular);
            this.mengelabel.Location = new Point(0, 120);
            this.mengelabel.Name = "mengelabel";
            this.mengelabel.Size = new Size(240, 20);
            this.mengelabel.Text = "Bitte geben Sie die Menge ein";
            this.mengetxtbox.Font = new Font("Tahoma", 12f, FontStyle.Regular);
            this.mengetxtbox.Location = new Point(3, 143);
            this.mengetxtbox.Name = "mengetxtbox";
            this.mengetxtbox.Size = new Size(234, 26);
            this.mengetxtbox.TabIndex = 14;
            this.mengetxtbox.KeyUp += new KeyEventHandler(this.mengetxtbox_KeyUp);
            this.ErrLabel.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            this.ErrLabel.ForeColor = Color.Red;
            this.ErrLabel.Location = new Point(3, 172);
            this.ErrLabel.Name = "ErrLabel";
            this.ErrLabel.Size = new Size(234, 29);
            this.ErrLabel.Text = "label1";
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            base.ClientSize = new Size(240, 294);
            base.Controls.Add(this.ErrLabel);
            base.Controls.Add(this.mengetxtbox);
            base.Controls.Add(this.mengelabel);
            base.Controls.Add(this.artikelscanvaluelabel);
            base.Controls.Add(this.artikellabel);
            base.Controls.Add(this.zuPlatzScanValueLabel);
            base.Controls.Add(this.zuplatzlabel);
            base.Controls.Add(this.vonPlatzScanValueLabel);
            base.Controls.Add(this.vonplatzlabel);
            base.Name = "UmbuchungForm";
            this.Text = "Umbuchung";
            base.Load += new EventHandler(this.UmbuchungForm_Load);
            base.KeyUp += new KeyEventHandler(this.UmbuchungForm_KeyUp);
            base.ResumeLayout(false);
        }
    }
}
