using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using USB;
using USB.IOWarrior;

namespace RaceControl
{
	public partial class RaceControl : Form
	{
		/// <summary>
		/// Per-lane run state as used here: a stopwatch, the released flag, the stateAF and
		/// sub-state counters, and one record per light barrier (LsStart, LsZwZeit, LsZGeschw,
		/// LsZiel) holding its bit address, catch flag, time stamp and formatted time.
		/// </summary>
		public cBahn Bahn1 = new cBahn();
		public cBahn Bahn2 = new cBahn();
		/// <summary>
		/// Opened on connect and closed on disconnect. It receives start and barrier times from the
		/// Catch methods and a raw line for every non-empty poll.
		/// </summary>
		public cDataLogger DataLog = new cDataLogger();
		/// <summary>
		/// Result protocol: starter list, open and save dialogs and the enable flag.
		/// SetGUIProperties, the release checks and the Speichere methods all read it.
		/// </summary>
		public cErgebnisProtokoll ErgProt = new cErgebnisProtokoll();

		/// <summary>
		/// Spectator display colours. SaveIniData stores them as ARGB integers and LoadIniData
		/// restores them with Color.FromArgb.
		/// </summary>
		public Color ZA_ForeColor = Color.Black;
		public Color ZA_BackColor = SystemColors.Control;
		/// <summary>
		/// Filled by toolStripVerbinden_Click on a successful open. sDerbyCtrlChip stays at its
		/// previous value when the product ID is not one of the three checked.
		/// </summary>
		public string sDerbyCtrlChip = null;
		public string sDerbyCtrlSerialNo = null;

		/// <summary>
		/// Each display is driven only when its bEnable flag is set; DerbyDisplay calls
		/// additionally require bIsConnected.
		/// </summary>
		public cDerbyDisplay DerbyDisplay = new cDerbyDisplay();
		public cDisplaySchauf DisplaySchauf = new cDisplaySchauf();
		/// <summary>
		/// COM port name, round-tripped through the ini key DisplayCom.
		/// </summary>
		public string sComPortDisplay;
		public cUDPBroadCast UDPBroadCast = new cUDPBroadCast();
		/// <summary>
		/// Shared input buffer. timerIOWPolling reads 8 bytes into it, and every auto-function and
		/// Catch method tests the light-barrier bits in report[2].
		/// </summary>
		public byte[] report = new byte[9];

		//Einstellungen
		public double fAbstandGeschwindigkeitZiel = 0;
		/// <summary>
		/// Distances in metres, because CalcGeschwindigkeit turns metres per second into km/h with
		/// the factor 3.6. fAbstandStartZiel feeds the average speed and
		/// fAbstandGeschwindigkeitZiel the finish speed.
		/// </summary>
		public double fAbstandStartZiel = 0;
		/// <summary>
		/// Guard time in whole seconds, compared with the stopwatch's TotalSeconds. While it runs,
		/// the finish and finish-speed barriers are ignored and the Mindestzeit label is shown.
		/// </summary>
		public int iSchutzZeitStartZiel = 0;
		
		/// <summary>
		/// Feature switches read by SetGUIProperties for enabling controls and by the tick handlers
		/// for deciding which barriers and speeds to evaluate.
		/// </summary>
		public Boolean bGeschwindigkeitZiel_enable = false;
		public Boolean bGeschwindigkeitDurchschnitt_enable = false;
		public Boolean bZwischenZeit_enable = false;
		/// <summary>
		/// P runs both lanes from lane 1's release and reset buttons. S releases the lanes one
		/// after the other on shared input bits. With both false, lane 2 is greyed out.
		/// </summary>
		public Boolean b2BahnBetrieb_P_enable = false;
		public Boolean b2BahnBetrieb_S_enable = false;
		/// <summary>
		/// The intermediate barrier acts as a second finish (Ziel1); the later of the two caught
		/// times is shown and stored as the result.
		/// </summary>
		public Boolean bFireFighterMode_enable = false;
		/// <summary>
		/// Seconds one lane's stopwatch must have run before the other lane may be released in
		/// sequential mode. Lane 2's state 10 also uses it to hold back its start.
		/// </summary>
		public int iStartDelayBahn2 = 0;
		/// <summary>
		/// Swaps the start and finish bit addresses in SetIOPorts, for example 0x01 and 0x04 on
		/// lane 1.
		/// </summary>
		public Boolean bPosMessAnlageImStart = false;


		#region StatusMaschinenVariablen

		/// <summary>
		/// Five-second span built with the (days, hours, minutes, seconds, milliseconds)
		/// constructor.
		/// </summary>
		private TimeSpan ts_SignalPrellKonstante = new TimeSpan(0,0,0,5,0);
		/// <summary>
		/// Picks which lane timerDerbyDisplay_Tick sends next: 0 shows lane 1 and 1 shows lane 2.
		/// Lane 1's finish sets it to 1, so the next alternation shows lane 2.
		/// </summary>
		UInt32 DerbyDisplay_state = 0;

		#endregion
		/// <summary>
		/// Controls must exist before LoadIniData and SetGUIProperties touch them. Settings are
		/// loaded before SetGUIProperties so that the first screen already reflects the ini file.
		/// </summary>
		public RaceControl()
		{
			InitializeComponent();
			LoadIniData();
			SetGUIProperties();
		}



		/// <summary>
		/// Opens the first IO-Warrior found. On success it reads serial number and product ID,
		/// opens the log and starts polling; otherwise it warns and leaves the connect button
		/// active.
		/// </summary>
		void toolStripVerbinden_Click(object sender, EventArgs e)
		{
			// check whether IO-Warrior is attached
			ioHandle = IowKitFunctions.IowKitOpenDevice();	//Versuchen zu Verbinden
			StringBuilder strbuilder = new StringBuilder();

			
			// A zero handle means no device was found; only then is the error path taken.
			if (ioHandle != IntPtr.Zero)
			{
				toolStripVerbinden.Enabled = false;			//Button verbinden Sperren
				toolStripTrennen.Enabled = true;				//Button trennen Freigeben
				
				// The serial number is written into the StringBuilder by the IowKit call and kept
				// as text.
				IowKitFunctions.IowKitGetSerialNumber(
					ioHandle, strbuilder);                                      //Seriennummer auslesen
				sDerbyCtrlSerialNo = strbuilder.ToString();										//Seriennummer speichern

				
				// The product ID selects the chip label. An ID outside the three below leaves the
				// status red, yet logging and polling still start.
				pID = IowKitFunctions.IowKitGetProductId(ioHandle);                         //produktID lesen
				if (pID == 0x1500)                                                          //Test ob IOW40
				{
					StatusUsbBox.Text = "USB-Box: Verbunden";
					sDerbyCtrlChip = "IOW40";
					StatusUsbBox.BackColor = Color.LimeGreen;
				}

				if (pID == 0x1501)                                                          //Test ob IOW24
				{
					StatusUsbBox.Text = "USB-Box: Verbunden";
					sDerbyCtrlChip = "IOW24";
					StatusUsbBox.BackColor = Color.LimeGreen;
				}
				
				if (pID == 0x1503)                                                          //Test ob IOW56
				{
					StatusUsbBox.Text = "USB-Box: Verbunden";
					sDerbyCtrlChip = "IOW56";
					StatusUsbBox.BackColor = Color.LimeGreen;
				}

				// The log is opened before polling starts because every non-empty poll writes a
				// line.
				DataLog.OpenLogFile();										//LogFile Öffnen

				// Polling every 10 ms (designer interval) keeps report current for the lane
				// timers.
				timerIOWPolling.Enabled = true;								//Polling Timer Starten
				
			}
			else
			{
				MessageBox.Show("Die USB-Box wurde nicht gefunden!");
				toolStripVerbinden.Enabled = true;			//Button verbinden Freigeben
				toolStripTrennen.Enabled = false;			//Button trennen Sperren
				IowKitFunctions.IowKitCloseDevice(ioHandle);	//IOWarrior wieder trennen
			}
		}
		/// <summary>
		/// Tears the connection down: closes the device, zeroes the handle, stops the lane and
		/// broadcast timers, resets both lanes, then stops polling and closes the log.
		/// </summary>
		void toolStripTrennen_Click(object sender, EventArgs e)
		{
			IowKitFunctions.IowKitCloseDevice(ioHandle);	//Verbindung trennen
			ioHandle = IntPtr.Zero;						//Handle Löschen
			toolStripVerbinden.Enabled = true;			//Button verbinden Freigeben
			toolStripTrennen.Enabled = false;			//Button trennen Sperren
			
			// With ioHandle now zero, a still-running auto timer would take its no-connection
			// branch and raise a message box, so the timers are stopped first.
			timerAutoFunction1.Enabled = false;			//Timer Stoppen
			timerAutoFunction2.Enabled = false;			//Timer Stoppen

			timerUDPBroadcast.Enabled = false;			//Timer stoppen

			// Both resets zero the stopwatches, texts, catch flags and release flags so that a
			// later reconnect starts clean.
			Reset_Bahn1();								//Bahn1 Reseten
			Reset_Bahn2();								//Bahn2 Reseteten
			
			// Polling stops before CloseLogFile because each polling tick may write to the log.
			timerIOWPolling.Enabled = false;			//Polling Timer Stoppen
			DataLog.CloseLogFile();						//Logfile Schließen
			StatusUsbBox.Text = "USB-Box:Keine Verbindung!";			//Anzeige USB-Box Status
			StatusUsbBox.BackColor = Color.Red;						//Anzeige USB-Box Status Farbe
		}
		
		/// <summary>
		/// Opens the diagnosis window only while a device handle is held; without one it restores
		/// the connect buttons and warns.
		/// </summary>
		void toolStripBtnTest_Click(object sender, EventArgs e)
		{
			if (ioHandle == IntPtr.Zero)
			{
				toolStripVerbinden.Enabled = true;				//Button Verbinden Freigeben
				toolStripTrennen.Enabled = false;				//Button Trennen Sperren
				btnFreigabe1.BackColor = SystemColors.Control;	//btnFreigeben Reseten
				IowKitFunctions.IowKitCloseDevice(ioHandle);	//Verbindung trennen
				MessageBox.Show("Keine Verbindung zur USB-Box!");
			}
			else
			{
				// The test window receives this form instance and is shown modeless.
				Test locTest = new Test(this);
				locTest.Show();
			}
		}

		/// <summary>
		/// ShowDialog blocks until the settings dialog closes, so the three calls below see the
		/// edited values.
		/// </summary>
		void toolStripSetup_Click(object sender, EventArgs e)
		{
			FrmEinstellungen locFrmEinstellungen = new FrmEinstellungen(this);	//Einstellungen übergeben
			locFrmEinstellungen.ShowDialog();									//als Dialog anzeigen

			// Port bits depend on the lane mode and start/finish choice just edited, so they are
			// reassigned before saving.
			SetIOPorts();														//IOPorts zuweising je nach 1 oder 2-Bahnbetrieb

			SaveIniData();														//Einstellungen speichern
			SetGUIProperties();													//GUI einstellungen übernehmen
		}

