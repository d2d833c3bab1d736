/*
 * Three static senders, each with its own socket and destination; all creation and sending goes
 * through UDPClient's internal StartClient and SendData. Until StartClient runs, the socket is
 * null and SendData returns without sending. Calling StartClient again closes the old socket
 * before opening a new one.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace LanvaLio
{
    /// <summary>
    /// Sends "COMMAND=VALUE" datagrams to the simulator plug-in (SendIPAddress:SendPort).
    /// </summary>
    internal struct UDPClient
    {
        public static IPAddress ipAddress = IPAddress.Loopback;
        public static int portNo = 45020;
        private static UdpClient client = null;

        public static void StartClient()
        {
            client = StartClient(client);
        }

        public static void SendData(string data)
        {
            SendData(client, ipAddress, portNo, data);
        }

        internal static UdpClient StartClient(UdpClient oldClient)
        {
            if (oldClient != null)
                oldClient.Close();
            return new UdpClient();
        }

        internal static void SendData(UdpClient udpClient, IPAddress address, int port, string data)
        {
            if (udpClient == null)
                return;
            // Only SocketException is caught, so a send failing that way drops the datagram
            // without telling the caller.
            try
            {
                // Encoding.ASCII turns any non-ASCII character into '?'.
                byte[] bytes = Encoding.ASCII.GetBytes(data);
                // Locking the socket object keeps concurrent sends on one client from overlapping;
                // separate clients do not block each other.
                lock (udpClient)
                {
                    udpClient.Send(bytes, bytes.Length, new IPEndPoint(address, port));
                }
            }
            catch (SocketException)
            {
            }
        }
    }

    /// <summary>
    /// Sends to the mission planner (SendIPAddressMission:SendPortMission).
    /// </summary>
    internal struct UDPClientMission
    {
        public static IPAddress ipAddress = IPAddress.Loopback;
        public static int portNo = 50102;
        private static UdpClient client = null;

        public static void StartClient()
        {
            client = UDPClient.StartClient(client);
        }
    }

    /// <summary>
    /// Sends flight-control values to the simulator plug-in (SendIPAddress:SendPortFltCtrls).
    /// </summary>
    internal struct UDPClientFltCtrls
    {
        /// <summary>
        /// Same loopback default as UDPClient but port 45030, so the two streams reach different
        /// ports.
        /// </summary>
        public static IPAddress ipAddress = IPAddress.Loopback;
        public static int portNo = 45030;
        private static UdpClient client = null;

        public static void StartClient()
        {
            client = UDPClient.StartClient(client);
        }

        public static void SendData(string data)
        {
            UDPClient.SendData(client, ipAddress, portNo, data);
        }
    }
}
