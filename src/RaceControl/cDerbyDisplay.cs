/*
 * Drives a serial-connected display board with newline-terminated text commands at 57600 baud,
 * 8N1, no handshake. Display_ConnectComPort creates and opens serialPort, and every send method
 * uses that object. Each send method reopens the port if it was closed and shows write failures or
 * timeouts in a message box instead of throwing. bStopWatchOn carries the stopwatch state across
 * StopwatchOn, StopwatchOff and Reset, and Display_Send_Info is the only method that reads a
 * reply.
 */
#define  DERBY
using Microsoft.Win32;
using System;
using System.IO.Ports;
using System.Windows.Forms;


namespace RaceControl
{
    public class cDerbyDisplay
    {

        public bool bEnable = true;
        public SerialPort serialPort;

        /// <summary>
        /// Set only by Display_ConnectComPort and Display_DisConnectComPort; Demo and Reset_Bahn2
        /// refuse to send while it is false, and the other send methods ignore it.
        /// </summary>
        public bool bIsConnected = false;
        /// <summary>
        /// True after Display_Send_Info got a reply line within the read timeout, false after the
        /// read failed.
        /// </summary>
        public bool bIsConnectedWithResponse = false;
        public bool bStopWatchOn = false;
        public string sVersion = null;

        /// <summary>
        /// Returns true at once when already connected, without looking at the port name. Open is
        /// outside any try, so an exception from opening an unavailable or busy port reaches the
        /// caller and bIsConnected stays false.
        /// </summary>
        public bool Display_ConnectComPort(string sComPortDisplay)
        {

            if(bIsConnected) return true;

            if(sComPortDisplay == null) return false;

            serialPort = new SerialPort(sComPortDisplay, 57600, Parity.None, 8, StopBits.One);
            serialPort.Handshake = Handshake.None;
            // With 500 ms timeouts, a Write or ReadLine that cannot finish in time throws
            // TimeoutException, which the send methods catch.
            serialPort.ReadTimeout = 500;
            serialPort.WriteTimeout = 500;


            if(!serialPort.IsOpen) serialPort.Open();

            if(serialPort.IsOpen == true)
            {
                bIsConnected = true;
                return true;
            }
            else return false;


        }

        /// <summary>
        /// Returns true when nothing was connected; serialPort is kept, so later send methods can
        /// open it again.
        /// </summary>
        public bool Display_DisConnectComPort()
        {

            if (!bIsConnected) return true;

            if (serialPort.IsOpen) serialPort.Close();

            if (serialPort.IsOpen == false)
            {
                bIsConnected = false;
                return true;
            }
            else return false;


        }

        public void Display_Send_ClockDateOn()
        {
            String serialString;

            try
            {
                if (!serialPort.IsOpen) serialPort.Open();
                serialString = "clock_date_on" + "\n";
                serialPort.Write(serialString);

            }

            catch (Exception ex)
            {

                MessageBox.Show("Fehler bei Kommunikation mit " + serialPort?.PortName + ": " + ex.Message, "Error!");


            }

        }

        /// <summary>
        /// Returns false only when not connected; after a failed write it still returns true, so
        /// true does not confirm delivery.
        /// </summary>
        public bool Display_Send_Demo()
        {
            String serialString;


            if(!bIsConnected)return false;

            try
            {

                if (!serialPort.IsOpen) serialPort.Open();
                serialString = "demo" + "\n";
                serialPort.Write(serialString);

            }

            catch (Exception ex)
            {

                MessageBox.Show("Fehler bei Kommunikation mit " + serialPort?.PortName + ": " + ex.Message, "Error!");


            }
            return true;

        }

        /// <summary>
        /// Returns false without sending when the stopwatch is already on, so repeated calls send
        /// the command once; the flag is set only after Write succeeds.
        /// </summary>
        public bool Display_Send_StopwatchOn()
        {
            
            String serialString;

            if(bStopWatchOn == true) return false;

            try
            {

                if (!serialPort.IsOpen) serialPort.Open();
                serialString = "stopwatch_on" + "\n";
                serialPort.Write(serialString);
                bStopWatchOn = true;
                return true;
            }

            catch (Exception ex)
            {

                MessageBox.Show("Fehler bei Kommunikation mit " + serialPort?.PortName + ": " + ex.Message, "Error!");
                return false;

            }

        }

        public void Display_Send_StopwatchOff()
        {
            
            String serialString;

            try
            {

                if (!serialPort.IsOpen) serialPort.Open();
                serialString = "stopwatch_off" + "\n";
                serialPort.Write(serialString);
                bStopWatchOn = false;
            }

            catch (Exception ex)
            {

                MessageBox.Show("Fehler bei Kommunikation mit " + serialPort?.PortName + ": " + ex.Message, "Error!");


            }

        }