		/// <summary>
		/// Applies the current settings to the screen: button captions for firefighter mode, lane 2
		/// availability, which intermediate and speed fields are active, the starter combo boxes,
		/// and the display status label. Called at construction and after every settings dialog.
		/// </summary>
		private void SetGUIProperties()
		{
			int iCount;										//Zählervariabel
			//fireFighterModus
			if (bFireFighterMode_enable == true)			//Firefghtermodus Zwischenzeit als Ziel1 anzeigen
			{												//Ziel als Ziel2 anzeigen
				// In firefighter mode the intermediate barrier reads as the first finish and the
				// normal finish as the second.
				btnBahn1ZwischenZeit.Text = "Ziel1";
				btnBahn1Ziel.Text = "Ziel2";
				
				btnBahn2ZwischenZeit.Text = "Ziel1";
				btnBahn2Ziel.Text = "Ziel2";
				
			}
			else											//Default einstellungen wenn kein Firefighterbetrieb
			{
				btnBahn1Ziel.Text = "Ziel";
				btnBahn1ZwischenZeit.Text = "Zwischen-\r\nzeit";
				btnBahn2Ziel.Text = "Ziel";
				btnBahn2ZwischenZeit.Text = "Zwischen-\r\nzeit";

			}
			//2-Bahnbetrieb
			if ((b2BahnBetrieb_P_enable == false)&&(b2BahnBetrieb_S_enable == false))	//Kein 2Bahnbetrieb , Bahn 2 ausgrauen
			{
				// Neither two-lane mode: the whole lane 2 group and its buttons are disabled.
				groupBoxBahn2.Enabled = false;
				btnReset2.Enabled = false;
				btnFreigabe2.Enabled = false;
			}
			else																		//Bahn2 nicht ausgrauen
			{
				groupBoxBahn2.Enabled = true;

				// Sequential mode gives lane 2 its own reset.
				if(b2BahnBetrieb_S_enable == true)										//Wenn Sequential Reset 2 anzeigen
				{
					btnReset2.Enabled = true;
					// The release button starts disabled. timer2BahnSequential_ShowSperre_Tick
					// enables it once lane 1 is released and has run iStartDelayBahn2 seconds.
					btnFreigabe2.Enabled = false;
				}
				else
				{
					// In parallel mode lane 2 is released by btnFreigabe1_Click and reset by
					// btnReset1_Click, so its own buttons stay off.
					if(b2BahnBetrieb_P_enable == true)									//Bei Parallelbetrieb Reset 2 und FreigabeBtn2 ausblenden
					{
						btnReset2.Enabled = false;
						btnFreigabe2.Enabled = false;
						timer2BahnSequential_ShowSperre.Enabled = false;				//Wurde bei sequentiell der Timer bereits gestartet, hier wieder stoppen
					}
				}
			}
			//ZwischenZeit
			if (bZwischenZeit_enable == false)											//Zwischenzeit nicht aktiv,
			{																			//jeweilige btn und txtfeld ausgraun
				btnBahn1ZwischenZeit.Enabled = false;
				txtBahn1ZwischenZeit.Enabled = false;

				btnBahn2ZwischenZeit.Enabled = false;
				txtBahn2ZwischenZeit.Enabled = false;
			}
			else
			{
				btnBahn1ZwischenZeit.Enabled = true;									//Bei Aktiver Zeit jeweilige btn und txtfelder
				txtBahn1ZwischenZeit.Enabled = true;									//aktivieren

				btnBahn2ZwischenZeit.Enabled = true;
				txtBahn2ZwischenZeit.Enabled = true;
			}
			//GeschwindigkeitDurchschnitt
			if (bGeschwindigkeitDurchschnitt_enable == false)							//Gerschwindigkeits txt und lbl ausgrauen
			{
				txtDurchschnittsGeschwindigkeit1.Enabled = false;
				lblDurchschnittsGeschwindigkeit1.Enabled = false;

				txtDurchschnittsGeschwindigkeit2.Enabled = false;
				lblDurchschnittsGeschwindigkeit2.Enabled = false;
			}
			else
			{
				txtDurchschnittsGeschwindigkeit1.Enabled = true;							//Geschw txt und lbl einblenden
				lblDurchschnittsGeschwindigkeit1.Enabled = true;

				txtDurchschnittsGeschwindigkeit2.Enabled = true;
				lblDurchschnittsGeschwindigkeit2.Enabled = true;
			}
			//GeschwindigkeitZiel
			if (bGeschwindigkeitZiel_enable == false)									//Zeiel Geschw Felder ausgrauen
			{
				btnBahn1ZielGeschw.Enabled = false;
				txtBahn1ZielGeschw.Enabled = false;
				lblZielGeschwindigkeit1.Enabled = false;

				btnBahn2ZielGeschw.Enabled = false;
				txtBahn2ZielGeschw.Enabled = false;
				lblZielGeschwindigkeit2.Enabled = false;
			}
			else
			{
				btnBahn1ZielGeschw.Enabled = true;										//Ziel Geschw Felder einblenden
				txtBahn1ZielGeschw.Enabled = true;
				lblZielGeschwindigkeit1.Enabled = true;

				btnBahn2ZielGeschw.Enabled = true;
				txtBahn2ZielGeschw.Enabled = true;
				lblZielGeschwindigkeit2.Enabled = true;
			}
			//Ergebnisprotokollierung
			if(ErgProt.bRennErgebnissProtokollierung_enable == true)					//PRotokollierung freigegeben
			{
				// A true result means the list was read; ErgProt.iStarterListeCount and
				// sStarterListe then hold the entries copied below.
				if(ErgProt.OpenStarterListe() == true)									//Starterliste öffnen
				{

					cbBahn1StarterListe.Enabled = true;									//ComboBox freigeben
					// Overrides the designer's 100.
					cbBahn1StarterListe.MaxDropDownItems = 50;							//Max 50 einträge , sonst nicht lesbar
					// Only the count is compared. If it is unchanged, the items and the current
					// selection stay, so reopening the settings does not clear a chosen starter.
					if(cbBahn1StarterListe.Items.Count != ErgProt.iStarterListeCount)	//Falls noch unterschiedlich --> einmalig alle Starter aus der liste extrahieren
					{																	//In di ComboBox einfügen
						cbBahn1StarterListe.Items.Clear();								//alte Liste verwerfen
						for(iCount = 0; iCount < ErgProt.iStarterListeCount; iCount++)
						{
							cbBahn1StarterListe.Items.Add(ErgProt.sStarterListe[iCount]);
						}

					}

					cbBahn2StarterListe.Enabled = true;									//ComboBox freigeben
					cbBahn2StarterListe.MaxDropDownItems = 50;							//Max 50 einträge , sonst nicht lesbar
					if(cbBahn2StarterListe.Items.Count != ErgProt.iStarterListeCount)	//Falls noch unterschiedlich --> einmalig alle Starter aus der liste extrahieren
					{																	//In di ComboBox einfügen
						cbBahn2StarterListe.Items.Clear();								//alte Liste verwerfen
						for(iCount = 0; iCount < ErgProt.iStarterListeCount; iCount++)
						{
							cbBahn2StarterListe.Items.Add(ErgProt.sStarterListe[iCount]);
						}

					}

				}
				else
				{
					cbBahn1StarterListe.Enabled = false;								//Exceltabelle nicht lesbar --> Liste nicht anzeigen
					cbBahn2StarterListe.Enabled = false;								//2. Liste nicht anzeigen
				}
			}
			else
			{
				cbBahn1StarterListe.Enabled = false;									//Protokollierung ausgeschlossen , Liste nicht anzeigen
				cbBahn2StarterListe.Enabled = false;								//2. Liste nicht anzeigen
			}

			// Display settings may have changed in the dialog, so the status label is refreshed
			// last.
			StatusAnzeige_DerbyDisplay();												//Status DerbyDisplay Aktivieren
		}

		/// <summary>
		/// Shows the info dialog with this form as its source.
		/// </summary>
		void toolStripInfo_Click(object sender, EventArgs e)
		{
			InfoBox locInfoBox = new InfoBox(this);		//InfoBox erstellen
			locInfoBox.ShowDialog();					//dialog anzeigen
		}

		/// <summary>
		/// Release for lane 1, written as a check chain: the switch always enters at step 0 and
		/// advances with goto case. Steps 0 to 30 check the device, starter list, result file,
		/// selected starter, file access and the sequential lock. Any failure jumps to 95, which
		/// clears the button colour; only step 90 arms the lane.
		/// </summary>
		void btnFreigabe1_Click(object sender, EventArgs e)
		{
			int iStep = 0;								//Aktiver Schritt
			
			
			switch (iStep)
			{
				case 0 :	//IOWarrior Test
					
					if (ioHandle != IntPtr.Zero)			//Test ob USB-Box verbunden
					{
						goto case 5;
					}
					else									//Warnung falls nicht verbunden
					{
						MessageBox.Show("Die USB-Box wurde nicht gefunden!");
						goto case 95;							//Abbruch
					}
				
				case 5:										//Ergebnisprotkoall Test 
					
					// With the protocol enabled the starter list must hold at least one entry;
					// without the protocol this step just passes on.
					if (ErgProt.bRennErgebnissProtokollierung_enable == true)
					{
						if (ErgProt.iStarterListeCount > 0)	//StarterListe Test
						{//gefunden
							goto case 7;
						}
						else								//Keine StarterListe gefunden
						{
							MessageBox.Show("Es wurden keine Starter gefunden! Wurde eine StarterListe geladen?");
							goto case 95;					//Abbruch
						}

					}
					goto case 7;

				case 7:										//Ergebnisprotkoall Test 
					if (ErgProt.bRennErgebnissProtokollierung_enable == true)//Versucht eine Verbindung zum ExcelErgebnisprotokoll herzustellen
					{
						// An empty FileName on the save dialog means no result file was chosen.
						if (ErgProt.sfd.FileName != "")		//Excel Datei ist ausgewählt
						{//gefunden
							goto case 10;					//Test starten
						}
						else								//Keine Excel Datei ausgewählt
						{
							MessageBox.Show("Es wurde keine Datei zur Speicherung der RennErgebnisse definiert!");
							goto case 95;					//Test mißlungen
						}
					}
					goto case 10;

				case 10 : //StarterTest
					
					if (ErgProt.bRennErgebnissProtokollierung_enable == true)
					{
						// SelectedIndex is -1 while no starter is picked.
						if (cbBahn1StarterListe.SelectedIndex >= 0)	//Starter ausgewählt
						{
							goto case 20;
						}
						else										//Kein Starter ausgewählt
						{
							MessageBox.Show("Bahn1: Kein Starter ausgewählt!");
							goto case 95;
						}
					}
					// Without the protocol the access check in step 20 is skipped.
					goto case 30;

				case 20:										//Zugriff des Ergbenisprotokolls Test
					// A false result aborts without a message from here.
					if(ErgProt.CheckAccessErgbnisProtokoll() == false)
					{
						goto case 95;		//Fehler
					}
					goto case 30;

				case 30:
					// Sequential lock. Example: iStartDelayBahn2 = 5 and lane 2 released with its
					// stopwatch at 3.0 s: the label shows and the release aborts. At 5.0 s or more
					// the label hides and setup goes on. An unreleased lane 2 never blocks.
					if (b2BahnBetrieb_S_enable == true)		//sequential seletected
					{
						if (Bahn2.released == true)		//Warn 2nd track reset
						{
							if (Bahn2.stopWatch.Elapsed.TotalSeconds < iStartDelayBahn2)
							{
								lbl_SperreAktiv_SB1.Visible = true;
								goto case 95;
							}
							else
							{
								lbl_SperreAktiv_SB1.Visible = false;
							}
						}

					}
					goto case 90;

				case 90:				// Setup Schritt
					//Config
					// Reset
					Reset_Bahn1();
					// Starts the timer that keeps the two release buttons and lock labels in step
					// while lanes run one after the other.
					if (b2BahnBetrieb_S_enable == true)
					{
						timer2BahnSequential_ShowSperre.Enabled = true;
					}
					//Start
					timerAutoFunction1.Enabled = true;
					// State 0 makes the first tick wait until the start barrier is free.
					Bahn1.stateAF = 0;
					// Read by lane 2's sequential checks and by the Catch methods to decide
					// whether lane 1 still competes for the shared barriers.
					Bahn1.released = true;
					btnFreigabe1.BackColor = Color.LimeGreen;

					//Falls 2Bahnbetrieb
					if (b2BahnBetrieb_P_enable == true)
					{
						// Parallel mode arms lane 2 in the same click, with the same
						// reset-then-start order as lane 1.
						Reset_Bahn2();
						timerAutoFunction2.Enabled = true;
						Bahn2.stateAF = 0;
						Bahn2.released = true;
					}

					if (DerbyDisplay.bEnable == true)
					{
						if (DerbyDisplay.bIsConnected == true)
						{
							// Reset_Bahn1 has just set Bahn1.ts to a zero span, so the display
							// receives a cleared time.
							DerbyDisplay.Display_Send_Update(0, Bahn1.ts);
						}
					}
					if (DisplaySchauf.bEnable == true)
					{
						// Bahn2.ts only changes in Reset_Bahn2, so outside parallel mode lane 2's
						// entry shows the span stored at its last reset.
						DisplaySchauf.Display_Send_FullString(1, Bahn1.sStarter, Bahn1.ts);
						DisplaySchauf.Display_Send_FullString(2, Bahn2.sStarter, Bahn2.ts);
					}
					if (UDPBroadCast.bEnable == true)
					{
						// Broadcasting runs until UDPBroadCast_SendString sees both finishes
						// caught, or until a reset or disconnect stops it.
						timerUDPBroadcast.Enabled = true;
					}
					break;

				case 95:				//Setup Abort Schritt
					btnFreigabe1.BackColor = SystemColors.Control;	//btnFreigabe Lösen Farbe Reset
					break;
				
				case 99:				//Abort
					break;
				default:				//error
					break;
			}
		}

		/// <summary>
		/// Lane 2 counterpart of btnFreigabe1_Click. It never resets or starts lane 1, and it sends
		/// a Derby display update only in sequential mode.
		/// </summary>
		void btnFreigabe2_Click(object sender, EventArgs e)			//Entspricht Track1
		{
			int iStep = 0;								
			
			
			// Lane 2 chain. Without a result protocol, the chain jumps from case 10 straight to
			// the sequential lock check of case 30, and after a successful access check it also
			// goes to 30.
			switch (iStep)
			{
				case 0 :	//IOWarrior Test
					
					if (ioHandle != IntPtr.Zero)			//Test ob USB-Box verbunden
					{
						goto case 5;
					}
					else									//Warnung falls nicht verbunden
					{
						MessageBox.Show("Die USB-Box wurde nicht gefunden!");
						goto case 95;
					}

				case 5:										//Ergebnisprotkoall Test 
					
					if (ErgProt.bRennErgebnissProtokollierung_enable == true)
					{
						if (ErgProt.iStarterListeCount > 0)	//StarterListe Test
						{//gefunden
							goto case 7;
						}
						else								//Keine StarterListe gefunden
						{
							MessageBox.Show("Es wurden keine Starter gefunden! Wurde eine StarterListe geladen?");
							goto case 95;
						}

					}
					goto case 7;

				case 7:										//Ergebnisprotkoall Test 
					if (ErgProt.bRennErgebnissProtokollierung_enable == true)//Versucht eine Verbindung zum ExcelErgebnisprotokoll herzustellen
					{
						if (ErgProt.sfd.FileName != "")		//Excel Datei ist ausgewählt
						{//gefunden
							goto case 10;					//Test starten
						}
						else								//Keine Excel Datei ausgewählt
						{
							MessageBox.Show("Es wurde keine Datei zur Speicherung der RennErgebnisse definiert!");
							goto case 95;					//Test mißlungen
						}
					}
					goto case 10;

				case 10 : //StarterTest
					
					if (ErgProt.bRennErgebnissProtokollierung_enable == true)
					{
						if (cbBahn2StarterListe.SelectedIndex >= 0)	//Starter ausgewählt
						{
							goto case 20;
						}
						else										//Kein Starter ausgewählt
						{
							MessageBox.Show("Bahn2: Kein Starter ausgewählt!");
							goto case 95;
						}
					}
					goto case 30;

				case 20:										//Zugriff des Ergbenisprotokolls Test
					if(ErgProt.CheckAccessErgbnisProtokoll() == true)
					{
						goto case 30;
					}
					else
					{
						goto case 95;		//Fehler
					}

				case 30:
					if (b2BahnBetrieb_S_enable == true)		//sequential seletected
					{
						// Mirror of lane 1's lock: lane 1 released less than iStartDelayBahn2
						// seconds ago blocks lane 2's release.
						if (Bahn1.released == true)		//Warn 2nd track reset
						{
							if (Bahn1.stopWatch.Elapsed.TotalSeconds < iStartDelayBahn2)
							{
								lbl_SperreAktiv_SB2.Visible = true;
								goto case 95;
							}
							else
							{
								lbl_SperreAktiv_SB2.Visible = false;
							}
						}

					}
					goto case 90;

				case 90:				// Setup Schritt
					//Config
					// Reset
					Reset_Bahn2();
					// The sequential timer is started from either release button, so the lock
					// display runs whichever lane goes first.
					if (b2BahnBetrieb_S_enable == true)		//sequential seletected
					{
						timer2BahnSequential_ShowSperre.Enabled = true;	//Warn 2nd track reset

						if (DerbyDisplay.bEnable == true)
						{
							if (DerbyDisplay.bIsConnected == true)
							{
								// After Reset_Bahn2, Bahn2.ts is a zero span, so this sends lane
								// 2's cleared time.
								DerbyDisplay.Display_Send_Update(1, Bahn2.ts);
							}
						}
					}
					//Start
					timerAutoFunction2.Enabled = true;
					// State 0 waits for lane 2's start barrier to be free before anything else.
					Bahn2.stateAF = 0;
					btnFreigabe2.BackColor = Color.LimeGreen;
					Bahn2.released = true;
					
					break;

				case 95:				//Setup Abort Schritt
					btnFreigabe2.BackColor = SystemColors.Control;	//btnFreigabe Lösen Farbe Reset
					break;
				
				case 99:				//Abort
					break;
				default:				//error
					break;
			}
		}

