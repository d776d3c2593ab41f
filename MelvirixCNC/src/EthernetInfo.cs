/*
 * Holds network settings as strings in three groups: controller, local and PC. Only code inside
 * this assembly can assign them.
 */
namespace Melvirix.CNC
{
    public class EthernetInfo
    {
        public string IPAddress { get; internal set; }
        public string SubnetMask { get; internal set; }
        public string Gateway { get; internal set; }
        public string LocalIPAddress { get; internal set; }
        public string LocalSubnetMask { get; internal set; }
        public string PCIPAddress { get; internal set; }
        public string PCSubnetMask { get; internal set; }
        public string PCGateway { get; internal set; }
    }
}
