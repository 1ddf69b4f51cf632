/*
 * Shows the four booking buttons of the scanner program. Inventur, Entnahme and Zubuchung all open
 * MainScanForm, told apart only by the ScanModus value, while Umbuchung opens its own
 * UmbuchungForm. No state is shared between clicks; every click builds a new form, so nothing
 * carries over from one booking session to the next.
 */
namespace Scanner
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Main window: each button opens its booking form modally, started at the time of the click,
    /// and disposes it once closed.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// Stays null because InitializeComponent never creates a container, so Dispose skips it.
        /// </summary>
        private IContainer components = null;
        private Button InventurButton;
        private Button EntnahmeButton;
        private Button ZubuchungButton;
        private Button UmbuchungButton;

        public Form1()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InventurButton_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the form closes, and a modal form is not disposed by closing
            // it, so the using block releases it.
            using (MainScanForm form = new MainScanForm(MainScanForm.ScanModus.Inventur, DateTime.Now))
            {
                form.ShowDialog();
            }
        }

        private void EntnahmeButton_Click(object sender, EventArgs e)
        {
            using (MainScanForm form = new MainScanForm(MainScanForm.ScanModus.Entnahme, DateTime.Now))
            {
                form.ShowDialog();
            }
        }

        private void ZubuchungButton_Click(object sender, EventArgs e)
        {
            using (MainScanForm form = new MainScanForm(MainScanForm.ScanModus.Zubuchung, DateTime.Now))
            {
                form.ShowDialog();
            }
        }

        private void UmbuchungButton_Click(object sender, EventArgs e)
        {
            using (UmbuchungForm form = new UmbuchungForm(DateTime.Now))
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Buttons are stacked 65 pixels apart at a fixed size; their Name values are the keys the
        /// UI tests use to find them in Controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.InventurButton = new Button();
            this.EntnahmeButton = new Button();
            this.ZubuchungButton = new Button();
            this.UmbuchungButton = new Button();
            base.SuspendLayout();
            this.InventurButton.Font = new Font("Tahoma", 12f, FontStyle.Regular);
            this.InventurButton.Location = new Point(20, 20);
            this.InventurButton.Name = "InventurButton";
            this.InventurButton.Size = new Size(200, 50);
            this.InventurButton.TabIndex = 0;
            this.InventurButton.Text = "Inventur";
            this.InventurButton.Click += new EventHandler(this.InventurButton_Click);
            this.EntnahmeButton.Font = new Font("Tahoma", 12f, FontStyle.Regular);
            this.EntnahmeButton.Location = new Point(20, 85);
            this.EntnahmeButton.Name = "EntnahmeButton";
            this.EntnahmeButton.Size = new Size(200, 50);
            this.EntnahmeButton.TabIndex = 1;
            this.EntnahmeButton.Text = "Entnahme";
            this.EntnahmeButton.Click += new EventHandler(this.EntnahmeButton_Click);
            this.ZubuchungButton.Font = new Font("Tahoma", 12f, FontStyle.Regular);
            this.ZubuchungButton.Location = new Point(20, 150);
            this.ZubuchungButton.Name = "ZubuchungButton";
            this.ZubuchungButton.Size = new Size(200, 50);
            this.ZubuchungButton.TabIndex = 2;
            this.ZubuchungButton.Text = "Zubuchung";
            this.ZubuchungButton.Click += new EventHandler(this.ZubuchungButton_Click);
            this.UmbuchungButton.Font = new Font("Tahoma", 12f, FontStyle.Regular);
            this.UmbuchungButton.Location = new Point(20, 215);
            this.UmbuchungButton.Name = "UmbuchungButton";
            this.UmbuchungButton.Size = new Size(200, 50);
            this.UmbuchungButton.TabIndex = 3;
            this.UmbuchungButton.Text = "Umbuchung";
            this.UmbuchungButton.Click += new EventHandler(this.UmbuchungButton_Click);
            base.ClientSize = new Size(240, 294);
            base.Controls.Add(this.UmbuchungButton);
            base.Controls.Add(this.ZubuchungButton);
            base.Controls.Add(this.EntnahmeButton);
            base.Controls.Add(this.InventurButton);
            base.Name = "Form1";
            this.Text = "Scanner";
            base.ResumeLayout(false);
        }
    }
}