        public void Display_Send_Reset()
        {
            
            String serialString;

            try
            {
                // Cleared before the write, so the flag is false even when the reset command does
                // not go out.
                bStopWatchOn = false;
                if(!serialPort.IsOpen)serialPort.Open();
                serialString = "reset" + "\n";
                serialPort.Write(serialString);

            }

            catch (Exception ex)
            {


                MessageBox.Show("Fehler bei Kommunikation mit " + serialPort?.PortName + ": " + ex.Message, "Error!");

            }


        }
        
        /// <summary>
        /// Sends the lane number and the time one digit per field, each digit followed by y, or by
        /// a dot after the lane and after the last seconds digit. Example: lane 1 and 1 min 23.456
        /// s give update:1.,0y,1y,2y,3.,4y,5y,6y. TimeSpan.Minutes runs 0 to 59, so hours are
        /// dropped.
        /// </summary>
        public void Display_Send_Update(int BahnNr, TimeSpan ts)
        {
            String stringDate;
            String serialString;

            stringDate = BahnNr + ".,"
                 + ts.Minutes / 10 + "y,"
                 + ts.Minutes % 10 + "y,"
                 + ts.Seconds / 10 + "y,"
                 + ts.Seconds % 10 + ".,"

                 + ts.Milliseconds / 100 + "y,"
                 + (ts.Milliseconds / 10) % 10 + "y,"
                 + ts.Milliseconds % 10 + "y";

            try
            {
                if (!serialPort.IsOpen) serialPort.Open();

                serialString = "update:" + stringDate + "\n";
                serialPort.Write(serialString);

            }
            catch (Exception ex)
            {

               MessageBox.Show("Fehler bei Kommunikation mit " + serialPort?.PortName + ": " + ex.Message, "Error!");


            }
        }

        /// <summary>
        /// Same field layout as Display_Send_Update, sent under the zwupdate: prefix.
        /// </summary>
        public void Display_Send_ZwUpdate(int BahnNr, TimeSpan ts)
        {
            String stringDate;
            String serialString;

            stringDate = BahnNr + ".,"
                + ts.Minutes / 10 + "y,"
                + ts.Minutes % 10 + "y,"
                + ts.Seconds / 10 + "y,"
                + ts.Seconds % 10 + ".,"

                + ts.Milliseconds / 100 + "y,"
                + (ts.Milliseconds / 10) % 10 + "y,"
                + ts.Milliseconds % 10 + "y";
            
            try
            {
                if (!serialPort.IsOpen) serialPort.Open();

                serialString = "zwupdate:" + stringDate + "\n";
                serialPort.Write(serialString);

            }
            catch (Exception ex)
            {

                MessageBox.Show("Fehler bei Kommunikation mit " + serialPort?.PortName + ": " + ex.Message, "Error!");


            }
        }

        /// <summary>
        /// Writes info, then waits up to the 500 ms read timeout for one reply line, stored without
        /// its newline in sVersion; the read runs even if the write failed. On timeout it shows an
        /// info message and returns the previous sVersion, which is null if no reply was ever read.
        /// </summary>
        public String Display_Send_Info()
        {

            
            String serialString;

            try
            {
                if (!serialPort.IsOpen) serialPort.Open();
                serialString = "info" + "\n";
                serialPort.Write(serialString);

            }
            catch (Exception ex)
            {

                MessageBox.Show("Fehler bei Kommunikation mit " + serialPort?.PortName + ": " + ex.Message, "Error!");


            }
            try
            {
                sVersion = serialPort.ReadLine();
                bIsConnectedWithResponse = true;
            }

            catch (Exception ex)
            {
                MessageBox.Show(" Derby-Display nicht gefunden: " + serialPort?.PortName, "Info");

                bIsConnectedWithResponse = false;
            }

            return sVersion;
        }
        
        /// <summary>
        /// As in Display_Send_Demo, true only reports that the port was marked connected.
        /// </summary>
        public bool Display_Send_Reset_Bahn2()
        {

            String serialString;

            if (!bIsConnected) return false;

            try
            {
                if (!serialPort.IsOpen) serialPort.Open();
                serialString = "reset_b2" + "\n";
                serialPort.Write(serialString);

            }
            catch (Exception ex)
            {

                MessageBox.Show("Fehler bei Kommunikation mit " + serialPort?.PortName + ": " + ex.Message, "Error!");


            }
            return true;

        }


        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            String data = serialPort.ReadLine();

        } 



    }
}
