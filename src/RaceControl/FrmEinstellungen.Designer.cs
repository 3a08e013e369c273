namespace RaceControl
{
    partial class FrmEinstellungen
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEinstellungen));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.tabCtrl_Einstellungen = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl2BahnBetriebSequStartverzoegerung = new System.Windows.Forms.Label();
            this.pictBxBetriebsModus = new System.Windows.Forms.PictureBox();
            this.numUpDn_Bahn2StartDelay = new System.Windows.Forms.NumericUpDown();
            this.cbFireFighterMode = new System.Windows.Forms.CheckBox();
            this.cbModus2BahnSequentiell = new System.Windows.Forms.CheckBox();
            this.cbModusInvers = new System.Windows.Forms.CheckBox();
            this.cbModus2BahnBetriebParallel = new System.Windows.Forms.CheckBox();
            this.lblErrorMessage = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblAbstandGeschwindigkeitZiel = new System.Windows.Forms.Label();
            this.cbAnzeigeZwischenZeit = new System.Windows.Forms.CheckBox();
            this.cbAnzeigeZielGeschwindigkeit = new System.Windows.Forms.CheckBox();
            this.cbAnzeigeDurchschnittsgeschwindigkeit = new System.Windows.Forms.CheckBox();
            this.lbltxtAbstandStartZiel = new System.Windows.Forms.Label();
            this.numUpDn_Abstand_LsZielGeschw = new System.Windows.Forms.NumericUpDown();
            this.numUpDn_Abstand_StartZiel = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblSchutzZeitStartZiel = new System.Windows.Forms.Label();
            this.numUpDn_SchutzZeit_StartZiel = new System.Windows.Forms.NumericUpDown();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtUDPPort = new System.Windows.Forms.TextBox();
            this.txtIPAdresse = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnUDPTest = new System.Windows.Forms.Button();
            this.lblIPAdresse = new System.Windows.Forms.Label();
            this.cbUDPBroadCast = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnDisConnect = new System.Windows.Forms.Button();
            this.lblDerbyDisplayVersion = new System.Windows.Forms.Label();
            this.cbDerbyDisplay = new System.Windows.Forms.CheckBox();
            this.btnTest = new System.Windows.Forms.Button();
            this.btnConnect = new System.Windows.Forms.Button();
            this.cbSchaufDisplay = new System.Windows.Forms.CheckBox();
            this.cBox_SelectComPort = new System.Windows.Forms.ComboBox();
            this.lblComPort = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lblFarbeinstellungen = new System.Windows.Forms.Label();
            this.btnDefaultColor = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBackgroundColor = new System.Windows.Forms.Button();
            this.btnFontColor = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtPfadStarterListe = new System.Windows.Forms.TextBox();
            this.btnProtokollSpeichernUnter = new System.Windows.Forms.Button();
            this.cbRennErgebnisProtokoll_Enable = new System.Windows.Forms.CheckBox();
            this.txtProtokollSaveAs = new System.Windows.Forms.TextBox();
            this.btnOeffnenStarterListe = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabCtrl_Einstellungen.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictBxBetriebsModus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_Bahn2StartDelay)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_Abstand_LsZielGeschw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_Abstand_StartZiel)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_SchutzZeit_StartZiel)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // colorDialog1
            // 
            this.colorDialog1.Tag = "help";
            // 
            // tabCtrl_Einstellungen
            // 
            this.tabCtrl_Einstellungen.Controls.Add(this.tabPage1);
            this.tabCtrl_Einstellungen.Controls.Add(this.tabPage2);
            this.tabCtrl_Einstellungen.Controls.Add(this.tabPage3);
            this.tabCtrl_Einstellungen.Location = new System.Drawing.Point(12, 12);
            this.tabCtrl_Einstellungen.Name = "tabCtrl_Einstellungen";
            this.tabCtrl_Einstellungen.SelectedIndex = 0;
            this.tabCtrl_Einstellungen.Size = new System.Drawing.Size(710, 369);
            this.tabCtrl_Einstellungen.TabIndex = 19;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.lblErrorMessage);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(702, 343);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Betriebsart";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl2BahnBetriebSequStartverzoegerung);
            this.groupBox1.Controls.Add(this.pictBxBetriebsModus);
            this.groupBox1.Controls.Add(this.numUpDn_Bahn2StartDelay);
            this.groupBox1.Controls.Add(this.cbFireFighterMode);
            this.groupBox1.Controls.Add(this.cbModus2BahnSequentiell);
            this.groupBox1.Controls.Add(this.cbModusInvers);
            this.groupBox1.Controls.Add(this.cbModus2BahnBetriebParallel);
            this.groupBox1.Location = new System.Drawing.Point(12, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(681, 139);
            this.groupBox1.TabIndex = 49;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Betriebsmodus";
            // 
            // lbl2BahnBetriebSequStartverzoegerung
            // 
            this.lbl2BahnBetriebSequStartverzoegerung.AutoSize = true;
            this.lbl2BahnBetriebSequStartverzoegerung.Location = new System.Drawing.Point(272, 115);
            this.lbl2BahnBetriebSequStartverzoegerung.Name = "lbl2BahnBetriebSequStartverzoegerung";
            this.lbl2BahnBetriebSequStartverzoegerung.Size = new System.Drawing.Size(235, 13);
            this.lbl2BahnBetriebSequStartverzoegerung.TabIndex = 48;
            this.lbl2BahnBetriebSequStartverzoegerung.Text = "min.Startverzögerung der 2ten Bahn (Sekunden)";
            // 
            // pictBxBetriebsModus
            // 
            this.errorProvider1.SetIconAlignment(this.pictBxBetriebsModus, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.pictBxBetriebsModus.Image = ((System.Drawing.Image)(resources.GetObject("pictBxBetriebsModus.Image")));
            this.pictBxBetriebsModus.Location = new System.Drawing.Point(534, 9);
            this.pictBxBetriebsModus.Name = "pictBxBetriebsModus";
            this.pictBxBetriebsModus.Size = new System.Drawing.Size(120, 98);
            this.pictBxBetriebsModus.TabIndex = 20;
            this.pictBxBetriebsModus.TabStop = false;
            // 
            // numUpDn_Bahn2StartDelay
            // 
            this.numUpDn_Bahn2StartDelay.Location = new System.Drawing.Point(534, 113);
            this.numUpDn_Bahn2StartDelay.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDn_Bahn2StartDelay.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numUpDn_Bahn2StartDelay.Name = "numUpDn_Bahn2StartDelay";
            this.numUpDn_Bahn2StartDelay.Size = new System.Drawing.Size(120, 20);
            this.numUpDn_Bahn2StartDelay.TabIndex = 47;
            this.numUpDn_Bahn2StartDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDn_Bahn2StartDelay.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numUpDn_Bahn2StartDelay.ValueChanged += new System.EventHandler(this.numUpDn_Bahn2StartDelay_ValueChanged);
            // 
            // cbFireFighterMode
            // 
            this.cbFireFighterMode.AutoSize = true;
            this.cbFireFighterMode.Location = new System.Drawing.Point(24, 56);
            this.cbFireFighterMode.Name = "cbFireFighterMode";
            this.cbFireFighterMode.Size = new System.Drawing.Size(75, 17);
            this.cbFireFighterMode.TabIndex = 19;
            this.cbFireFighterMode.Text = "FireFighter";
            this.cbFireFighterMode.UseVisualStyleBackColor = true;
            this.cbFireFighterMode.CheckedChanged += new System.EventHandler(this.cbFireFighterMode_CheckedChanged);
            // 
            // cbModus2BahnSequentiell
            // 
            this.cbModus2BahnSequentiell.AutoSize = true;
            this.cbModus2BahnSequentiell.Location = new System.Drawing.Point(24, 114);
            this.cbModus2BahnSequentiell.Name = "cbModus2BahnSequentiell";
            this.cbModus2BahnSequentiell.Size = new System.Drawing.Size(169, 17);
            this.cbModus2BahnSequentiell.TabIndex = 46;
            this.cbModus2BahnSequentiell.Text = "Betrieb auf 1 Bahn Sequentiell";
            this.cbModus2BahnSequentiell.UseVisualStyleBackColor = true;
            this.cbModus2BahnSequentiell.CheckedChanged += new System.EventHandler(this.cbModus2BahnSequentiell_CheckedChanged);
            // 
            // cbModusInvers
            // 
            this.cbModusInvers.AutoSize = true;
            this.cbModusInvers.Location = new System.Drawing.Point(25, 28);
            this.cbModusInvers.Name = "cbModusInvers";
            this.cbModusInvers.Size = new System.Drawing.Size(186, 17);
            this.cbModusInvers.TabIndex = 18;
            this.cbModusInvers.Text = "Invers Betrieb (Controller am Start)";
            this.cbModusInvers.UseVisualStyleBackColor = true;
            this.cbModusInvers.CheckedChanged += new System.EventHandler(this.cbModusInvers_CheckedChanged);
            // 
            // cbModus2BahnBetriebParallel
            // 
            this.cbModus2BahnBetriebParallel.AutoSize = true;
            this.cbModus2BahnBetriebParallel.Location = new System.Drawing.Point(24, 85);
            this.cbModus2BahnBetriebParallel.Name = "cbModus2BahnBetriebParallel";
            this.cbModus2BahnBetriebParallel.Size = new System.Drawing.Size(163, 17);
            this.cbModus2BahnBetriebParallel.TabIndex = 45;
            this.cbModus2BahnBetriebParallel.Text = "Betrieb auf 2 Bahnen Parallel";
            this.cbModus2BahnBetriebParallel.UseVisualStyleBackColor = true;
            this.cbModus2BahnBetriebParallel.CheckedChanged += new System.EventHandler(this.cbModus2BahnBetriebParallel_CheckedChanged);
            // 
            // lblErrorMessage
            // 
            this.lblErrorMessage.AutoSize = true;
            this.lblErrorMessage.ForeColor = System.Drawing.Color.Red;
            this.lblErrorMessage.Location = new System.Drawing.Point(19, 98);
            this.lblErrorMessage.Name = "lblErrorMessage";
            this.lblErrorMessage.Size = new System.Drawing.Size(0, 13);
            this.lblErrorMessage.TabIndex = 35;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblAbstandGeschwindigkeitZiel);
            this.groupBox2.Controls.Add(this.cbAnzeigeZwischenZeit);
            this.groupBox2.Controls.Add(this.cbAnzeigeZielGeschwindigkeit);
            this.groupBox2.Controls.Add(this.cbAnzeigeDurchschnittsgeschwindigkeit);
            this.groupBox2.Controls.Add(this.lbltxtAbstandStartZiel);
            this.groupBox2.Controls.Add(this.numUpDn_Abstand_LsZielGeschw);
            this.groupBox2.Controls.Add(this.numUpDn_Abstand_StartZiel);
            this.groupBox2.Location = new System.Drawing.Point(12, 158);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(681, 105);
            this.groupBox2.TabIndex = 41;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Zusatz-Lichtschranken und Anzeigen";
            // 
            // lblAbstandGeschwindigkeitZiel
            // 
            this.lblAbstandGeschwindigkeitZiel.AutoSize = true;
            this.lblAbstandGeschwindigkeitZiel.Location = new System.Drawing.Point(271, 49);
            this.lblAbstandGeschwindigkeitZiel.Name = "lblAbstandGeschwindigkeitZiel";
            this.lblAbstandGeschwindigkeitZiel.Size = new System.Drawing.Size(196, 13);
            this.lblAbstandGeschwindigkeitZiel.TabIndex = 6;
            this.lblAbstandGeschwindigkeitZiel.Text = "Abstand der Lichtschranke zum Ziel  (m)";
            // 
            // cbAnzeigeZwischenZeit
            // 
            this.cbAnzeigeZwischenZeit.AutoSize = true;
            this.cbAnzeigeZwischenZeit.Location = new System.Drawing.Point(24, 23);
            this.cbAnzeigeZwischenZeit.Name = "cbAnzeigeZwischenZeit";
            this.cbAnzeigeZwischenZeit.Size = new System.Drawing.Size(149, 17);
            this.cbAnzeigeZwischenZeit.TabIndex = 1;
            this.cbAnzeigeZwischenZeit.Text = "Anzeige der ZwischenZeit";
            this.cbAnzeigeZwischenZeit.UseVisualStyleBackColor = true;
            this.cbAnzeigeZwischenZeit.CheckedChanged += new System.EventHandler(this.cbAnzeigeZwischenZeit_CheckedChanged);
            // 
            // cbAnzeigeZielGeschwindigkeit
            // 
            this.cbAnzeigeZielGeschwindigkeit.AutoSize = true;
            this.cbAnzeigeZielGeschwindigkeit.Location = new System.Drawing.Point(24, 48);
            this.cbAnzeigeZielGeschwindigkeit.Name = "cbAnzeigeZielGeschwindigkeit";
            this.cbAnzeigeZielGeschwindigkeit.Size = new System.Drawing.Size(178, 17);
            this.cbAnzeigeZielGeschwindigkeit.TabIndex = 2;
            this.cbAnzeigeZielGeschwindigkeit.Text = "Anzeige der Zielgeschwindigkeit";
            this.cbAnzeigeZielGeschwindigkeit.UseVisualStyleBackColor = true;
            this.cbAnzeigeZielGeschwindigkeit.CheckedChanged += new System.EventHandler(this.cbAnzeigeZielGeschwindigkeit_CheckedChanged);
            // 
            // cbAnzeigeDurchschnittsgeschwindigkeit
            // 
            this.cbAnzeigeDurchschnittsgeschwindigkeit.AutoSize = true;
            this.cbAnzeigeDurchschnittsgeschwindigkeit.Location = new System.Drawing.Point(24, 78);
            this.cbAnzeigeDurchschnittsgeschwindigkeit.Name = "cbAnzeigeDurchschnittsgeschwindigkeit";
            this.cbAnzeigeDurchschnittsgeschwindigkeit.Size = new System.Drawing.Size(221, 17);
            this.cbAnzeigeDurchschnittsgeschwindigkeit.TabIndex = 5;
            this.cbAnzeigeDurchschnittsgeschwindigkeit.Text = "Anzeige der Durchschnittgeschwindigkeit";
            this.cbAnzeigeDurchschnittsgeschwindigkeit.UseVisualStyleBackColor = true;
            this.cbAnzeigeDurchschnittsgeschwindigkeit.CheckedChanged += new System.EventHandler(this.cbAnzeigeDurchschnittsgeschwindigkeit_CheckedChanged);
            // 
            // lbltxtAbstandStartZiel
            // 
            this.lbltxtAbstandStartZiel.AutoSize = true;
            this.lbltxtAbstandStartZiel.Location = new System.Drawing.Point(271, 82);
            this.lbltxtAbstandStartZiel.Name = "lbltxtAbstandStartZiel";
            this.lbltxtAbstandStartZiel.Size = new System.Drawing.Size(176, 13);
            this.lbltxtAbstandStartZiel.TabIndex = 7;
            this.lbltxtAbstandStartZiel.Text = "Abstand zwischen Start und Ziel (m)";
            // 
            // numUpDn_Abstand_LsZielGeschw
            // 
            this.numUpDn_Abstand_LsZielGeschw.DecimalPlaces = 1;
            this.numUpDn_Abstand_LsZielGeschw.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDn_Abstand_LsZielGeschw.Location = new System.Drawing.Point(534, 47);
            this.numUpDn_Abstand_LsZielGeschw.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numUpDn_Abstand_LsZielGeschw.Name = "numUpDn_Abstand_LsZielGeschw";
            this.numUpDn_Abstand_LsZielGeschw.Size = new System.Drawing.Size(120, 20);
            this.numUpDn_Abstand_LsZielGeschw.TabIndex = 15;
            this.numUpDn_Abstand_LsZielGeschw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDn_Abstand_LsZielGeschw.ValueChanged += new System.EventHandler(this.numUpDn_Abstand_LsZielGeschw_ValueChanged);
            // 
            // numUpDn_Abstand_StartZiel
            // 
            this.numUpDn_Abstand_StartZiel.BackColor = System.Drawing.SystemColors.Window;
            this.numUpDn_Abstand_StartZiel.DecimalPlaces = 1;
            this.numUpDn_Abstand_StartZiel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDn_Abstand_StartZiel.Location = new System.Drawing.Point(534, 75);
            this.numUpDn_Abstand_StartZiel.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numUpDn_Abstand_StartZiel.Name = "numUpDn_Abstand_StartZiel";
            this.numUpDn_Abstand_StartZiel.Size = new System.Drawing.Size(120, 20);
            this.numUpDn_Abstand_StartZiel.TabIndex = 16;
            this.numUpDn_Abstand_StartZiel.Tag = "";
            this.numUpDn_Abstand_StartZiel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDn_Abstand_StartZiel.ValueChanged += new System.EventHandler(this.numUpDn_Abstand_StartZiel_ValueChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblSchutzZeitStartZiel);
            this.groupBox3.Controls.Add(this.numUpDn_SchutzZeit_StartZiel);
            this.groupBox3.Location = new System.Drawing.Point(12, 269);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(681, 50);
            this.groupBox3.TabIndex = 42;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Sicherheit";
            // 
            // lblSchutzZeitStartZiel
            // 
            this.lblSchutzZeitStartZiel.AutoSize = true;
            this.lblSchutzZeitStartZiel.Location = new System.Drawing.Point(272, 21);
            this.lblSchutzZeitStartZiel.Name = "lblSchutzZeitStartZiel";
            this.lblSchutzZeitStartZiel.Size = new System.Drawing.Size(236, 13);
            this.lblSchutzZeitStartZiel.TabIndex = 33;
            this.lblSchutzZeitStartZiel.Text = "Mindest-Zeit zwsichen Start und Ziel (Sekunden)";
            // 
            // numUpDn_SchutzZeit_StartZiel
            // 
            this.numUpDn_SchutzZeit_StartZiel.Location = new System.Drawing.Point(534, 19);
            this.numUpDn_SchutzZeit_StartZiel.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDn_SchutzZeit_StartZiel.Name = "numUpDn_SchutzZeit_StartZiel";
            this.numUpDn_SchutzZeit_StartZiel.Size = new System.Drawing.Size(120, 20);
            this.numUpDn_SchutzZeit_StartZiel.TabIndex = 34;
            this.numUpDn_SchutzZeit_StartZiel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDn_SchutzZeit_StartZiel.ValueChanged += new System.EventHandler(this.numUpDn_SchutzZeit_StartZiel_ValueChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(702, 343);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Zuschaueranzeige";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtUDPPort);
            this.groupBox7.Controls.Add(this.txtIPAdresse);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.btnUDPTest);
            this.groupBox7.Controls.Add(this.lblIPAdresse);
            this.groupBox7.Controls.Add(this.cbUDPBroadCast);
            this.groupBox7.Location = new System.Drawing.Point(6, 221);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(690, 116);
            this.groupBox7.TabIndex = 47;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Ethernet";
            // 
            // txtUDPPort
            // 
            this.txtUDPPort.Location = new System.Drawing.Point(603, 25);
            this.txtUDPPort.Name = "txtUDPPort";
            this.txtUDPPort.Size = new System.Drawing.Size(56, 20);
            this.txtUDPPort.TabIndex = 14;
            this.txtUDPPort.TextChanged += new System.EventHandler(this.txtUDPPort_TextChanged);
            // 
            // txtIPAdresse
            // 
            this.txtIPAdresse.Location = new System.Drawing.Point(481, 25);
            this.txtIPAdresse.Name = "txtIPAdresse";
            this.txtIPAdresse.Size = new System.Drawing.Size(100, 20);
            this.txtIPAdresse.TabIndex = 13;
            this.txtIPAdresse.TextChanged += new System.EventHandler(this.txtIPAdresse_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(587, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = ":";
            // 
            // btnUDPTest
            // 
            this.btnUDPTest.Location = new System.Drawing.Point(213, 23);
            this.btnUDPTest.Name = "btnUDPTest";
            this.btnUDPTest.Size = new System.Drawing.Size(102, 23);
            this.btnUDPTest.TabIndex = 4;
            this.btnUDPTest.Text = "Test";
            this.btnUDPTest.UseVisualStyleBackColor = true;
            this.btnUDPTest.Click += new System.EventHandler(this.btnUDPTest_Click);
            // 
            // lblIPAdresse
            // 
            this.lblIPAdresse.AutoSize = true;
            this.lblIPAdresse.Location = new System.Drawing.Point(373, 29);
            this.lblIPAdresse.Name = "lblIPAdresse";
            this.lblIPAdresse.Size = new System.Drawing.Size(86, 13);
            this.lblIPAdresse.TabIndex = 2;
            this.lblIPAdresse.Text = "IP Adresse : Port";
            // 
            // cbUDPBroadCast
            // 
            this.cbUDPBroadCast.AutoSize = true;
            this.cbUDPBroadCast.Location = new System.Drawing.Point(7, 29);
            this.cbUDPBroadCast.Name = "cbUDPBroadCast";
            this.cbUDPBroadCast.Size = new System.Drawing.Size(100, 17);
            this.cbUDPBroadCast.TabIndex = 0;
            this.cbUDPBroadCast.Text = "UDP Broadcast";
            this.cbUDPBroadCast.UseVisualStyleBackColor = true;
            this.cbUDPBroadCast.CheckedChanged += new System.EventHandler(this.cbUDPBroadCast_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnDisConnect);
            this.groupBox6.Controls.Add(this.lblDerbyDisplayVersion);
            this.groupBox6.Controls.Add(this.cbDerbyDisplay);
            this.groupBox6.Controls.Add(this.btnTest);
            this.groupBox6.Controls.Add(this.btnConnect);
            this.groupBox6.Controls.Add(this.cbSchaufDisplay);
            this.groupBox6.Controls.Add(this.cBox_SelectComPort);
            this.groupBox6.Controls.Add(this.lblComPort);
            this.groupBox6.Location = new System.Drawing.Point(6, 105);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(690, 109);
            this.groupBox6.TabIndex = 46;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Externe Display's";
            // 
            // btnDisConnect
            // 
            this.btnDisConnect.Location = new System.Drawing.Point(213, 45);
            this.btnDisConnect.Name = "btnDisConnect";
            this.btnDisConnect.Size = new System.Drawing.Size(102, 23);
            this.btnDisConnect.TabIndex = 12;
            this.btnDisConnect.Text = "Trennen";
            this.btnDisConnect.UseVisualStyleBackColor = true;
            this.btnDisConnect.Click += new System.EventHandler(this.btnDisConnect_Click);
            // 
            // lblDerbyDisplayVersion
            // 
            this.lblDerbyDisplayVersion.AutoSize = true;
            this.lblDerbyDisplayVersion.Location = new System.Drawing.Point(373, 79);
            this.lblDerbyDisplayVersion.Name = "lblDerbyDisplayVersion";
            this.lblDerbyDisplayVersion.Size = new System.Drawing.Size(0, 13);
            this.lblDerbyDisplayVersion.TabIndex = 11;
            // 
            // cbDerbyDisplay
            // 
            this.cbDerbyDisplay.AutoSize = true;
            this.cbDerbyDisplay.Location = new System.Drawing.Point(7, 20);
            this.cbDerbyDisplay.Name = "cbDerbyDisplay";
            this.cbDerbyDisplay.Size = new System.Drawing.Size(152, 17);
            this.cbDerbyDisplay.TabIndex = 10;
            this.cbDerbyDisplay.Text = "Derby-Display / Digitalfunk";
            this.cbDerbyDisplay.UseVisualStyleBackColor = true;
            this.cbDerbyDisplay.CheckedChanged += new System.EventHandler(this.cbFunkDisplay_CheckedChanged);
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(213, 74);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(102, 23);
            this.btnTest.TabIndex = 4;
            this.btnTest.Text = "Test";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(213, 14);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(102, 23);
            this.btnConnect.TabIndex = 3;
            this.btnConnect.Text = "Verbinden";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // cbSchaufDisplay
            // 
            this.cbSchaufDisplay.AutoSize = true;
            this.cbSchaufDisplay.Location = new System.Drawing.Point(7, 45);
            this.cbSchaufDisplay.Name = "cbSchaufDisplay";
            this.cbSchaufDisplay.Size = new System.Drawing.Size(97, 17);
            this.cbSchaufDisplay.TabIndex = 0;
            this.cbSchaufDisplay.Text = "Schauf-Display";
            this.cbSchaufDisplay.UseVisualStyleBackColor = true;
            this.cbSchaufDisplay.CheckedChanged += new System.EventHandler(this.cbSchaufDisplay_CheckedChanged);
            // 
            // cBox_SelectComPort
            // 
            this.cBox_SelectComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBox_SelectComPort.FormattingEnabled = true;
            this.cBox_SelectComPort.Location = new System.Drawing.Point(376, 47);
            this.cBox_SelectComPort.Name = "cBox_SelectComPort";
            this.cBox_SelectComPort.Size = new System.Drawing.Size(283, 21);
            this.cBox_SelectComPort.TabIndex = 2;
            this.cBox_SelectComPort.SelectedIndexChanged += new System.EventHandler(this.cBox_SelectComPort_SelectedIndexChanged);
            // 
            // lblComPort
            // 
            this.lblComPort.AutoSize = true;
            this.lblComPort.Location = new System.Drawing.Point(323, 50);
            this.lblComPort.Name = "lblComPort";
            this.lblComPort.Size = new System.Drawing.Size(47, 13);
            this.lblComPort.TabIndex = 1;
            this.lblComPort.Text = "ComPort";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lblFarbeinstellungen);
            this.groupBox5.Controls.Add(this.btnDefaultColor);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.btnBackgroundColor);
            this.groupBox5.Controls.Add(this.btnFontColor);
            this.groupBox5.Location = new System.Drawing.Point(6, 15);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(690, 84);
            this.groupBox5.TabIndex = 45;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Monitor am VGA-Ausgang";
            // 
            // lblFarbeinstellungen
            // 
            this.lblFarbeinstellungen.AutoSize = true;
            this.lblFarbeinstellungen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFarbeinstellungen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFarbeinstellungen.Location = new System.Drawing.Point(376, 29);
            this.lblFarbeinstellungen.Name = "lblFarbeinstellungen";
            this.lblFarbeinstellungen.Size = new System.Drawing.Size(64, 22);
            this.lblFarbeinstellungen.TabIndex = 5;
            this.lblFarbeinstellungen.Text = "Schrift";
            this.lblFarbeinstellungen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDefaultColor
            // 
            this.btnDefaultColor.Location = new System.Drawing.Point(481, 21);
            this.btnDefaultColor.Name = "btnDefaultColor";
            this.btnDefaultColor.Size = new System.Drawing.Size(89, 38);
            this.btnDefaultColor.TabIndex = 4;
            this.btnDefaultColor.Text = "Farben\r\nzurücksetzen";
            this.btnDefaultColor.UseVisualStyleBackColor = true;
            this.btnDefaultColor.Click += new System.EventHandler(this.btnDefaultColor_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Farbeinstellungen";
            // 
            // btnBackgroundColor
            // 
            this.btnBackgroundColor.Location = new System.Drawing.Point(213, 48);
            this.btnBackgroundColor.Name = "btnBackgroundColor";
            this.btnBackgroundColor.Size = new System.Drawing.Size(102, 23);
            this.btnBackgroundColor.TabIndex = 1;
            this.btnBackgroundColor.Text = "Farbe Hintergrund";
            this.btnBackgroundColor.UseVisualStyleBackColor = true;
            this.btnBackgroundColor.Click += new System.EventHandler(this.btnBackgroundColor_Click);
            // 
            // btnFontColor
            // 
            this.btnFontColor.Location = new System.Drawing.Point(213, 19);
            this.btnFontColor.Name = "btnFontColor";
            this.btnFontColor.Size = new System.Drawing.Size(102, 23);
            this.btnFontColor.TabIndex = 0;
            this.btnFontColor.Text = "Farbe Schrift";
            this.btnFontColor.UseVisualStyleBackColor = true;
            this.btnFontColor.Click += new System.EventHandler(this.btnFontColor_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(702, 343);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Protokollierung";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtPfadStarterListe);
            this.groupBox4.Controls.Add(this.btnProtokollSpeichernUnter);
            this.groupBox4.Controls.Add(this.cbRennErgebnisProtokoll_Enable);
            this.groupBox4.Controls.Add(this.txtProtokollSaveAs);
            this.groupBox4.Controls.Add(this.btnOeffnenStarterListe);
            this.groupBox4.Location = new System.Drawing.Point(1, 13);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(690, 117);
            this.groupBox4.TabIndex = 44;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Protokollierung";
            // 
            // txtPfadStarterListe
            // 
            this.txtPfadStarterListe.Location = new System.Drawing.Point(371, 38);
            this.txtPfadStarterListe.Name = "txtPfadStarterListe";
            this.txtPfadStarterListe.Size = new System.Drawing.Size(278, 20);
            this.txtPfadStarterListe.TabIndex = 38;
            this.txtPfadStarterListe.TextChanged += new System.EventHandler(this.txtPfadStarterListe_TextChanged);
            // 
            // btnProtokollSpeichernUnter
            // 
            this.btnProtokollSpeichernUnter.Location = new System.Drawing.Point(257, 65);
            this.btnProtokollSpeichernUnter.Name = "btnProtokollSpeichernUnter";
            this.btnProtokollSpeichernUnter.Size = new System.Drawing.Size(108, 36);
            this.btnProtokollSpeichernUnter.TabIndex = 40;
            this.btnProtokollSpeichernUnter.Text = "Protokolldatei speichern unter";
            this.btnProtokollSpeichernUnter.UseVisualStyleBackColor = true;
            this.btnProtokollSpeichernUnter.Click += new System.EventHandler(this.btnProtokollSpeichernUnter_Click);
            // 
            // cbRennErgebnisProtokoll_Enable
            // 
            this.cbRennErgebnisProtokoll_Enable.AutoSize = true;
            this.cbRennErgebnisProtokoll_Enable.Location = new System.Drawing.Point(20, 36);
            this.cbRennErgebnisProtokoll_Enable.Name = "cbRennErgebnisProtokoll_Enable";
            this.cbRennErgebnisProtokoll_Enable.Size = new System.Drawing.Size(173, 17);
            this.cbRennErgebnisProtokoll_Enable.TabIndex = 36;
            this.cbRennErgebnisProtokoll_Enable.Text = "Renn-Ergebnisse protokollieren";
            this.cbRennErgebnisProtokoll_Enable.UseVisualStyleBackColor = true;
            this.cbRennErgebnisProtokoll_Enable.CheckedChanged += new System.EventHandler(this.cbRennErgebnisProtokoll_Enable_CheckedChanged);
            // 
            // txtProtokollSaveAs
            // 
            this.txtProtokollSaveAs.Location = new System.Drawing.Point(371, 74);
            this.txtProtokollSaveAs.Name = "txtProtokollSaveAs";
            this.txtProtokollSaveAs.Size = new System.Drawing.Size(278, 20);
            this.txtProtokollSaveAs.TabIndex = 39;
            // 
            // btnOeffnenStarterListe
            // 
            this.btnOeffnenStarterListe.Location = new System.Drawing.Point(257, 36);
            this.btnOeffnenStarterListe.Name = "btnOeffnenStarterListe";
            this.btnOeffnenStarterListe.Size = new System.Drawing.Size(108, 23);
            this.btnOeffnenStarterListe.TabIndex = 37;
            this.btnOeffnenStarterListe.Text = "Starterliste öffnen";
            this.btnOeffnenStarterListe.UseVisualStyleBackColor = true;
            this.btnOeffnenStarterListe.Click += new System.EventHandler(this.btnOeffnenStarterListe_Click);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(593, 396);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(129, 23);
            this.btnOk.TabIndex = 33;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FrmEinstellungen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 427);
            this.ControlBox = false;
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tabCtrl_Einstellungen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmEinstellungen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Einstellungen";
            this.Load += new System.EventHandler(this.FrmEinstellungen_Load);
            this.tabCtrl_Einstellungen.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictBxBetriebsModus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_Bahn2StartDelay)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_Abstand_LsZielGeschw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_Abstand_StartZiel)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_SchutzZeit_StartZiel)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabCtrl_Einstellungen;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label lbl2BahnBetriebSequStartverzoegerung;
        private System.Windows.Forms.NumericUpDown numUpDn_Bahn2StartDelay;
        private System.Windows.Forms.CheckBox cbModus2BahnSequentiell;
        private System.Windows.Forms.CheckBox cbModus2BahnBetriebParallel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbModusInvers;
        private System.Windows.Forms.Label lblSchutzZeitStartZiel;
        private System.Windows.Forms.NumericUpDown numUpDn_SchutzZeit_StartZiel;
        private System.Windows.Forms.Label lblErrorMessage;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblAbstandGeschwindigkeitZiel;
        private System.Windows.Forms.CheckBox cbAnzeigeZwischenZeit;
        private System.Windows.Forms.CheckBox cbAnzeigeZielGeschwindigkeit;
        private System.Windows.Forms.CheckBox cbAnzeigeDurchschnittsgeschwindigkeit;
        private System.Windows.Forms.Label lbltxtAbstandStartZiel;
        private System.Windows.Forms.NumericUpDown numUpDn_Abstand_LsZielGeschw;
        private System.Windows.Forms.NumericUpDown numUpDn_Abstand_StartZiel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label lblFarbeinstellungen;
        private System.Windows.Forms.Button btnDefaultColor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnBackgroundColor;
        private System.Windows.Forms.Button btnFontColor;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtPfadStarterListe;
        private System.Windows.Forms.Button btnProtokollSpeichernUnter;
        private System.Windows.Forms.CheckBox cbRennErgebnisProtokoll_Enable;
        private System.Windows.Forms.TextBox txtProtokollSaveAs;
        private System.Windows.Forms.Button btnOeffnenStarterListe;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label lblComPort;
        private System.Windows.Forms.ComboBox cBox_SelectComPort;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.CheckBox cbDerbyDisplay;
        private System.Windows.Forms.Label lblDerbyDisplayVersion;
        private System.Windows.Forms.Button btnDisConnect;
        private System.Windows.Forms.CheckBox cbFireFighterMode;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.PictureBox pictBxBetriebsModus;
        private System.Windows.Forms.CheckBox cbSchaufDisplay;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox cbUDPBroadCast;
        private System.Windows.Forms.Label lblIPAdresse;
        private System.Windows.Forms.Button btnUDPTest;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtIPAdresse;
        private System.Windows.Forms.TextBox txtUDPPort;
    }
}