		//Resettet Messung, freigabe
		void btnReset1_Click(object sender, EventArgs e)
		{
			// Clears lane 1 and, in parallel mode, lane 2, then stops broadcasting and tells both
			// displays to reset or switch off.
			Reset_Bahn1();					//Bahn1 resetten

			if (b2BahnBetrieb_P_enable == true)	//Bei 2Bahnbetrieb
			{
				Reset_Bahn2();				//Bahn2 Resetten
			}

			// Without this the broadcast timer would keep sending the cleared times.
			timerUDPBroadcast.Enabled = false;	//UDPBroadcast Abbrechen

			if (DerbyDisplay.bEnable == true)
			{
				// Reset goes only to a connected, enabled Derby display.
				if (DerbyDisplay.bIsConnected == true)DerbyDisplay.Display_Send_Reset();
			}


			//Falls Schaufdisplay aktiv
			if (DisplaySchauf.bEnable == true)
			{
				// The Schauf display is sent its off command whenever it is enabled.
				DisplaySchauf.Display_Send_Off();
			}
		}

		/// <summary>
		/// Only lane 2 is cleared, so lane 1 keeps running undisturbed in sequential mode.
		/// </summary>
		void btnReset2_Click(object sender, EventArgs e)
		{
			Reset_Bahn2();					//Bahn2 Resetten
		}

		/// <summary>
		/// Returns lane 1 to idle. It stops the auto timer, restores button and text colours,
		/// rewrites the time and speed boxes, hides both lock labels, zeroes every sub-state and
		/// catch flag, resets the stopwatch, drops the release flag and stops the Derby alternation
		/// timer.
		/// </summary>
		private void Reset_Bahn1()
		{
			timerAutoFunction1.Enabled = false;		//Timer 1 stoppen

			btnBahn1Start.BackColor = SystemColors.Control;	//Panels "Resetten"
			btnBahn1Ziel.BackColor = SystemColors.Control;

			btnBahn1ZwischenZeit.BackColor = SystemColors.Control;
			btnBahn1ZielGeschw.BackColor = SystemColors.Control;

			txtBahn1ZwischenZeit.ForeColor = SystemColors.WindowText;	//Textfelder "Resetten"
			txtTimeZeit1.ForeColor = SystemColors.WindowText;
			
			// Both time boxes are rebuilt from Bahn1.ts and the same strings are stored in the
			// barrier records, which the broadcast and protocol read.
			Bahn1.LsZiel.sElapsedTime = string.Format("{0:00}:{1:00},{2:000}",Bahn1.ts.Minutes,Bahn1.ts.Seconds,Bahn1.ts.Milliseconds/10);
			txtTimeZeit1.Text = Bahn1.LsZiel.sElapsedTime;


			Bahn1.LsZwZeit.sElapsedTime = string.Format("{0:00}:{1:00},{2:000}",Bahn1.ts.Minutes,Bahn1.ts.Seconds,Bahn1.ts.Milliseconds/10);
			txtBahn1ZwischenZeit.Text = Bahn1.LsZwZeit.sElapsedTime;


			Bahn1.sGeschwindigkeitZiel = "0,0";
			txtBahn1ZielGeschw.Text = Bahn1.sGeschwindigkeitZiel;

			Bahn1.sGeschwindigkeit = "0,0";
			txtDurchschnittsGeschwindigkeit1.Text = Bahn1.sGeschwindigkeit;
			
			btnFreigabe1.BackColor = SystemColors.Control;	//btnFreigabe Lösen Farbe Reset

			lbl_SperreAktiv_SB1.Visible = false;
			lbl_SperreAktiv_MZ1.Visible = false;

			
			// Zeroed sub-states make the next run start at the guard time and wait-for-free steps
			// of each Catch method.
			Bahn1.ZwZeit_state = 0;				//StatusVariablen der Aktuellen Messung Resetten
			Bahn1.ZielGeschw_state = 0;
			Bahn1.Ziel_state = 0;


			// Cleared flags let the live clock run again and make the broadcast send 00:00,000 as
			// the finish time.
			Bahn1.LsStart.bCatched = false;
			Bahn1.LsZGeschw.bCatched = false;
			Bahn1.LsZwZeit.bCatched = false;
			Bahn1.LsZiel.bCatched = false;
			
			// Bahn1.ts is taken after the reset, so it holds a zero span; btnFreigabe1_Click sends
			// that value to the Derby display.
			Bahn1.stopWatch.Reset();			//Stoppuhr resetten
			Bahn1.ts = Bahn1.stopWatch.Elapsed;

			// Restarts the once-per-second Schauf update count from zero.
			Bahn1.iTsSeconds = 0;

			Bahn1.released = false;					//Bahn 1 Frei auf False

			// Stops the five-second alternating result display so stale results are not shown
			// again.
			timerDerbyDisplay.Enabled = false;

		}

		/// <summary>
		/// Lane 2 version of Reset_Bahn1. It also sends a lane 2 reset to a connected Derby
		/// display.
		/// </summary>
		private void Reset_Bahn2()
		{
			timerAutoFunction2.Enabled = false;		//Timer 2 stoppen

			btnBahn2Start.BackColor = SystemColors.Control;	//Panels "Resetten"
			btnBahn2Ziel.BackColor = SystemColors.Control;

			btnBahn2ZwischenZeit.BackColor = SystemColors.Control;
			btnBahn2ZielGeschw.BackColor = SystemColors.Control;

			txtBahn2ZwischenZeit.ForeColor = SystemColors.WindowText;	//Textfelder "Resetten"
			txtTimeZeit2.ForeColor = SystemColors.WindowText;
			
			Bahn2.LsZiel.sElapsedTime = string.Format("{0:00}:{1:00},{2:000}",Bahn2.ts.Minutes,Bahn2.ts.Seconds,Bahn2.ts.Milliseconds/10);
			txtTimeZeit2.Text = Bahn2.LsZiel.sElapsedTime;


			Bahn2.LsZwZeit.sElapsedTime = string.Format("{0:00}:{1:00},{2:000}",Bahn2.ts.Minutes,Bahn2.ts.Seconds,Bahn2.ts.Milliseconds/10);
			txtBahn2ZwischenZeit.Text = Bahn2.LsZwZeit.sElapsedTime;


			Bahn2.sGeschwindigkeitZiel = "0,0";
			txtBahn2ZielGeschw.Text = Bahn2.sGeschwindigkeitZiel;

			Bahn2.sGeschwindigkeit = "0,0";
			txtDurchschnittsGeschwindigkeit2.Text = Bahn2.sGeschwindigkeit;
			
			btnFreigabe2.BackColor = SystemColors.Control;	//btnFreigabe Lösen Farbe Reset

			lbl_SperreAktiv_SB2.Visible = false;
			lbl_SperreAktiv_MZ2.Visible = false;
			
			Bahn2.ZwZeit_state = 0;				//StatusVariablen der Aktuellen Messung Resetten
			Bahn2.ZielGeschw_state = 0;
			Bahn2.Ziel_state = 0;


			Bahn2.LsStart.bCatched = false;
			Bahn2.LsZGeschw.bCatched = false;
			Bahn2.LsZwZeit.bCatched = false;
			Bahn2.LsZiel.bCatched = false;
			
			Bahn2.stopWatch.Reset();			//Stoppuhr resetten
			Bahn2.ts = Bahn2.stopWatch.Elapsed;

			Bahn2.iTsSeconds = 0;

			Bahn2.released = false;					//Bahn 2 Frei auf False

			// Sent on every lane 2 reset, including the ones from disconnect and from
			// btnReset1_Click in parallel mode.
			if (DerbyDisplay.bEnable == true)
			{
				if (DerbyDisplay.bIsConnected == true)
				{
					DerbyDisplay.Display_Send_Reset_Bahn2();

				}
			}

			timerDerbyDisplay.Enabled = false;
		}

		/// <summary>
		/// Each click opens a new spectator window; the instance is not kept.
		/// </summary>
		void btnZuschauerAnzeige_Click(object sender, EventArgs e)
		{
			FrmZuschauerAnzeige locFrmZA = new FrmZuschauerAnzeige(this);
			locFrmZA.Show();
		}

		void btnSpeedAnzeige_Click(object sender, EventArgs e)
		{
			// Each click replaces the public field, so it always refers to the most recently
			// opened speed window.
			FrmSpeedAnzeige = new FrmSpeedAnzeige(this);
			FrmSpeedAnzeige.Show();
		}

