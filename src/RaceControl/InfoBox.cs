/*
 * Shows a fixed-size Info dialog whose four labels are filled once in the constructor: the program
 * name and version come from the assembly that defines RaceControl, and the chip and serial texts
 * come from the passed RaceControl. The OK button answers both Enter and Escape.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace RaceControl
{
    /// <summary>
    /// Info-Dialog: Programm, Version, Chip und Seriennummer der USB-Box.
    /// </summary>
    public class InfoBox : Form
    {
        private System.Windows.Forms.Label lblProgramm;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblChip;
        private System.Windows.Forms.Label lblSeriennummer;
        private System.Windows.Forms.Button btnOK;
        private RaceControl RControl = null;

        #region Vom Windows Form Designer generierter Code

        private void InitializeComponent()
        {
            this.lblProgramm = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblChip = new System.Windows.Forms.Label();
            this.lblSeriennummer = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProgramm
            // 
            this.lblProgramm.AutoSize = true;
            this.lblProgramm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgramm.Location = new System.Drawing.Point(15, 15);
            this.lblProgramm.Name = "lblProgramm";
            this.lblProgramm.TabIndex = 0;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(15, 40);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.TabIndex = 1;
            // 
            // lblChip
            // 
            this.lblChip.AutoSize = true;
            this.lblChip.Location = new System.Drawing.Point(15, 65);
            this.lblChip.Name = "lblChip";
            this.lblChip.TabIndex = 2;
            // 
            // lblSeriennummer
            // 
            this.lblSeriennummer.AutoSize = true;
            this.lblSeriennummer.Location = new System.Drawing.Point(15, 90);
            this.lblSeriennummer.Name = "lblSeriennummer";
            this.lblSeriennummer.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(105, 125);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(86, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // InfoBox
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(296, 160);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblSeriennummer);
            this.Controls.Add(this.lblChip);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblProgramm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InfoBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Info";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public InfoBox(RaceControl RaceControl)
        {
            RControl = RaceControl;
            // InitializeComponent creates the labels, so it must run before any label text is set
            // below.
            InitializeComponent();

            AssemblyName locName = typeof(RaceControl).Assembly.GetName();
            lblProgramm.Text = "Programm: " + locName.Name;
            lblVersion.Text = "Version: " + locName.Version;
            lblChip.Text = "USB-Box Chip: " + RControl.sDerbyCtrlChip;
            lblSeriennummer.Text = "USB-Box Seriennummer: " + RControl.sDerbyCtrlSerialNo;
        }
    }
}
