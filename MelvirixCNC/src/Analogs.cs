/*
 * Gives access to the machine's analog I/O as PLC registers on device R. Outputs are written and
 * inputs are read through Host.IO.PLC, and the enum value of each port is passed directly as the
 * register address.
 */
namespace Melvirix.CNC
{
    public class Analogs
    {
        public void SetOutput(OutputPort port, short value)
        {
            Host.IO.PLC.Write(IODevice.R, (int)port, value);
        }
        public short ReadInput(InputPort port)
        {
            return Host.IO.PLC.ReadShort(IODevice.R, (int)port);
        }

        public enum InputPort
        {
            AI1 = 0,
            AI2 = 1,
            AI3 = 2,
            AI4 = 3,
            AI5 = 4,
            AI6 = 5,
            AI7 = 6,
            AI8 = 7
        }
        public enum OutputPort
        {
            /// <summary>
            /// Output ports start at 200, so AO1 writes address 200 on device R, while AI1 reads
            /// address 0. The two port ranges never overlap.
            /// </summary>
            AO1 = 200,
            AO2 = 201,
            AO3 = 202,
            AO4 = 203,
            AO5 = 204,
            AO6 = 205,
            AO7 = 206,
            AO8 = 207
        }

        NCMachine Host { get; set; }
        internal Analogs(NCMachine host)
        {
            Host = host;
        }
    }
}
