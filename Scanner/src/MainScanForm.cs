/*
 * A Windows Forms screen records stock movements from a barcode scanner. Each entry takes a
 * storage-place scan, then an item scan, then a typed quantity confirmed with Return, and appends
 * one semicolon-separated line to a text file beside the executable. The mode passed to the
 * constructor picks the window title, the file-name prefix and a keyword written into each line.
 * Two flags track which scan comes next. After the item scan the scanner is switched off until the
 * line is written, and ResetBearbeitung turns it back on for the next entry; F4 closes the form.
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

    public class MainScanForm : Form
    {
        /// <summary>
        /// True once a storage place has been scanned; together with WurdeArtikelGescannt it
        /// decides which field the next good scan fills, and only ResetBearbeitung clears both.
        /// </summary>
        private bool WurdeLagerortGescannt = false;
        private bool WurdeArtikelGescannt = false;
        private IContainer components = null;
        private Label lagerortlabel;
        private Label lagerortscanvaluelabel;
        private Label Artikellabel;
        private Label artikelscanvaluelabel;
        private Label Mengelabel;
        private TextBox MengeTxtBox;
        private Label ErrLabel;
        /// <summary>
        /// Set only by the two-argument constructor; otherwise it keeps the enum default, Inventur.
        /// </summary>
        private ScanModus mod;
        /// <summary>
        /// Only its date reaches the file name, so forms started on the same date in the same mode
        /// append to the same file.
        /// </summary>
        private DateTime scanStartedAt;
        private string KuerzlFuerDateiName;
        private string Speicherpfad;
        private string DateiName;
        private string Lagerort;
        private string Artikel;
        public CBScanner BScanner;

        public MainScanForm()
        {
            this.InitializeComponent();
        }

        public MainScanForm(ScanModus modus, DateTime start)
        {
            this.InitializeComponent();
            this.mod = modus;
            this.scanStartedAt = start;
            this.BScanner = new CBScanner();
            this.BScanner.Enable(true);
            // Scans arrive through BScanner_OnScanned, which fills place, then item, in that
            // fixed order.
            this.BScanner.OnScanned += new ScannerEventHandler(this.BScanner_OnScanned);
            this.BScanner.EnableAutoScan(false);
            this.BScanner.EnableBeep(true);
            this.BScanner.EnableALLBarcode(true);
        }

        [DllImport("BCDCore.dll", EntryPoint = "BcdEnableBarcode", SetLastError = true)]
        internal static extern void BcdEnableBarcode(int nBarType, bool bEnable);

        /// <summary>
        /// Besides disposing the designer container, switches the scanner off and detaches the scan
        /// handler; a delegate built from the same target and method matches the one added in the
        /// constructor, so removal works.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            if (disposing && (this.BScanner != null))
            {
                this.BScanner.Enable(false);
                this.BScanner.OnScanned -= new ScannerEventHandler(this.BScanner_OnScanned);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The placeholder texts "label" and "label1" set here are blanked by
        /// EmptyAllLabelsAndTextBoxes when the form loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.lagerortlabel = new Label();
            this.lagerortscanvaluelabel = new Label();
            this.Artikellabel = new Label();
            this.artikelscanvaluelabel = new Label();
            this.Mengelabel = new Label();
            this.MengeTxtBox = new TextBox();
            this.ErrLabel = new Label();
            base.SuspendLayout();
            this.lagerortlabel.Font = new Font("Tahoma", 11f, FontStyle.Regular);
            this.lagerortlabel.Location = new Point(0, 0);
            this.lagerortlabel.Name = "lagerortlabel";
            this.lagerortlabel.Size = new Size(240, 20);
            this.lagerortlabel.Text = "Bitte scannen Sie den Lagerort";
            this.lagerortscanvaluelabel.Font = new Font("Tahoma", 12f, FontStyle.Regular);
            this.lagerortscanvaluelabel.Location = new Point(0, 20);
            this.lagerortscanvaluelabel.Name = "lagerortscanvaluelabel";
            this.lagerortscanvaluelabel.Size = new Size(240, 20);
            this.lagerortscanvaluelabel.Text = "label";
            this.Artikellabel.Font = new Font("Tahoma", 11f, FontStyle.Regular);
            this.Artikellabel.Location = new Point(0, 52);
            this.Artikellabel.Name = "Artikellabel";
            this.Artikellabel.Size = new Size(240, 20);
            this.Artikellabel.Text = "Bitte scannen Sie den Artikel";
            this.artikelscanvaluelabel.Font = new Font("Tahoma", 12f, FontStyle.Regular);
            this.artikelscanvaluelabel.Location = new Point(0, 72);
            this.artikelscanvaluelabel.Name = "artikelscanvaluelabel";
            this.artikelscanvaluelabel.Size = new Size(240, 20);
            this.artikelscanvaluelabel.Text = "label";
            this.Mengelabel.Font = new Font("Tahoma", 11f, FontStyle.Regular);
            this.Mengelabel.Location = new Point(0, 111);
            this.Mengelabel.Name = "Mengelabel";
            this.Mengelabel.Size = new Size(240, 20);
            this.Mengelabel.Text = "Bitte geben Sie eine Menge ein";
            this.MengeTxtBox.Font = new Font("Tahoma", 12f, FontStyle.Regular);
            this.MengeTxtBox.Location = new Point(0, 134);
            this.MengeTxtBox.Name = "MengeTxtBox";
            this.MengeTxtBox.Size = new Size(221, 26);
            this.MengeTxtBox.TabIndex = 9;
            this.MengeTxtBox.KeyUp += new KeyEventHandler(this.MengeTxtBox_KeyUp);
            this.ErrLabel.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            this.ErrLabel.ForeColor = Color.Red;
            this.ErrLabel.Location = new Point(0, 163);
            this.ErrLabel.Name = "ErrLabel";
            this.ErrLabel.Size = new Size(221, 29);
            this.ErrLabel.Text = "label1";
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            base.ClientSize = new Size(240, 294);
            base.Controls.Add(this.ErrLabel);
            base.Controls.Add(this.MengeTxtBox);
            base.Controls.Add(this.Mengelabel);
            base.Controls.Add(this.artikelscanvaluelabel);
            base.Controls.Add(this.Artikellabel);
            base.Controls.Add(this.lagerortscanvaluelabel);
            base.Controls.Add(this.lagerortlabel);
            base.Name = "MainScanForm";
            this.Text = "MainScanForm";
            base.Load += new EventHandler(this.MainScanForm_Load);
            base.KeyUp += new KeyEventHandler(this.MainScanForm_KeyUp);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// An enum value outside the three cases returns an empty prefix, giving a file name such
        /// as "_dd.MM.yy.txt".
        /// </summary>
        private string GetKuerzlFürDateiName()
        {
            string str = string.Empty;
            switch (this.mod)
            {
                case ScanModus.Inventur:
                {
                    str = "INV";
                    break;
                }
                case ScanModus.Entnahme:
                {
                    str = "WA";
                    break;
                }
                case ScanModus.Zubuchung:
                {
                    str = "LZ";
                    break;
                }
            }
            return str;
        }

        /// <summary>
        /// An unlisted mode leaves the title "MainScanForm" from InitializeComponent.
        /// </summary>
        private void SetFormularName()
        {
            switch (this.mod)
            {
                case ScanModus.Inventur:
                    this.Text = "Inventur";
                    return;
                case ScanModus.Entnahme:
                {
                    this.Text = "Entnahme";
                    return;
                }
                case ScanModus.Zubuchung:
                {
                    this.Text = "Zubuchung";
                    return;
                }
            }
        }

        private void EmptyAllLabelsAndTextBoxes()
        {
            this.lagerortscanvaluelabel.Text = string.Empty;
            this.artikelscanvaluelabel.Text = string.Empty;
            this.MengeTxtBox.Text = string.Empty;
            this.ErrLabel.Text = string.Empty;
        }

        /// <summary>
        /// Font objects cannot be changed, so a new one with the same name and size is built to
        /// switch only the style; bold marks the prompt for the next step.
        /// </summary>
        private void SetOpticalFocusOfLabel(Label cntrl, FontStyle style)
        {
            cntrl.Font = new Font(cntrl.Font.Name, cntrl.Font.Size, style);
        }

        private void EnableDisableScanner(bool Status)
        {
            this.BScanner.Enable(Status);
        }

        /// <summary>
        /// Becomes the third field of each written line; empty for an unlisted mode.
        /// </summary>
        private string GetSeperatorWortFuerDieDatei()
        {
            string str = string.Empty;
            switch (this.mod)
            {
                case ScanModus.Inventur:
                {
                    str = "LPlatzInventur";
                    break;
                }
                case ScanModus.Entnahme:
                {
                    str = "LPlatzEntnahme";
                    break;
                }
                case ScanModus.Zubuchung:
                {
                    str = "LPlatzZugabe";
                    break;
                }
            }
            return str;
        }

        /// <summary>
        /// Uses the executable's directory rather than the current directory, so the file always
        /// sits beside the program.
        /// </summary>
        private string GetVerzeichnis()
        {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
        }

        /// <summary>
        /// Opens, appends and closes the file for each line, so every confirmed entry is on disk at
        /// once; File.AppendText creates the file if it is missing.
        /// </summary>
        private void WriteLine(string Line)
        {
            using (StreamWriter writer = File.AppendText(this.Speicherpfad))
            {
                writer.WriteLine(Line);
                writer.Flush();
                writer.Close();
            }
        }

        /// <summary>
        /// Clearing both flags is what makes the next scan count as a storage place again; bold
        /// returns to the storage-place prompt.
        /// </summary>
        private void ResetBearbeitung()
        {
            this.EnableDisableScanner(true);
            this.WurdeLagerortGescannt = false;
            this.WurdeArtikelGescannt = false;
            this.Artikel = string.Empty;
            this.Lagerort = string.Empty;
            this.lagerortscanvaluelabel.Text = string.Empty;
            this.artikelscanvaluelabel.Text = string.Empty;
            this.MengeTxtBox.Text = string.Empty;
            this.ErrLabel.Text = string.Empty;
            this.SetOpticalFocusOfLabel(this.Mengelabel, FontStyle.Regular);
            this.SetOpticalFocusOfLabel(this.lagerortlabel, FontStyle.Bold);
        }

        /// <summary>
        /// Builds the path once: mode Entnahme gives "WA_" plus the start date as dd.MM.yy plus
        /// ".txt", joined to the executable's directory with a backslash. Exceptions only show a
        /// message box, so the form stays open.
        /// </summary>
        private void MainScanForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.SetFormularName();
                this.KuerzlFuerDateiName = this.GetKuerzlFürDateiName();
                this.DateiName = string.Format("{0}_{1:dd.MM.yy}.txt", this.KuerzlFuerDateiName, this.scanStartedAt);
                this.Speicherpfad = this.GetVerzeichnis() + @"\" + this.DateiName;
                this.EmptyAllLabelsAndTextBoxes();
                this.SetOpticalFocusOfLabel(this.lagerortlabel, FontStyle.Bold);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "PCBüro");
            }
        }

        /// <summary>
        /// errCode 0 is a good read; any other code only shows an error and leaves the flags alone,
        /// so the same step can be scanned again. Once both flags are set, further good scans
        /// change nothing.
        /// </summary>
        public void BScanner_OnScanned(string strScanData, uint nLen, int barType, int errCode)
        {
            if (errCode == 0)
            {
                this.ErrLabel.Text = string.Empty;
                if (!this.WurdeLagerortGescannt)
                {
                    this.Lagerort = strScanData;
                    this.WurdeLagerortGescannt = true;
                    this.lagerortscanvaluelabel.Text = this.Lagerort;
                    this.SetOpticalFocusOfLabel(this.lagerortlabel, FontStyle.Regular);
                    this.SetOpticalFocusOfLabel(this.Artikellabel, FontStyle.Bold);
                }
                else if (!this.WurdeArtikelGescannt)
                {
                    this.Artikel = strScanData;
                    this.WurdeArtikelGescannt = true;
                    this.artikelscanvaluelabel.Text = this.Artikel;
                    this.SetOpticalFocusOfLabel(this.Artikellabel, FontStyle.Regular);
                    this.SetOpticalFocusOfLabel(this.Mengelabel, FontStyle.Bold);
                    // Moving focus and switching the scanner off keeps any further scan from
                    // replacing the item before the quantity is confirmed.
                    this.MengeTxtBox.Focus();
                    this.EnableDisableScanner(false);
                }
            }
            else
            {
                this.ErrLabel.Text = "Fehlerhafter Scan!";
            }
        }

        /// <summary>
        /// Return writes a line only when the quantity text and both scanned values are non-empty;
        /// the quantity is written exactly as typed.
        /// </summary>
        private void MengeTxtBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (((TextBox) sender).Text != string.Empty && !string.IsNullOrEmpty(this.Lagerort) && !string.IsNullOrEmpty(this.Artikel))
                {
                    DateTime now = DateTime.Now;
                    // In a format string "/" prints the culture's date separator, "." in German,
                    // hence the Replace. Place "123" pads to "0000000000123"; longer values stay
                    // unchanged. Result:
                    // "dd/MM/yyyy;HH:mm:ss;LPlatzEntnahme;0000000000123;4711;5".
                    string Line = now.Date.ToString("dd/MM/yyyy").Replace(".", "/") + ";" + string.Format("{0:HH:mm:ss}", now) + ";" + this.GetSeperatorWortFuerDieDatei() + ";" + this.Lagerort.PadLeft(13, '0') + ";" + this.Artikel + ";" + ((TextBox) sender).Text;
                    this.WriteLine(Line);
                    this.ResetBearbeitung();
                }
                else
                {
                    this.ErrLabel.Text = "Geben Sie Menge ein!";
                }
            }
            // Without KeyPreview the form's KeyUp does not see keys typed into this box, so F4 is
            // handled here as well.
            if (e.KeyCode == Keys.F4)
            {
                base.Close();
            }
        }

        private void MainScanForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Inventur is value 0 and so the default for an unset mode field.
        /// </summary>
        public enum ScanModus
        {
            Inventur,
            Entnahme,
            Zubuchung
        }
    }
}
