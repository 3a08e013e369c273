/*
 * Shows one lane's speed as large text, reading display colours, the speed-averaging switch and
 * lane 1's speed string from the RaceControl instance passed to the constructor. The constructor
 * builds the controls, applies the configured colours, sets readout visibility from the switch,
 * then enables the timer whose tick handler keeps overwriting the readout text.
 */
namespace RaceControl
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Full-screen readout of lane 1 speed; the text is copied from the race data on every timer
    /// tick, never computed here.
    /// </summary>
    public class FrmSpeedAnzeige : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared race state; this form only reads from it and never writes back.
        /// </summary>
        private RaceControl RControl;
        private GroupBox groupBoxBahn1;
        private Label lblGeschwindigkeit1;
        private TextBox txtGeschwindigkeit1;
        private Timer timerGrIdle;
        private Label lblRaceControl;
        private Label label1;

        public FrmSpeedAnzeige(RaceControl RcControl)
        {
            this.RControl = RcControl;
            this.InitializeComponent();
            // Runs after InitializeComponent so the configured display colours replace the
            // designer's lime-on-black defaults.
            this.SetColors();
            // With speed measurement off, the label and readout are hidden but the timer still
            // starts and keeps copying text.
            if (!this.RControl.bGeschwindigkeitDurchschnitt_enable)
            {
                this.lblGeschwindigkeit1.Visible = false;
                this.txtGeschwindigkeit1.Visible = false;
            }
            else
            {
                this.lblGeschwindigkeit1.Visible = true;
                this.txtGeschwindigkeit1.Visible = true;
            }
            // No interval is set in InitializeComponent, so the Windows Forms default of 100 ms
            // applies.
            this.timerGrIdle.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // The container holds only the timer, so disposing it stops further ticks against
            // RControl.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSpeedAnzeige));
            this.txtGeschwindigkeit1 = new TextBox();
            this.groupBoxBahn1 = new GroupBox();
            this.lblGeschwindigkeit1 = new Label();
            this.lblRaceControl = new Label();
            this.timerGrIdle = new Timer(this.components);
            this.label1 = new Label();
            this.groupBoxBahn1.SuspendLayout();
            this.SuspendLayout();
            this.txtGeschwindigkeit1.BackColor = Color.Black;
            this.txtGeschwindigkeit1.BorderStyle = BorderStyle.FixedSingle;
            this.txtGeschwindigkeit1.Font = new Font("Microsoft Sans Serif", 300f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtGeschwindigkeit1.ForeColor = Color.Lime;
            this.txtGeschwindigkeit1.Location = new Point(32, 157);
            this.txtGeschwindigkeit1.Name = "txtGeschwindigkeit1";
            this.txtGeschwindigkeit1.ReadOnly = true;
            this.txtGeschwindigkeit1.Size = new Size(1190, 460);
            this.txtGeschwindigkeit1.TabIndex = 15;
            this.txtGeschwindigkeit1.TabStop = false;
            this.txtGeschwindigkeit1.Text = "0,0";
            this.txtGeschwindigkeit1.TextAlign = HorizontalAlignment.Right;
            this.groupBoxBahn1.BackColor = Color.Transparent;
            this.groupBoxBahn1.Controls.Add(this.lblGeschwindigkeit1);
            this.groupBoxBahn1.Controls.Add(this.txtGeschwindigkeit1);
            this.groupBoxBahn1.Font = new Font("Microsoft Sans Serif", 27.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.groupBoxBahn1.ForeColor = Color.Lime;
            this.groupBoxBahn1.Location = new Point(12, 77);
            this.groupBoxBahn1.Name = "groupBoxBahn1";
            this.groupBoxBahn1.Size = new Size(1245, 671);
            this.groupBoxBahn1.TabIndex = 17;
            this.groupBoxBahn1.TabStop = false;
            this.groupBoxBahn1.Text = "Bahn 1";
            this.lblGeschwindigkeit1.AutoSize = true;
            this.lblGeschwindigkeit1.Font = new Font("Microsoft Sans Serif", 48f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblGeschwindigkeit1.ForeColor = Color.Lime;
            this.lblGeschwindigkeit1.Location = new Point(32, 66);
            this.lblGeschwindigkeit1.Name = "lblGeschwindigkeit1";
            this.lblGeschwindigkeit1.Size = new Size(720, 73);
            this.lblGeschwindigkeit1.TabIndex = 16;
            this.lblGeschwindigkeit1.Text = "Geschwindigkeit (km/h)";
            this.lblRaceControl.AutoSize = true;
            this.lblRaceControl.BackColor = Color.Transparent;
            this.lblRaceControl.Font = new Font("Arial Black", 32.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRaceControl.ForeColor = Color.Yellow;
            this.lblRaceControl.Location = new Point(13, 9);
            this.lblRaceControl.Name = "lblRaceControl";
            this.lblRaceControl.Size = new Size(751, 60);
            this.lblRaceControl.TabIndex = 18;
            this.lblRaceControl.Text = "DerbyControl - Zeitmessanlage";
            this.timerGrIdle.Tick += new EventHandler(this.timerGrIdle_Tick);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Arial Black", 24f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Yellow;
            this.label1.Location = new Point(957, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(300, 45);
            this.label1.TabIndex = 19;
            this.label1.Text = "www.derbytiming.example";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(1269, 769);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblRaceControl);
            this.Controls.Add(this.groupBoxBahn1);
            this.ForeColor = Color.Lime;
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.Name = "FrmSpeedAnzeige";
            this.Text = "GeschwindigkeitsAnzeige";
            this.groupBoxBahn1.ResumeLayout(false);
            this.groupBoxBahn1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Only the lane controls are recoloured; the two header labels keep their yellow designer
        /// colour.
        /// </summary>
        private void SetColors()
        {
            this.groupBoxBahn1.ForeColor = this.RControl.ZA_ForeColor;
            this.groupBoxBahn1.BackColor = this.RControl.ZA_BackColor;
            this.txtGeschwindigkeit1.ForeColor = this.RControl.ZA_ForeColor;
            this.txtGeschwindigkeit1.BackColor = this.RControl.ZA_BackColor;
            this.lblGeschwindigkeit1.ForeColor = this.RControl.ZA_ForeColor;
        }

        private void timerGrIdle_Tick(object sender, EventArgs e)
        {
            // Shows the string exactly as lane 1 provides it; no formatting or unit conversion
            // happens here.
            this.txtGeschwindigkeit1.Text = this.RControl.Bahn1.sGeschwindigkeit;
        }
    }
}
