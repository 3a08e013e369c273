/*
 * Drives two lane displays over one serial port by writing short text frames.
 * Display_ConnectComPort opens the port and sets bIsConnected; every send method returns false
 * until that flag is set, and reopens the port if it was closed in the meantime. Each frame is
 * ESC, a lane character ("!" for lane 1, a double quote otherwise), a position character, the text
 * and "\n\r". Send failures are shown in a message box and reported as false rather than thrown.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace RaceControl
{
    public class cDisplaySchauf
    {
        #region members

        // Serial-Port für die Anzeigen
        public SerialPort serialPort;
        
        // Hilfvariablen
        public bool bEnable = true;
        /// <summary>
        /// Set only after Open succeeds and cleared only after Close succeeds, so the send methods
        /// can use it as their guard.
        /// </summary>
        public bool bIsConnected = false;
        /// <summary>
        /// ESC marks the start of every frame sent to a display.
        /// </summary>
        private string sESC = ((char)27).ToString();   // Umrechnung ASCII code 27 in char
        private string sPos1 = " ";                    // Anzeige Position 1
        private string sPos3 = "#";                    // Anzeige Postion 3
        /// <summary>
        /// Lane character shared by the test, clear and full-string methods; each of them sets it
        /// before building a frame.
        /// </summary>
        private string sBahn;

        #endregion members

        #region Methoden bzw Funktionen

        public bool Display_ConnectComPort(string sComPortDisplay) 
        {
            //------
            // wenn die COM-Port's schon offen sind -> tue nix und return
            if (bIsConnected) { return true; }

            //------
            if (sComPortDisplay == null) { return false; }     // ComPortNr wurde noch nicht eingestellt

            // 1200 baud, 8 data bits, no parity, two stop bits; the 500 ms write timeout keeps a
            // stalled display from blocking a send for long.
            serialPort = new System.IO.Ports.SerialPort(sComPortDisplay, 1200, Parity.None, 8, StopBits.Two);
            serialPort.Handshake = Handshake.None;
            serialPort.DtrEnable = true;
            serialPort.RtsEnable = true;
            serialPort.ReadTimeout = 500; // 0.5 second timeout
            serialPort.WriteTimeout = 500;

            if (!serialPort.IsOpen) { serialPort.Open(); }
            if (serialPort.IsOpen) 
            {
                bIsConnected = true;
                return true;
            }
            else { return false; }
        }

        /// <summary>
        /// Returns true straight away when not connected, so calling it twice is harmless.
        /// </summary>
        public bool Display_DisConnectComPort() 
        {
            //--------------------
            if (!bIsConnected) { return true; }

            if (serialPort.IsOpen) { serialPort.Close(); }
            if (!serialPort.IsOpen) 
            {
                bIsConnected = false;
                return true;
            }
            else { return false; }
        }

        public bool Display_Send_Test()
        {
            // Writes "1234567" to both lanes so that all seven digit places can be checked.
            if (!bIsConnected) { return false; }

            try
            {
                if (!serialPort.IsOpen) { serialPort.Open(); }

                sBahn = "!";
                string sCmd1 = sESC + sBahn + sPos1 + "1234567" + "\n\r";    // Mode-1
                serialPort.Write(sCmd1);                                     // Mode-1

                sBahn = "\"";
                string sCmd2 = sESC + sBahn + sPos1 + "1234567" + "\n\r";    // Mode-1
                serialPort.Write(sCmd2);                                     // Mode-1

                return true;
            }
            catch (Exception ex)
            {
                // The error is reported here and returned as false, so callers only see the
                // result.
                MessageBox.Show("Error opening/writing to serial port :: " + ex.Message, "Error!");
                return false;
            }
        }

        public bool Display_Send_Off()
        {
            if (!bIsConnected) { return false; }

            try
            {
                if (!serialPort.IsOpen) { serialPort.Open(); }

                sBahn = "!";
                // Seven spaces overwrite the seven characters that the test pattern fills,
                // blanking the lane.
                string sCmd1 = sESC + sBahn + sPos1 + "       " + "\n\r";      // Clear
                serialPort.Write(sCmd1);                                       // Mode-1

                sBahn = "\"";
                string sCmd2 = sESC + sBahn + sPos1 + "       " + "\n\r";      // Clear
                serialPort.Write(sCmd2);                                       // Mode-1

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening/writing to serial port :: " + ex.Message, "Error!");
                return false;
            }
        }

        public bool Display_Send_FullString(int iBahn, string sStarter, TimeSpan tsZeit)
        {
            if (!bIsConnected) { return false; }

            // Any lane number other than 1, including 0 or 3, selects the second display.
            if (iBahn == 1) { sBahn = "!"; }
            else { sBahn = "\""; }

            //--------------------
            // sStarter: aufsplitten in "Startnr." und "Lausnummer"
            string[] sSplitt = sStarter.Split(',');
            // Only the text before the first comma is shown; "12,3" gives "12", and a string with
            // no comma is shown whole.
            string sMyCarNbr = sSplitt[0];

            //--------------------
            // esZeit: nur die Sekunden in char wandeln
            string sMyTimeStamp_Sec = String.Format("{0:00}.{1:00}", tsZeit.Seconds, tsZeit.Milliseconds / 10);

            //--------------------
            try
            {
                if (!serialPort.IsOpen) { serialPort.Open(); }

                // anzuzeigende Strings zusammenstellen
                string sOut;
                // Startnummer und Zeit anzeigen
                sOut = sESC + sBahn + sPos1 + sMyCarNbr.PadLeft(3) + sMyTimeStamp_Sec + "\n\r";
                // Example: starter "12,3" and 1 min 7.456 s give " 12" plus "07.45", so the
                // minutes are dropped and the hundredths are truncated, not rounded.
                serialPort.Write(sOut);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening/writing to serial port :: " + ex.Message, "Error!");
                return false;
            }
        }

        /// <summary>
        /// Shows whole seconds only, at position 3 instead of position 1.
        /// </summary>
        public bool Display_Send_HalfString(int iBahn, TimeSpan tsZeit)
        {
            if (!bIsConnected) { return false; }

            string sMyBahn;
            if (iBahn == 1) { sMyBahn = "!"; }
            else { sMyBahn = "\""; }

            //--------------------
            // esZeit: nur die Sekunden in char wandeln
            string sMyTimeStamp_Sec = String.Format("{0:00}.00", tsZeit.Seconds);

            //--------------------
            try
            {
                if (!serialPort.IsOpen) { serialPort.Open(); }

                // anzuzeigende Strings zusammenstellen
                string sOut;
                // nur Zeit in Position 3 anzeigen
                sOut = sESC + sMyBahn + sPos3 + sMyTimeStamp_Sec + "\n\r";
                // Example: 9.8 s is sent as "09.00", because the hundredths are fixed at zero.
                serialPort.Write(sOut);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening/writing to serial port :: " + ex.Message, "Error!");
                return false;
            }
        }

        #endregion Methoden bzw Funktionen
        
    }
}