		/// <summary>
		/// Lane 1 state machine, run every 10 ms while the lane is released. States: 0 waits for
		/// the start barrier to be free; 1 waits for the start trigger and starts the stopwatch; 2
		/// polls the barriers; 3 evaluates and publishes; 5 waits for the final Schauf update; 6
		/// stops the timer. A bit clear in report[2] counts as free, a set bit as triggered.
		/// </summary>
		void timerAutoFunction1_Tick(object sender, EventArgs e)
		{
			// Clears the first byte of the shared buffer on every tick; only report[2] is tested
			// below.
			report[0] = 0;
			// Updates the Mindestzeit label before any state runs, so it shows throughout the
			// guard time.
			Show_Sperre_Bahn1();
					
			if(ioHandle != IntPtr.Zero)			//Falls USB-Box Verbunden
			{
				
				switch(Bahn1.stateAF)
				{
					case 0:			//Warten bis Startblock frei
						
						// ~ promotes the byte to int and inverts it. With address 0x01 and
						// report[2] = 0x00, the result is 0x01, so the barrier is free. With
						// report[2] = 0x01 the result is 0, so it is triggered. Waiting for free
						// first keeps a car already standing in the barrier from starting the
						// clock.
						if((~report[2] & Bahn1.LsStart.bAdresse) == Bahn1.LsStart.bAdresse)
						{
							btnBahn1Start.BackColor = SystemColors.Control;	//btn Farbe Lösen
							Bahn1.stateAF = 1;
						}
						else
						{
							Bahn1.stateAF = 0;					//weiter beim alten
						}
						
						break;
						
					case 1:			//Warten bis Start betätigt wird
						
						// Start bit set: the run begins, and every later time stamp of this lane
						// is measured on the same stopwatch.
						if((~report[2] & Bahn1.LsStart.bAdresse) == 0)
						{
							btnBahn1Start.BackColor = Color.LimeGreen;		//btn Farbe ändern
							Bahn1.stopWatch.Start();						//Stoppuhr starten
							timerLaufZeit1.Enabled = true;					//LaufzeitTimer starten
							
							if (DerbyDisplay.bEnable == true)
							{
								if (DerbyDisplay.bIsConnected == true)DerbyDisplay.Display_Send_StopwatchOn();
							}
							
							// Read right after Start, so this stamp is close to zero.
							Bahn1.LsStart.tsTimeStamp = Bahn1.stopWatch.Elapsed;			//Startzeit von Stoppuhr abnehmen
							DataLog.WriteLine(
								"B1 -Start"+
								Bahn1.LsStart.tsTimeStamp.Minutes+"m:"+
								Bahn1.LsStart.tsTimeStamp.Seconds + "s."+
								Bahn1.LsStart.tsTimeStamp.Milliseconds + "ms"); //Zeitabruf loggen
							
							Bahn1.stateAF = 2;					//weiter bei der lichtschranken Abfrage
						}
						else
						{
							Bahn1.stateAF = 1;					//bleibe bei Schritt 1
						}
						break;
						
					case 2:			//Lichtschranken Abfragen

						// All three catchers run on every tick. The intermediate and finish-speed
						// catchers do nothing while their feature is off; the finish catcher
						// always runs.
						CatchLSZwischenZeit1();					//Falls Vorhanden
						CatchLSZielGeschwindigkeit1();			//ZielGeschwin
						CatchLSZiel1();							//Ziel festlegen
						
						// Firefighter mode needs both finishes. CatchLSZwischenZeit1 only acts
						// while bZwischenZeit_enable is set, so this state advances only with that
						// setting on.
						if(bFireFighterMode_enable == true)		//Falls Firefihtermodus
						{
							if((Bahn1.LsZiel.bCatched == true) && (Bahn1.LsZwZeit.bCatched == true))	//Falls Ziel und Zwischenzeit vorliegen,
							{																			//Klare welche überschritten wird
								// The earlier time is greyed and the later one stays as the
								// result. Example: Ziel1 (LsZwZeit) at 12,300 s and Ziel2 (LsZiel)
								// at 14,100 s grey the intermediate box.
								if(Bahn1.LsZiel.tsTimeStamp > Bahn1.LsZwZeit.tsTimeStamp)
								{
									txtBahn1ZwischenZeit.BackColor = SystemColors.Control;		
									txtBahn1ZwischenZeit.ForeColor = Color.Gray;
								}
								else
								{
									txtTimeZeit1.BackColor = SystemColors.Control;
									txtTimeZeit1.ForeColor = Color.Gray;
								}
									
								Bahn1.stateAF = 3;
							}
							else
							{
								Bahn1.stateAF = 2;					//bleibe bei Schritt 2
							}
						}
						else										//Kein Firefighter --> Ziel am wichtigsten
						{
							// Normal mode finishes as soon as the finish barrier is caught.
							if(Bahn1.LsZiel.bCatched == true)		//Ziel getroffen.
							{
								Bahn1.stateAF = 3;					//weiter zum Aufräumen
							}
							else
							{
								Bahn1.stateAF = 2;					//bleibe bei Schritt 2
							}
						}
						
						break;
						
					// Cleanup, entered once: stops the live clock, frees the lane, computes
					// speeds, updates the Derby display, writes the protocol, then moves on to 5.
					case 3:			//Aufräumen
					case 4:										
						btnBahn1Ziel.BackColor = Color.LimeGreen;		//btn Farbe ändern
						timerLaufZeit1.Enabled = false;					//LaufzeitTimer stoppen
						
						btnFreigabe1.BackColor = SystemColors.Control;	//btnFreigabe Reseten
						// Dropping the flag lets timer2BahnSequential_ShowSperre_Tick and the
						// other lane's checks stop treating lane 1 as running.
						Bahn1.released = false;					//Bahn Frei auf False setzen, gibt den nächsten Start frei

						if(bGeschwindigkeitDurchschnitt_enable == true)
						{
							// Average speed over the whole run. Example: 50 m and a finish at
							// 0:05,000 give 50 / 5 × 3.6 = 36, shown with one decimal in the
							// current culture.
							Bahn1.fGeschwindigkeit = CalcGeschwindigkeit(Bahn1.LsZiel.tsTimeStamp,fAbstandStartZiel);
							Bahn1.sGeschwindigkeit = string.Format("{0:0.0}",Bahn1.fGeschwindigkeit);
							txtDurchschnittsGeschwindigkeit1.Text = Bahn1.sGeschwindigkeit;
						}
						
						if(bGeschwindigkeitZiel_enable == true)
						{
							if(Bahn1.LsZGeschw.bCatched == true)	//Falls Lichtschranke verbaut
							{
								// Finish speed uses only the span between the finish-speed barrier
								// and the finish. Example: 10 m in 0.400 s gives 10 / 0.4 × 3.6 =
								// 90.
								TimeSpan ts_Zeit = Bahn1.LsZiel.tsTimeStamp.Subtract(Bahn1.LsZGeschw.tsTimeStamp);
								
								Bahn1.fGeschwindigkeitZiel = CalcGeschwindigkeit(ts_Zeit,fAbstandGeschwindigkeitZiel);
								Bahn1.sGeschwindigkeitZiel = string.Format("{0:0.0}",Bahn1.fGeschwindigkeitZiel);
								txtBahn1ZielGeschw.Text = Bahn1.sGeschwindigkeitZiel;

							}
							else
							{
								// Without a finish-speed trigger this run, 0,0 is shown.
								Bahn1.sGeschwindigkeitZiel = "0,0";
								txtBahn1ZielGeschw.Text = Bahn1.sGeschwindigkeitZiel;
							}
						}

						if (DerbyDisplay.bEnable == true)
						{
							if (DerbyDisplay.bIsConnected == true)
							{
								DerbyDisplay.Display_Send_StopwatchOff();
								// Firefighter mode sends the later of the two finish times,
								// matching the greying above.
								if(bFireFighterMode_enable == true)
								{
									if(Bahn1.LsZiel.tsTimeStamp.CompareTo(Bahn1.LsZwZeit.tsTimeStamp) < 0)
									{
										DerbyDisplay.Display_Send_Update(1, Bahn1.LsZwZeit.tsTimeStamp);
									}
									else
									{
										DerbyDisplay.Display_Send_Update(1, Bahn1.LsZiel.tsTimeStamp);
									}
								}
								else
								{
									// Lane index 1 in parallel mode, index 0 in single-lane or
									// sequential mode.
									if(b2BahnBetrieb_P_enable == true)
									{
										DerbyDisplay.Display_Send_Update(1, Bahn1.LsZiel.tsTimeStamp);
									}
									else DerbyDisplay.Display_Send_Update(0, Bahn1.LsZiel.tsTimeStamp);
								}
								// The next alternation of timerDerbyDisplay_Tick starts with lane
								// 2.
								DerbyDisplay_state = 1;
							}
						}

						// Written after the speeds so that their strings are part of the protocol
						// line.
						Bahn1_SpeichereErgebnisProtokoll();
					
						Bahn1.stateAF = 5;				//Nächster Schritt
						
						break;

					case 5:			//falls Schaufdisplay freigegeben
						
						if (DisplaySchauf.bEnable == true)
						{
							// Waits past the last whole-second Schauf update before sending the
							// final string. Example: finish at 12.4 s, iTsSeconds already 13, so
							// the full string goes out once the still-running stopwatch passes 13
							// s.
							if (Bahn1.stopWatch.Elapsed.TotalSeconds > Bahn1.iTsSeconds)
							{
								DisplaySchauf.Display_Send_FullString(1, Bahn1.sStarter, Bahn1.LsZiel.tsTimeStamp);
							   	Bahn1.stateAF = 6;
							}
						   	else
						   	{
								//warten auf Zeit auf Bahn >0
						    	Bahn1.stateAF = 5;
						   	}
						}
						else
						{
							Bahn1.stateAF = 6;		//Schauf Deisplay nicht aktiv, Ende
						}
						break;

					case 6:
						// Lane 1 is finished; the timer is switched off and the state stays 6.
						timerAutoFunction1.Enabled = false;	//Timer Abschalten
						Bahn1.stateAF = 6;
						break;
				}
			}
			else										//USB-Box nicht verbunden
			{
				// The timer is stopped before the message box, because MessageBox.Show keeps
				// processing messages and a running timer would raise further boxes.
				timerAutoFunction1.Enabled = false;		//Timer Abschalten
				toolStripVerbinden.Enabled = true;		//Button Verbinden Aktivieren
				toolStripTrennen.Enabled = false;		//Button Trennen Sperren Anzeige						
				btnFreigabe1.BackColor = SystemColors.Control;	//btnFreigabe Lösen Farbe Reset
				IowKitFunctions.IowKitCloseDevice(ioHandle);	//Warrior Trennen
				MessageBox.Show("Keine Verbindung zur USB-Box!");
			}
		}

		/// <summary>
		/// Live clock for lane 1, every 10 ms while it runs. Example: an elapsed 1:02.045 is shown
		/// as 01:02,045. The finish box freezes once the finish is caught; in firefighter mode the
		/// intermediate box also runs until its own catch.
		/// </summary>
		void timerLaufZeit1_Tick(object sender, EventArgs e)//Zeitabfrage
		{
			TimeSpan ts = Bahn1.stopWatch.Elapsed;			//Zeit abnehmen
					
			if(Bahn1.LsZiel.bCatched == false)				//Falls Ziel noch nicht getroffen ist
			{												//Zeitanzeige aktualisieren und speichern
				Bahn1.LsZiel.sElapsedTime = string.Format("{0:00}:{1:00},{2:000}",ts.Minutes,ts.Seconds,ts.Milliseconds);
				txtTimeZeit1.Text = Bahn1.LsZiel.sElapsedTime;

				if(DisplaySchauf.bEnable == true)
				{
					// One half-string per whole second. Example: at 3.02 s with iTsSeconds 3, the
					// counter becomes 4 and one update is sent.
					if (ts.TotalSeconds > Bahn1.iTsSeconds)
					{
						Bahn1.iTsSeconds++;
						DisplaySchauf.Display_Send_HalfString(1, ts);
					}
				}

			}

			// In firefighter mode the intermediate barrier is a second finish, so its box also
			// runs live.
			if(bFireFighterMode_enable == true)				//Falls Firefighermodus
			{
				if(Bahn1.LsZwZeit.bCatched == false)
				{
					Bahn1.LsZwZeit.sElapsedTime = string.Format("{0:00}:{1:00},{2:000}",ts.Minutes,ts.Seconds,ts.Milliseconds);
					txtBahn1ZwischenZeit.Text = Bahn1.LsZwZeit.sElapsedTime;
				}
			}
		}

