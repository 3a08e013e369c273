/*
 * Sends a byte array as a single UDP datagram over IPv4 with broadcasting enabled, either to the
 * stored ip field or to an address given per call.
 */
#define  DERBY
using Microsoft.Win32;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace RaceControl
{
    public class cUDPBroadCast
    {

        public bool bEnable = true;

        public IPAddress ip;
        public int port;

        
        /// <summary>
        /// The port argument, not the port field, chooses the destination port.
        /// </summary>
        public void BroadCastSend(byte[] data, int port)
        {
            // Uses the ip field; while no valid address is set (ip is null) nothing is sent.
            if (ip == null) return;
            BroadCastSend(data, ip, port);
        }

        public void BroadCastSend(byte[] data, IPAddress ip, int port)
        {

            Socket s = new Socket(AddressFamily.InterNetwork,
                                  SocketType.Dgram,
                                  ProtocolType.Udp);

            try
            {
                IPEndPoint iep = new IPEndPoint(ip, port);

                // Without the Broadcast option the socket refuses sends to a broadcast address.
                s.SetSocketOption(SocketOptionLevel.Socket,
                                  SocketOptionName.Broadcast, 1);
                s.SendTo(data, iep);
            }
            finally
            {
                s.Close();      // auch nach einem Sendefehler freigeben
            }


        }


    }
}
