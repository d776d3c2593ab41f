using System;
using System.IO;
using Xunit;

// NCAPI32_ROOT is process-wide, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Writes a controller M01 of its own for the NCAPI32 stand-in under a new root folder, and
    /// points NCAPI32_ROOT at that root while a test runs.
    /// </summary>
    public abstract class ControllerFixture : IDisposable
    {
        const string Parameters =
            "2 2 0 3\n2 4 0 2\n2 5 0 1\n2 6 0 1\n" +                          // NC axes, spindles, PLC axes, auxiliary axes
            "127 1 1 X\n127 1 2 Y\n127 1 4 B\n127 6 4 1\n127 7 4 1\n" +      // axis names; B is rotary, reversed
            "130 1 1 U\n" +                                                  // PLC axis name
            "37 1 1 2.5\n37 2 1 12.5\n37 2 2 -3.25\n" +                      // workpiece and machine positions
            "59 38 1 SV-X\n59 38 2 SV-Y\n60 38 1 SV-U\n59 10 1 S01 X\n59 10 2 S02 Y\n" + // servo units and alarms
            "63 27 2 SP-2\n63 3 2 800\n63 4 2 40\n63 60 2 45.5\n63 6 1 A1\n63 6 2 A2\n97 5 2 4500\n" + // spindles
            "100 105 0 T\n100 150 0 4000\n100 151 0 1500\n" +                // auxiliary axis
            "67 1 0 NC-1\n67 2 0 PLC-1\n67 8 0 OS-1\n67 30 0 HMI-1\n" +      // versions
            "124 2 0 127.0.0.10\n124 3 0 255.0.0.0\n124 51 0 127.0.0.20\n" + // Ethernet settings
            "35 10 0 3\n35 11 0 3\n35 21 0 1\n35 221 0 1\n" +                // run status, run mode, automatic, PLC stopped
            "40 1 0 10:20:30\n40 8 0 0:01:02\n40 100 0 77\n" +               // power-on, cycle and machining times
            "4 801 0 2.5\n4 802 0 3\n" +                                     // system variables #101, #102
            "43 201 0 6\n42 1 0 250\n42 5 0 1.5\n" +                         // M function 1, command feedrate, dwell
            "110 11 0 1\n55 100003 0 42\n";                                  // bit selection 10, PLC register R3

        protected ControllerFixture()
        {
            Root = Path.Combine(Path.GetTempPath(), "ncapi32-" + Guid.NewGuid());
            Folder = Path.Combine(Root, "M01");
            Directory.CreateDirectory(Path.Combine(Folder, "PRG", "USER"));
            File.WriteAllText(Path.Combine(Folder, "params.txt"), Parameters);
            File.WriteAllText(Path.Combine(Folder, "alarms.txt"), "0x80000300\tM01\tOperation error\t0004\tZ\t1\n0x100\tS02\tServo alarm\t0052\tY\t0\n");
            File.WriteAllText(Path.Combine(Folder, "PRG", "USER", "O100"), "O100\nG00 X0\nM30\n");
            File.WriteAllText(Path.Combine(Folder, "PRG", "USER", "O200"), "O200\nM30\n");
            Environment.SetEnvironmentVariable("NCAPI32_ROOT", Root);
        }

        protected string Root { get; private set; }

        protected string Folder { get; private set; }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("NCAPI32_ROOT", null);
            Directory.Delete(Root, true);
        }
    }
}