		/// <summary>
		/// Lane 2 state machine. It matches lane 1 except for state 10 between 0 and 1, which
		/// enforces the sequential start delay, and a numbering that polls in 3 and cleans up in 4.
		/// </summary>
		void timerAutoFunction2_Tick(object sender, EventArgs e)
		{
			report[0] = 0;
			Show_Sperre_Bahn2();
			
			if (ioHandle != IntPtr.Zero)		//Falls USB-Box Verbunden
			{

				switch (Bahn2.stateAF)
				{
					case 0:			//Warten bis Startblock frei

						if ((~report[2] & Bahn2.LsStart.bAdresse) == Bahn2.LsStart.bAdresse)
						{
							btnBahn2Start.BackColor = SystemColors.Control;		//btn farbe Lösen
							Bahn2.stateAF = 10;
						}
						else
						{
							Bahn2.stateAF = 0;					//weiter beim alten
						}

						break;

					// Sequential mode holds lane 2 until lane 1's stopwatch passes
					// iStartDelayBahn2. Example: delay 5 with lane 1 at 3 s waits; at 5.01 s the
					// lane goes to state 1. An unstarted lane 1 reads zero, so it keeps waiting.
					case 10:		//SB mode --> Wait untill 1st track able to go
						
						if (b2BahnBetrieb_S_enable == true)
						{
							if (Bahn1.stopWatch.Elapsed.TotalSeconds > iStartDelayBahn2)
							{
								Bahn2.stateAF = 1;
							}
							else
							{
								Bahn2.stateAF = 10;
							}
						}
						else
						{
							Bahn2.stateAF = 1;
						}
						break;

					case 1:			//Warten bis Start betätigt wird

						// Same bit test as lane 1: a set start bit starts lane 2's stopwatch.
						if ((~report[2] & Bahn2.LsStart.bAdresse) == 0)
						{
							btnBahn2Start.BackColor = Color.LimeGreen;		//btn Farbe ändern
							Bahn2.stopWatch.Start();						//Stoppuhr starten
							timerLaufZeit2.Enabled = true;					//LaufzeitTimer starten

							if (DerbyDisplay.bEnable == true)
							{
								if (DerbyDisplay.bIsConnected == true)DerbyDisplay.Display_Send_StopwatchOn();
							}

							Bahn2.LsStart.tsTimeStamp = Bahn2.stopWatch.Elapsed;			//Starltzeit von Stoppuhr abnehmen
							DataLog.WriteLine(
								"B2 -Start" +
								Bahn2.LsStart.tsTimeStamp.Minutes + "m:" +
								Bahn2.LsStart.tsTimeStamp.Seconds + "s." +
								Bahn2.LsStart.tsTimeStamp.Milliseconds + "ms"); //Zeitabruf loggen

							// Goes straight to the polling state 3.
							Bahn2.stateAF = 3;					//weiter bei der lichtschranken Abfrage
						}
						else
						{
							Bahn2.stateAF = 1;					//bleibe bei Schritt 1
						}
						break;

					case 3:			//Lichtschranken Abfragen
						
						CatchLSZwischenZeit2();					//Falls Vorhanden
						CatchLSZielGeschwindigkeit2();			//ZielGeschwin
						CatchLSZiel2();							//Ziel festlegen  
						
						if(bFireFighterMode_enable == true)		//Falls Firefihtermodus
						{
							if((Bahn2.LsZiel.bCatched == true) && (Bahn2.LsZwZeit.bCatched == true))	//Falls Ziel und Zwischenzeit vorliegen,
							{																			//Klare welche überschritten wird
								if(Bahn2.LsZiel.tsTimeStamp > Bahn2.LsZwZeit.tsTimeStamp)
								{
									txtBahn2ZwischenZeit.BackColor = SystemColors.Control;		
									txtBahn2ZwischenZeit.ForeColor = Color.Gray;
								}
								else
								{
									txtTimeZeit2.BackColor = SystemColors.Control;
									txtTimeZeit2.ForeColor = Color.Gray;
								}
									
								Bahn2.stateAF = 4;
							}
							else
							{
								Bahn2.stateAF = 3;					//bleibe bei Schritt 3
							}
						}
						else										//Kein Firefighter --> Ziel am wichtigsten
						{
							if(Bahn2.LsZiel.bCatched == true)		//Ziel getroffen.
							{
								Bahn2.stateAF = 4;					//weiter zum Aufräumen
							}
							else
							{
								Bahn2.stateAF = 3;					//bleibe bei Schritt 3
							}
						}
						
						break;
						
					// Lane 2 cleanup, with the same steps and examples as lane 1's state 3.
					case 4:			//Aufräumen
						btnBahn2Ziel.BackColor = Color.LimeGreen;		//btn Farbe ändern
						timerLaufZeit2.Enabled = false;					//LaufzeitTimer stoppen
						
						btnFreigabe2.BackColor = SystemColors.Control;	//btnFreigabe Reseten
						Bahn2.released = false;							//Bahn Frei auf False setzen, gibt den nächsten Start frei

						if(bGeschwindigkeitDurchschnitt_enable == true)
						{
							Bahn2.fGeschwindigkeit = CalcGeschwindigkeit(Bahn2.LsZiel.tsTimeStamp,fAbstandStartZiel);
							Bahn2.sGeschwindigkeit = string.Format("{0:0.0}",Bahn2.fGeschwindigkeit);
							txtDurchschnittsGeschwindigkeit2.Text = Bahn2.sGeschwindigkeit;
						}
						
						if(bGeschwindigkeitZiel_enable == true)
						{
							if(Bahn2.LsZGeschw.bCatched == true)	//Falls Lichtschranke verbaut
							{
								TimeSpan ts_Zeit = Bahn2.LsZiel.tsTimeStamp.Subtract(Bahn2.LsZGeschw.tsTimeStamp);
								
								Bahn2.fGeschwindigkeitZiel = CalcGeschwindigkeit(ts_Zeit,fAbstandGeschwindigkeitZiel);
								Bahn2.sGeschwindigkeitZiel = string.Format("{0:0.0}",Bahn2.fGeschwindigkeitZiel);
								txtBahn2ZielGeschw.Text = Bahn2.sGeschwindigkeitZiel;
							}
							else
							{
								Bahn2.sGeschwindigkeitZiel = "0,0";
								txtBahn2ZielGeschw.Text = Bahn2.sGeschwindigkeitZiel;
							}
						}

						if (DerbyDisplay.bEnable == true)
						{
							if (DerbyDisplay.bIsConnected == true)
							{
								DerbyDisplay.Display_Send_StopwatchOff();
								if(bFireFighterMode_enable == true)
								{
									if(Bahn2.LsZiel.tsTimeStamp.CompareTo(Bahn2.LsZwZeit.tsTimeStamp) < 0)
									{
										DerbyDisplay.Display_Send_Update(2, Bahn2.LsZwZeit.tsTimeStamp);
									}
									else
									{
										DerbyDisplay.Display_Send_Update(2, Bahn2.LsZiel.tsTimeStamp);
									}
								}
								else
								{
									if(b2BahnBetrieb_P_enable == true)
									{
										DerbyDisplay.Display_Send_Update(2, Bahn2.LsZiel.tsTimeStamp);
									}
									else DerbyDisplay.Display_Send_Update(0, Bahn2.LsZiel.tsTimeStamp);
								}
								// Lane 2's finish arms the five-second alternation, which sends
								// only once both lanes have caught their finish.
								timerDerbyDisplay.Enabled = true;	//Timer2Ziel freischalten
							}
						}
						
						// Written after the speeds so that their strings are part of the protocol
						// line.
						Bahn2_SpeichereErgebnisProtokoll();
						timerDerbyDisplay.Enabled = true;	//Timer2Ziel freischalten
						Bahn2.stateAF = 5;					//Nächster Schritt

						break;

					case 5:			//falls Schaufdisplay freigegeben

						if (DisplaySchauf.bEnable == true)
						{
							// Same whole-second wait as lane 1 before the final Schauf string.
							if (Bahn2.stopWatch.Elapsed.TotalSeconds > Bahn2.iTsSeconds)
							{
								DisplaySchauf.Display_Send_FullString(2, Bahn2.sStarter, Bahn2.LsZiel.tsTimeStamp);
								Bahn2.stateAF = 6;
							}
							else
							{
								//warten auf Zeit auf Bahn >0
								Bahn2.stateAF = 5;
							}
						}
						else
						{
							Bahn2.stateAF = 6;			//Schauf Deisplay nicht aktiv, Ende
						}
						break;

					case 6:
						// Switches lane 2's auto timer off.
						timerAutoFunction2.Enabled = false;	//Timer Abschalten
						Bahn2.stateAF = 5;
						break;
				}
			}
			else									//USB-Box nicht verbunden
			{
				// Same shutdown as lane 1 when the handle is gone; the timer stops before the
				// modal message box.
				timerAutoFunction2.Enabled = false;		//Timer Abschalten
				toolStripVerbinden.Enabled = true;		//Button Verbinden Aktivieren
				toolStripTrennen.Enabled = false;		//Button Trennen Sperren Anzeige						
				btnFreigabe2.BackColor = SystemColors.Control;	//btnFreigabe Lösen Farbe Reset
				IowKitFunctions.IowKitCloseDevice(ioHandle);	//Warrior Trennen
				MessageBox.Show("Keine Verbindung zur USB-Box!");
			}
		}

		/// <summary>
		/// Live clock for lane 2, as in timerLaufZeit1_Tick.
		/// </summary>
		void timerLaufZeit2_Tick(object sender, EventArgs e)//Zeitabfrage
		{
			TimeSpan ts = Bahn2.stopWatch.Elapsed;			//Zeit abnehmen

			if (Bahn2.LsZiel.bCatched == false)				//Falls Ziel noch nicht getroffen ist
			{												//Zeitanzeige aktualisieren und speichern
				Bahn2.LsZiel.sElapsedTime = string.Format("{0:00}:{1:00},{2:000}", ts.Minutes, ts.Seconds, ts.Milliseconds);
				txtTimeZeit2.Text = Bahn2.LsZiel.sElapsedTime;
				if (DisplaySchauf.bEnable == true)
				{
					if (ts.TotalSeconds > Bahn2.iTsSeconds)
					{
						Bahn2.iTsSeconds++;
						DisplaySchauf.Display_Send_HalfString(2, ts);
					}
				}
			}
			
			if (bFireFighterMode_enable == true)			//Falls Firefighermodus
			{
				if(Bahn2.LsZwZeit.bCatched == false)
				{
					Bahn2.LsZwZeit.sElapsedTime = string.Format("{0:00}:{1:00},{2:000}",ts.Minutes,ts.Seconds,ts.Milliseconds);
					txtBahn2ZwischenZeit.Text = Bahn2.LsZwZeit.sElapsedTime;
				}
			}
		}

		/// <summary>
		/// Average speed in km/h from a span and a distance in metres.
		/// </summary>
		private double CalcGeschwindigkeit(TimeSpan ts_Zeit , double fWeg)
		{
			//Durchschnittsgeschwindigkeit wird errechnet 
			//Eingang : Zeit , Weg
			//Ausgang : Gerschwindigkeit in km/h

			double fSeconds = 0;						//Zeitumrechnung
			double fKmh = 0;							//Gerschwindigkeitsberechnung
			
			// Only the minute, second and millisecond parts enter the sum. Example: 1:02,500 gives
			// 0.5 + 2 + 60 = 62.5 s.
			fSeconds = ts_Zeit.Milliseconds;			//Millisecond in seconds
			fSeconds = fSeconds/1000;
			
			fSeconds = fSeconds + ts_Zeit.Seconds;		//Seconds
			fSeconds = fSeconds + (ts_Zeit.Minutes *60);

			// Metres per second times 3.6 gives km/h. A zero span with a positive distance yields
			// positive infinity, since double division does not throw.
			fKmh = fWeg / fSeconds * 3.6;				//km/h
				
			return fKmh;
		}

		/// <summary>
		/// Writes all settings as key=value lines to dcontrol.ini next to the executable.
		/// FileMode.Create replaces an existing file. 2BahnBetriebS is written before
		/// PosMessAnlageImStart, which LoadIniData relies on when it calls SetIOPorts.
		/// </summary>
		private void SaveIniData()
		{
			//Einstellungen Speichern
			
			try
			{
				string sConfigLine;
				// LoadIniData uses the same path.
				string sPath = AppDomain.CurrentDomain.BaseDirectory + "/dcontrol.ini";

				FileStream fs = new FileStream(sPath, FileMode.Create);
				StreamWriter sWriter = new StreamWriter(fs);

				sConfigLine = "2BahnBetriebP=" + b2BahnBetrieb_P_enable; sWriter.WriteLine(sConfigLine);
				sConfigLine = "2BahnBetriebS=" + b2BahnBetrieb_S_enable; sWriter.WriteLine(sConfigLine);
				sConfigLine = "FireFighterMode=" + bFireFighterMode_enable; sWriter.WriteLine(sConfigLine);
				sConfigLine = "StartDelayBahn2=" + iStartDelayBahn2; sWriter.WriteLine(sConfigLine);
				sConfigLine = "ZwischenZeit=" + bZwischenZeit_enable; sWriter.WriteLine(sConfigLine);
				sConfigLine = "GeschwindigkeitDurchschnitt=" + bGeschwindigkeitDurchschnitt_enable; sWriter.WriteLine(sConfigLine);
				sConfigLine = "GeschwindigkeitZiel=" + bGeschwindigkeitZiel_enable; sWriter.WriteLine(sConfigLine);
				sConfigLine = "AbstandGeschwindigkeit_Ziel=" + fAbstandGeschwindigkeitZiel; sWriter.WriteLine(sConfigLine);
				sConfigLine = "AbstandStartZiel=" + fAbstandStartZiel; sWriter.WriteLine(sConfigLine);
				sConfigLine = "SchutzZeitStartZiel=" + iSchutzZeitStartZiel; sWriter.WriteLine(sConfigLine);
				sConfigLine = "PosMessAnlageImStart=" + bPosMessAnlageImStart; sWriter.WriteLine(sConfigLine);

				sConfigLine = "PfadStarterListe=" + ErgProt.ofd.FileName; sWriter.WriteLine(sConfigLine);
				sConfigLine = "PfadErgebnisProtokoll=" + ErgProt.sfd.FileName; sWriter.WriteLine(sConfigLine);
				sConfigLine = "ErgebnisProtokollEnable=" + ErgProt.bRennErgebnissProtokollierung_enable; sWriter.WriteLine(sConfigLine);
				// Colours are stored as signed ARGB integers.
				sConfigLine = "ZA_ForeColor=" + ZA_ForeColor.ToArgb(); sWriter.WriteLine(sConfigLine);
				sConfigLine = "ZA_BackColor=" + ZA_BackColor.ToArgb(); sWriter.WriteLine(sConfigLine);
				sConfigLine = "DerbyDisplayEnable=" + DerbyDisplay.bEnable; sWriter.WriteLine(sConfigLine);
				sConfigLine = "SchaufDisplayEnable=" + DisplaySchauf.bEnable; sWriter.WriteLine(sConfigLine);
				sConfigLine = "DisplayCom=" + sComPortDisplay; sWriter.WriteLine(sConfigLine);
				sConfigLine = "UDPBroadcastEnable=" + UDPBroadCast.bEnable; sWriter.WriteLine(sConfigLine);
				// The address is written through its string form; a null address writes an empty
				// value.
				sConfigLine = "IPAdresse=" + UDPBroadCast.ip; sWriter.WriteLine(sConfigLine);
				sConfigLine = "Port=" + UDPBroadCast.port; sWriter.WriteLine(sConfigLine);

				sWriter.Close();
				fs.Close();
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}

		}

