/*
 * Looks up the hardware address for an IPv4 address through the Windows SendARP call. The address
 * bytes are packed into an int, and the six returned bytes are wrapped in a PhysicalAddress.
 */
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace ObdeLix.DS
{
    public static class NetworkUtils
    {
        [DllImport("iphlpapi.dll", ExactSpelling = true)]
        static extern int SendARP(int DestIP, int SrcIP, byte[] pMacAddr, ref int PhyAddrLen);

        public static PhysicalAddress GetMacAddress(IPAddress ipAddress)
        {
            int len = 6;
            byte[] bytes = new byte[6];
            SendARP(System.BitConverter.ToInt32(ipAddress.GetAddressBytes(), 0), 0, bytes, ref len);
            return new PhysicalAddress(bytes);
        }

    }
}
