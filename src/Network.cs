using System.Net;
using System.Net.Sockets;

namespace LanvaLio
{
    internal struct Network
    {
        /// <summary>
        /// The first IPv4 address of this machine, shown on the Network panel.
        /// </summary>
        public static string getlocalIP()
        {
            try
            {
                foreach (IPAddress address in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                        return address.ToString();
                }
            }
            catch
            {
            }
            return "127.0.0.1";
        }
    }
}