		/// <summary>
		/// Reads dcontrol.ini line by line. Each line is tested against every key with Contains,
		/// and the value is everything after the first '='. Keys are matched by substring, so a new
		/// key must not contain the text of an existing one.
		/// </summary>
		private void LoadIniData()
		{
			//Einstellungen Laden
			FileStream fs = null;

			try
			{
				string sConfigLine;
				int iCount;
				string sResult;
				string sPath = AppDomain.CurrentDomain.BaseDirectory + "/dcontrol.ini";

				fs = new FileStream(sPath, FileMode.Open);
				StreamReader sReader = new StreamReader(fs);

				// Peek returns -1 at the end of the stream.
				while (sReader.Peek() != -1)
				{
					sConfigLine = sReader.ReadLine();

					if (sConfigLine.Contains("2BahnBetriebP"))
					{
						iCount = sConfigLine.IndexOf("=");
						sResult = string.Copy(sConfigLine.Substring(iCount + 1));
						// Convert.ToBoolean accepts True or False in any case. Any other text
						// throws, which ends the load at this line.
						b2BahnBetrieb_P_enable = Convert.ToBoolean(sResult);
					}

					if (sConfigLine.Contains("2BahnBetriebS"))
					{
						iCount = sConfigLine.IndexOf("=");
						sResult = string.Copy(sConfigLine.Substring(iCount + 1));
						b2BahnBetrieb_S_enable = Convert.ToBoolean(sResult);
					}

					if (sConfigLine.Contains("FireFighterMode"))
					{
						iCount = sConfigLine.IndexOf("=");
						sResult = string.Copy(sConfigLine.Substring(iCount + 1));
						bFireFighterMode_enable = Convert.ToBoolean(sResult);
					}

					if (sConfigLine.Contains("StartDelayBahn2"))
					{
						iCount = sConfigLine.IndexOf("=");
						sResult = string.Copy(sConfigLine.Substring(iCount + 1));
						iStartDelayBahn2 = Convert.ToInt32(sResult);
					}

					if (sConfigLine.Contains("ZwischenZeit"))
					{
						iCount = sConfigLine.IndexOf("=");
						sResult = string.Copy(sConfigLine.Substring(iCount + 1));
						bZwischenZeit_enable = Convert.ToBoolean(sResult);
					}

					if (sConfigLine.Contains("GeschwindigkeitDurchschnitt"))
					{
						iCount = sConfigLine.IndexOf("=");
						sResult = string.Copy(sConfigLine.Substring(iCount + 1));
						bGeschwindigkeitDurchschnitt_enable = Convert.ToBoolean(sResult);
					}

					if (sConfigLine.Contains("GeschwindigkeitZiel"))
					{
						iCount = sConfigLine.IndexOf("=");
						sResult = string.Copy(sConfigLine.Substring(iCount + 1));
						bGeschwindigkeitZiel_enable = Convert.ToBoolean(sResult);
					}

					if (sConfigLine.Contains("AbstandGeschwindigkeit_Ziel"))
					{
						iCount = sConfigLine.IndexOf("=");
						sResult = string.Copy(sConfigLine.Substring(iCount + 1));
						fAbstandGeschwindigkeitZiel = Convert.ToDouble(sResult);
					}

					if (sConfigLine.Contains("AbstandStartZiel"))
					{
						iCount = sConfigLine.IndexOf("=");
						sResult = string.Copy(sConfigLine.Substring(iCount + 1));
						fAbstandStartZiel = Convert.ToDouble(sResult);
					}

					if (sConfigLine.Contains("SchutzZeitStartZiel"))
					{
						iCount = sConfigLine.IndexOf("=");
						sResult = string.Copy(sConfigLine.Substring(iCount + 1));
						iSchutzZeitStartZiel = Convert.ToInt32(sResult);
					}

					if (sConfigLine.Contains("PosMessAnlageImStart"))
					{
						iCount = sConfigLine.IndexOf("=");
						sResult = string.Copy(sConfigLine.Substring(iCount + 1));
						bPosMessAnlageImStart = Convert.ToBoolean(sResult);

						// Port bits need both mode flags. Because SaveIniData writes 2BahnBetriebS
						// before this key, that flag is already loaded here.
						SetIOPorts();
					}

					if (sConfigLine.Contains("ErgebnisProtokollEnable"))
					{
						iCount = sConfigLine.IndexOf("=");
						sResult = string.Copy(sConfigLine.Substring(iCount + 1));
						ErgProt.bRennErgebnissProtokollierung_enable = Convert.ToBoolean(sResult);
					}

					if (sConfigLine.Contains("PfadStarterListe"))
					{
						iCount = sConfigLine.IndexOf("=");
						// Stored on the open dialog, which OpenStarterListe and SaveIniData use.
						ErgProt.ofd.FileName = string.Copy(sConfigLine.Substring(iCount + 1));
					}

					if (sConfigLine.Contains("PfadErgebnisProtokoll"))
					{
						iCount = sConfigLine.IndexOf("=");
						ErgProt.sfd.FileName = string.Copy(sConfigLine.Substring(iCount + 1));
						// The save dialog's file name is also copied into the protocol's own path
						// field.
						ErgProt.sPfadErgebnisProtokoll = ErgProt.sfd.FileName;
					}

					if (sConfigLine.Contains("ZA_ForeColor="))
					{
						iCount = sConfigLine.IndexOf("=");
						sResult = string.Copy(sConfigLine.Substring(iCount + 1));
						// Restores the integer written by ToArgb.
						ZA_ForeColor = Color.FromArgb(Convert.ToInt32(sResult));
					}

					if (sConfigLine.Contains("ZA_BackColor="))
					{
						iCount = sConfigLine.IndexOf("=");
						sResult = string.Copy(sConfigLine.Substring(iCount + 1));
						ZA_BackColor = Color.FromArgb(Convert.ToInt32(sResult));
					}

					if (sConfigLine.Contains("DerbyDisplayEnable"))
					{
						iCount = sConfigLine.IndexOf("=");
						sResult = string.Copy(sConfigLine.Substring(iCount + 1));
						DerbyDisplay.bEnable = Convert.ToBoolean(sResult);
					}
					if (sConfigLine.Contains("SchaufDisplayEnable"))
					{
						iCount = sConfigLine.IndexOf("=");
						sResult = string.Copy(sConfigLine.Substring(iCount + 1));
						DisplaySchauf.bEnable = Convert.ToBoolean(sResult);
					}

					if (sConfigLine.Contains("DisplayCom"))
					{
						iCount = sConfigLine.IndexOf("=");
						sResult = string.Copy(sConfigLine.Substring(iCount + 1));
						sComPortDisplay = sResult;
					}
					if (sConfigLine.Contains("UDPBroadcastEnable"))
					{
						iCount = sConfigLine.IndexOf("=");
						sResult = string.Copy(sConfigLine.Substring(iCount + 1));
						UDPBroadCast.bEnable = Convert.ToBoolean(sResult);
					}
					if (sConfigLine.Contains("IPAdresse"))
					{
						iCount = sConfigLine.IndexOf("=");
						sResult = string.Copy(sConfigLine.Substring(iCount + 1));
						// The out argument writes straight into the broadcast object's field;
						// unparsable text leaves it null.
						IPAddress.TryParse(sResult, out UDPBroadCast.ip);
					}
					if (sConfigLine.Contains("Port"))
					{
						iCount = sConfigLine.IndexOf("=");
						sResult = string.Copy(sConfigLine.Substring(iCount + 1));
						// A non-numeric value throws and ends the load here.
						UDPBroadCast.port = Convert.ToInt32(sResult);
					}
				}
				sReader.Close();
			}
			catch (Exception e)
			{
				// Any failure, including a missing file, shows the message; settings not read so
				// far keep their current values.
				MessageBox.Show(e.Message);
			}
			finally
			{
				// The finally block closes the stream even when reading stopped with an exception.
				if (fs != null) fs.Close();			//Datei auch nach einem Fehler freigeben
			}

		}

		/// <summary>
		/// Assigns each barrier its bit in report[2]. Example: single or parallel mode without the
		/// start-side option gives lane 1 start 0x01, intermediate 0x02, finish 0x04, finish speed
		/// 0x08, and lane 2 the same pattern shifted into the upper four bits.
		/// </summary>
		private void SetIOPorts()
		{
			// In sequential mode both lanes use the same four bits, which is why the Catch methods
			// decide ownership by comparing stopwatches.
			if (b2BahnBetrieb_S_enable == true)
			{
				if (bPosMessAnlageImStart == true)
				{
					Bahn1.LsStart.bAdresse = 0x04;	//Start1
					Bahn1.LsZwZeit.bAdresse = 0x02;	//Zeit1
					Bahn1.LsZiel.bAdresse = 0x01;	//ziel1
					Bahn1.LsZGeschw.bAdresse = 0x08;//geschw1

					Bahn2.LsStart.bAdresse = 0x04;	//start2
					Bahn2.LsZwZeit.bAdresse = 0x02;	//zeit2
					Bahn2.LsZiel.bAdresse = 0x01;	//ziel2
					Bahn2.LsZGeschw.bAdresse = 0x08;//geschw2
				}
				else
				{
					Bahn1.LsStart.bAdresse = 0x01;	//Start1
					Bahn1.LsZwZeit.bAdresse = 0x02;	//Zeit1
					Bahn1.LsZiel.bAdresse = 0x04;	//ziel1
					Bahn1.LsZGeschw.bAdresse = 0x08;//geschw1

					Bahn2.LsStart.bAdresse = 0x01;	//start2
					Bahn2.LsZwZeit.bAdresse = 0x02;	//zeit2
					Bahn2.LsZiel.bAdresse = 0x04;	//ziel2
					Bahn2.LsZGeschw.bAdresse = 0x08;//geschw2
				}
			}
			else		//1oderp
			{
				// Single-lane and parallel modes put lane 2 on the upper four bits 0x10 to 0x80.
				if (bPosMessAnlageImStart == true)
				{
					Bahn1.LsStart.bAdresse = 0x04;	//Start1
					Bahn1.LsZwZeit.bAdresse = 0x02;	//Zeit1
					Bahn1.LsZiel.bAdresse = 0x01;	//ziel1
					Bahn1.LsZGeschw.bAdresse = 0x08;//geschw1

					Bahn2.LsStart.bAdresse = 0x40;	//start2
					Bahn2.LsZwZeit.bAdresse = 0x20;	//zeit2
					Bahn2.LsZiel.bAdresse = 0x10;	//ziel2
					Bahn2.LsZGeschw.bAdresse = 0x80;//geschw2
				}
				else
				{
					Bahn1.LsStart.bAdresse = 0x01;	//Start1
					Bahn1.LsZwZeit.bAdresse = 0x02;	//Zeit1
					Bahn1.LsZiel.bAdresse = 0x04;	//ziel1
					Bahn1.LsZGeschw.bAdresse = 0x08;//geschw1

					Bahn2.LsStart.bAdresse = 0x10;	//start2
					Bahn2.LsZwZeit.bAdresse = 0x20;	//zeit2
					Bahn2.LsZiel.bAdresse = 0x40;	//ziel2
					Bahn2.LsZGeschw.bAdresse = 0x80;//geschw2
				}
			}
		}

		//Abragefunktionen 

		private void CatchLSZwischenZeit1()
		{
			// Intermediate barrier for lane 1: 0 waits until free, 1 waits for the interruption
			// and stores the time, 2 stays done.
			if (bZwischenZeit_enable == true)
			{

				switch (Bahn1.ZwZeit_state)
				{
					//Warten bis LS frei

					case 0:

						if ((~report[2] & Bahn1.LsZwZeit.bAdresse) == Bahn1.LsZwZeit.bAdresse)
						{
							btnBahn1ZwischenZeit.BackColor = SystemColors.Control;
							Bahn1.ZwZeit_state = 1;
						}
						else
						{
							Bahn1.ZwZeit_state = 0;	//bleibe beim alten
						}
						break;

					//Warten bis LS unterbrochen wird

					case 1:

						if ((~report[2] & Bahn1.LsZwZeit.bAdresse) == 0)
						{
							// Sequential ownership check: if lane 2 has not yet caught its
							// intermediate and lane 1's stopwatch shows less time, lane 1 started
							// later and the car at the shared barrier belongs to lane 2.
							if (b2BahnBetrieb_S_enable == true)	//check for errors in automated environment
							{
								if (Bahn2.LsZwZeit.bCatched == false)
								{
									// Example: lane 1 at 8 s and lane 2 at 14 s means the event is
									// lane 2's, so lane 1 drops back to waiting for free.
									if (Bahn1.stopWatch.Elapsed < Bahn2.stopWatch.Elapsed)
									{
										Bahn1.ZwZeit_state = 0;
										break;
									}
								}
							}
							btnBahn1ZwischenZeit.BackColor = Color.LimeGreen;
							// The same stamp is formatted, shown, logged and kept for the protocol
							// and broadcast.
							Bahn1.LsZwZeit.tsTimeStamp = Bahn1.stopWatch.Elapsed;
							Bahn1.LsZwZeit.sElapsedTime = string.Format("{0:00}:{1:00},{2:000}", Bahn1.LsZwZeit.tsTimeStamp.Minutes, Bahn1.LsZwZeit.tsTimeStamp.Seconds, Bahn1.LsZwZeit.tsTimeStamp.Milliseconds);
							txtBahn1ZwischenZeit.Text = Bahn1.LsZwZeit.sElapsedTime;
							DataLog.WriteLine(
								"B1 -ZwZeit" +
								Bahn1.LsZwZeit.tsTimeStamp.Minutes + "m:" +
								Bahn1.LsZwZeit.tsTimeStamp.Seconds + "s." +
								Bahn1.LsZwZeit.tsTimeStamp.Milliseconds + "ms");

							Bahn1.LsZwZeit.bCatched = true;

							if (DerbyDisplay.bEnable == true)
							{
								if (DerbyDisplay.bIsConnected == true)
								{
									// Lane index 1 for parallel or firefighter mode, 0 otherwise.
									if (b2BahnBetrieb_P_enable == true || bFireFighterMode_enable == true)
									{
										DerbyDisplay.Display_Send_ZwUpdate(1, Bahn1.LsZwZeit.tsTimeStamp);
									}
									else DerbyDisplay.Display_Send_ZwUpdate(0, Bahn1.LsZwZeit.tsTimeStamp);
								}
							}

							Bahn1.ZwZeit_state = 2;
						}
						else
						{
							Bahn1.ZwZeit_state = 1;	//bleibe beim alten
						}
						break;

					// Done state; nothing is caught again until a reset.
					case 2:
						Bahn1.ZwZeit_state = 2;
						break;
				}
			}
		}

		/// <summary>
		/// Lane 2 mirror of CatchLSZwischenZeit1, with the ownership check reversed.
		/// </summary>
		private void CatchLSZwischenZeit2()
		{
			if (bZwischenZeit_enable == true)
			{

				switch (Bahn2.ZwZeit_state)
				{
					//Warten bis LS frei

					case 0:

						if ((~report[2] & Bahn2.LsZwZeit.bAdresse) == Bahn2.LsZwZeit.bAdresse)
						{
							btnBahn2ZwischenZeit.BackColor = SystemColors.Control;
							Bahn2.ZwZeit_state = 1;
						}
						else
						{
							Bahn2.ZwZeit_state = 0;	//bleibe beim alten
						}
						break;

					//Warten bis LS unterbrochen wird

					case 1:

						if ((~report[2] & Bahn2.LsZwZeit.bAdresse) == 0)
						{
							// A lane 2 event with the smaller stopwatch and lane 1 still uncaught
							// belongs to lane 1.
							if (b2BahnBetrieb_S_enable == true)
							{
								if (Bahn1.LsZwZeit.bCatched == false)
								{
									if (Bahn2.stopWatch.Elapsed < Bahn1.stopWatch.Elapsed)
									{
										Bahn2.ZwZeit_state = 0;
										break;
									}
								}

							}
							btnBahn2ZwischenZeit.BackColor = Color.LimeGreen;
							Bahn2.LsZwZeit.tsTimeStamp = Bahn2.stopWatch.Elapsed;
							Bahn2.LsZwZeit.sElapsedTime = string.Format("{0:00}:{1:00},{2:000}", Bahn2.LsZwZeit.tsTimeStamp.Minutes, Bahn2.LsZwZeit.tsTimeStamp.Seconds, Bahn2.LsZwZeit.tsTimeStamp.Milliseconds);
							txtBahn2ZwischenZeit.Text = Bahn2.LsZwZeit.sElapsedTime;
							DataLog.WriteLine(
								"B2 -ZwZeit" +
								Bahn2.LsZwZeit.tsTimeStamp.Minutes + "m:" +
								Bahn2.LsZwZeit.tsTimeStamp.Seconds + "s." +
								Bahn2.LsZwZeit.tsTimeStamp.Milliseconds + "ms");

							Bahn2.LsZwZeit.bCatched = true;
							Bahn2.ZwZeit_state = 2;
						}
						else
						{
							Bahn2.ZwZeit_state = 1;	//bleibe beim alten
						}
						break;

					case 2:
						Bahn2.ZwZeit_state = 2;
						break;
				}
			}
		}

