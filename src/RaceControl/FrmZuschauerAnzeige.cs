/*
 * A spectator window that mirrors the timing state of one or two lanes, all of it held by the
 * shared RaceControl object passed to the constructor. The constructor builds the controls,
 * applies that object's colour scheme and shows or hides each lane's fields from its enable flags,
 * then starts a timer. On every tick the timer handler copies the lanes' prepared strings into the
 * text boxes. In fire-fighter mode it instead formats the running stopwatch itself. Visibility is
 * decided once at construction, while the tick rereads the mode flags each time it runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RaceControl
{
    public partial class FrmZuschauerAnzeige : Form
    {
        /// <summary>
        /// Source of every setting and lane value this form shows; it is set once in the
        /// constructor and only read afterwards.
        /// </summary>
        private RaceControl RControl;
        public FrmZuschauerAnzeige(RaceControl RcControl)
        {
            // Must be assigned before SetColors and the visibility checks below, which read from
            // it. InitializeComponent must run before SetColors because it creates the controls
            // being coloured.
            RControl = RcControl;
            InitializeComponent();
            SetColors();
            // Bereiche für Bahn1 sichtbar oder nicht
            if (RControl.bGeschwindigkeitDurchschnitt_enable == false)
            {
                lblGeschwindigkeit1.Visible = false;
                txtGeschwindigkeit1.Visible = false;
            }
            else
            {
                lblGeschwindigkeit1.Visible = true;
                txtGeschwindigkeit1.Visible = true;
            }
            if (RControl.bGeschwindigkeitZiel_enable == false)
            {
                lblZielgeschwindigkeit1.Visible = false;
                txtZielgeschwindigkeit1.Visible = false;
            }
            else
            {
                lblZielgeschwindigkeit1.Visible = true;
                txtZielgeschwindigkeit1.Visible = true;
            }
            // The split-time field is also hidden in fire-fighter mode, because the tick handler
            // then shows the split on the main time box instead.
            if ((RControl.bZwischenZeit_enable == false) || (RControl.bFireFighterMode_enable == true))
            {
                lblZwischenzeit1.Visible = false;
                txtZwischenzeit1.Visible = false;
            }
            else
            {
                lblZwischenzeit1.Visible = true;
                txtZwischenzeit1.Visible = true;
            }
            if (RControl.ErgProt.bRennErgebnissProtokollierung_enable == true)
                txtName1.Visible = true;
            else
                txtName1.Visible = false;

            // Bereiche für Bahn2 sichtbar oder nicht
            if((RControl.b2BahnBetrieb_P_enable == false) && (RControl.b2BahnBetrieb_S_enable == false))
            {
                // With neither two-lane flag set, lane 2 is hidden and lane 1 is moved down to y =
                // 250. The per-field settings for lane 2 in the else branch are skipped, which
                // does not matter while its group box stays hidden.
                groupBoxBahn2.Visible = false;
                // groupBoxBahn1 im Fenster nach unten in die Mitte schieben
                groupBoxBahn1.Location = new System.Drawing.Point(12, 250);
            }
            else
            {
                if (RControl.bGeschwindigkeitDurchschnitt_enable == false)
                {
                    lblGeschwindigkeit2.Visible = false;
                    txtGeschwindigkeit2.Visible = false;
                }
                else
                {
                    lblGeschwindigkeit2.Visible = true;
                    txtGeschwindigkeit2.Visible = true;
                }
                if (RControl.bGeschwindigkeitZiel_enable == false)
                {
                    lblZielgeschwindigkeit2.Visible = false;
                    txtZielgeschwindigkeit2.Visible = false;
                }
                else
                {
                    lblZielgeschwindigkeit2.Visible = true;
                    txtZielgeschwindigkeit2.Visible = true;
                }
                if ((RControl.bZwischenZeit_enable == false) || (RControl.bFireFighterMode_enable == true))
                {
                    lblZwischenzeit2.Visible = false;
                    txtZwischenzeit2.Visible = false;
                }
                else
                {
                    lblZwischenzeit2.Visible = true;
                    txtZwischenzeit2.Visible = true;
                }
                if (RControl.ErgProt.bRennErgebnissProtokollierung_enable == true)
                    txtName2.Visible = true;
                else
                    txtName2.Visible = false;
            }

            // Zuschaueranzeige starten
            timerGrIdle.Enabled = true;
        }

        /// <summary>
        /// Both lanes are coloured whether or not lane 2 is in use. Labels receive only the fore
        /// colour. The title labels and the form background keep their designer colours.
        /// </summary>
        private void SetColors()
        {
            // Bahn1
            groupBoxBahn1.ForeColor = RControl.ZA_ForeColor;
            groupBoxBahn1.BackColor = RControl.ZA_BackColor;
            // zeitAnzeige1
            txtZeitAnzeige1.ForeColor = RControl.ZA_ForeColor;
            txtZeitAnzeige1.BackColor = RControl.ZA_BackColor;
            // geschwindigkeit1
            txtGeschwindigkeit1.ForeColor = RControl.ZA_ForeColor;
            txtGeschwindigkeit1.BackColor = RControl.ZA_BackColor;
            // zielgeschwindigkeit1
            txtZielgeschwindigkeit1.ForeColor = RControl.ZA_ForeColor;
            txtZielgeschwindigkeit1.BackColor = RControl.ZA_BackColor;
            // zwischenzeit1
            txtZwischenzeit1.ForeColor = RControl.ZA_ForeColor;
            txtZwischenzeit1.BackColor = RControl.ZA_BackColor;
            // name1
            txtName1.ForeColor = RControl.ZA_ForeColor;
            txtName1.BackColor = RControl.ZA_BackColor;
            // Texte
            lblGeschwindigkeit1.ForeColor = RControl.ZA_ForeColor;
            lblZielgeschwindigkeit1.ForeColor = RControl.ZA_ForeColor;
            lblZwischenzeit1.ForeColor = RControl.ZA_ForeColor;
            lblMinSecMsec1.ForeColor = RControl.ZA_ForeColor;
            // Bahn2
            groupBoxBahn2.ForeColor = RControl.ZA_ForeColor;
            groupBoxBahn2.BackColor = RControl.ZA_BackColor;
            // zeitAnzeige2
            txtZeitAnzeige2.ForeColor = RControl.ZA_ForeColor;
            txtZeitAnzeige2.BackColor = RControl.ZA_BackColor;
            // geschwindigkeit2
            txtGeschwindigkeit2.ForeColor = RControl.ZA_ForeColor;
            txtGeschwindigkeit2.BackColor = RControl.ZA_BackColor;
            // zielgeschwindigkeit2
            txtZielgeschwindigkeit2.ForeColor = RControl.ZA_ForeColor;
            txtZielgeschwindigkeit2.BackColor = RControl.ZA_BackColor;
            // zwischenzeit2
            txtZwischenzeit2.ForeColor = RControl.ZA_ForeColor;
            txtZwischenzeit2.BackColor = RControl.ZA_BackColor;
            // name2
            txtName2.ForeColor = RControl.ZA_ForeColor;
            txtName2.BackColor = RControl.ZA_BackColor;
            // Texte
            lblGeschwindigkeit2.ForeColor = RControl.ZA_ForeColor;
            lblZielgeschwindigkeit2.ForeColor = RControl.ZA_ForeColor;
            lblZwischenzeit2.ForeColor = RControl.ZA_ForeColor;
            lblMinSecMsec2.ForeColor = RControl.ZA_ForeColor;
        }

        /// <summary>
        /// The designer sets no Interval, so the WinForms default of 100 ms applies and the display
        /// refreshes about ten times a second. Each lane is read independently, lane 2 only when a
        /// two-lane flag is set.
        /// </summary>
        private void timerGrIdle_Tick(object sender, EventArgs e)
        {
            // Zugriff via RControl.Bahn1...

            // Bahn1 auswerten
            if(RControl.bFireFighterMode_enable == true)
            {
                TimeSpan ts = RControl.Bahn1.stopWatch.Elapsed;
                // Formats as mm:ss,fff from the TimeSpan components. For example, 75.25 s gives
                // Minutes 1, Seconds 15 and Milliseconds 250, which prints as "01:15,250". Minutes
                // is the component below hours, so at one hour or more only the remaining minutes
                // appear.
                String stopwatchzeit = String.Format("{0:00}:{1:00},{2:000}", ts.Minutes, ts.Seconds, ts.Milliseconds);
                txtZeitAnzeige1.Text = stopwatchzeit;
                // Until both light barriers have caught, the live stopwatch text stays. Once both
                // have caught, the one with the later timestamp supplies the frozen result,
                // overwriting the stopwatch text written just above on every tick.
                if (RControl.Bahn1.LsZiel.bCatched && RControl.Bahn1.LsZwZeit.bCatched)
                {
                    if (RControl.Bahn1.LsZiel.tsTimeStamp > RControl.Bahn1.LsZwZeit.tsTimeStamp)
                        txtZeitAnzeige1.Text = RControl.Bahn1.LsZiel.sElapsedTime;
                    else
                        txtZeitAnzeige1.Text = RControl.Bahn1.LsZwZeit.sElapsedTime;
                }
            }
            else
            {
                // Outside fire-fighter mode, this branch copies strings already prepared on the
                // lane. The speed and split boxes are filled even when the constructor hid them.
                txtZeitAnzeige1.Text = RControl.Bahn1.LsZiel.sElapsedTime;
                txtGeschwindigkeit1.Text = RControl.Bahn1.sGeschwindigkeit;
                txtZwischenzeit1.Text = RControl.Bahn1.LsZwZeit.sElapsedTime;
                txtZielgeschwindigkeit1.Text = RControl.Bahn1.sGeschwindigkeitZiel;
            }
            
            // The name is refreshed only while result logging is enabled. Otherwise the box keeps
            // whatever text it last had.
            if(RControl.ErgProt.bRennErgebnissProtokollierung_enable == true)
                txtName1.Text = RControl.Bahn1.sStarter;
            
            // Bahn2 auswerten
            if ((RControl.b2BahnBetrieb_P_enable == false) && (RControl.b2BahnBetrieb_S_enable == false))
            {
                // Bahn2 nicht verwendet
            }
            else
            {
                // Same decision as for lane 1, applied to Bahn2 and its controls.
                if (RControl.bFireFighterMode_enable == true)
                {
                    TimeSpan ts = RControl.Bahn2.stopWatch.Elapsed;
                    String stopwatchzeit = String.Format("{0:00}:{1:00},{2:000}", ts.Minutes, ts.Seconds, ts.Milliseconds);
                    txtZeitAnzeige2.Text = stopwatchzeit;
                    if (RControl.Bahn2.LsZiel.bCatched && RControl.Bahn2.LsZwZeit.bCatched)
                    {
                        if (RControl.Bahn2.LsZiel.tsTimeStamp > RControl.Bahn2.LsZwZeit.tsTimeStamp)
                            txtZeitAnzeige2.Text = RControl.Bahn2.LsZiel.sElapsedTime;
                        else
                            txtZeitAnzeige2.Text = RControl.Bahn2.LsZwZeit.sElapsedTime;
                    }
                }
                else
                {
                    // Bahn2 must be usable here whenever either two-lane flag is set, since it is
                    // dereferenced on every tick.
                    txtZeitAnzeige2.Text = RControl.Bahn2.LsZiel.sElapsedTime;
                    txtGeschwindigkeit2.Text = RControl.Bahn2.sGeschwindigkeit;
                    txtZwischenzeit2.Text = RControl.Bahn2.LsZwZeit.sElapsedTime;
                    txtZielgeschwindigkeit2.Text = RControl.Bahn2.sGeschwindigkeitZiel;
                }
                
                // Mirrors the lane 1 name update, so a lane 2 name shows only while result logging
                // is enabled.
                if(RControl.ErgProt.bRennErgebnissProtokollierung_enable == true)
                    txtName2.Text = RControl.Bahn2.sStarter;
            }
        }
    }
}
