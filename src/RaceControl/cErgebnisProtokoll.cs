/*
 * Lets the user choose a starter list text file and a CSV result log, loads the starter lines into
 * sStarterListe, and appends one semicolon-separated line per result. OpenStarterListe reads the
 * path held by ofd, and the write and check methods use sfd, so the matching Select method must
 * run first. Logging happens only while bRennErgebnissProtokollierung_enable is true, which this
 * class never sets to true. Each write opens, appends and closes the file, so no handle stays open
 * between results.
 */
#define  DERBY
using Microsoft.Win32;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace RaceControl
{
    public class cErgebnisProtokoll
    {
        //Ergebnisspreicherung Dateipfad
        public FileStream fsSaveRennErgebnisProtokoll;
        public StreamWriter swSaveRennErgebnisProtokoll;
        
        //Starterliste
        public string[] sStarterListe = new string[220];
        /// <summary>
        /// Number of lines read by the last successful OpenStarterListe, at most 200; before any
        /// load it is 1.
        /// </summary>
        public int iStarterListeCount = 1;

        public OpenFileDialog ofd = new OpenFileDialog();
        public SaveFileDialog sfd = new SaveFileDialog();

        public string sPfadStarterListe;
        public string sPfadErgebnisProtokoll;

        public bool bRennErgebnissProtokollierung_enable = false;


        public void SelectStarterListe()
        {

            ofd.InitialDirectory = "C:\\";
            ofd.Filter = " Textdatei (*.txt)|*.txt";
            ofd.Title = "Textdatei mit Starterliste auswählen";


            if (ofd.ShowDialog() == DialogResult.OK)
            {

                sPfadStarterListe = ofd.FileName;

            }

        }

        /// <summary>
        /// Reads from ofd.FileName, not from sPfadStarterListe. A missing file returns false and
        /// also switches result logging off.
        /// </summary>
        public bool OpenStarterListe()
        {

            int counter = 0;
            string line;

            if (File.Exists(ofd.FileName))
            {
                // Read the file line by line.
                FileStream fs = new FileStream(ofd.FileName, FileMode.Open);
                StreamReader sr = new StreamReader(fs, Encoding.Default);

                while (sr.Peek() != -1)
                {
                   
                  sStarterListe[counter++] = sr.ReadLine();
                  // Stops after 200 entries, so the 220-entry array never overflows; the message
                  // shows only when more lines follow.
                  if (counter >= 200 && sr.Peek() != -1)
                  {
       				 MessageBox.Show("Starterliste ist begrenzt auf 200 Einträge!");
                     break;
                  }
                }
                iStarterListeCount = counter;
                sr.Close();
                fs.Close();
                return true;
            }
            else
            {
               	bRennErgebnissProtokollierung_enable = false;
                return false;
            }
        }


        /// <summary>
        /// Appends the column header each time a file is chosen, so choosing an existing log again
        /// adds another header line; FileMode.Append creates the file if it does not exist.
        /// </summary>
        public void SelectErgebnisProtokollFile()
        {

            sfd.InitialDirectory = "C:\\";
            sfd.Filter = "Tabellen (*.csv)|*.csv";
            sfd.Title = "Datei zum Speichern auswählen";


            if (sfd.ShowDialog() == DialogResult.OK)
            {
                sPfadErgebnisProtokoll = sfd.FileName;
                try
                {
                    fsSaveRennErgebnisProtokoll = new FileStream(sfd.FileName, FileMode.Append);
                    swSaveRennErgebnisProtokoll = new StreamWriter(fsSaveRennErgebnisProtokoll, Encoding.Default);
                    swSaveRennErgebnisProtokoll.WriteLine("Datum und Zeit     ;BahnNr; StartNr. - Fahrzeug - Pilot; ZwischenZeit; Ziel-Geschwindikeit (km/h); Zeit; Geschwindigkeit (km/h)");
                    swSaveRennErgebnisProtokoll.Close();
                    fsSaveRennErgebnisProtokoll.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                


            }
            else MessageBox.Show("Die Datei " + sfd.FileName + " kann nicht geöffnet werden!");

        }


        public void WriteErgbnisProtokoll(string BahnNr, string Starter, string ZwZeit, string ZielGeschw, string ZielZeit, string Geschw)
        {

            if (bRennErgebnissProtokollierung_enable)
            {
                fsSaveRennErgebnisProtokoll = new FileStream(sfd.FileName, FileMode.Append);
                swSaveRennErgebnisProtokoll = new StreamWriter(fsSaveRennErgebnisProtokoll, Encoding.Default);

                DateTime dt = DateTime.Now;
                string dts = Convert.ToString(dt);

                // Field order matches the header written in SelectErgebnisProtokollFile, and the
                // timestamp uses the current culture's format. Exceptions are not caught here;
                // CheckAccessErgbnisProtokoll can detect a locked file beforehand.
                swSaveRennErgebnisProtokoll.WriteLine(dts + ";" + BahnNr + " ; " + Starter + ";" + ZwZeit + ";" + ZielGeschw + ";" + ZielZeit + ";" + Geschw);
                swSaveRennErgebnisProtokoll.Close();
                fsSaveRennErgebnisProtokoll.Close();

            }

        }

        /// <summary>
        /// Returns true when logging is off. Otherwise it opens the file with FileShare.None, which
        /// fails while another process holds it open; every failure, including a missing file,
        /// gives the same message and false.
        /// </summary>
        public bool CheckAccessErgbnisProtokoll()
        {
            if (bRennErgebnissProtokollierung_enable)
            {
                try
                {
                    FileStream fs = new FileStream(sfd.FileName, FileMode.Open, FileAccess.Read, FileShare.None);
                    fs.Close();
                    return true;

                }

                catch (Exception ex1)
                {
                    MessageBox.Show("Protokolldatei in anderem Programm geöffnet! Bitte schliessen.");
                   return false;
                }
                }

            else
            	return true;
            	
        }


    }
}