		/// <summary>
		/// Finish-speed barrier for lane 1. It matches the intermediate catcher but adds the guard
		/// time, and it skips the 0 to 1 reset while guarded.
		/// </summary>
		private void CatchLSZielGeschwindigkeit1()
		{
			if (bGeschwindigkeitZiel_enable == true)
			{

				switch (Bahn1.ZielGeschw_state)
				{
					//Warten bis LS frei

					case 0:

						if ((~report[2] & Bahn1.LsZGeschw.bAdresse) == Bahn1.LsZGeschw.bAdresse)
						{
							btnBahn1ZielGeschw.BackColor = SystemColors.Control;
							Bahn1.ZielGeschw_state = 1;
						}
						else
						{
							Bahn1.ZielGeschw_state = 0;	//bleibe beim alten
						}
						break;

					//Warten bis LS unterbrochen wird

					case 1:

						if ((~report[2] & Bahn1.LsZGeschw.bAdresse) == 0)
						{
							// Example: guard 5 s and an interruption at 3 s is ignored but the
							// state stays 1, so the trigger is taken on the first tick after 5 s
							// if the barrier is still interrupted.
							if (Bahn1.stopWatch.Elapsed.TotalSeconds > iSchutzZeitStartZiel)
							{
								if (b2BahnBetrieb_S_enable == true)
								{
									if (Bahn2.LsZGeschw.bCatched == false)
									{
										// Same sequential ownership rule as the intermediate
										// barrier.
										if (Bahn1.stopWatch.Elapsed < Bahn2.stopWatch.Elapsed)
										{
											Bahn1.ZielGeschw_state = 0;
											break;
										}
									}
								}
								btnBahn1ZielGeschw.BackColor = Color.LimeGreen;
								Bahn1.LsZGeschw.tsTimeStamp = Bahn1.stopWatch.Elapsed;
								DataLog.WriteLine(
									"B1 -ZielGeschw" +
									Bahn1.LsZGeschw.tsTimeStamp.Minutes + "m:" +
									Bahn1.LsZGeschw.tsTimeStamp.Seconds + "s." +
									Bahn1.LsZGeschw.tsTimeStamp.Milliseconds + "ms");

								Bahn1.LsZGeschw.bCatched = true;
								Bahn1.ZielGeschw_state = 2;
							}
							else
							{
								//mindestzeit geschützt
								Bahn1.ZielGeschw_state = 1;		//Btn nicht zurücksetzen, ansosnten hätten wir zu schnell die vorberichtsplatzierung
							}
						}
						else
						{
							Bahn1.ZielGeschw_state = 1;	//bleibe beim alten
						}
						break;

					case 2:
						Bahn1.ZielGeschw_state = 2;
						break;
				}
			}
		}

		/// <summary>
		/// Lane 2 mirror of CatchLSZielGeschwindigkeit1.
		/// </summary>
		private void CatchLSZielGeschwindigkeit2()
		{
			if (bGeschwindigkeitZiel_enable == true)
			{

				switch (Bahn2.ZielGeschw_state)
				{
					//Warten bis LS frei

					case 0:

						if ((~report[2] & Bahn2.LsZGeschw.bAdresse) == Bahn2.LsZGeschw.bAdresse)
						{
							btnBahn2ZielGeschw.BackColor = SystemColors.Control;
							Bahn2.ZielGeschw_state = 1;
						}
						else
						{
							Bahn2.ZielGeschw_state = 0;	//bleibe beim alten
						}
						break;

					//Warten bis LS unterbrochen wird

					case 1:

						if ((~report[2] & Bahn2.LsZGeschw.bAdresse) == 0)
						{
							if (Bahn2.stopWatch.Elapsed.TotalSeconds > iSchutzZeitStartZiel)
							{
								if (b2BahnBetrieb_S_enable == true)
								{
									if (Bahn1.LsZGeschw.bCatched == false)
									{
										if (Bahn2.stopWatch.Elapsed < Bahn1.stopWatch.Elapsed)
										{
											Bahn2.ZielGeschw_state = 0;
											break;
										}
									}
								}
								btnBahn2ZielGeschw.BackColor = Color.LimeGreen;
								Bahn2.LsZGeschw.tsTimeStamp = Bahn2.stopWatch.Elapsed;
								DataLog.WriteLine(
									"B2 -ZielGeschw" +
									Bahn2.LsZGeschw.tsTimeStamp.Minutes + "m:" +
									Bahn2.LsZGeschw.tsTimeStamp.Seconds + "s." +
									Bahn2.LsZGeschw.tsTimeStamp.Milliseconds + "ms");

								Bahn2.LsZGeschw.bCatched = true;

								Bahn2.ZielGeschw_state = 2;
							}
							else
							{
								//mindestzeit geschützt
								Bahn2.ZielGeschw_state = 1;		//Btn nicht zurücksetzen, ansosnten hätten wir zu schnell die vorberichtsplatzierung
							}
						}
						else
						{
							Bahn2.ZielGeschw_state = 1;	//bleibe beim alten
						}
						break;

					case 2:
						Bahn2.ZielGeschw_state = 2;
						break;
				}
			}
		}

		/// <summary>
		/// Finish barrier for lane 1: 0 waits out the guard time, 1 waits until free, 2 waits for
		/// the interruption, 3 checks ownership and stores the time, 4 stays done.
		/// </summary>
		private void CatchLSZiel1()
		{
			switch (Bahn1.Ziel_state)
			{
				//ersteinmal einen kurzen Moment abwarten (z.B 5s)
				//um Fehlmessungen zu verringern
				//Vorbereitung des Wagens
				case 0:
					TimeSpan ts = Bahn1.stopWatch.Elapsed;
					// Example: guard 5 s with the stopwatch at 4.2 s stays in 0; at 5.0 s it moves
					// on.
					if (ts.TotalSeconds < iSchutzZeitStartZiel)
					{
						//Schutzzeit im Start noch nicht abgelaufen --> Stopppreventlightbarrier schützen
						Bahn1.Ziel_state = 0;
					}
					else
					{
						Bahn1.Ziel_state = 1;
					}
					
					break;
				
				//Warten bis Ziel Frei
				case 1:
					// Requiring the barrier to be free first means a barrier already interrupted
					// when the guard ends does not finish the run.
					if ((~report[2] & Bahn1.LsZiel.bAdresse) == Bahn1.LsZiel.bAdresse)
					{
						btnBahn1Ziel.BackColor = SystemColors.Control;
						Bahn1.Ziel_state = 2;
					}
					else
					{
						Bahn1.Ziel_state = 1;	//bleibe beim alten
					}
					break;

				//Warten bis Ziel Getrennt wird

				case 2:

					// The time itself is taken in state 3 on the next tick, one timer interval
					// after the interruption was seen.
					if ((~report[2] & Bahn1.LsZiel.bAdresse) == 0)
					{
						Bahn1.Ziel_state = 3;
					}
					else
					{
						Bahn1.Ziel_state = 2;	//bleibe beim alten
					}
					break;

				case 3:
					// Sequential ownership: with lane 2 released and lane 1's stopwatch smaller,
					// the finish belongs to lane 2. Lane 1 returns to 0 and passes the guard and
					// free checks again.
					if (b2BahnBetrieb_S_enable == true)
					{
						if (Bahn2.released == true)
						{
							if (Bahn1.stopWatch.Elapsed < Bahn2.stopWatch.Elapsed)
							{
								Bahn1.Ziel_state = 0;
								break;
							}
						}
					}
					//BTNs aufräumen
					btnBahn1Ziel.BackColor = Color.LimeGreen;

					// The stamp is formatted, shown, logged and kept for the speeds, displays and
					// protocol.
					Bahn1.LsZiel.tsTimeStamp = Bahn1.stopWatch.Elapsed;
					Bahn1.LsZiel.sElapsedTime = string.Format("{0:00}:{1:00},{2:000}", Bahn1.LsZiel.tsTimeStamp.Minutes, Bahn1.LsZiel.tsTimeStamp.Seconds, Bahn1.LsZiel.tsTimeStamp.Milliseconds);
					txtTimeZeit1.Text = Bahn1.LsZiel.sElapsedTime;
					DataLog.WriteLine(
						"B1 -Ziel" +
						Bahn1.LsZiel.tsTimeStamp.Minutes + "m:" +
						Bahn1.LsZiel.tsTimeStamp.Seconds + "s." +
						Bahn1.LsZiel.tsTimeStamp.Milliseconds + "ms");

					// Once set, this flag ends the lane's polling step and freezes the live clock.
					Bahn1.LsZiel.bCatched = true;

					Bahn1.Ziel_state = 4;

					break;

				case 4:
					Bahn1.Ziel_state = 4;
					break;
			}
		}

		/// <summary>
		/// Lane 2 mirror of CatchLSZiel1.
		/// </summary>
		private void CatchLSZiel2()
		{
			switch (Bahn2.Ziel_state)
			{
				//ersteinmal einen kurzen Moment abwarten (z.B 5s)
				//um Fehlmessungen zu verringern
				//Vorbereitung des Wagens
				case 0:
					TimeSpan ts = Bahn2.stopWatch.Elapsed;
					if (ts.TotalSeconds < iSchutzZeitStartZiel)
					{
						//Schutzzeit im Start noch nicht abgelaufen --> Stopppreventlightbarrier schützen
						Bahn2.Ziel_state = 0;
					}
					else
					{
						Bahn2.Ziel_state = 1;
					}

					break;

				//Warten bis Ziel Frei
				case 1:
					if ((~report[2] & Bahn2.LsZiel.bAdresse) == Bahn2.LsZiel.bAdresse)
					{
						btnBahn2Ziel.BackColor = SystemColors.Control;
						Bahn2.Ziel_state = 2;
					}
					else
					{
						Bahn2.Ziel_state = 1;	//bleibe beim alten
					}
					break;

				//Warten bis Ziel Getrennt wird

				case 2:

					if ((~report[2] & Bahn2.LsZiel.bAdresse) == 0)
					{
						Bahn2.Ziel_state = 3;
					}
					else
					{
						Bahn2.Ziel_state = 2;	//bleibe beim alten
					}
					break;

				case 3:
					// Reverse ownership check: lane 1 released and lane 2 started later means the
					// finish belongs to lane 1.
					if (b2BahnBetrieb_S_enable == true)
					{
						if (Bahn1.released == true)
						{
							if (Bahn2.stopWatch.Elapsed < Bahn1.stopWatch.Elapsed)
							{
								Bahn2.Ziel_state = 0;
								break;
							}
						}
					}
					//BTNs aufräumen
					btnBahn2Ziel.BackColor = Color.LimeGreen;

					Bahn2.LsZiel.tsTimeStamp = Bahn2.stopWatch.Elapsed;
					Bahn2.LsZiel.sElapsedTime = string.Format("{0:00}:{1:00},{2:000}", Bahn2.LsZiel.tsTimeStamp.Minutes, Bahn2.LsZiel.tsTimeStamp.Seconds, Bahn2.LsZiel.tsTimeStamp.Milliseconds);
					txtTimeZeit2.Text = Bahn2.LsZiel.sElapsedTime;
					DataLog.WriteLine(
						"B2 -Ziel" +
						Bahn2.LsZiel.tsTimeStamp.Minutes + "m:" +
						Bahn2.LsZiel.tsTimeStamp.Seconds + "s." +
						Bahn2.LsZiel.tsTimeStamp.Milliseconds + "ms");

					Bahn2.LsZiel.bCatched = true;

					Bahn2.Ziel_state = 4;

					break;

				case 4:
					Bahn2.Ziel_state = 4;
					break;
			}
		}

		/// <summary>
		/// Shows the Mindestzeit label while lane 1's stopwatch is under the guard time. Before the
		/// start the stopwatch reads zero, so a guard above zero keeps the label visible.
		/// </summary>
		private void Show_Sperre_Bahn1()
		{
			TimeSpan ts = Bahn1.stopWatch.Elapsed;
			if(ts.TotalSeconds < iSchutzZeitStartZiel)
			{
				lbl_SperreAktiv_MZ1.Visible = true;
			}
			else lbl_SperreAktiv_MZ1.Visible =false;
		}

		/// <summary>
		/// Lane 2 version of the guard label.
		/// </summary>
		private void Show_Sperre_Bahn2()
		{
			TimeSpan ts = Bahn2.stopWatch.Elapsed;
			if(ts.TotalSeconds < iSchutzZeitStartZiel)
			{
				lbl_SperreAktiv_MZ2.Visible = true;
			}
			else lbl_SperreAktiv_MZ2.Visible = false;
		}

