/*
 * Holds four version strings for NC, PLC, OS and HMI, assignable only within this assembly.
 */
namespace Melvirix.CNC
{
    public class VersionInfo
    {
        public string NCVersion { get; internal set; }
        public string PLCVersion { get; internal set; }
        public string OSVersion { get; internal set; }
        public string HMIVersion { get; internal set; }
    }
}
