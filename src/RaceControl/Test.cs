/*
 * Shows the live state of eight input pins taken from the shared RaceControl object and lets the
 * user switch signal logging on or off. A 100 ms timer reads byte 2 of RControl.report on each
 * tick, prints it in the status strip and colours one button per bit: In0 to In3 under Bahn 1 and
 * In4 to In7 under Bahn 2. On load the log checkbox copies RControl.DataLog.enabled. After that,
 * each change of the checkbox writes back to DataLog and opens or closes the log file. Closing
 * through OK stops the timer before the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

namespace RaceControl
{
    public class Test : Form
    {
        /// <summary>
        /// Single-bit masks for the pins in report[2], where In0 is bit 0 and In7 is bit 7, so each
        /// mask tests exactly one pin.
        /// </summary>
        private const byte In0 = 0x01;
        private const byte In1 = 0x02;
        private const byte In2 = 0x04;
        private const byte In3 = 0x08;
        private const byte In4 = 0x10;
        private const byte In5 = 0x20;
        private const byte In6 = 0x40;
        private const byte In7 = 0x80;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnOK;
        private Label lblTestStatus;
        private Button btnIn0;
        private Button btnIn2;
        private Button btnIn1;
        private Button btnIn3;
        private System.Windows.Forms.Timer timerTestIdle;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStsLbl1;
        private Button btnIn4;
        private Button btnIn5;
        private Button btnIn6;
        private Button btnIn7;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private CheckBox cbDataLog;
        /// <summary>
        /// Controller passed to the constructor whose report and DataLog the timer, Load and
        /// checkbox handlers read and write, so it must not be null.
        /// </summary>
        private RaceControl RControl = null; 

        private System.ComponentModel.IContainer components = null;

        // Make a test report
        byte[] report = new byte[9];

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        /// 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Test));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblTestStatus = new System.Windows.Forms.Label();
            this.btnIn0 = new System.Windows.Forms.Button();
            this.btnIn2 = new System.Windows.Forms.Button();
            this.btnIn1 = new System.Windows.Forms.Button();
            this.btnIn3 = new System.Windows.Forms.Button();
            this.timerTestIdle = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStsLbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnIn4 = new System.Windows.Forms.Button();
            this.btnIn5 = new System.Windows.Forms.Button();
            this.btnIn6 = new System.Windows.Forms.Button();
            this.btnIn7 = new System.Windows.Forms.Button();
            this.cbDataLog = new System.Windows.Forms.CheckBox();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(40, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Bahn 1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(219, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Bahn 2";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(199, 294);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(86, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblTestStatus
            // 
            this.lblTestStatus.AutoSize = true;
            this.lblTestStatus.Location = new System.Drawing.Point(15, 233);
            this.lblTestStatus.Name = "lblTestStatus";
            this.lblTestStatus.Size = new System.Drawing.Size(0, 13);
            this.lblTestStatus.TabIndex = 7;
            // 
            // btnIn0
            // 
            this.btnIn0.Enabled = false;
            this.btnIn0.Location = new System.Drawing.Point(18, 58);
            this.btnIn0.Name = "btnIn0";
            this.btnIn0.Size = new System.Drawing.Size(86, 38);
            this.btnIn0.TabIndex = 8;
            this.btnIn0.TabStop = false;
            this.btnIn0.Text = "In0 \r\n(Start)";
            this.btnIn0.UseVisualStyleBackColor = true;
            // 
            // btnIn2
            // 
            this.btnIn2.Enabled = false;
            this.btnIn2.Location = new System.Drawing.Point(18, 193);
            this.btnIn2.Name = "btnIn2";
            this.btnIn2.Size = new System.Drawing.Size(86, 38);
            this.btnIn2.TabIndex = 9;
            this.btnIn2.TabStop = false;
            this.btnIn2.Text = "In2 \r\n(Ziel)";
            this.btnIn2.UseVisualStyleBackColor = true;
            // 
            // btnIn1
            // 
            this.btnIn1.Enabled = false;
            this.btnIn1.Location = new System.Drawing.Point(18, 105);
            this.btnIn1.Name = "btnIn1";
            this.btnIn1.Size = new System.Drawing.Size(86, 38);
            this.btnIn1.TabIndex = 10;
            this.btnIn1.TabStop = false;
            this.btnIn1.Text = "In1 (ZwischenZeit)";
            this.btnIn1.UseVisualStyleBackColor = true;
            // 
            // btnIn3
            // 
            this.btnIn3.Enabled = false;
            this.btnIn3.Location = new System.Drawing.Point(18, 149);
            this.btnIn3.Name = "btnIn3";
            this.btnIn3.Size = new System.Drawing.Size(86, 38);
            this.btnIn3.TabIndex = 11;
            this.btnIn3.TabStop = false;
            this.btnIn3.Text = "In3 (ZielGeschw.)";
            this.btnIn3.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStsLbl1,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 320);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(308, 22);
            this.statusStrip1.TabIndex = 12;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStsLbl1
            // 
            this.toolStripStsLbl1.Name = "toolStripStsLbl1";
            this.toolStripStsLbl1.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(56, 17);
            this.toolStripStatusLabel1.Text = "PinStatus";
            // 
            // btnIn4
            // 
            this.btnIn4.Enabled = false;
            this.btnIn4.Location = new System.Drawing.Point(199, 58);
            this.btnIn4.Name = "btnIn4";
            this.btnIn4.Size = new System.Drawing.Size(86, 38);
            this.btnIn4.TabIndex = 0;
            this.btnIn4.TabStop = false;
            this.btnIn4.Text = "In4 \r\n(Start)";
            this.btnIn4.UseVisualStyleBackColor = true;
            // 
            // btnIn5
            // 
            this.btnIn5.Enabled = false;
            this.btnIn5.Location = new System.Drawing.Point(199, 105);
            this.btnIn5.Name = "btnIn5";
            this.btnIn5.Size = new System.Drawing.Size(86, 38);
            this.btnIn5.TabIndex = 14;
            this.btnIn5.TabStop = false;
            this.btnIn5.Text = "In5 \r\n(ZwischenZeit)";
            this.btnIn5.UseVisualStyleBackColor = true;
            // 
            // btnIn6
            // 
            this.btnIn6.Enabled = false;
            this.btnIn6.Location = new System.Drawing.Point(199, 193);
            this.btnIn6.Name = "btnIn6";
            this.btnIn6.Size = new System.Drawing.Size(86, 38);
            this.btnIn6.TabIndex = 15;
            this.btnIn6.TabStop = false;
            this.btnIn6.Text = "In6 \r\n(Ziel)";
            this.btnIn6.UseVisualStyleBackColor = true;
            // 
            // btnIn7
            // 
            this.btnIn7.Enabled = false;
            this.btnIn7.Location = new System.Drawing.Point(199, 149);
            this.btnIn7.Name = "btnIn7";
            this.btnIn7.Size = new System.Drawing.Size(86, 38);
            this.btnIn7.TabIndex = 16;
            this.btnIn7.TabStop = false;
            this.btnIn7.Text = "In7 \r\n(ZielGeschw.)";
            this.btnIn7.UseVisualStyleBackColor = true;
            // 
            // cbDataLog
            // 
            this.cbDataLog.AutoSize = true;
            this.cbDataLog.Location = new System.Drawing.Point(18, 258);
            this.cbDataLog.Name = "cbDataLog";
            this.cbDataLog.Size = new System.Drawing.Size(128, 17);
            this.cbDataLog.TabIndex = 17;
            this.cbDataLog.Text = "Signal-Protokollierung";
            this.cbDataLog.UseVisualStyleBackColor = true;
            this.cbDataLog.CheckedChanged += new System.EventHandler(this.cbDataLog_CheckedChanged);
            // 
            // Test
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(308, 342);
            this.Controls.Add(this.cbDataLog);
            this.Controls.Add(this.btnIn7);
            this.Controls.Add(this.btnIn6);
            this.Controls.Add(this.btnIn5);
            this.Controls.Add(this.btnIn4);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnIn3);
            this.Controls.Add(this.btnIn1);
            this.Controls.Add(this.btnIn2);
            this.Controls.Add(this.btnIn0);
            this.Controls.Add(this.lblTestStatus);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Test";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Diagnose";
            this.Load += new System.EventHandler(this.Test_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// RControl is stored before the timer is enabled because every tick and the Load handler
        /// dereference it. The Tick handler and its 100 ms interval are set here rather than in
        /// InitializeComponent.
        /// </summary>
        public Test(RaceControl RaceControl)
        {
            RControl = RaceControl;
            InitializeComponent();
            this.timerTestIdle.Tick += new System.EventHandler(this.timerTestIdle_Tick);
            this.timerTestIdle.Interval = 100;
            this.timerTestIdle.Enabled = true;

        }

        private void Test_Load(object sender, EventArgs e)
        {
            if(RControl.DataLog.enabled)
                    cbDataLog.Checked = true;
                else
                    cbDataLog.Checked = false;

        }

        private void timerTestIdle_Tick(object sender, EventArgs e)
        {
            // The byte is formatted as four lowercase hex digits, so a value of 0x05 shows as
            // PinStatus=0x0005.
            string sDum = string.Format("{0:x4}", RControl.report[2]);
            toolStripStatusLabel1.Text = "PinStatus=0x" + sDum;

          // ~report[2] & mask is zero only when that bit of report[2] is 1, so a button turns
          // LimeGreen while its pin bit is set; for example report[2] = 0x03 lights In0 and In1
          // and leaves the rest at SystemColors.Control.
          if ((~RControl.report[2] & In0) == 0)
                btnIn0.BackColor = Color.LimeGreen;
          else
                btnIn0.BackColor = SystemColors.Control;
          if ((~RControl.report[2] & In2) == 0)
                btnIn2.BackColor = Color.LimeGreen;
          else
                btnIn2.BackColor = SystemColors.Control;
          if ((~RControl.report[2] & In1) == 0)
                btnIn1.BackColor = Color.LimeGreen;
          else
                btnIn1.BackColor = SystemColors.Control;
          if ((~RControl.report[2] & In3) == 0)
                btnIn3.BackColor = Color.LimeGreen;
          else
                btnIn3.BackColor = SystemColors.Control;
          if ((~RControl.report[2] & In4) == 0)
                btnIn4.BackColor = Color.LimeGreen;
          else
                btnIn4.BackColor = SystemColors.Control;
          if ((~RControl.report[2] & In5) == 0)
                btnIn5.BackColor = Color.LimeGreen;
          else
                btnIn5.BackColor = SystemColors.Control;
          if ((~RControl.report[2] & In6) == 0)
                btnIn6.BackColor = Color.LimeGreen;
          else
                btnIn6.BackColor = SystemColors.Control;
          if ((~RControl.report[2] & In7) == 0)
                btnIn7.BackColor = Color.LimeGreen;
          else
                btnIn7.BackColor = SystemColors.Control;

         }

        /// <summary>
        /// Wired to btnOK, which is also the form's CancelButton, so Escape lands here too; the
        /// timer is stopped before Close so no further tick runs against the closing form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            timerTestIdle.Enabled = false;
            Close();
        }

        private string StringToHex(string hexstring)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char t in hexstring)
                //Note: X for upper, x for lower case letters
            {
                // Each character becomes its character code in hex followed by a space, so "AB"
                // yields "41 42 ".
                sb.Append(Convert.ToInt32(t).ToString("x") + " ");
            }
            return sb.ToString();
        }


        private void cbDataLog_CheckedChanged(object sender, EventArgs e)
        {

            // The enabled flag is set before OpenLogFile is called and cleared before CloseLogFile
            // is called.
            if (cbDataLog.Checked)
            {
                RControl.DataLog.enabled = true;
                RControl.DataLog.OpenLogFile();
            }
            else
            {
                RControl.DataLog.enabled = false;
                RControl.DataLog.CloseLogFile();
            
            }


        }
        

    }
}