		/// <summary>
		/// Sequential-mode interlock for the release buttons, on the designer's default interval.
		/// Later blocks override earlier ones. Example: when both lanes are idle, lane 1's button
		/// is enabled and lane 2's disabled, so lane 1 must be released first.
		/// </summary>
		void timer2BahnSequential_ShowSperre_Tick(object sender, EventArgs e)
		{
			if (Bahn1.released == true)
			{
				if (Bahn2.released == false)
				{
					// With lane 1 running alone, lane 2 may be released only after lane 1's
					// stopwatch reaches iStartDelayBahn2.
					if (Bahn1.stopWatch.Elapsed.TotalSeconds < iStartDelayBahn2)
					{
						lbl_SperreAktiv_SB2.Visible = true;
						btnFreigabe2.Enabled = false;
					}
					else
					{
						lbl_SperreAktiv_SB2.Visible = false;
						btnFreigabe2.Enabled = true;
					}
				}
			}

			if (Bahn2.released == true)
			{
				if (Bahn1.released == false)
				{
					if (Bahn2.stopWatch.Elapsed.TotalSeconds < iStartDelayBahn2)
					{
						lbl_SperreAktiv_SB1.Visible = true;
						btnFreigabe1.Enabled = false;
					}
					else
					{
						lbl_SperreAktiv_SB1.Visible = false;
						btnFreigabe1.Enabled = true;
					}
				}
			}

			// An idle lane never blocks the other lane's release button.
			if (Bahn1.released == false)
			{
				lbl_SperreAktiv_SB2.Visible = false;
				btnFreigabe2.Enabled = true;
			}
			if (Bahn2.released == false)
			{
				lbl_SperreAktiv_SB1.Visible = false;
				btnFreigabe1.Enabled = true;
			}

			// With both lanes idle, only lane 1 can be released.
			if (Bahn1.released == false && Bahn2.released == false)
			{
				btnFreigabe2.Enabled = false;
			}
		}

		/// <summary>
		/// Reads whatever the device has ready without waiting, into the shared report buffer.
		/// </summary>
		void timerIOWPolling_Tick(object sender, EventArgs e)
		{
			if (ioHandle != IntPtr.Zero)
			{
				//Bytes lesen
				res = IowKitFunctions.IowKitReadNonBlocking(ioHandle, 0,
					report, 8);

				// A non-zero result is logged with wall-clock time and the input byte. The parts
				// are unpadded: 14:05:09 is written as 14:5.9.
				if (res != 0)
				{
					//Debug
					DateTime LogDateTime = DateTime.Now;
					int iLogHour = LogDateTime.Hour;
					int iLogMinute = LogDateTime.Minute;
					int iLogSecond = LogDateTime.Second;
					
					DataLog.WriteLine(iLogHour.ToString() + ":" + iLogMinute.ToString() + "." + iLogSecond.ToString() + 
						" res:" + res + " Pin:" + report[2]);
				}
			}
		}

		/// <summary>
		/// Writes lane 1's result line when the protocol is enabled. The arguments are lane,
		/// starter, intermediate time, finish speed, finish time and average speed.
		/// </summary>
		private void Bahn1_SpeichereErgebnisProtokoll()
		{
			string sZeit1Wert;
			string sZeit2Wert;

			if (ErgProt.bRennErgebnissProtokollierung_enable == true)	//Protokoll Aktiv
			{
				if (bFireFighterMode_enable == true)			//Firefighter
				{

					// Firefighter mode writes the earlier time in the intermediate column and the
					// later in the finish column, with speeds as "0".
					if (Bahn1.LsZiel.tsTimeStamp > Bahn1.LsZwZeit.tsTimeStamp)
					{
						sZeit1Wert = Bahn1.LsZiel.sElapsedTime;		//Serialisieren der Zeiten als richtige RennDauer & ZwischenZeit
						sZeit2Wert = Bahn1.LsZwZeit.sElapsedTime;
					}
					else
					{
						sZeit1Wert = Bahn1.LsZwZeit.sElapsedTime;
						sZeit2Wert = Bahn1.LsZiel.sElapsedTime;
					}

					//schreib in log File
					ErgProt.WriteErgbnisProtokoll("Bahn1", Bahn1.sStarter, sZeit2Wert, "0",
						sZeit1Wert, "0");
				}
				else
				{
					// Normal mode passes the stored strings as they are, including "0,0" for
					// speeds not measured.
					ErgProt.WriteErgbnisProtokoll("Bahn1", Bahn1.sStarter, Bahn1.LsZwZeit.sElapsedTime, Bahn1.sGeschwindigkeitZiel,
						Bahn1.LsZiel.sElapsedTime, Bahn1.sGeschwindigkeit);
				}

			}
		}

		/// <summary>
		/// Lane 2 version of Bahn1_SpeichereErgebnisProtokoll, with the same column order.
		/// </summary>
		private void Bahn2_SpeichereErgebnisProtokoll()
		{
			string sZeit1Wert;
			string sZeit2Wert;
			
			if (ErgProt.bRennErgebnissProtokollierung_enable == true)	//Protokoll Aktiv
			{
				if(bFireFighterMode_enable == true)			//Firefighter
				{

					if(Bahn2.LsZiel.tsTimeStamp > Bahn2.LsZwZeit.tsTimeStamp)
					{
						sZeit1Wert = Bahn2.LsZiel.sElapsedTime;		//Serialisieren der Zeiten als richtige RennDauer & ZwischenZeit
						sZeit2Wert = Bahn2.LsZwZeit.sElapsedTime;
					}
					else
					{
						sZeit1Wert = Bahn2.LsZwZeit.sElapsedTime;
						sZeit2Wert = Bahn2.LsZiel.sElapsedTime;
					}



					//schreib in log File
					ErgProt.WriteErgbnisProtokoll("Bahn2",Bahn2.sStarter,sZeit2Wert,"0",
							sZeit1Wert,"0");
				}
				else
				{
					ErgProt.WriteErgbnisProtokoll("Bahn2",Bahn2.sStarter,Bahn2.LsZwZeit.sElapsedTime,Bahn2.sGeschwindigkeitZiel,
							             		Bahn2.LsZiel.sElapsedTime,Bahn2.sGeschwindigkeit);
				}

			}
		}

		/// <summary>
		/// Sets the display status label. The Derby display takes priority; the Schauf status is
		/// shown only when the Derby display is off, and the label hides when neither is enabled.
		/// </summary>
		private void StatusAnzeige_DerbyDisplay()
		{
			if (DerbyDisplay.bEnable == true)				//DerbyDisplay aktiv und
			{											//Status anzeigen
				StatusDisplay.Visible = true;
				if (DerbyDisplay.bIsConnected == true)
				{
					// Connected with response shows green; connected without response shows
					// yellow, as radio only.
					if (DerbyDisplay.bIsConnectedWithResponse == true)
					{
						StatusDisplay.Text = "Derby Display / Digitalfunk aktiv";
						StatusDisplay.BackColor = Color.LimeGreen;
					}
					else
					{
						StatusDisplay.Text = "Digitalfunk aktiv";
						StatusDisplay.BackColor = Color.Yellow;
					}
				}
				else
				{
					StatusDisplay.Text = "Derby Display / Digitalfunk: Keine Verbindung!";
					StatusDisplay.BackColor = Color.Red;
				}
			}
			else											//DerbyDisplay nicht aktiv und
			{												//Status Schauf anzeigen
				// Schauf status is shown only while the Derby display is disabled.
				if (DisplaySchauf.bEnable == true)
				{
					StatusDisplay.Visible = true;
					if (DisplaySchauf.bIsConnected == true)
					{
						StatusDisplay.Text = "Schauf Display aktiv";
						StatusDisplay.BackColor = Color.LimeGreen;
					}
					else
					{
						StatusDisplay.Text = "Schauf Display: Keine Verbindung!";
						StatusDisplay.BackColor = Color.Red;
					}
				}
				else StatusDisplay.Visible = false;
			}
		}

		/// <summary>
		/// Every 5 s in either two-lane mode, once both finishes are caught, this sends lane 1's
		/// and then lane 2's result to the Derby display in turn, as chosen by DerbyDisplay_state.
		/// </summary>
		void timerDerbyDisplay_Tick(object sender, EventArgs e)
		{
			if (DerbyDisplay.bEnable == true)
			{
				if (DerbyDisplay.bIsConnected == true)
				{
					if (b2BahnBetrieb_P_enable == true || b2BahnBetrieb_S_enable == true)
					{
						if (Bahn1.LsZiel.bCatched == true && Bahn2.LsZiel.bCatched == true)
						{
							if (bFireFighterMode_enable == true)
							{
								// In firefighter mode at least one lane must also have caught its
								// second finish.
								if (Bahn1.LsZwZeit.bCatched == false && Bahn2.LsZwZeit.bCatched == false) return;
							}

							// Each tick sends one lane and flips the state, so the display
							// alternates between lanes every 5 s.
							switch (DerbyDisplay_state)
							{
								case 0:
									if (bFireFighterMode_enable == true)
									{
										if (Bahn1.LsZiel.tsTimeStamp.CompareTo(Bahn1.LsZwZeit.tsTimeStamp) < 0)
										{
											DerbyDisplay.Display_Send_Update(1, Bahn1.LsZwZeit.tsTimeStamp);
										}
										else
										{
											DerbyDisplay.Display_Send_Update(1, Bahn1.LsZiel.tsTimeStamp);
										}
									}
									else
									{
										if (b2BahnBetrieb_P_enable == true)
										{
											DerbyDisplay.Display_Send_Update(1, Bahn1.LsZiel.tsTimeStamp);
										}
										else DerbyDisplay.Display_Send_Update(0, Bahn1.LsZiel.tsTimeStamp);
									}
									DerbyDisplay_state = 1;
									break;

								case 1:
									if (bFireFighterMode_enable == true)
									{
										if (Bahn2.LsZiel.tsTimeStamp.CompareTo(Bahn2.LsZwZeit.tsTimeStamp) < 0)
										{
											DerbyDisplay.Display_Send_Update(2, Bahn2.LsZwZeit.tsTimeStamp);
										}
										else
										{
											DerbyDisplay.Display_Send_Update(2, Bahn2.LsZiel.tsTimeStamp);
										}
									}
									else
									{
										if (b2BahnBetrieb_P_enable == true)
										{
											DerbyDisplay.Display_Send_Update(2, Bahn2.LsZiel.tsTimeStamp);
										}
										else DerbyDisplay.Display_Send_Update(0, Bahn2.LsZiel.tsTimeStamp);
									}
									DerbyDisplay_state = 0;
									break;

								default:
									break;
							}
						}
					}
				}
			}

		}

		/// <summary>
		/// The selected text becomes the starter name for the displays, protocol and broadcast.
		/// With no selection it is null.
		/// </summary>
		void cbBahn1StarterListe_SelectedIndexChanged(object sender, EventArgs e)
		{
			Bahn1.sStarter = (string)cbBahn1StarterListe.SelectedItem;
		}

		void cbBahn2StarterListe_SelectedIndexChanged(object sender, EventArgs e)
		{
			Bahn2.sStarter = (string)cbBahn2StarterListe.SelectedItem;
		}

		/// <summary>
		/// Fires every 300 ms while a release has enabled broadcasting.
		/// </summary>
		public void timerUDPBroadcast_Tick(object sender, EventArgs e)
		{
			UDPBroadCast_SendString();
		}

		/// <summary>
		/// Builds one tagged text frame for both lanes and broadcasts it as UTF-8. Z is the live or
		/// final time, NB the starter, ZZ the intermediate, and ZE the finish, which is sent only
		/// once caught.
		/// </summary>
		public void UDPBroadCast_SendString()
		{
			string sUDPSendString;
			// Example start: Z1L:<00:12,345># NB1:<name># ZZ1:<00:06,120># ZE1:<00:00,000>#. A
			// null starter concatenates as empty text.
			sUDPSendString = "Z1L:<" + Bahn1.LsZiel.sElapsedTime + ">#";
			sUDPSendString = sUDPSendString + " NB1:<" + Bahn1.sStarter + ">#";
			sUDPSendString = sUDPSendString + " ZZ1:<" + Bahn1.LsZwZeit.sElapsedTime + ">#";
			if(Bahn1.LsZiel.bCatched == true)
				sUDPSendString = sUDPSendString + " ZE1:<" + Bahn1.LsZiel.sElapsedTime + ">#";
			else
				sUDPSendString += " ZE1:<00:00,000>#";

			sUDPSendString = sUDPSendString + " Z2L:<" + Bahn2.LsZiel.sElapsedTime + ">#";
			sUDPSendString = sUDPSendString + " NB2:<" + Bahn2.sStarter + ">#";
			sUDPSendString = sUDPSendString + " ZZ2:<" + Bahn2.LsZwZeit.sElapsedTime + ">#";
			if (Bahn2.LsZiel.bCatched == true)
				sUDPSendString = sUDPSendString + " ZE2:<" + Bahn2.LsZiel.sElapsedTime + ">#";
			else
				sUDPSendString += " ZE2:<00:00,000>#";

			
			// UTF-8 keeps non-ASCII letters in starter names.
			byte[] sendbytes = Encoding.UTF8.GetBytes(sUDPSendString);

			// The port comes from the ini key Port.
			UDPBroadCast.BroadCastSend(sendbytes, UDPBroadCast.port);

			// In single-lane use, lane 2's finish is never caught, so broadcasting continues until
			// a reset or disconnect stops the timer.
			if (Bahn1.LsZiel.bCatched == true && Bahn2.LsZiel.bCatched == true)
				timerUDPBroadcast.Enabled = false;
		}

	}
}
