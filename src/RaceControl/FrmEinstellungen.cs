/*
 * Settings dialog that reads and writes a shared RaceControl object. Load copies its flags,
 * distances, times, colors, display and broadcast settings into the controls, and lists the serial
 * ports that WMI reports. After that, each control event writes its change straight back into
 * RaceControl, so there is no cancel step. Many handlers switch other controls on or off, or set
 * other checkboxes. Setting a checkbox in code fires its CheckedChanged handler, so one click can
 * run several handlers in a row. The Connect, Disconnect and Test buttons act on whichever display
 * checkbox is ticked, using the port stored in sComPortDisplay.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Net;
using System.Management;
using System.Linq;
using System.Text.RegularExpressions;


namespace RaceControl
{
    public partial class FrmEinstellungen : Form
    {

        /// <summary>
        /// Created and configured in InitializeComponent; declared here beside the other dialog
        /// fields rather than with the designer fields.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
      
		private System.Windows.Forms.ColorDialog colorDialog1;
		
		/// <summary>
		/// Shared settings and device object. The form reads from it and writes into it, and it
		/// owns the display, broadcast and logging helpers that the buttons call.
		/// </summary>
		RaceControl RControl;

        public FrmEinstellungen(RaceControl RcControl)
        {
            // Stored before InitializeComponent, so the field is already set before any
            // designer-wired handler could run.
            RControl = RcControl;

            InitializeComponent();
        }


        /// <summary>
        /// Event handlers are wired in InitializeComponent, so every Checked or Value assignment
        /// below that changes a control also runs its handler. That handler can write back into
        /// RControl or change other controls, so the order of the blocks matters.
        /// </summary>
        private void FrmEinstellungen_Load(object sender, EventArgs e)
        {
            // Chooses the mode picture from the flags as they were when the form opened.
            PictureBox_LoadImage();
            // Betriebsmodus: Messanlage im Zielbereich
            if (RControl.bPosMessAnlageImStart) cbModusInvers.Checked = true;

            // Betriebsmodus: 2 Bahn parallel
            if (RControl.b2BahnBetrieb_P_enable) cbModus2BahnBetriebParallel.Checked = true;

            // Betriebsmodus: 2 Bahn sequentiell
            if (RControl.b2BahnBetrieb_S_enable)
            {
                // Ticking this box runs the sequential handler, which clears the parallel flag and
                // parallel box and loads the picture again.
                cbModus2BahnSequentiell.Checked = true;
                lbl2BahnBetriebSequStartverzoegerung.Enabled = true;
                numUpDn_Bahn2StartDelay.Enabled = true;
            }
            else
            {
                cbModus2BahnSequentiell.Checked = false;
                lbl2BahnBetriebSequStartverzoegerung.Enabled = false;
                numUpDn_Bahn2StartDelay.Enabled = false;
            }

            // Betriebsmodus: FireFighter
            if (RControl.bFireFighterMode_enable)
            {
                // Fires cbFireFighterMode_CheckedChanged, which applies the same restrictions. The
                // lines after it then force the stored flags and controls directly: no target
                // speed, no sequential mode, no inverse mode, no average speed, and split time on.
                cbFireFighterMode.Checked = true;
                RControl.bGeschwindigkeitZiel_enable = false; cbAnzeigeZielGeschwindigkeit.Enabled = false; cbAnzeigeZielGeschwindigkeit.Checked = false; numUpDn_Abstand_LsZielGeschw.Enabled = false; lblAbstandGeschwindigkeitZiel.Enabled = false;
                RControl.b2BahnBetrieb_S_enable = false; cbModus2BahnSequentiell.Enabled = false; lbl2BahnBetriebSequStartverzoegerung.Enabled = false; numUpDn_Bahn2StartDelay.Enabled = false;
                RControl.bPosMessAnlageImStart = false; cbModusInvers.Enabled = false;
                cbAnzeigeDurchschnittsgeschwindigkeit.Checked = false; cbAnzeigeDurchschnittsgeschwindigkeit.Enabled = false; numUpDn_Abstand_StartZiel.Enabled = false; lbltxtAbstandStartZiel.Enabled = false;
                RControl.bZwischenZeit_enable = true; cbAnzeigeZwischenZeit.Checked = true;
            }
            else
            {
                // FireFighter is off here, so this only re-enables the checkboxes that a
                // FireFighter state could have disabled.
                RControl.bFireFighterMode_enable = false;
                cbAnzeigeZielGeschwindigkeit.Enabled = true;
                cbModus2BahnSequentiell.Enabled = true;
                cbModusInvers.Enabled = true;
                cbAnzeigeDurchschnittsgeschwindigkeit.Enabled = true;
            }

            // Reads the split-time flag after the FireFighter block, which may have just set it to
            // true.
            if (RControl.bZwischenZeit_enable) cbAnzeigeZwischenZeit.Checked = true;

            // Target speed may already have been forced off by the inverse or FireFighter handlers
            // above, and this block follows that result.
            if (RControl.bGeschwindigkeitZiel_enable)
            {
                cbAnzeigeZielGeschwindigkeit.Checked = true;
                numUpDn_Abstand_LsZielGeschw.Enabled = true;
                lblAbstandGeschwindigkeitZiel.Enabled = true; 
            }
            else
            {
                cbAnzeigeZielGeschwindigkeit.Checked = false;
                numUpDn_Abstand_LsZielGeschw.Enabled = false;
                lblAbstandGeschwindigkeitZiel.Enabled = false; 
            }


            if (RControl.bGeschwindigkeitDurchschnitt_enable)
            {
                cbAnzeigeDurchschnittsgeschwindigkeit.Checked = true;
                numUpDn_Abstand_StartZiel.Enabled = true;
                lbltxtAbstandStartZiel.Enabled = true;
            }
            else
            {
                cbAnzeigeDurchschnittsgeschwindigkeit.Checked = false;
                numUpDn_Abstand_StartZiel.Enabled = false;
                lbltxtAbstandStartZiel.Enabled = false;
            }


            // A NumericUpDown throws if Value is outside Minimum..Maximum. The ranges from the
            // designer are 0 to 10 for this control, 0 to 10000 for start-to-finish, 0 to 999 for
            // protection time, and 5 to 999 for the second-lane delay. The stored values must fit
            // those ranges.
            numUpDn_Abstand_LsZielGeschw.Value = Convert.ToDecimal(RControl.fAbstandGeschwindigkeitZiel);
            numUpDn_Abstand_StartZiel.Value = Convert.ToDecimal(RControl.fAbstandStartZiel);
            // ValueChanged fires only when the value differs from the current one, so a stored
            // value equal to the designer default writes nothing back.
            numUpDn_SchutzZeit_StartZiel.Value = RControl.iSchutzZeitStartZiel;
            numUpDn_Bahn2StartDelay.Value = RControl.iStartDelayBahn2;


            // The label acts as a preview of the spectator display colors.
            lblFarbeinstellungen.ForeColor = RControl.ZA_ForeColor;
            lblFarbeinstellungen.BackColor = RControl.ZA_BackColor;


           // If the display is already enabled and connected, the Connect button shows the
           // connected port and the port list is locked, as after a successful Connect.
           if (RControl.DerbyDisplay.bEnable) { cbDerbyDisplay.Checked = true; if (RControl.DerbyDisplay.bIsConnected)
               { btnConnect.BackColor = Color.LimeGreen; btnConnect.Text = "Verbunden " + RControl.sComPortDisplay; cBox_SelectComPort.Enabled = false;}
                }

            if (RControl.DisplaySchauf.bEnable) { cbSchaufDisplay.Checked = true; if (RControl.DisplaySchauf.bIsConnected)
                { btnConnect.BackColor = Color.LimeGreen; btnConnect.Text = "Verbunden " + RControl.sComPortDisplay; cBox_SelectComPort.Enabled = false; } }


            try
            {
                // Win32_SerialPort instances with a non-null StatusInfo are listed by their NAME,
                // which the selection code below expects to end in "(COMx)".
                ManagementObjectSearcher searcher =
                    new ManagementObjectSearcher("root\\CIMV2",
                    "SELECT * FROM Win32_SerialPort");

                foreach (ManagementObject queryObj in searcher.Get())
                {
                    if (queryObj["StatusInfo"] != null)
                    {
                        string str = queryObj["NAME"].ToString();
                        cBox_SelectComPort.Items.Add(str);
                    }
                }
            }
            catch (ManagementException er)
            {
                // On a WMI error the list stays as filled so far, possibly empty, and loading
                // continues.
                MessageBox.Show("An error occurred while querying for WMI data: " + er.Message);
            }


            // The stored port ("COM3") selects the list entry that ends in "(COM3)". A stored port that
            // is not in the list is cleared, so a vanished port is not reused.
            if (RControl.sComPortDisplay != null)
            {
                // Setting SelectedItem fires cBox_SelectComPort_SelectedIndexChanged, which
                // derives sComPortDisplay again from the chosen entry text.
                string sEintrag = cBox_SelectComPort.Items.Cast<string>().FirstOrDefault(s => s.EndsWith("(" + RControl.sComPortDisplay + ")"));
                if (sEintrag != null) cBox_SelectComPort.SelectedItem = sEintrag; else RControl.sComPortDisplay = null;
            }
            
			// Both branches fill in the address and port text. Convert.ToString of a null address
			// gives an empty string.
			if (RControl.UDPBroadCast.bEnable)
			{
				cbUDPBroadCast.Checked = true;
				txtIPAdresse.Enabled = true;
				lblIPAdresse.Enabled = true;
				txtIPAdresse.Text = Convert.ToString(RControl.UDPBroadCast.ip);
				txtUDPPort.Text = Convert.ToString(RControl.UDPBroadCast.port);
			}
			else
			{
				cbUDPBroadCast.Checked = false;
				txtIPAdresse.Enabled = false;
				lblIPAdresse.Enabled = false;
				txtIPAdresse.Text = Convert.ToString(RControl.UDPBroadCast.ip);
				txtUDPPort.Text = Convert.ToString(RControl.UDPBroadCast.port);
                btnUDPTest.Enabled = false; 
            }


            // The file controls are only usable while result logging is enabled, and this matches
            // cbRennErgebnisProtokoll_Enable_CheckedChanged.
            if (RControl.ErgProt.bRennErgebnissProtokollierung_enable)
            {
                cbRennErgebnisProtokoll_Enable.Checked = true;
                btnOeffnenStarterListe.Enabled = true;
                txtPfadStarterListe.Enabled = true;
                btnProtokollSpeichernUnter.Enabled = true;
                txtProtokollSaveAs.Enabled = true;
            }
            else
            {
                cbRennErgebnisProtokoll_Enable.Checked = false;
                btnOeffnenStarterListe.Enabled = false;
                txtPfadStarterListe.Enabled = false;
                btnProtokollSpeichernUnter.Enabled = false;
                txtProtokollSaveAs.Enabled = false;
            }

            // The paths come from the logging helper's file dialogs, so they show whatever those
            // dialogs last held.
            txtPfadStarterListe.Text = RControl.ErgProt.ofd.FileName;
            txtProtokollSaveAs.Text = RControl.ErgProt.sfd.FileName;

        }

        /// <summary>
        /// Picks the picture by priority: FireFighter first, then two-lane parallel, then two-lane
        /// sequential, otherwise single lane. Mode handlers call it after they update the flags.
        /// </summary>
        private void PictureBox_LoadImage()
        {
            Image im;
            if (RControl.bFireFighterMode_enable) im = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"/images/Modus_2F_Bahn.gif");
            else
            {
                if (RControl.b2BahnBetrieb_P_enable) im = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"/images/Modus_2P_Bahn.gif");
                else
                {
                    if (RControl.b2BahnBetrieb_S_enable) im = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"/images/Modus_2S_Bahn.gif");
                    else im = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"/images/Modus_1_Bahn.gif");
                }
            }
            // Das vorige Bild freigeben, damit jeder Moduswechsel keine Bilddatei offen hält.
            Image imAlt = pictBxBetriebsModus.Image;
            // The new image is assigned before the old one is disposed, so the PictureBox never
            // holds a disposed image.
            pictBxBetriebsModus.Image = im;
            if (imAlt != null) imAlt.Dispose();
        }


        /// <summary>
        /// Because every setting was already written to RControl, this only checks the results.
        /// Logging without a result file path is switched back off, with a message. With
        /// broadcasting on, the typed address is parsed into UDPBroadCast.ip. Otherwise the form is
        /// closed here.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (RControl.ErgProt.bRennErgebnissProtokollierung_enable)
            {
                if (string.IsNullOrEmpty(RControl.ErgProt.sPfadErgebnisProtokoll))
                {
                    MessageBox.Show("Die Protokollierung ist aktiviert, aber keine Datei ausgewählt.");
                    RControl.ErgProt.bRennErgebnissProtokollierung_enable = false;
                }
            }

            if (RControl.UDPBroadCast.bEnable)
            {
                IsTextAValidIPAddress(txtIPAdresse.Text);
            }
            else { Close(); }

        }

        private void numUpDn_Bahn2StartDelay_ValueChanged(object sender, EventArgs e)
        {
            // The control has DecimalPlaces 0, so the value is a whole number of seconds in the
            // range 5 to 999.
            RControl.iStartDelayBahn2 =  Convert.ToInt32(numUpDn_Bahn2StartDelay.Value);
        }

        private void numUpDn_SchutzZeit_StartZiel_ValueChanged(object sender, EventArgs e)
        {
            RControl.iSchutzZeitStartZiel = Convert.ToInt32(numUpDn_SchutzZeit_StartZiel.Value);
        }

        private void numUpDn_Abstand_LsZielGeschw_ValueChanged(object sender, EventArgs e)
        {
            // Written even when invalid. The check needs the light-barrier-to-finish distance to
            // be strictly less than start-to-finish, so 2.0 against 1.5, or 1.5 against 1.5, marks
            // this control red.
            RControl.fAbstandGeschwindigkeitZiel = Convert.ToDouble(numUpDn_Abstand_LsZielGeschw.Value);
            if (RControl.fAbstandGeschwindigkeitZiel >= RControl.fAbstandStartZiel)
            {
                lblErrorMessage.Text = "Der Abstand der Lichtschranken ZielGeschwindigkeit -> Ziel muss kleiner sein, als der Abstand der Lichtschranken Start -> Ziel!";
                numUpDn_Abstand_LsZielGeschw.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                // Both distance handlers share this single label, and each one only resets the
                // color of its own control.
                lblErrorMessage.Text = "";
                numUpDn_Abstand_LsZielGeschw.BackColor = System.Drawing.Color.White;
            }        
        }

        private void numUpDn_Abstand_StartZiel_ValueChanged(object sender, EventArgs e)
        {
            // The same rule seen from the other side: the start-to-finish value must be strictly
            // greater, so 1.5 against 2.0 marks this control red.
            RControl.fAbstandStartZiel = Convert.ToDouble(numUpDn_Abstand_StartZiel.Value);
            if (RControl.fAbstandStartZiel <= RControl.fAbstandGeschwindigkeitZiel)
            {
                lblErrorMessage.Text = "Der Abstand der Lichtschranken Start -> Ziel muss größer sein, als der Abstand der Lichtschranken ZielGeschwindigkeit -> Ziel!";
                numUpDn_Abstand_StartZiel.BackColor = Color.Red;
            }
            else
            {
                numUpDn_Abstand_StartZiel.BackColor = Color.White; 
                lblErrorMessage.Text = "";
            }
        }


        private void cbModusInvers_CheckedChanged(object sender, EventArgs e)
        {
            // Inverse mode and target speed exclude each other. Ticking inverse turns the
            // target-speed flag off and locks its controls. Unticking only makes the checkbox
            // usable again and does not tick it.
            if (cbModusInvers.Checked)
            {
                RControl.bPosMessAnlageImStart = true;
                // invers Betrieb, keine Zielgeschwindigkeit
                RControl.bGeschwindigkeitZiel_enable = false;
                cbAnzeigeZielGeschwindigkeit.Enabled = false;
                // Unticking here also runs cbAnzeigeZielGeschwindigkeit_CheckedChanged, which
                // disables the distance input as well.
                cbAnzeigeZielGeschwindigkeit.Checked = false;
                numUpDn_Abstand_LsZielGeschw.Enabled = false;
                lblAbstandGeschwindigkeitZiel.Enabled = false;
            }
            else
            {
                RControl.bPosMessAnlageImStart = false;
                cbAnzeigeZielGeschwindigkeit.Enabled = true;
            }
        }

        private void cbModus2BahnBetriebParallel_CheckedChanged(object sender, EventArgs e)
        {
            // Parallel and sequential exclude each other. Both flags are set before the other box
            // is unticked, so that box's handler finds P=true and loads the parallel picture. The
            // picture is then loaded once more below.
            if (cbModus2BahnBetriebParallel.Checked) { RControl.b2BahnBetrieb_P_enable = true; RControl.b2BahnBetrieb_S_enable = false; cbModus2BahnSequentiell.Checked = false; }
            else RControl.b2BahnBetrieb_P_enable = false;
            PictureBox_LoadImage();
        }

        private void cbModus2BahnSequentiell_CheckedChanged(object sender, EventArgs e)
        {
            // The mirror of the parallel handler. Unticking the parallel box runs its handler with
            // S already true, so the sequential picture is chosen.
            if (cbModus2BahnSequentiell.Checked) { RControl.b2BahnBetrieb_S_enable = true; RControl.b2BahnBetrieb_P_enable = false; cbModus2BahnBetriebParallel.Checked = false; lbl2BahnBetriebSequStartverzoegerung.Enabled = true; numUpDn_Bahn2StartDelay.Enabled = true;}
            else { RControl.b2BahnBetrieb_S_enable = false; lbl2BahnBetriebSequStartverzoegerung.Enabled = false; numUpDn_Bahn2StartDelay.Enabled = false; }
            PictureBox_LoadImage();
        }

        private void cbFireFighterMode_CheckedChanged(object sender, EventArgs e)
        {
            // FireFighter locks out inverse mode, sequential mode, target speed and average speed,
            // and forces split time on. Ticking cbAnzeigeZwischenZeit also runs its handler, which
            // sets the same flag.
            if (cbFireFighterMode.Checked)
            {
                RControl.bFireFighterMode_enable = true;
                RControl.bGeschwindigkeitZiel_enable = false; cbAnzeigeZielGeschwindigkeit.Enabled = false; cbAnzeigeZielGeschwindigkeit.Checked = false; numUpDn_Abstand_LsZielGeschw.Enabled = false; lblAbstandGeschwindigkeitZiel.Enabled = false;
                // Unticking the sequential box runs its handler, which clears the flag and
                // disables the delay controls before the code continues.
                RControl.b2BahnBetrieb_S_enable = false; cbModus2BahnSequentiell.Checked = false; cbModus2BahnSequentiell.Enabled = false; lbl2BahnBetriebSequStartverzoegerung.Enabled = false; numUpDn_Bahn2StartDelay.Enabled = false;
                RControl.bPosMessAnlageImStart = false; cbModusInvers.Enabled = false;
                cbAnzeigeDurchschnittsgeschwindigkeit.Checked = false; cbAnzeigeDurchschnittsgeschwindigkeit.Enabled = false; numUpDn_Abstand_StartZiel.Enabled = false; lbltxtAbstandStartZiel.Enabled = false;
                RControl.bZwischenZeit_enable = true; cbAnzeigeZwischenZeit.Checked = true;

            }
            else
            {
                // Turning FireFighter off makes the locked checkboxes usable again but leaves them
                // unticked. Split time stays on.
                RControl.bFireFighterMode_enable = false;
                cbAnzeigeZielGeschwindigkeit.Enabled = true;
                cbModus2BahnSequentiell.Enabled = true;
                cbModusInvers.Enabled = true;
                cbAnzeigeDurchschnittsgeschwindigkeit.Enabled = true;
            }
            PictureBox_LoadImage();
        }

        private void cbAnzeigeZwischenZeit_CheckedChanged(object sender, EventArgs e)
        {
            if (cbAnzeigeZwischenZeit.Checked) RControl.bZwischenZeit_enable = true; else RControl.bZwischenZeit_enable = false;
        }

        private void cbAnzeigeZielGeschwindigkeit_CheckedChanged(object sender, EventArgs e)
        {
            // The distance input for target speed is only usable while target speed is on.
            if (cbAnzeigeZielGeschwindigkeit.Checked) { RControl.bGeschwindigkeitZiel_enable = true; numUpDn_Abstand_LsZielGeschw.Enabled = true; lblAbstandGeschwindigkeitZiel.Enabled = true;}
            else { RControl.bGeschwindigkeitZiel_enable = false; numUpDn_Abstand_LsZielGeschw.Enabled = false; lblAbstandGeschwindigkeitZiel.Enabled = false; }
        }

        private void cbAnzeigeDurchschnittsgeschwindigkeit_CheckedChanged(object sender, EventArgs e)
        {
            // The start-to-finish distance input is only usable while average speed is on.
            if (cbAnzeigeDurchschnittsgeschwindigkeit.Checked) { RControl.bGeschwindigkeitDurchschnitt_enable = true; numUpDn_Abstand_StartZiel.Enabled = true; lbltxtAbstandStartZiel.Enabled = true; }
            else { RControl.bGeschwindigkeitDurchschnitt_enable = false; numUpDn_Abstand_StartZiel.Enabled = false; lbltxtAbstandStartZiel.Enabled = false; }
        }

        private void btnBackgroundColor_Click(object sender, EventArgs e)
        {
            // A new dialog is created each time and starts on the stored color. Cancel leaves
            // RControl unchanged, and the preview is refreshed either way.
            ColorDialog MyDialog = new ColorDialog();
            MyDialog.AllowFullOpen = true;
            MyDialog.AnyColor = false;
            MyDialog.SolidColorOnly = false;
            // Sets the initial color select to the current background color.
            MyDialog.Color = RControl.ZA_BackColor;

            if (MyDialog.ShowDialog() == DialogResult.OK)
                RControl.ZA_BackColor = MyDialog.Color;
            
            lblFarbeinstellungen.ForeColor = RControl.ZA_ForeColor;
            lblFarbeinstellungen.BackColor = RControl.ZA_BackColor;
        }

        private void btnFontColor_Click(object sender, EventArgs e)
        {
            // Works like the background picker, but for the text color.
            ColorDialog MyDialog = new ColorDialog();
            MyDialog.AllowFullOpen = true;
            MyDialog.AnyColor = false;
            MyDialog.SolidColorOnly = false;
            // Sets the initial color select to the current text color.
            MyDialog.Color = RControl.ZA_ForeColor;

            if (MyDialog.ShowDialog() == DialogResult.OK)
                RControl.ZA_ForeColor = MyDialog.Color;

            lblFarbeinstellungen.ForeColor = RControl.ZA_ForeColor;
            lblFarbeinstellungen.BackColor = RControl.ZA_BackColor;
        }

        private void btnDefaultColor_Click(object sender, EventArgs e)
        {
            // The default colors are lime text on a black background.
            RControl.ZA_BackColor = System.Drawing.Color.Black;
            RControl.ZA_ForeColor = System.Drawing.Color.Lime;
            lblFarbeinstellungen.ForeColor = RControl.ZA_ForeColor;
            lblFarbeinstellungen.BackColor = RControl.ZA_BackColor;

        }


        private void cBox_SelectComPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Takes the text from "COM" up to the last ")". For "USB Serial Port (COM3)": startIdx
            // is 17, LastIndexOf(")") is 21, so the length is 4 and the stored port is "COM3".
            string str = cBox_SelectComPort.Text;
            int startIdx = str.IndexOf("COM");
            int endIdx = str.LastIndexOf(")") - startIdx;
            RControl.sComPortDisplay = str.Substring(startIdx, endIdx);
 
        }


        /// <summary>
        /// The Derby display takes precedence if its box is ticked. The Schauf display is only
        /// tried otherwise. Both use the port stored in sComPortDisplay.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            // Derby-Display anmelden
            if (cbDerbyDisplay.Checked)
            {
                if (Connect_DerbyDisplay() == true)
                {
                    // The display's info reply is shown only after a successful connect.
                    lblDerbyDisplayVersion.Text = RControl.DerbyDisplay.Display_Send_Info();
                }
            }
            // Schauf-Display anmelden
            else if (cbSchaufDisplay.Checked) 
            {
                Connect_SchaufDisplay();
            }
        }
        
        /// <summary>
        /// Acts on whichever display is ticked, in the same order as Connect.
        /// </summary>
        private void btnDisConnect_Click(object sender, EventArgs e)
        {
            // Derby-Display abmelden
            if (cbDerbyDisplay.Checked)
            {
                DisConnect_DerbyDisplay();
            }
            // Schauf-Display abmelden
            else if (cbSchaufDisplay.Checked) 
            {
                DisConnect_SchaufDisplay(); 
            }
        }



        /// <summary>
        /// On success, the port list and both display checkboxes are locked, so neither the port
        /// nor the display type can change while a port is open. On failure only the port list is
        /// unlocked, and false is returned so the caller skips the info request.
        /// </summary>
        private bool Connect_DerbyDisplay()
        {

            if (RControl.DerbyDisplay.Display_ConnectComPort(RControl.sComPortDisplay))
            {
                btnConnect.BackColor = Color.LimeGreen;
                btnConnect.Text = "Verbunden " + RControl.sComPortDisplay;
                cBox_SelectComPort.Enabled = false;
                cbSchaufDisplay.Enabled = false;
                cbDerbyDisplay.Enabled = false;

                return true;
            }

            else
            {
                btnConnect.BackColor = System.Drawing.SystemColors.Control;
                btnConnect.Text = "Verbinden";
                cBox_SelectComPort.Enabled = true;   

                return false;
            }
        }


        /// <summary>
        /// Only a successful disconnect unlocks the port list and the display checkboxes. If it
        /// fails, the button keeps showing the connected state.
        /// </summary>
        private void DisConnect_DerbyDisplay()
        {
            if (RControl.DerbyDisplay.Display_DisConnectComPort()) 
            {
                btnConnect.BackColor = System.Drawing.SystemColors.Control;
                btnConnect.Text = "Verbinden";
                cBox_SelectComPort.Enabled = true;
                cbSchaufDisplay.Enabled = true;
                cbDerbyDisplay.Enabled = true;
            }
            else
            {
                btnConnect.BackColor = Color.LimeGreen;
                btnConnect.Text = "Verbunden " + RControl.sComPortDisplay;
                cBox_SelectComPort.Enabled = false;
            }
        }


        /// <summary>
        /// The same steps as Connect_DerbyDisplay for the other display type, but nothing is
        /// returned.
        /// </summary>
        private void Connect_SchaufDisplay()
        {

            if (RControl.DisplaySchauf.Display_ConnectComPort(RControl.sComPortDisplay))
            {
                btnConnect.BackColor = Color.LimeGreen;
                btnConnect.Text = "Verbunden " + RControl.sComPortDisplay;
                cBox_SelectComPort.Enabled = false;
                cbDerbyDisplay.Enabled = false;
                cbSchaufDisplay.Enabled = false;
            }
            else
            {
                btnConnect.BackColor = System.Drawing.SystemColors.Control;
                btnConnect.Text = "Verbinden";
                cBox_SelectComPort.Enabled = true;
            }
        }



        /// <summary>
        /// The same steps as DisConnect_DerbyDisplay, for the Schauf display.
        /// </summary>
        private void DisConnect_SchaufDisplay()
        {
            if (RControl.DisplaySchauf.Display_DisConnectComPort()) 
            {
                btnConnect.BackColor = System.Drawing.SystemColors.Control;
                btnConnect.Text = "Verbinden";
                cBox_SelectComPort.Enabled = true;
                cbDerbyDisplay.Enabled = true;
                cbSchaufDisplay.Enabled = true; 
            }
            else
            {
                btnConnect.BackColor = Color.LimeGreen;
                btnConnect.Text = "Verbunden " + RControl.sComPortDisplay;
                cBox_SelectComPort.Enabled = false;
            }
        }


        /// <summary>
        /// Sends the demo or test message to the ticked display. A false result is reported as
        /// having no connection.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            if (cbDerbyDisplay.Checked)
            {
                if (RControl.DerbyDisplay.Display_Send_Demo() == false) MessageBox.Show("Keine Verbindung zum Display!");
            }
            else
            {
                if (cbSchaufDisplay.Checked) 
                {
                    if (RControl.DisplaySchauf.Display_Send_Test() == false) MessageBox.Show("Keine Verbindung zum Display!");
                }
            }

        }

        private void cbFunkDisplay_CheckedChanged(object sender, EventArgs e)
        {
            // The two display types exclude each other. Unticking the Schauf box runs its handler,
            // which clears its enable flag.
            if (cbDerbyDisplay.Checked)
                {
                    RControl.DerbyDisplay.bEnable = true;
                    RControl.DisplaySchauf.bEnable = false;
                    cbSchaufDisplay.Checked = false;
                }
                else
                {
                    RControl.DerbyDisplay.bEnable = false;
                }

        }


        private void cbSchaufDisplay_CheckedChanged(object sender, EventArgs e)
        {
            // The mirror of cbFunkDisplay_CheckedChanged for the Derby display.
            if (cbSchaufDisplay.Checked)
            {
                RControl.DisplaySchauf.bEnable = true;
                RControl.DerbyDisplay.bEnable = false;
                cbDerbyDisplay.Checked = false;
            }
            else
            { 
                RControl.DisplaySchauf.bEnable = false;
            }

        }




        private void cbUDPBroadCast_CheckedChanged(object sender, EventArgs e)
        {
            // Switches the broadcast flag and whether the address, port and test controls can be
            // used.
            if (cbUDPBroadCast.Checked)
            {
                RControl.UDPBroadCast.bEnable = true;
                lblIPAdresse.Enabled = true;
                txtIPAdresse.Enabled = true;
                txtUDPPort.Enabled = true;
                btnUDPTest.Enabled = true; 
            }
            else
            {
                RControl.UDPBroadCast.bEnable = false;
                lblIPAdresse.Enabled = false;
                txtIPAdresse.Enabled = false;
                txtUDPPort.Enabled = false;
                btnUDPTest.Enabled = false; 
            }
        }



        private void txtIPAdresse_TextChanged(object sender, EventArgs e)
        {
            // This only colors the box and does not store anything. The match is not anchored, so
            // any text containing a dotted quad with parts from 0 to 255 passes. The address
            // itself is parsed only when OK is clicked.
            Regex newRegex = new Regex(@"\b(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\b");
            if (newRegex.Match(txtIPAdresse.Text).Success == true)
            {
                    txtIPAdresse.BackColor = System.Drawing.Color.White;
            }
            else
            {
                txtIPAdresse.BackColor = System.Drawing.Color.Red;              
            }
        }

        private void IsTextAValidIPAddress(string text)
        {
            
            // IPAddress.TryParse writes null into the out field on failure, so the null check
            // below detects a bad entry. A successful parse stores the address directly in
            // UDPBroadCast.
            IPAddress.TryParse(text, out RControl.UDPBroadCast.ip);
            if (RControl.UDPBroadCast.ip == null)
            {
                txtIPAdresse.BackColor = System.Drawing.Color.Red;
                MessageBox.Show("Ethernet-Verbindung: Keine gültige IP-Adresse eingegeben!");
            }
            else { txtIPAdresse.BackColor = System.Drawing.Color.White;  }
        }


        private void txtUDPPort_TextChanged(object sender, EventArgs e)
        {
            // Accepts 1 to 5 digits only. Empty text or any other character marks the box red and
            // leaves the stored port unchanged.
            Regex newRegex = new Regex(@"^([\d]{1,5})$");
            if (newRegex.Match(txtUDPPort.Text).Success == true)
            {
                txtUDPPort.BackColor = System.Drawing.Color.White;
                RControl.UDPBroadCast.port = Convert.ToInt32(txtUDPPort.Text);
                // Clamps the port. "99999" is stored as 65535, and the text is rewritten, which
                // fires this handler again with a value that now passes.
                if (RControl.UDPBroadCast.port > 65535) { RControl.UDPBroadCast.port = 65535; txtUDPPort.Text = "65535"; }
            }
            else
            {
                txtUDPPort.BackColor = System.Drawing.Color.Red;
            }

        }

        private void btnUDPTest_Click(object sender, EventArgs e)
        {
            // Sends through RaceControl with the address and port it currently holds.
            RControl.UDPBroadCast_SendString();
        }



        private void cbRennErgebnisProtokoll_Enable_CheckedChanged(object sender, EventArgs e)
        {
            // The file buttons and path fields are only usable while logging is on.
            if (cbRennErgebnisProtokoll_Enable.Checked)
            {
                RControl.ErgProt.bRennErgebnissProtokollierung_enable = true;
                btnOeffnenStarterListe.Enabled = true;
                txtPfadStarterListe.Enabled = true;
                btnProtokollSpeichernUnter.Enabled = true;
                txtProtokollSaveAs.Enabled = true;
            }
            else
            {
                RControl.ErgProt.bRennErgebnissProtokollierung_enable = false;
                btnOeffnenStarterListe.Enabled = false;
                txtPfadStarterListe.Enabled = false;
                btnProtokollSpeichernUnter.Enabled = false;
                txtProtokollSaveAs.Enabled = false;
            }
        }

        private void btnOeffnenStarterListe_Click(object sender, EventArgs e)
        {
            // The file is chosen first, then its path is shown, then it is opened, so the box
            // already shows the path before OpenStarterListe runs.
            RControl.ErgProt.SelectStarterListe();
            txtPfadStarterListe.Text = RControl.ErgProt.sPfadStarterListe;
            RControl.ErgProt.OpenStarterListe();
        }

        private void btnProtokollSpeichernUnter_Click(object sender, EventArgs e)
        {
            // Shows the path that the logging helper holds after its file selection.
            RControl.ErgProt.SelectErgebnisProtokollFile();
            txtProtokollSaveAs.Text = RControl.ErgProt.sPfadErgebnisProtokoll;
        }

        private void txtPfadStarterListe_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
