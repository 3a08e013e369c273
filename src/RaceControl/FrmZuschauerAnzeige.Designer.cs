using System.Drawing;
using System.Windows.Forms;
namespace RaceControl
{
    partial class FrmZuschauerAnzeige
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZuschauerAnzeige));
            this.lblMinSecMsec1 = new System.Windows.Forms.Label();
            this.txtGeschwindigkeit1 = new System.Windows.Forms.TextBox();
            this.groupBoxBahn2 = new System.Windows.Forms.GroupBox();
            this.txtName2 = new System.Windows.Forms.TextBox();
            this.txtZwischenzeit2 = new System.Windows.Forms.TextBox();
            this.txtZielgeschwindigkeit2 = new System.Windows.Forms.TextBox();
            this.txtGeschwindigkeit2 = new System.Windows.Forms.TextBox();
            this.lblZwischenzeit2 = new System.Windows.Forms.Label();
            this.lblZielgeschwindigkeit2 = new System.Windows.Forms.Label();
            this.lblGeschwindigkeit2 = new System.Windows.Forms.Label();
            this.lblMinSecMsec2 = new System.Windows.Forms.Label();
            this.txtZeitAnzeige2 = new System.Windows.Forms.TextBox();
            this.groupBoxBahn1 = new System.Windows.Forms.GroupBox();
            this.txtName1 = new System.Windows.Forms.TextBox();
            this.txtZeitAnzeige1 = new System.Windows.Forms.TextBox();
            this.txtZwischenzeit1 = new System.Windows.Forms.TextBox();
            this.txtZielgeschwindigkeit1 = new System.Windows.Forms.TextBox();
            this.lblZwischenzeit1 = new System.Windows.Forms.Label();
            this.lblZielgeschwindigkeit1 = new System.Windows.Forms.Label();
            this.lblGeschwindigkeit1 = new System.Windows.Forms.Label();
            this.lblRaceControl = new System.Windows.Forms.Label();
            this.timerGrIdle = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxBahn2.SuspendLayout();
            this.groupBoxBahn1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMinSecMsec1
            // 
            this.lblMinSecMsec1.AutoSize = true;
            this.lblMinSecMsec1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinSecMsec1.ForeColor = System.Drawing.Color.Lime;
            this.lblMinSecMsec1.Location = new System.Drawing.Point(23, 290);
            this.lblMinSecMsec1.Name = "lblMinSecMsec1";
            this.lblMinSecMsec1.Size = new System.Drawing.Size(571, 24);
            this.lblMinSecMsec1.TabIndex = 14;
            this.lblMinSecMsec1.Text = "          Minuten               :             Sekunden        .          Millisekunden";
            // 
            // txtGeschwindigkeit1
            // 
            this.txtGeschwindigkeit1.BackColor = System.Drawing.Color.Black;
            this.txtGeschwindigkeit1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGeschwindigkeit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 35.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGeschwindigkeit1.ForeColor = System.Drawing.Color.Lime;
            this.txtGeschwindigkeit1.Location = new System.Drawing.Point(1007, 115);
            this.txtGeschwindigkeit1.Name = "txtGeschwindigkeit1";
            this.txtGeschwindigkeit1.ReadOnly = true;
            this.txtGeschwindigkeit1.Size = new System.Drawing.Size(225, 61);
            this.txtGeschwindigkeit1.TabIndex = 15;
            this.txtGeschwindigkeit1.TabStop = false;
            this.txtGeschwindigkeit1.Text = "0,0";
            this.txtGeschwindigkeit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxBahn2
            // 
            this.groupBoxBahn2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxBahn2.Controls.Add(this.txtName2);
            this.groupBoxBahn2.Controls.Add(this.txtZwischenzeit2);
            this.groupBoxBahn2.Controls.Add(this.txtZielgeschwindigkeit2);
            this.groupBoxBahn2.Controls.Add(this.txtGeschwindigkeit2);
            this.groupBoxBahn2.Controls.Add(this.lblZwischenzeit2);
            this.groupBoxBahn2.Controls.Add(this.lblZielgeschwindigkeit2);
            this.groupBoxBahn2.Controls.Add(this.lblGeschwindigkeit2);
            this.groupBoxBahn2.Controls.Add(this.lblMinSecMsec2);
            this.groupBoxBahn2.Controls.Add(this.txtZeitAnzeige2);
            this.groupBoxBahn2.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxBahn2.ForeColor = System.Drawing.Color.Lime;
            this.groupBoxBahn2.Location = new System.Drawing.Point(12, 412);
            this.groupBoxBahn2.Name = "groupBoxBahn2";
            this.groupBoxBahn2.Size = new System.Drawing.Size(1245, 345);
            this.groupBoxBahn2.TabIndex = 16;
            this.groupBoxBahn2.TabStop = false;
            this.groupBoxBahn2.Text = "Bahn 2";
            // 
            // txtName2
            // 
            this.txtName2.BackColor = System.Drawing.Color.Black;
            this.txtName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName2.ForeColor = System.Drawing.Color.Lime;
            this.txtName2.Location = new System.Drawing.Point(27, 66);
            this.txtName2.Name = "txtName2";
            this.txtName2.ReadOnly = true;
            this.txtName2.Size = new System.Drawing.Size(1205, 62);
            this.txtName2.TabIndex = 22;
            // 
            // txtZwischenzeit2
            // 
            this.txtZwischenzeit2.BackColor = System.Drawing.Color.Black;
            this.txtZwischenzeit2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZwischenzeit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZwischenzeit2.ForeColor = System.Drawing.Color.Lime;
            this.txtZwischenzeit2.Location = new System.Drawing.Point(1007, 267);
            this.txtZwischenzeit2.Name = "txtZwischenzeit2";
            this.txtZwischenzeit2.ReadOnly = true;
            this.txtZwischenzeit2.Size = new System.Drawing.Size(225, 60);
            this.txtZwischenzeit2.TabIndex = 21;
            this.txtZwischenzeit2.TabStop = false;
            this.txtZwischenzeit2.Text = "00:00,000";
            this.txtZwischenzeit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtZielgeschwindigkeit2
            // 
            this.txtZielgeschwindigkeit2.BackColor = System.Drawing.Color.Black;
            this.txtZielgeschwindigkeit2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZielgeschwindigkeit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZielgeschwindigkeit2.ForeColor = System.Drawing.Color.Lime;
            this.txtZielgeschwindigkeit2.Location = new System.Drawing.Point(1007, 201);
            this.txtZielgeschwindigkeit2.Name = "txtZielgeschwindigkeit2";
            this.txtZielgeschwindigkeit2.ReadOnly = true;
            this.txtZielgeschwindigkeit2.Size = new System.Drawing.Size(225, 60);
            this.txtZielgeschwindigkeit2.TabIndex = 21;
            this.txtZielgeschwindigkeit2.TabStop = false;
            this.txtZielgeschwindigkeit2.Text = "0,0";
            this.txtZielgeschwindigkeit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtGeschwindigkeit2
            // 
            this.txtGeschwindigkeit2.BackColor = System.Drawing.Color.Black;
            this.txtGeschwindigkeit2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGeschwindigkeit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGeschwindigkeit2.ForeColor = System.Drawing.Color.Lime;
            this.txtGeschwindigkeit2.Location = new System.Drawing.Point(1007, 134);
            this.txtGeschwindigkeit2.Name = "txtGeschwindigkeit2";
            this.txtGeschwindigkeit2.ReadOnly = true;
            this.txtGeschwindigkeit2.Size = new System.Drawing.Size(225, 60);
            this.txtGeschwindigkeit2.TabIndex = 21;
            this.txtGeschwindigkeit2.TabStop = false;
            this.txtGeschwindigkeit2.Text = "0,0";
            this.txtGeschwindigkeit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblZwischenzeit2
            // 
            this.lblZwischenzeit2.AutoSize = true;
            this.lblZwischenzeit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZwischenzeit2.Location = new System.Drawing.Point(699, 293);
            this.lblZwischenzeit2.Name = "lblZwischenzeit2";
            this.lblZwischenzeit2.Size = new System.Drawing.Size(150, 26);
            this.lblZwischenzeit2.TabIndex = 21;
            this.lblZwischenzeit2.Text = "Zwischenzeit";
            // 
            // lblZielgeschwindigkeit2
            // 
            this.lblZielgeschwindigkeit2.AutoSize = true;
            this.lblZielgeschwindigkeit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZielgeschwindigkeit2.Location = new System.Drawing.Point(699, 227);
            this.lblZielgeschwindigkeit2.Name = "lblZielgeschwindigkeit2";
            this.lblZielgeschwindigkeit2.Size = new System.Drawing.Size(295, 26);
            this.lblZielgeschwindigkeit2.TabIndex = 21;
            this.lblZielgeschwindigkeit2.Text = "Zielgeschwindigkeit (km/h)";
            // 
            // lblGeschwindigkeit2
            // 
            this.lblGeschwindigkeit2.AutoSize = true;
            this.lblGeschwindigkeit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeschwindigkeit2.ForeColor = System.Drawing.Color.Lime;
            this.lblGeschwindigkeit2.Location = new System.Drawing.Point(699, 160);
            this.lblGeschwindigkeit2.Name = "lblGeschwindigkeit2";
            this.lblGeschwindigkeit2.Size = new System.Drawing.Size(261, 26);
            this.lblGeschwindigkeit2.TabIndex = 21;
            this.lblGeschwindigkeit2.Text = "Geschwindigkeit (km/h)";
            // 
            // lblMinSecMsec2
            // 
            this.lblMinSecMsec2.AutoSize = true;
            this.lblMinSecMsec2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinSecMsec2.Location = new System.Drawing.Point(6, 307);
            this.lblMinSecMsec2.Name = "lblMinSecMsec2";
            this.lblMinSecMsec2.Size = new System.Drawing.Size(591, 24);
            this.lblMinSecMsec2.TabIndex = 21;
            this.lblMinSecMsec2.Text = "          Minuten               :             Sekunden           .           Millis" +
    "ekunden";
            // 
            // txtZeitAnzeige2
            // 
            this.txtZeitAnzeige2.BackColor = System.Drawing.Color.Black;
            this.txtZeitAnzeige2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZeitAnzeige2.Font = new System.Drawing.Font("Microsoft Sans Serif", 108F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZeitAnzeige2.ForeColor = System.Drawing.Color.Lime;
            this.txtZeitAnzeige2.Location = new System.Drawing.Point(27, 134);
            this.txtZeitAnzeige2.Name = "txtZeitAnzeige2";
            this.txtZeitAnzeige2.ReadOnly = true;
            this.txtZeitAnzeige2.Size = new System.Drawing.Size(655, 170);
            this.txtZeitAnzeige2.TabIndex = 21;
            this.txtZeitAnzeige2.TabStop = false;
            this.txtZeitAnzeige2.Text = "00:00,000";
            // 
            // groupBoxBahn1
            // 
            this.groupBoxBahn1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxBahn1.Controls.Add(this.txtName1);
            this.groupBoxBahn1.Controls.Add(this.txtZeitAnzeige1);
            this.groupBoxBahn1.Controls.Add(this.txtZwischenzeit1);
            this.groupBoxBahn1.Controls.Add(this.txtZielgeschwindigkeit1);
            this.groupBoxBahn1.Controls.Add(this.lblZwischenzeit1);
            this.groupBoxBahn1.Controls.Add(this.lblZielgeschwindigkeit1);
            this.groupBoxBahn1.Controls.Add(this.lblGeschwindigkeit1);
            this.groupBoxBahn1.Controls.Add(this.txtGeschwindigkeit1);
            this.groupBoxBahn1.Controls.Add(this.lblMinSecMsec1);
            this.groupBoxBahn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxBahn1.ForeColor = System.Drawing.Color.Lime;
            this.groupBoxBahn1.Location = new System.Drawing.Point(12, 77);
            this.groupBoxBahn1.Name = "groupBoxBahn1";
            this.groupBoxBahn1.Size = new System.Drawing.Size(1245, 329);
            this.groupBoxBahn1.TabIndex = 17;
            this.groupBoxBahn1.TabStop = false;
            this.groupBoxBahn1.Text = "Bahn 1";
            // 
            // txtName1
            // 
            this.txtName1.BackColor = System.Drawing.Color.Black;
            this.txtName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName1.Font = new System.Drawing.Font("Microsoft Sans Serif", 35.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName1.ForeColor = System.Drawing.Color.Lime;
            this.txtName1.Location = new System.Drawing.Point(27, 48);
            this.txtName1.Name = "txtName1";
            this.txtName1.ReadOnly = true;
            this.txtName1.Size = new System.Drawing.Size(1205, 61);
            this.txtName1.TabIndex = 22;
            // 
            // txtZeitAnzeige1
            // 
            this.txtZeitAnzeige1.BackColor = System.Drawing.SystemColors.ControlText;
            this.txtZeitAnzeige1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZeitAnzeige1.Font = new System.Drawing.Font("Microsoft Sans Serif", 108F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZeitAnzeige1.ForeColor = System.Drawing.Color.Lime;
            this.txtZeitAnzeige1.Location = new System.Drawing.Point(27, 117);
            this.txtZeitAnzeige1.Name = "txtZeitAnzeige1";
            this.txtZeitAnzeige1.ReadOnly = true;
            this.txtZeitAnzeige1.Size = new System.Drawing.Size(655, 170);
            this.txtZeitAnzeige1.TabIndex = 21;
            this.txtZeitAnzeige1.TabStop = false;
            this.txtZeitAnzeige1.Text = "00:00,000";
            this.txtZeitAnzeige1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtZwischenzeit1
            // 
            this.txtZwischenzeit1.BackColor = System.Drawing.Color.Black;
            this.txtZwischenzeit1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZwischenzeit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 35.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZwischenzeit1.ForeColor = System.Drawing.Color.Lime;
            this.txtZwischenzeit1.Location = new System.Drawing.Point(1007, 253);
            this.txtZwischenzeit1.Name = "txtZwischenzeit1";
            this.txtZwischenzeit1.ReadOnly = true;
            this.txtZwischenzeit1.Size = new System.Drawing.Size(225, 61);
            this.txtZwischenzeit1.TabIndex = 20;
            this.txtZwischenzeit1.TabStop = false;
            this.txtZwischenzeit1.Text = "00:00,000";
            this.txtZwischenzeit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtZielgeschwindigkeit1
            // 
            this.txtZielgeschwindigkeit1.BackColor = System.Drawing.Color.Black;
            this.txtZielgeschwindigkeit1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZielgeschwindigkeit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 35.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZielgeschwindigkeit1.ForeColor = System.Drawing.Color.Lime;
            this.txtZielgeschwindigkeit1.Location = new System.Drawing.Point(1007, 186);
            this.txtZielgeschwindigkeit1.Name = "txtZielgeschwindigkeit1";
            this.txtZielgeschwindigkeit1.ReadOnly = true;
            this.txtZielgeschwindigkeit1.Size = new System.Drawing.Size(225, 61);
            this.txtZielgeschwindigkeit1.TabIndex = 19;
            this.txtZielgeschwindigkeit1.TabStop = false;
            this.txtZielgeschwindigkeit1.Text = "0,0";
            this.txtZielgeschwindigkeit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblZwischenzeit1
            // 
            this.lblZwischenzeit1.AutoSize = true;
            this.lblZwischenzeit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZwischenzeit1.ForeColor = System.Drawing.Color.Lime;
            this.lblZwischenzeit1.Location = new System.Drawing.Point(701, 279);
            this.lblZwischenzeit1.Name = "lblZwischenzeit1";
            this.lblZwischenzeit1.Size = new System.Drawing.Size(150, 26);
            this.lblZwischenzeit1.TabIndex = 18;
            this.lblZwischenzeit1.Text = "Zwischenzeit";
            // 
            // lblZielgeschwindigkeit1
            // 
            this.lblZielgeschwindigkeit1.AutoSize = true;
            this.lblZielgeschwindigkeit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZielgeschwindigkeit1.ForeColor = System.Drawing.Color.Lime;
            this.lblZielgeschwindigkeit1.Location = new System.Drawing.Point(699, 212);
            this.lblZielgeschwindigkeit1.Name = "lblZielgeschwindigkeit1";
            this.lblZielgeschwindigkeit1.Size = new System.Drawing.Size(295, 26);
            this.lblZielgeschwindigkeit1.TabIndex = 17;
            this.lblZielgeschwindigkeit1.Text = "Zielgeschwindigkeit (km/h)";
            // 
            // lblGeschwindigkeit1
            // 
            this.lblGeschwindigkeit1.AutoSize = true;
            this.lblGeschwindigkeit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeschwindigkeit1.ForeColor = System.Drawing.Color.Lime;
            this.lblGeschwindigkeit1.Location = new System.Drawing.Point(701, 141);
            this.lblGeschwindigkeit1.Name = "lblGeschwindigkeit1";
            this.lblGeschwindigkeit1.Size = new System.Drawing.Size(261, 26);
            this.lblGeschwindigkeit1.TabIndex = 16;
            this.lblGeschwindigkeit1.Text = "Geschwindigkeit (km/h)";
            // 
            // lblRaceControl
            // 
            this.lblRaceControl.AutoSize = true;
            this.lblRaceControl.BackColor = System.Drawing.Color.Transparent;
            this.lblRaceControl.Font = new System.Drawing.Font("Arial Black", 32.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRaceControl.ForeColor = System.Drawing.Color.Yellow;
            this.lblRaceControl.Location = new System.Drawing.Point(13, 9);
            this.lblRaceControl.Name = "lblRaceControl";
            this.lblRaceControl.Size = new System.Drawing.Size(751, 60);
            this.lblRaceControl.TabIndex = 18;
            this.lblRaceControl.Text = "DerbyControl - Zeitmessanlage";
            // 
            // timerGrIdle
            // 
            this.timerGrIdle.Tick += new System.EventHandler(this.timerGrIdle_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial Black", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Yellow;
            this.label1.Location = new System.Drawing.Point(957, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 45);
            this.label1.TabIndex = 19;
            this.label1.Text = "www.zeitmessung.example";
            // 
            // FrmZuschauerAnzeige
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1269, 769);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblRaceControl);
            this.Controls.Add(this.groupBoxBahn1);
            this.Controls.Add(this.groupBoxBahn2);
            this.ForeColor = System.Drawing.Color.Lime;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmZuschauerAnzeige";
            this.Text = "ZuschauerAnzeige";
            this.groupBoxBahn2.ResumeLayout(false);
            this.groupBoxBahn2.PerformLayout();
            this.groupBoxBahn1.ResumeLayout(false);
            this.groupBoxBahn1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lblMinSecMsec1;
        private TextBox txtGeschwindigkeit1;
        private GroupBox groupBoxBahn2;
        private GroupBox groupBoxBahn1;
        private Label lblZwischenzeit1;
        private Label lblZielgeschwindigkeit1;
        private Label lblGeschwindigkeit1;
        private TextBox txtZwischenzeit1;
        private TextBox txtZielgeschwindigkeit1;
        private Label lblRaceControl;
        private TextBox txtZwischenzeit2;
        private TextBox txtZielgeschwindigkeit2;
        private TextBox txtGeschwindigkeit2;
        private Label lblZwischenzeit2;
        private Label lblZielgeschwindigkeit2;
        private Label lblGeschwindigkeit2;
        private Label lblMinSecMsec2;
        public TextBox txtZeitAnzeige2;
        private System.Windows.Forms.Timer timerGrIdle;
        private TextBox txtZeitAnzeige1;
        private TextBox txtName2;
        private TextBox txtName1;
        private Label label1;
    }
}
