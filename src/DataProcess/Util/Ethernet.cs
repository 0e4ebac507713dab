/*
 * Lists the MAC addresses of Ethernet-type interfaces as uppercase hex byte pairs joined by
 * colons, such as "00:1A:2B:3C:4D:5E". Interfaces of other types, wireless among them, are
 * skipped.
 */
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace DataProcess.Util
{
    public static class Ethernet
    {
        public static string[] MAC()
        {
            List<string> macs = new List<string>();
            NetworkInterface[] nis = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface ni in nis)
            {
                if (ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                {
                    string mac = "";
                    // A colon is prepended to each byte, and the later Trim(':') removes the
                    // leading one.
                    foreach (byte octet in ni.GetPhysicalAddress().GetAddressBytes()) mac += ":" + octet.ToString("X2");
                    macs.Add(mac.Trim(':'));
                }
            }
            return macs.ToArray();
        }
    }
}
