// Stand-in for a UPnP router (the UPnP.NAT class RemoteViewer calls): it answers Discover,
// gives this machine's loopback address as the outside address and keeps the ports forwarded to it.
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace UPnP
{
    public static class NAT
    {
        private static readonly Dictionary<string, string> forwardedPorts = new Dictionary<string, string>();

        public static bool Discover()
        {
            return true;
        }

        public static IPAddress GetExternalIP()
        {
            return IPAddress.Loopback;
        }

        public static void ForwardPort(int port, ProtocolType protocol, string description)
        {
            forwardedPorts[protocol + ":" + port] = description;
        }

        public static void DeleteForwardingRule(int port, ProtocolType protocol)
        {
            forwardedPorts.Remove(protocol + ":" + port);
        }
    }
}
