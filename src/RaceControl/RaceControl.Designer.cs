namespace RaceControl
{
    partial class RaceControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                USB.IOWarrior.IowKitFunctions.IowKitCloseDevice(ioHandle);
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RaceControl));
            this.btnReset1 = new System.Windows.Forms.Button();
            this.btnFreigabe1 = new System.Windows.Forms.Button();
            this.btnBahn1Start = new System.Windows.Forms.Button();
            this.btnBahn1Ziel = new System.Windows.Forms.Button();
            this.txtTimeZeit1 = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripVerbinden = new System.Windows.Forms.ToolStripButton();
            this.toolStripTrennen = new System.Windows.Forms.ToolStripButton();
            this.toolStripInfo = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnTest = new System.Windows.Forms.ToolStripButton();
            this.toolStripSetup = new System.Windows.Forms.ToolStripButton();
            this.timerAutoFunction1 = new System.Windows.Forms.Timer(this.components);
            this.timerLaufZeit1 = new System.Windows.Forms.Timer(this.components);
            this.lblMinSecMsec = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusUsbBox = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusDisplay = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBoxBahn1 = new System.Windows.Forms.GroupBox();
            this.lblBahn1StarterName = new System.Windows.Forms.Label();
            this.cbBahn1StarterListe = new System.Windows.Forms.ComboBox();
            this.pnlZeitmessung1 = new System.Windows.Forms.Panel();
            this.lbl_SperreAktiv_MZ1 = new System.Windows.Forms.Label();
            this.txtDurchschnittsGeschwindigkeit1 = new System.Windows.Forms.TextBox();
            this.lblDurchschnittsGeschwindigkeit1 = new System.Windows.Forms.Label();
            this.pnlZielGeschwindigkeit1 = new System.Windows.Forms.Panel();
            this.txtBahn1ZielGeschw = new System.Windows.Forms.TextBox();
            this.btnBahn1ZielGeschw = new System.Windows.Forms.Button();
            this.lblZielGeschwindigkeit1 = new System.Windows.Forms.Label();
            this.pnlZwischenZeit1 = new System.Windows.Forms.Panel();
            this.txtBahn1ZwischenZeit = new System.Windows.Forms.TextBox();
            this.btnBahn1ZwischenZeit = new System.Windows.Forms.Button();
            this.groupBoxBahn2 = new System.Windows.Forms.GroupBox();
            this.lblBahn2StarterName = new System.Windows.Forms.Label();
            this.cbBahn2StarterListe = new System.Windows.Forms.ComboBox();
            this.pnlZeitMessung2 = new System.Windows.Forms.Panel();
            this.lbl_SperreAktiv_MZ2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTimeZeit2 = new System.Windows.Forms.TextBox();
            this.txtDurchschnittsGeschwindigkeit2 = new System.Windows.Forms.TextBox();
            this.lblDurchschnittsGeschwindigkeit2 = new System.Windows.Forms.Label();
            this.btnBahn2Ziel = new System.Windows.Forms.Button();
            this.pnlZielGeschwindigkeit2 = new System.Windows.Forms.Panel();
            this.txtBahn2ZielGeschw = new System.Windows.Forms.TextBox();
            this.btnBahn2ZielGeschw = new System.Windows.Forms.Button();
            this.lblZielGeschwindigkeit2 = new System.Windows.Forms.Label();
            this.pnlZwischenZeit2 = new System.Windows.Forms.Panel();
            this.txtBahn2ZwischenZeit = new System.Windows.Forms.TextBox();
            this.btnBahn2ZwischenZeit = new System.Windows.Forms.Button();
            this.btnBahn2Start = new System.Windows.Forms.Button();
            this.lbl_SperreAktiv_SB2 = new System.Windows.Forms.Label();
            this.btnFreigabe2 = new System.Windows.Forms.Button();
            this.btnReset2 = new System.Windows.Forms.Button();
            this.btnZuschauerAnzeige = new System.Windows.Forms.Button();
            this.btnSpeedAnzeige = new System.Windows.Forms.Button();
            this.timerLaufZeit2 = new System.Windows.Forms.Timer(this.components);
            this.timerAutoFunction2 = new System.Windows.Forms.Timer(this.components);
            this.timerIOWPolling = new System.Windows.Forms.Timer(this.components);
            this.timerDerbyDisplay = new System.Windows.Forms.Timer(this.components);
            this.timerUDPBroadcast = new System.Windows.Forms.Timer(this.components);
            this.lbl_SperreAktiv_SB1 = new System.Windows.Forms.Label();
            this.timer2BahnSequential_ShowSperre = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBoxBahn1.SuspendLayout();
            this.pnlZeitmessung1.SuspendLayout();
            this.pnlZielGeschwindigkeit1.SuspendLayout();
            this.pnlZwischenZeit1.SuspendLayout();
            this.groupBoxBahn2.SuspendLayout();
            this.pnlZeitMessung2.SuspendLayout();
            this.pnlZielGeschwindigkeit2.SuspendLayout();
            this.pnlZwischenZeit2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnReset1
            // 
            this.btnReset1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset1.Location = new System.Drawing.Point(212, 32);
            this.btnReset1.Name = "btnReset1";
            this.btnReset1.Size = new System.Drawing.Size(121, 37);
            this.btnReset1.TabIndex = 0;
            this.btnReset1.Text = "Reset";
            this.btnReset1.UseVisualStyleBackColor = true;
            this.btnReset1.Click += new System.EventHandler(this.btnReset1_Click);
            // 
            // btnFreigabe1
            // 
            this.btnFreigabe1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFreigabe1.Location = new System.Drawing.Point(410, 32);
            this.btnFreigabe1.Name = "btnFreigabe1";
            this.btnFreigabe1.Size = new System.Drawing.Size(121, 37);
            this.btnFreigabe1.TabIndex = 1;
            this.btnFreigabe1.Text = "Freigabe";
            this.btnFreigabe1.UseVisualStyleBackColor = true;
            this.btnFreigabe1.Click += new System.EventHandler(this.btnFreigabe1_Click);
            // 
            // btnBahn1Start
            // 
            this.btnBahn1Start.Location = new System.Drawing.Point(417, 58);
            this.btnBahn1Start.Name = "btnBahn1Start";
            this.btnBahn1Start.Size = new System.Drawing.Size(108, 38);
            this.btnBahn1Start.TabIndex = 2;
            this.btnBahn1Start.TabStop = false;
            this.btnBahn1Start.Text = "Start";
            this.btnBahn1Start.UseVisualStyleBackColor = true;
            // 
            // btnBahn1Ziel
            // 
            this.btnBahn1Ziel.BackColor = System.Drawing.SystemColors.Control;
            this.btnBahn1Ziel.Location = new System.Drawing.Point(409, 128);
            this.btnBahn1Ziel.Name = "btnBahn1Ziel";
            this.btnBahn1Ziel.Size = new System.Drawing.Size(108, 38);
            this.btnBahn1Ziel.TabIndex = 3;
            this.btnBahn1Ziel.TabStop = false;
            this.btnBahn1Ziel.Text = "Ziel";
            this.btnBahn1Ziel.UseVisualStyleBackColor = false;
            // 
            // txtTimeZeit1
            // 
            this.txtTimeZeit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 62F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTimeZeit1.Location = new System.Drawing.Point(11, 65);
            this.txtTimeZeit1.Name = "txtTimeZeit1";
            this.txtTimeZeit1.ReadOnly = true;
            this.txtTimeZeit1.Size = new System.Drawing.Size(386, 101);
            this.txtTimeZeit1.TabIndex = 4;
            this.txtTimeZeit1.TabStop = false;
            this.txtTimeZeit1.Text = "00:00,000";
            this.txtTimeZeit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripVerbinden,
            this.toolStripTrennen,
            this.toolStripInfo,
            this.toolStripBtnTest,
            this.toolStripSetup});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Margin = new System.Windows.Forms.Padding(3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip1.Size = new System.Drawing.Size(120, 645);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripVerbinden
            // 
            this.toolStripVerbinden.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.toolStripVerbinden.Image = ((System.Drawing.Image)(resources.GetObject("toolStripVerbinden.Image")));
            this.toolStripVerbinden.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripVerbinden.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripVerbinden.Margin = new System.Windows.Forms.Padding(3);
            this.toolStripVerbinden.Name = "toolStripVerbinden";
            this.toolStripVerbinden.Size = new System.Drawing.Size(111, 43);
            this.toolStripVerbinden.Text = "USB-Box Verbinden";
            this.toolStripVerbinden.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripVerbinden.Click += new System.EventHandler(this.toolStripVerbinden_Click);
            // 
            // toolStripTrennen
            // 
            this.toolStripTrennen.Image = ((System.Drawing.Image)(resources.GetObject("toolStripTrennen.Image")));
            this.toolStripTrennen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripTrennen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripTrennen.Name = "toolStripTrennen";
            this.toolStripTrennen.Size = new System.Drawing.Size(117, 43);
            this.toolStripTrennen.Text = "USB-Box Trennen";
            this.toolStripTrennen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripTrennen.Click += new System.EventHandler(this.toolStripTrennen_Click);
            // 
            // toolStripInfo
            // 
            this.toolStripInfo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripInfo.Image")));
            this.toolStripInfo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripInfo.Name = "toolStripInfo";
            this.toolStripInfo.Size = new System.Drawing.Size(117, 43);
            this.toolStripInfo.Text = "Info";
            this.toolStripInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripInfo.Click += new System.EventHandler(this.toolStripInfo_Click);
            // 
            // toolStripBtnTest
            // 
            this.toolStripBtnTest.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnTest.Image")));
            this.toolStripBtnTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnTest.Name = "toolStripBtnTest";
            this.toolStripBtnTest.Size = new System.Drawing.Size(117, 43);
            this.toolStripBtnTest.Text = "Diagnose";
            this.toolStripBtnTest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnTest.Click += new System.EventHandler(this.toolStripBtnTest_Click);
            // 
            // toolStripSetup
            // 
            this.toolStripSetup.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSetup.Image")));
            this.toolStripSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSetup.Name = "toolStripSetup";
            this.toolStripSetup.Size = new System.Drawing.Size(117, 43);
            this.toolStripSetup.Text = "Einstellungen";
            this.toolStripSetup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripSetup.Click += new System.EventHandler(this.toolStripSetup_Click);
            // 
            // timerAutoFunction1
            // 
            this.timerAutoFunction1.Interval = 10;
            this.timerAutoFunction1.Tick += new System.EventHandler(this.timerAutoFunction1_Tick);
            // 
            // timerLaufZeit1
            // 
            this.timerLaufZeit1.Interval = 10;
            this.timerLaufZeit1.Tick += new System.EventHandler(this.timerLaufZeit1_Tick);
            // 
            // lblMinSecMsec
            // 
            this.lblMinSecMsec.AutoSize = true;
            this.lblMinSecMsec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinSecMsec.Location = new System.Drawing.Point(12, 169);
            this.lblMinSecMsec.Name = "lblMinSecMsec";
            this.lblMinSecMsec.Size = new System.Drawing.Size(332, 13);
            this.lblMinSecMsec.TabIndex = 12;
            this.lblMinSecMsec.Text = "          Minuten               :             Sekunden       .           Millisekunden";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusUsbBox,
            this.StatusDisplay});
            this.statusStrip1.Location = new System.Drawing.Point(120, 620);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1136, 25);
            this.statusStrip1.TabIndex = 13;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // StatusUsbBox
            // 
            this.StatusUsbBox.BackColor = System.Drawing.Color.Red;
            this.StatusUsbBox.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.StatusUsbBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusUsbBox.Name = "StatusUsbBox";
            this.StatusUsbBox.Size = new System.Drawing.Size(173, 20);
            this.StatusUsbBox.Text = "USB-Box: Keine Verbindung!";
            // 
            // StatusDisplay
            // 
            this.StatusDisplay.BackColor = System.Drawing.Color.Red;
            this.StatusDisplay.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.StatusDisplay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusDisplay.Name = "StatusDisplay";
            this.StatusDisplay.Size = new System.Drawing.Size(165, 20);
            this.StatusDisplay.Text = "Display: Keine Verbindung!";
            // 
            // groupBoxBahn1
            // 
            this.groupBoxBahn1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxBahn1.Controls.Add(this.lblBahn1StarterName);
            this.groupBoxBahn1.Controls.Add(this.cbBahn1StarterListe);
            this.groupBoxBahn1.Controls.Add(this.pnlZeitmessung1);
            this.groupBoxBahn1.Controls.Add(this.pnlZielGeschwindigkeit1);
            this.groupBoxBahn1.Controls.Add(this.pnlZwischenZeit1);
            this.groupBoxBahn1.Controls.Add(this.btnBahn1Start);
            this.groupBoxBahn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxBahn1.Location = new System.Drawing.Point(120, 96);
            this.groupBoxBahn1.Name = "groupBoxBahn1";
            this.groupBoxBahn1.Size = new System.Drawing.Size(543, 521);
            this.groupBoxBahn1.TabIndex = 15;
            this.groupBoxBahn1.TabStop = false;
            this.groupBoxBahn1.Text = "Bahn 1";
            // 
            // lblBahn1StarterName
            // 
            this.lblBahn1StarterName.AutoSize = true;
            this.lblBahn1StarterName.Location = new System.Drawing.Point(6, 42);
            this.lblBahn1StarterName.Name = "lblBahn1StarterName";
            this.lblBahn1StarterName.Size = new System.Drawing.Size(55, 20);
            this.lblBahn1StarterName.TabIndex = 27;
            this.lblBahn1StarterName.Text = "Name";
            // 
            // cbBahn1StarterListe
            // 
            this.cbBahn1StarterListe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBahn1StarterListe.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBahn1StarterListe.FormattingEnabled = true;
            this.cbBahn1StarterListe.Location = new System.Drawing.Point(11, 65);
            this.cbBahn1StarterListe.MaxDropDownItems = 100;
            this.cbBahn1StarterListe.Name = "cbBahn1StarterListe";
            this.cbBahn1StarterListe.Size = new System.Drawing.Size(400, 24);
            this.cbBahn1StarterListe.TabIndex = 26;
            this.cbBahn1StarterListe.SelectedIndexChanged += new System.EventHandler(this.cbBahn1StarterListe_SelectedIndexChanged);
            // 
            // pnlZeitmessung1
            // 
            this.pnlZeitmessung1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlZeitmessung1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlZeitmessung1.Controls.Add(this.lbl_SperreAktiv_MZ1);
            this.pnlZeitmessung1.Controls.Add(this.lblMinSecMsec);
            this.pnlZeitmessung1.Controls.Add(this.txtTimeZeit1);
            this.pnlZeitmessung1.Controls.Add(this.txtDurchschnittsGeschwindigkeit1);
            this.pnlZeitmessung1.Controls.Add(this.lblDurchschnittsGeschwindigkeit1);
            this.pnlZeitmessung1.Controls.Add(this.btnBahn1Ziel);
            this.pnlZeitmessung1.Location = new System.Drawing.Point(6, 307);
            this.pnlZeitmessung1.Name = "pnlZeitmessung1";
            this.pnlZeitmessung1.Size = new System.Drawing.Size(528, 208);
            this.pnlZeitmessung1.TabIndex = 25;
            // 
            // lbl_SperreAktiv_MZ1
            // 
            this.lbl_SperreAktiv_MZ1.AutoSize = true;
            this.lbl_SperreAktiv_MZ1.BackColor = System.Drawing.Color.DarkOrange;
            this.lbl_SperreAktiv_MZ1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SperreAktiv_MZ1.Location = new System.Drawing.Point(409, 65);
            this.lbl_SperreAktiv_MZ1.Name = "lbl_SperreAktiv_MZ1";
            this.lbl_SperreAktiv_MZ1.Size = new System.Drawing.Size(107, 42);
            this.lbl_SperreAktiv_MZ1.TabIndex = 23;
            this.lbl_SperreAktiv_MZ1.Text = "Mindestzeit\r\nSperre aktiv";
            this.lbl_SperreAktiv_MZ1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SperreAktiv_MZ1.Visible = false;
            // 
            // txtDurchschnittsGeschwindigkeit1
            // 
            this.txtDurchschnittsGeschwindigkeit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDurchschnittsGeschwindigkeit1.Location = new System.Drawing.Point(246, 15);
            this.txtDurchschnittsGeschwindigkeit1.Name = "txtDurchschnittsGeschwindigkeit1";
            this.txtDurchschnittsGeschwindigkeit1.ReadOnly = true;
            this.txtDurchschnittsGeschwindigkeit1.Size = new System.Drawing.Size(151, 44);
            this.txtDurchschnittsGeschwindigkeit1.TabIndex = 18;
            this.txtDurchschnittsGeschwindigkeit1.TabStop = false;
            this.txtDurchschnittsGeschwindigkeit1.Text = "0,0";
            this.txtDurchschnittsGeschwindigkeit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDurchschnittsGeschwindigkeit1
            // 
            this.lblDurchschnittsGeschwindigkeit1.AutoSize = true;
            this.lblDurchschnittsGeschwindigkeit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDurchschnittsGeschwindigkeit1.Location = new System.Drawing.Point(11, 28);
            this.lblDurchschnittsGeschwindigkeit1.Name = "lblDurchschnittsGeschwindigkeit1";
            this.lblDurchschnittsGeschwindigkeit1.Size = new System.Drawing.Size(195, 20);
            this.lblDurchschnittsGeschwindigkeit1.TabIndex = 22;
            this.lblDurchschnittsGeschwindigkeit1.Text = "Geschwindigkeit (km/h)";
            // 
            // pnlZielGeschwindigkeit1
            // 
            this.pnlZielGeschwindigkeit1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlZielGeschwindigkeit1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlZielGeschwindigkeit1.Controls.Add(this.txtBahn1ZielGeschw);
            this.pnlZielGeschwindigkeit1.Controls.Add(this.btnBahn1ZielGeschw);
            this.pnlZielGeschwindigkeit1.Controls.Add(this.lblZielGeschwindigkeit1);
            this.pnlZielGeschwindigkeit1.Location = new System.Drawing.Point(6, 233);
            this.pnlZielGeschwindigkeit1.Name = "pnlZielGeschwindigkeit1";
            this.pnlZielGeschwindigkeit1.Size = new System.Drawing.Size(528, 68);
            this.pnlZielGeschwindigkeit1.TabIndex = 24;
            // 
            // txtBahn1ZielGeschw
            // 
            this.txtBahn1ZielGeschw.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBahn1ZielGeschw.Location = new System.Drawing.Point(246, 8);
            this.txtBahn1ZielGeschw.Name = "txtBahn1ZielGeschw";
            this.txtBahn1ZielGeschw.ReadOnly = true;
            this.txtBahn1ZielGeschw.Size = new System.Drawing.Size(151, 44);
            this.txtBahn1ZielGeschw.TabIndex = 17;
            this.txtBahn1ZielGeschw.TabStop = false;
            this.txtBahn1ZielGeschw.Text = "0,0";
            this.txtBahn1ZielGeschw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnBahn1ZielGeschw
            // 
            this.btnBahn1ZielGeschw.BackColor = System.Drawing.SystemColors.Control;
            this.btnBahn1ZielGeschw.Enabled = false;
            this.btnBahn1ZielGeschw.Location = new System.Drawing.Point(410, 7);
            this.btnBahn1ZielGeschw.Name = "btnBahn1ZielGeschw";
            this.btnBahn1ZielGeschw.Size = new System.Drawing.Size(108, 55);
            this.btnBahn1ZielGeschw.TabIndex = 16;
            this.btnBahn1ZielGeschw.TabStop = false;
            this.btnBahn1ZielGeschw.Text = "Ziel-\r\nGeschw.";
            this.btnBahn1ZielGeschw.UseVisualStyleBackColor = false;
            // 
            // lblZielGeschwindigkeit1
            // 
            this.lblZielGeschwindigkeit1.AutoSize = true;
            this.lblZielGeschwindigkeit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZielGeschwindigkeit1.Location = new System.Drawing.Point(11, 21);
            this.lblZielGeschwindigkeit1.Name = "lblZielGeschwindigkeit1";
            this.lblZielGeschwindigkeit1.Size = new System.Drawing.Size(224, 20);
            this.lblZielGeschwindigkeit1.TabIndex = 21;
            this.lblZielGeschwindigkeit1.Text = "ZielGeschwindigkeit (km/h)";
            // 
            // pnlZwischenZeit1
            // 
            this.pnlZwischenZeit1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlZwischenZeit1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlZwischenZeit1.Controls.Add(this.txtBahn1ZwischenZeit);
            this.pnlZwischenZeit1.Controls.Add(this.btnBahn1ZwischenZeit);
            this.pnlZwischenZeit1.Location = new System.Drawing.Point(6, 111);
            this.pnlZwischenZeit1.Name = "pnlZwischenZeit1";
            this.pnlZwischenZeit1.Size = new System.Drawing.Size(528, 116);
            this.pnlZwischenZeit1.TabIndex = 23;
            // 
            // txtBahn1ZwischenZeit
            // 
            this.txtBahn1ZwischenZeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 62.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBahn1ZwischenZeit.Location = new System.Drawing.Point(11, 7);
            this.txtBahn1ZwischenZeit.Name = "txtBahn1ZwischenZeit";
            this.txtBahn1ZwischenZeit.ReadOnly = true;
            this.txtBahn1ZwischenZeit.Size = new System.Drawing.Size(386, 101);
            this.txtBahn1ZwischenZeit.TabIndex = 13;
            this.txtBahn1ZwischenZeit.TabStop = false;
            this.txtBahn1ZwischenZeit.Text = "00:00,000";
            this.txtBahn1ZwischenZeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnBahn1ZwischenZeit
            // 
            this.btnBahn1ZwischenZeit.BackColor = System.Drawing.SystemColors.Control;
            this.btnBahn1ZwischenZeit.Enabled = false;
            this.btnBahn1ZwischenZeit.Location = new System.Drawing.Point(410, 27);
            this.btnBahn1ZwischenZeit.Name = "btnBahn1ZwischenZeit";
            this.btnBahn1ZwischenZeit.Size = new System.Drawing.Size(108, 55);
            this.btnBahn1ZwischenZeit.TabIndex = 14;
            this.btnBahn1ZwischenZeit.TabStop = false;
            this.btnBahn1ZwischenZeit.Text = "Zwischen-\r\nzeit";
            this.btnBahn1ZwischenZeit.UseVisualStyleBackColor = false;
            // 
            // groupBoxBahn2
            // 
            this.groupBoxBahn2.Controls.Add(this.lblBahn2StarterName);
            this.groupBoxBahn2.Controls.Add(this.cbBahn2StarterListe);
            this.groupBoxBahn2.Controls.Add(this.pnlZeitMessung2);
            this.groupBoxBahn2.Controls.Add(this.pnlZielGeschwindigkeit2);
            this.groupBoxBahn2.Controls.Add(this.pnlZwischenZeit2);
            this.groupBoxBahn2.Controls.Add(this.btnBahn2Start);
            this.groupBoxBahn2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxBahn2.Location = new System.Drawing.Point(678, 96);
            this.groupBoxBahn2.Name = "groupBoxBahn2";
            this.groupBoxBahn2.Size = new System.Drawing.Size(549, 521);
            this.groupBoxBahn2.TabIndex = 16;
            this.groupBoxBahn2.TabStop = false;
            this.groupBoxBahn2.Text = "Bahn 2";
            // 
            // lblBahn2StarterName
            // 
            this.lblBahn2StarterName.AutoSize = true;
            this.lblBahn2StarterName.Location = new System.Drawing.Point(6, 42);
            this.lblBahn2StarterName.Name = "lblBahn2StarterName";
            this.lblBahn2StarterName.Size = new System.Drawing.Size(55, 20);
            this.lblBahn2StarterName.TabIndex = 28;
            this.lblBahn2StarterName.Text = "Name";
            // 
            // cbBahn2StarterListe
            // 
            this.cbBahn2StarterListe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBahn2StarterListe.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBahn2StarterListe.FormattingEnabled = true;
            this.cbBahn2StarterListe.Location = new System.Drawing.Point(10, 65);
            this.cbBahn2StarterListe.MaxDropDownItems = 100;
            this.cbBahn2StarterListe.Name = "cbBahn2StarterListe";
            this.cbBahn2StarterListe.Size = new System.Drawing.Size(400, 24);
            this.cbBahn2StarterListe.TabIndex = 27;
            this.cbBahn2StarterListe.SelectedIndexChanged += new System.EventHandler(this.cbBahn2StarterListe_SelectedIndexChanged);
            // 
            // pnlZeitMessung2
            // 
            this.pnlZeitMessung2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlZeitMessung2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlZeitMessung2.Controls.Add(this.lbl_SperreAktiv_MZ2);
            this.pnlZeitMessung2.Controls.Add(this.label2);
            this.pnlZeitMessung2.Controls.Add(this.txtTimeZeit2);
            this.pnlZeitMessung2.Controls.Add(this.txtDurchschnittsGeschwindigkeit2);
            this.pnlZeitMessung2.Controls.Add(this.lblDurchschnittsGeschwindigkeit2);
            this.pnlZeitMessung2.Controls.Add(this.btnBahn2Ziel);
            this.pnlZeitMessung2.Location = new System.Drawing.Point(10, 307);
            this.pnlZeitMessung2.Name = "pnlZeitMessung2";
            this.pnlZeitMessung2.Size = new System.Drawing.Size(528, 208);
            this.pnlZeitMessung2.TabIndex = 29;
            // 
            // lbl_SperreAktiv_MZ2
            // 
            this.lbl_SperreAktiv_MZ2.AutoSize = true;
            this.lbl_SperreAktiv_MZ2.BackColor = System.Drawing.Color.DarkOrange;
            this.lbl_SperreAktiv_MZ2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SperreAktiv_MZ2.Location = new System.Drawing.Point(411, 65);
            this.lbl_SperreAktiv_MZ2.Name = "lbl_SperreAktiv_MZ2";
            this.lbl_SperreAktiv_MZ2.Size = new System.Drawing.Size(107, 42);
            this.lbl_SperreAktiv_MZ2.TabIndex = 30;
            this.lbl_SperreAktiv_MZ2.Text = "Mindestzeit\r\nSperre aktiv";
            this.lbl_SperreAktiv_MZ2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SperreAktiv_MZ2.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 169);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(335, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "          Minuten              :             Sekunden         .           Millisekund" +
    "en";
            // 
            // txtTimeZeit2
            // 
            this.txtTimeZeit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 62F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTimeZeit2.Location = new System.Drawing.Point(11, 65);
            this.txtTimeZeit2.Name = "txtTimeZeit2";
            this.txtTimeZeit2.ReadOnly = true;
            this.txtTimeZeit2.Size = new System.Drawing.Size(386, 101);
            this.txtTimeZeit2.TabIndex = 4;
            this.txtTimeZeit2.TabStop = false;
            this.txtTimeZeit2.Text = "00:00,000";
            this.txtTimeZeit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDurchschnittsGeschwindigkeit2
            // 
            this.txtDurchschnittsGeschwindigkeit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDurchschnittsGeschwindigkeit2.Location = new System.Drawing.Point(246, 15);
            this.txtDurchschnittsGeschwindigkeit2.Name = "txtDurchschnittsGeschwindigkeit2";
            this.txtDurchschnittsGeschwindigkeit2.ReadOnly = true;
            this.txtDurchschnittsGeschwindigkeit2.Size = new System.Drawing.Size(151, 44);
            this.txtDurchschnittsGeschwindigkeit2.TabIndex = 18;
            this.txtDurchschnittsGeschwindigkeit2.TabStop = false;
            this.txtDurchschnittsGeschwindigkeit2.Text = "0,0";
            this.txtDurchschnittsGeschwindigkeit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDurchschnittsGeschwindigkeit2
            // 
            this.lblDurchschnittsGeschwindigkeit2.AutoSize = true;
            this.lblDurchschnittsGeschwindigkeit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDurchschnittsGeschwindigkeit2.Location = new System.Drawing.Point(11, 28);
            this.lblDurchschnittsGeschwindigkeit2.Name = "lblDurchschnittsGeschwindigkeit2";
            this.lblDurchschnittsGeschwindigkeit2.Size = new System.Drawing.Size(195, 20);
            this.lblDurchschnittsGeschwindigkeit2.TabIndex = 22;
            this.lblDurchschnittsGeschwindigkeit2.Text = "Geschwindigkeit (km/h)";
            // 
            // btnBahn2Ziel
            // 
            this.btnBahn2Ziel.BackColor = System.Drawing.SystemColors.Control;
            this.btnBahn2Ziel.Location = new System.Drawing.Point(410, 128);
            this.btnBahn2Ziel.Name = "btnBahn2Ziel";
            this.btnBahn2Ziel.Size = new System.Drawing.Size(108, 38);
            this.btnBahn2Ziel.TabIndex = 3;
            this.btnBahn2Ziel.TabStop = false;
            this.btnBahn2Ziel.Text = "Ziel";
            this.btnBahn2Ziel.UseVisualStyleBackColor = false;
            // 
            // pnlZielGeschwindigkeit2
            // 
            this.pnlZielGeschwindigkeit2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlZielGeschwindigkeit2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlZielGeschwindigkeit2.Controls.Add(this.txtBahn2ZielGeschw);
            this.pnlZielGeschwindigkeit2.Controls.Add(this.btnBahn2ZielGeschw);
            this.pnlZielGeschwindigkeit2.Controls.Add(this.lblZielGeschwindigkeit2);
            this.pnlZielGeschwindigkeit2.Location = new System.Drawing.Point(10, 233);
            this.pnlZielGeschwindigkeit2.Name = "pnlZielGeschwindigkeit2";
            this.pnlZielGeschwindigkeit2.Size = new System.Drawing.Size(528, 68);
            this.pnlZielGeschwindigkeit2.TabIndex = 28;
            // 
            // txtBahn2ZielGeschw
            // 
            this.txtBahn2ZielGeschw.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBahn2ZielGeschw.Location = new System.Drawing.Point(246, 8);
            this.txtBahn2ZielGeschw.Name = "txtBahn2ZielGeschw";
            this.txtBahn2ZielGeschw.ReadOnly = true;
            this.txtBahn2ZielGeschw.Size = new System.Drawing.Size(151, 44);
            this.txtBahn2ZielGeschw.TabIndex = 17;
            this.txtBahn2ZielGeschw.TabStop = false;
            this.txtBahn2ZielGeschw.Text = "0,0";
            this.txtBahn2ZielGeschw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnBahn2ZielGeschw
            // 
            this.btnBahn2ZielGeschw.BackColor = System.Drawing.SystemColors.Control;
            this.btnBahn2ZielGeschw.Enabled = false;
            this.btnBahn2ZielGeschw.Location = new System.Drawing.Point(410, 7);
            this.btnBahn2ZielGeschw.Name = "btnBahn2ZielGeschw";
            this.btnBahn2ZielGeschw.Size = new System.Drawing.Size(108, 55);
            this.btnBahn2ZielGeschw.TabIndex = 16;
            this.btnBahn2ZielGeschw.TabStop = false;
            this.btnBahn2ZielGeschw.Text = "Ziel-\r\nGeschw.";
            this.btnBahn2ZielGeschw.UseVisualStyleBackColor = false;
            // 
            // lblZielGeschwindigkeit2
            // 
            this.lblZielGeschwindigkeit2.AutoSize = true;
            this.lblZielGeschwindigkeit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZielGeschwindigkeit2.Location = new System.Drawing.Point(11, 21);
            this.lblZielGeschwindigkeit2.Name = "lblZielGeschwindigkeit2";
            this.lblZielGeschwindigkeit2.Size = new System.Drawing.Size(224, 20);
            this.lblZielGeschwindigkeit2.TabIndex = 21;
            this.lblZielGeschwindigkeit2.Text = "ZielGeschwindigkeit (km/h)";
            // 
            // pnlZwischenZeit2
            // 
            this.pnlZwischenZeit2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlZwischenZeit2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlZwischenZeit2.Controls.Add(this.txtBahn2ZwischenZeit);
            this.pnlZwischenZeit2.Controls.Add(this.btnBahn2ZwischenZeit);
            this.pnlZwischenZeit2.Location = new System.Drawing.Point(9, 111);
            this.pnlZwischenZeit2.Name = "pnlZwischenZeit2";
            this.pnlZwischenZeit2.Size = new System.Drawing.Size(528, 116);
            this.pnlZwischenZeit2.TabIndex = 27;
            // 
            // txtBahn2ZwischenZeit
            // 
            this.txtBahn2ZwischenZeit.BackColor = System.Drawing.SystemColors.Control;
            this.txtBahn2ZwischenZeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 62.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBahn2ZwischenZeit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBahn2ZwischenZeit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtBahn2ZwischenZeit.Location = new System.Drawing.Point(12, 7);
            this.txtBahn2ZwischenZeit.Name = "txtBahn2ZwischenZeit";
            this.txtBahn2ZwischenZeit.ReadOnly = true;
            this.txtBahn2ZwischenZeit.Size = new System.Drawing.Size(386, 101);
            this.txtBahn2ZwischenZeit.TabIndex = 13;
            this.txtBahn2ZwischenZeit.TabStop = false;
            this.txtBahn2ZwischenZeit.Text = "00:00,000";
            this.txtBahn2ZwischenZeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnBahn2ZwischenZeit
            // 
            this.btnBahn2ZwischenZeit.BackColor = System.Drawing.SystemColors.Control;
            this.btnBahn2ZwischenZeit.Enabled = false;
            this.btnBahn2ZwischenZeit.Location = new System.Drawing.Point(410, 27);
            this.btnBahn2ZwischenZeit.Name = "btnBahn2ZwischenZeit";
            this.btnBahn2ZwischenZeit.Size = new System.Drawing.Size(108, 55);
            this.btnBahn2ZwischenZeit.TabIndex = 14;
            this.btnBahn2ZwischenZeit.TabStop = false;
            this.btnBahn2ZwischenZeit.Text = "Zwischen-\r\nzeit";
            this.btnBahn2ZwischenZeit.UseVisualStyleBackColor = false;
            // 
            // btnBahn2Start
            // 
            this.btnBahn2Start.Location = new System.Drawing.Point(421, 58);
            this.btnBahn2Start.Name = "btnBahn2Start";
            this.btnBahn2Start.Size = new System.Drawing.Size(108, 38);
            this.btnBahn2Start.TabIndex = 26;
            this.btnBahn2Start.TabStop = false;
            this.btnBahn2Start.Text = "Start";
            this.btnBahn2Start.UseVisualStyleBackColor = true;
            // 
            // lbl_SperreAktiv_SB2
            // 
            this.lbl_SperreAktiv_SB2.AutoSize = true;
            this.lbl_SperreAktiv_SB2.BackColor = System.Drawing.Color.DarkOrange;
            this.lbl_SperreAktiv_SB2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SperreAktiv_SB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SperreAktiv_SB2.Location = new System.Drawing.Point(965, 72);
            this.lbl_SperreAktiv_SB2.Name = "lbl_SperreAktiv_SB2";
            this.lbl_SperreAktiv_SB2.Size = new System.Drawing.Size(122, 26);
            this.lbl_SperreAktiv_SB2.TabIndex = 24;
            this.lbl_SperreAktiv_SB2.Text = "Sperre aktiv";
            this.lbl_SperreAktiv_SB2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SperreAktiv_SB2.Visible = false;
            // 
            // btnFreigabe2
            // 
            this.btnFreigabe2.Enabled = false;
            this.btnFreigabe2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFreigabe2.Location = new System.Drawing.Point(965, 32);
            this.btnFreigabe2.Name = "btnFreigabe2";
            this.btnFreigabe2.Size = new System.Drawing.Size(121, 37);
            this.btnFreigabe2.TabIndex = 30;
            this.btnFreigabe2.Text = "Freigabe";
            this.btnFreigabe2.UseVisualStyleBackColor = true;
            this.btnFreigabe2.Click += new System.EventHandler(this.btnFreigabe2_Click);
            // 
            // btnReset2
            // 
            this.btnReset2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset2.Location = new System.Drawing.Point(774, 32);
            this.btnReset2.Name = "btnReset2";
            this.btnReset2.Size = new System.Drawing.Size(121, 37);
            this.btnReset2.TabIndex = 18;
            this.btnReset2.Text = "Reset";
            this.btnReset2.UseVisualStyleBackColor = true;
            this.btnReset2.Click += new System.EventHandler(this.btnReset2_Click);
            // 
            // btnZuschauerAnzeige
            // 
            this.btnZuschauerAnzeige.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnZuschauerAnzeige.BackgroundImage")));
            this.btnZuschauerAnzeige.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnZuschauerAnzeige.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnZuschauerAnzeige.Location = new System.Drawing.Point(12, 278);
            this.btnZuschauerAnzeige.Name = "btnZuschauerAnzeige";
            this.btnZuschauerAnzeige.Size = new System.Drawing.Size(102, 93);
            this.btnZuschauerAnzeige.TabIndex = 17;
            this.btnZuschauerAnzeige.Text = "Zuschauer\r\nAnzeige";
            this.btnZuschauerAnzeige.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnZuschauerAnzeige.UseVisualStyleBackColor = true;
            this.btnZuschauerAnzeige.Click += new System.EventHandler(this.btnZuschauerAnzeige_Click);
            // 
            // btnSpeedAnzeige
            // 
            this.btnSpeedAnzeige.Location = new System.Drawing.Point(12, 377);
            this.btnSpeedAnzeige.Name = "btnSpeedAnzeige";
            this.btnSpeedAnzeige.Size = new System.Drawing.Size(102, 93);
            this.btnSpeedAnzeige.TabIndex = 31;
            this.btnSpeedAnzeige.Text = "Speed\r\nAnzeige";
            this.btnSpeedAnzeige.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSpeedAnzeige.UseVisualStyleBackColor = true;
            this.btnSpeedAnzeige.Click += new System.EventHandler(this.btnSpeedAnzeige_Click);
            // 
            // timerLaufZeit2
            // 
            this.timerLaufZeit2.Interval = 10;
            this.timerLaufZeit2.Tick += new System.EventHandler(this.timerLaufZeit2_Tick);
            // 
            // timerAutoFunction2
            // 
            this.timerAutoFunction2.Interval = 10;
            this.timerAutoFunction2.Tick += new System.EventHandler(this.timerAutoFunction2_Tick);
            // 
            // timerIOWPolling
            // 
            this.timerIOWPolling.Interval = 10;
            this.timerIOWPolling.Tick += new System.EventHandler(this.timerIOWPolling_Tick);
            // 
            // timerDerbyDisplay
            // 
            this.timerDerbyDisplay.Interval = 5000;
            this.timerDerbyDisplay.Tick += new System.EventHandler(this.timerDerbyDisplay_Tick);
            // 
            // timerUDPBroadcast
            // 
            this.timerUDPBroadcast.Interval = 300;
            this.timerUDPBroadcast.Tick += new System.EventHandler(this.timerUDPBroadcast_Tick);
            // 
            // lbl_SperreAktiv_SB1
            // 
            this.lbl_SperreAktiv_SB1.AutoSize = true;
            this.lbl_SperreAktiv_SB1.BackColor = System.Drawing.Color.DarkOrange;
            this.lbl_SperreAktiv_SB1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SperreAktiv_SB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SperreAktiv_SB1.Location = new System.Drawing.Point(410, 72);
            this.lbl_SperreAktiv_SB1.Name = "lbl_SperreAktiv_SB1";
            this.lbl_SperreAktiv_SB1.Size = new System.Drawing.Size(122, 26);
            this.lbl_SperreAktiv_SB1.TabIndex = 31;
            this.lbl_SperreAktiv_SB1.Text = "Sperre aktiv";
            this.lbl_SperreAktiv_SB1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_SperreAktiv_SB1.Visible = false;
            // 
            // timer2BahnSequential_ShowSperre
            // 
            this.timer2BahnSequential_ShowSperre.Tick += new System.EventHandler(this.timer2BahnSequential_ShowSperre_Tick);
            // 
            // RaceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1256, 645);
            this.Controls.Add(this.lbl_SperreAktiv_SB1);
            this.Controls.Add(this.btnFreigabe2);
            this.Controls.Add(this.btnZuschauerAnzeige);
            this.Controls.Add(this.btnSpeedAnzeige);
            this.Controls.Add(this.lbl_SperreAktiv_SB2);
            this.Controls.Add(this.btnReset2);
            this.Controls.Add(this.groupBoxBahn2);
            this.Controls.Add(this.groupBoxBahn1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btnFreigabe1);
            this.Controls.Add(this.btnReset1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "RaceControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Text = "DerbyControl - SchiedsrichterAnzeige ";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBoxBahn1.ResumeLayout(false);
            this.groupBoxBahn1.PerformLayout();
            this.pnlZeitmessung1.ResumeLayout(false);
            this.pnlZeitmessung1.PerformLayout();
            this.pnlZielGeschwindigkeit1.ResumeLayout(false);
            this.pnlZielGeschwindigkeit1.PerformLayout();
            this.pnlZwischenZeit1.ResumeLayout(false);
            this.pnlZwischenZeit1.PerformLayout();
            this.groupBoxBahn2.ResumeLayout(false);
            this.groupBoxBahn2.PerformLayout();
            this.pnlZeitMessung2.ResumeLayout(false);
            this.pnlZeitMessung2.PerformLayout();
            this.pnlZielGeschwindigkeit2.ResumeLayout(false);
            this.pnlZielGeschwindigkeit2.PerformLayout();
            this.pnlZwischenZeit2.ResumeLayout(false);
            this.pnlZwischenZeit2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

        public FrmZuschauerAnzeige FrmZuschauerAnzeige;
        public FrmSpeedAnzeige FrmSpeedAnzeige;
        public nint ioHandle;
        private uint pID;
        public uint res;
        private System.Windows.Forms.Button btnReset1;
        private System.Windows.Forms.Button btnFreigabe1;
        private System.Windows.Forms.Button btnBahn1Start;
        private System.Windows.Forms.Button btnBahn1Ziel;
        private System.Windows.Forms.TextBox txtTimeZeit1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripVerbinden;
        private System.Windows.Forms.ToolStripButton toolStripTrennen;
        private System.Windows.Forms.ToolStripButton toolStripInfo;
        private System.Windows.Forms.Label lblMinSecMsec;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel StatusUsbBox;
        private System.Windows.Forms.ToolStripButton toolStripSetup;
        private System.Windows.Forms.ToolStripButton toolStripBtnTest;
        private System.Windows.Forms.GroupBox groupBoxBahn1;
        private System.Windows.Forms.GroupBox groupBoxBahn2;
        private System.Windows.Forms.Button btnZuschauerAnzeige;
        private System.Windows.Forms.Button btnSpeedAnzeige;
        private System.Windows.Forms.Button btnBahn1ZwischenZeit;
        private System.Windows.Forms.TextBox txtBahn1ZwischenZeit;
        private System.Windows.Forms.Button btnBahn1ZielGeschw;
        private System.Windows.Forms.TextBox txtBahn1ZielGeschw;
        private System.Windows.Forms.TextBox txtDurchschnittsGeschwindigkeit1;
        private System.Windows.Forms.Label lblDurchschnittsGeschwindigkeit1;
        private System.Windows.Forms.Label lblZielGeschwindigkeit1;
        private System.Windows.Forms.Panel pnlZeitmessung1;
        private System.Windows.Forms.Panel pnlZielGeschwindigkeit1;
        private System.Windows.Forms.Panel pnlZwischenZeit1;
        private System.Windows.Forms.Panel pnlZeitMessung2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTimeZeit2;
        private System.Windows.Forms.TextBox txtDurchschnittsGeschwindigkeit2;
        private System.Windows.Forms.Label lblDurchschnittsGeschwindigkeit2;
        private System.Windows.Forms.Button btnBahn2Ziel;
        private System.Windows.Forms.Panel pnlZielGeschwindigkeit2;
        private System.Windows.Forms.TextBox txtBahn2ZielGeschw;
        private System.Windows.Forms.Button btnBahn2ZielGeschw;
        private System.Windows.Forms.Label lblZielGeschwindigkeit2;
        private System.Windows.Forms.Panel pnlZwischenZeit2;
        private System.Windows.Forms.TextBox txtBahn2ZwischenZeit;
        private System.Windows.Forms.Button btnBahn2ZwischenZeit;
        private System.Windows.Forms.Button btnBahn2Start;
        public System.Windows.Forms.Timer timerLaufZeit1;
        private System.Windows.Forms.Timer timerAutoFunction1;
        public System.Windows.Forms.Timer timerLaufZeit2;
        private System.Windows.Forms.Timer timerAutoFunction2;
        private System.Windows.Forms.Timer timerIOWPolling;
        private System.Windows.Forms.Label lbl_SperreAktiv_MZ1;
        private System.Windows.Forms.Label lbl_SperreAktiv_SB2;
        private System.Windows.Forms.Label lbl_SperreAktiv_MZ2;
        public System.Windows.Forms.ComboBox cbBahn1StarterListe;
        public System.Windows.Forms.ComboBox cbBahn2StarterListe;
        private System.Windows.Forms.Label lblBahn1StarterName;
        private System.Windows.Forms.Label lblBahn2StarterName;
        private System.Windows.Forms.ToolStripStatusLabel StatusDisplay;
        private System.Windows.Forms.Timer timerDerbyDisplay;
        private System.Windows.Forms.Timer timerUDPBroadcast;
        private System.Windows.Forms.Button btnFreigabe2;
        private System.Windows.Forms.Button btnReset2;
        private System.Windows.Forms.Label lbl_SperreAktiv_SB1;
        private System.Windows.Forms.Timer timer2BahnSequential_ShowSperre;
    }
}
