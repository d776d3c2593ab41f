/*
 * Exercises NCMachine and the objects it hands out against the controller folder that
 * ControllerFixture writes, checking expected values against rows of that folder's params.txt,
 * alarms.txt and program files. xUnit builds a new instance for each test, so the base constructor
 * writes a fresh M01 and sets NCAPI32_ROOT before this constructor connects, and Dispose removes
 * the folder afterwards. Most tests write through one member and read back through the same or a
 * second one, so a pass shows the value reached the controller data and came back.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Melvirix.CNC;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The library's jobs, through NCMachine and the objects it creates, against the stand-in.
    /// </summary>
    public class LibraryTests : ControllerFixture
    {
        /// <summary>
        /// Connected to controller 1, the M01 folder; no other test shares it because each test has
        /// its own instance.
        /// </summary>
        readonly NCMachine m_machine;

        public LibraryTests()
        {
            // Runs after the base constructor, so the folder and NCAPI32_ROOT already exist when
            // the connection is made.
            m_machine = new NCMachine(1);
        }

        [Fact]
        public void ConnectLoadsTheControllersAxesSpindlesAndPrograms()
        {
            // The three NC axes come first in fixture order, then the PLC axis U; the auxiliary
            // axis T is kept in its own collection, not here.
            Assert.Equal(new[] { "X", "Y", "B", "U" }, m_machine.Axes.Select(a => a.Name));
            Assert.Equal(1, m_machine.AuxiliaryAxes.Count);
            Assert.Equal(2, m_machine.Spindles.Count);
            // Both files written under PRG\USER by the base constructor.
            Assert.Equal(new[] { "O100", "O200" }, m_machine.Programs.All.Select(p => p.Name));
        }

        [Fact]
        public void ConnectingToAControllerWithoutAFolderThrows()
        {
            // No M02 folder exists under the root, so the constructor itself fails instead of
            // returning a machine that cannot be used.
            Exception ex = Assert.ThrowsAny<Exception>(() => new NCMachine(2));
            Assert.Equal("Device not connected", ex.Message);
        }

        [Fact]
        public void DriveListNamesEachControllerFolder()
        {
            // M03 joins M01 with a trailing colon, while the backup folder, not named like a
            // controller, is left out.
            Directory.CreateDirectory(Path.Combine(Root, "M03"));
            Directory.CreateDirectory(Path.Combine(Root, "backup"));
            Assert.Equal(new[] { "M01:", "M03:" }, NCMachine.GetDriveList());
        }

        [Fact]
        public void AlarmsAreParsedFromTheControllersAlarmLines()
        {
            // This third line has only three tab fields, yet it still yields an alarm with its
            // message, so the trailing fields may be absent.
            File.AppendAllText(Path.Combine(Folder, "alarms.txt"), "0x400\tO03\tDoor open\n");
            AlarmMessage[] alarms = m_machine.GetAlarms();
            Assert.Equal(3, alarms.Length);
            Assert.Equal("Door open", alarms[2].Message);
            Assert.Equal("S02", alarms[1].Code);
            Assert.Equal("Servo alarm", alarms[1].Message);
            // Data joins the fourth and fifth tab fields of the S02 line with a space; the sixth
            // field is not part of it.
            Assert.Equal("0052 Y", alarms[1].Data);
            Assert.Equal(AlarmType.PLC, alarms[0].AlarmType);
            Assert.Equal(AlarmSeverity.Warning, alarms[0].Severity);
            Assert.Equal(AlarmType.NC, alarms[1].AlarmType);
            Assert.Equal(AlarmSeverity.Error, alarms[1].Severity);
        }

        [Fact]
        public void VersionAndEthernetInfoComeFromTheParameters()
        {
            // Each value matches one section 67 row of params.txt, and the three Ethernet strings
            // match the section 124 rows.
            VersionInfo version = m_machine.GetVersionInfo();
            Assert.Equal(new[] { "NC-1", "PLC-1", "OS-1", "HMI-1" }, new[] { version.NCVersion, version.PLCVersion, version.OSVersion, version.HMIVersion });
            EthernetInfo ethernet = m_machine.GetEthernetInfo();
            Assert.Equal("127.0.0.10", ethernet.IPAddress);
            Assert.Equal("255.0.0.0", ethernet.SubnetMask);
            Assert.Equal("127.0.0.20", ethernet.PCIPAddress);
        }

        [Fact]
        public void CommunicationSettingsAreKept()
        {
            // A new machine starts on the loopback address; both settings read back exactly as
            // they were set.
            Assert.Equal(IPAddress.Loopback, m_machine.IPAddress);
            m_machine.CommTimeout = 2500;
            m_machine.IPAddress = IPAddress.Parse("127.0.0.5");
            Assert.Equal(2500, m_machine.CommTimeout);
            Assert.Equal(IPAddress.Parse("127.0.0.5"), m_machine.IPAddress);
        }

        [Fact]
        public void ActivatePLCIsSeenInPLCRunning()
        {
            Assert.False(m_machine.Operation.PLCRunning);
            m_machine.ActivatePLC(true);
            Assert.True(m_machine.Operation.PLCRunning);
            m_machine.ActivatePLC(false);
            Assert.False(m_machine.Operation.PLCRunning);

            Directory.CreateDirectory(Path.Combine(Folder, "params.txt.new")); // the controller cannot store it
            // The failed store must leave the running flag as it was, so activation is not
            // reported before it is saved.
            Assert.ThrowsAny<Exception>(() => m_machine.ActivatePLC(true));
            Assert.False(m_machine.Operation.PLCRunning);
        }

        [Fact]
        public void TypedParametersReadBackWhatWasWritten()
        {
            // Values sit at type edges: 200 does not fit a signed byte, -1234 needs the sign of a
            // short, 0.1 must compare exactly, and the string holds non-ASCII letters that must
            // survive the round trip.
            m_machine.WriteParameterByte(Section.SW_CFG, 500, 200, false);
            m_machine.WriteParameterShort(Section.SW_CFG, 501, -1234, false);
            m_machine.WriteParameterInt(Section.SW_CFG, 502, 123456789, false);
            m_machine.WriteParameterDouble(Section.SW_CFG, 503, 0.1, false);
            m_machine.WriteParameterString(Section.SW_CFG, 504, "Größe 7", false);
            Assert.Equal(200, m_machine.ReadParameterByte(Section.SW_CFG, 500));
            Assert.Equal(-1234, m_machine.ReadParameterShort(Section.SW_CFG, 501));
            Assert.Equal(123456789, m_machine.ReadParameterInt(Section.SW_CFG, 502));
            Assert.Equal(0.1, m_machine.ReadParameterDouble(Section.SW_CFG, 503));
            Assert.Equal("Größe 7", m_machine.ReadParameterString(Section.SW_CFG, 504));
        }

        [Fact]
        public void AxesAreFoundByIndexAndNameWithTheirKindPositionAndServo()
        {
            // Name lookup ignores case, and index 2 returns the same object as the name B, so the
            // collection hands out one instance per axis.
            Axis b = m_machine.Axes["b"];
            Assert.Same(m_machine.Axes[2], b);
            Assert.True(b.IsRotaryAxis && b.IsNCAxis);
            // B is marked rotary and reversed in the fixture, which is exposed here as
            // counter-clockwise.
            Assert.Equal(RotaryDirection.CounterClockwise, ((RotaryAxis)b).Direction);
            Assert.True(m_machine.Axes["U"].IsPLCAxis && m_machine.Axes["U"].IsLinearAxis);
            Assert.Equal(-3.25, m_machine.Axes["Y"].Positions.Machine);
            Assert.Equal(2.5, m_machine.Axes["X"].Positions.Workpiece);
            Assert.Equal("SV-Y", m_machine.Axes["Y"].Servo.UnitType);
            Assert.Equal("SV-U", m_machine.Axes["U"].Servo.UnitType);
            // The critical servo error is the text of the fixture's S02 Y row.
            Assert.Equal("S02 Y", m_machine.Axes["Y"].Servo.Errors.Critical);
            // ServoParameters forms its axis code by shifting 1 left by the axis number, so the
            // value written for Y is not seen through X.
            m_machine.Axes["Y"].Servo.Parameters[5] = 321;
            Assert.Equal(321, m_machine.Axes["Y"].Servo.Parameters[5]);
            Assert.Equal(0, m_machine.Axes["X"].Servo.Parameters[5]);
            // An unknown axis name throws instead of returning null.
            Assert.ThrowsAny<Exception>(() => m_machine.Axes["W"]);
        }

        [Fact]
        public void AuxiliaryAxisIsFoundByNameWithItsSpeeds()
        {
            // The auxiliary axis is also found by its lowercase name; its speeds are the fixture's
            // section 100 rows.
            AuxiliaryAxis axis = m_machine.AuxiliaryAxes["t"];
            Assert.Same(m_machine.AuxiliaryAxes[0], axis);
            Assert.Equal(4000, axis.AutomaticOperationSpeed);
            Assert.Equal(1500, axis.ManualOperationSpeed);
        }

        [Fact]
        public void SpindleReadsItsOwnUnitSpeedLoadAngleAndErrors()
        {
            // Index 1 is the second spindle, whose values are the fixture rows with 2 in the third
            // field; index 0 reads the rows with 1, as the A1 error shows.
            Spindle spindle = m_machine.Spindles[1];
            Assert.Equal("SP-2", spindle.UnitType);
            Assert.Equal(800, spindle.RotationSpeed);
            Assert.Equal(40, spindle.LoadPercent);
            Assert.Equal(45.5, spindle.Angle);
            Assert.Equal("A2", spindle.Errors.Critical);
            Assert.Equal("A1", m_machine.Spindles[0].Errors.Critical);
            Assert.Equal(4500, spindle.MaximumSettableRotationSpeed1);
        }

        [Fact]
        public void OperationStatusComesFromTheExecutionStatus()
        {
            // All four results come from the fixture's section 35 rows; automatic operation is
            // running and not stopped.
            Assert.Equal(RunMode.MDI, m_machine.Operation.RunMode);
            Assert.Equal(RunStatus.AUT, m_machine.Operation.RunStatus);
            Assert.True(m_machine.Operation.RunningAutomaticOperation);
            Assert.False(m_machine.Operation.AutomaticOperationStopped);
        }

        [Fact]
        public void MachineDateTimeReadsBackWhatWasSetAndTimesAreRead()
        {
            DateTime time = new DateTime(2026, 3, 4, 5, 6, 7);
            // Set and read back through the controller, then the power-on, cycle and machining
            // times are compared with the section 40 rows.
            m_machine.Times.MachineDateTime = time;
            Assert.Equal(time, m_machine.Times.MachineDateTime);
            Assert.Equal(new TimeSpan(10, 20, 30), m_machine.Times.PowerOn);
            Assert.Equal(new TimeSpan(0, 1, 2), m_machine.Times.CycleTime);
            Assert.Equal(77, m_machine.Times.MachiningTime);

            // Repeats the round trip under a culture whose time separator is a dot, so writing and
            // reading the date must not depend on the current culture's time format.
            CultureInfo culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            culture.DateTimeFormat.TimeSeparator = ".";
            CultureInfo previous = CultureInfo.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = culture;
            try
            {
                m_machine.Times.MachineDateTime = time;
                Assert.Equal(time, m_machine.Times.MachineDateTime);
            }
            finally
            {
                // Restored in finally so a failed assertion does not leave the dot separator for
                // later tests on this thread.
                Thread.CurrentThread.CurrentCulture = previous;
            }
        }

        [Fact]
        public void ProgramsAreListedCreatedRenamedDeletedAndSelected()
        {
            ProgramInfoCollection all = m_machine.Programs.All;
            Assert.Equal(2, all.Count);
            // Lookup by program name ignores case.
            Assert.Equal("O200\nM30\n", all["o200"].GCode);
            // Length is 9 for O200, a newline, M30 and a newline: 4 + 1 + 3 + 1.
            Assert.Equal(9, all[1].Length);
            // Compared in the round-trip s format, which stops at whole seconds, against the
            // file's own write time.
            Assert.Equal(File.GetLastWriteTime(Path.Combine(Folder, "PRG", "USER", "O200")).ToString("s"), all[1].LastWriteTime.ToString("s"));

            // Create, Rename and Delete act on the same collection, and later lookups in it see
            // each change at once.
            all.Create("O300", "O300\nM30\n");
            Assert.Equal("O300\nM30\n", all["O300"].GCode);
            all.Rename("O300", "O400");
            // After the rename, the old name gives null rather than throwing.
            Assert.Null(all["O300"]);
            Assert.Equal("O300\nM30\n", all["O400"].GCode);
            all.Delete("O100");
            Assert.Equal(new[] { "O200", "O400" }, all.Select(p => p.Name));

            // Selecting a program makes it current; its Path and Main.Program together give the
            // full drive-qualified file name.
            m_machine.Programs.Load("O400");
            Assert.Equal(@"M01:\PRG\USER\O400", m_machine.Programs.Current.Path + m_machine.Programs.Current.Main.Program);
        }

        [Fact]
        public void MissingProgramsAndBadNewOnesAreRefused()
        {
            ProgramInfoCollection all = m_machine.Programs.All;
            // A missing program throws FileNotFoundException, both through the collection and
            // through NCFile.
            Assert.Throws<FileNotFoundException>(() => all.Delete("O999"));
            Assert.Throws<FileNotFoundException>(() => all.Rename("O999", "O998"));
            Assert.Throws<FileNotFoundException>(() => NCFile.Delete(m_machine, @"\PRG\USER\O999"));
            Assert.Throws<FileNotFoundException>(() => NCFile.Move(m_machine, @"\PRG\USER\O999", @"\PRG\USER\O998"));
            // Creating over an existing name is an IOException, while empty G-code or a name with
            // a folder part is an ArgumentException.
            Assert.Throws<IOException>(() => all.Create("O100", "M30"));
            Assert.Throws<ArgumentException>(() => all.Create("O500", ""));
            Assert.Throws<ArgumentException>(() => all.Create(@"SUB\O500", "M30"));
            Assert.ThrowsAny<Exception>(() => m_machine.Programs.Load("O999"));
        }

        [Fact]
        public void ControllerFilesAreWrittenReadStreamedMovedAndDeleted()
        {
            // The same file is reached both with and without the M01: drive prefix.
            NCFile.WriteAllText(m_machine, @"\PRG\USER\NOTES", "first");
            Assert.Equal("first", NCFile.ReadAllText(m_machine, @"M01:\PRG\USER\NOTES"));
            NCFile.WriteAllBytes(m_machine, "DATA.BIN", new byte[] { 1, 2, 3 });
            Assert.Equal(new byte[] { 1, 2, 3 }, NCFile.ReadAllBytes(m_machine, "DATA.BIN"));
            // Without a folder argument only the files in the controller's own folder are listed,
            // not the PRG folder, and the expected order puts uppercase DATA.BIN ahead of the
            // lowercase names.
            Assert.Equal(new[] { "DATA.BIN", "alarms.txt", "params.txt" }, NCFile.GetNames(m_machine));

            using (NCStream stream = NCFile.Open(m_machine, @"\PRG\USER\NOTES", FileMode.Open, FileAccess.ReadWrite))
            {
                Assert.Equal(5, stream.Length);
                // In first, position 3 holds the s; reading it moves to 4, so the two-byte write
                // replaces t and adds one byte, giving length 6 and firs!?.
                stream.Seek(-2, SeekOrigin.End);
                Assert.Equal((int)'s', stream.ReadByte());
                stream.Write(new byte[] { (byte)'!', (byte)'?' }, 0, 2);
                Assert.Equal(6, stream.Length);
            }
            Assert.Equal("firs!?", NCFile.ReadAllText(m_machine, @"\PRG\USER\NOTES"));

            using (NCStream stream = NCFile.Open(m_machine, "NEW", FileMode.Create, FileAccess.ReadWrite))
            {
                // Only ab is flushed; c must still reach the file when the stream is disposed,
                // giving abc.
                stream.Write(new byte[] { (byte)'a', (byte)'b' }, 0, 2);
                stream.Flush();
                stream.Write(new byte[] { (byte)'c' }, 0, 1);
            }
            Assert.Equal("abc", NCFile.ReadAllText(m_machine, "NEW"));
            Assert.ThrowsAny<Exception>(() => NCFile.Open(m_machine, @"\PRG\USER\O100", FileMode.Open, FileAccess.Write)); // cannot be read in

            // The moved file shows under its new name and is then deleted, leaving only the two
            // original programs.
            NCFile.Move(m_machine, @"\PRG\USER\NOTES", @"\PRG\USER\O900");
            Assert.Contains("O900", NCFile.GetNames(m_machine, @"\PRG\USER"));
            NCFile.Delete(m_machine, @"\PRG\USER\O900");
            Assert.Equal(new[] { "O100", "O200" }, NCFile.GetNames(m_machine, @"\PRG\USER"));
            // A missing folder is a DirectoryNotFoundException, while reading a missing file only
            // has to throw some exception.
            Assert.Throws<DirectoryNotFoundException>(() => NCFile.GetNames(m_machine, @"\NOPE"));
            Assert.ThrowsAny<Exception>(() => NCFile.ReadAllText(m_machine, @"\PRG\USER\O999"));
        }

        [Fact]
        public void VariablesReadBackWhatWasWritten()
        {
            // System variable 101 is the fixture row marked #101.
            Assert.Equal(2.5, m_machine.Variables.System[101]);
            m_machine.Variables.System[150] = -7.75;
            m_machine.Variables.Common.Data[500] = 1.5;
            m_machine.Variables.Common.S2[100] = 2.5;
            m_machine.Variables.Local.Level3[33] = 3.5;
            Assert.Equal(-7.75, m_machine.Variables.System[150]);
            Assert.Equal(1.5, m_machine.Variables.Common.Data[500]);
            Assert.Equal(2.5, m_machine.Variables.Common.S2[100]);
            // S1 and S2 keep separate values at the same index.
            Assert.Equal(0, m_machine.Variables.Common.S1[100]);
            Assert.Equal(3.5, m_machine.Variables.Local.Level3[33]);
        }

        [Fact]
        public void ToolOffsetsReadBackWhatWasWritten()
        {
            // Each property write reaches the controller: a second lookup of offset 5 returns all
            // four values, and offset 6 stays at zero.
            ToolOffsetSet offset = m_machine.Tool.Offsets[5];
            offset.Length = 100.5;
            offset.Radius = 4;
            offset.LengthWear = 0.02;
            offset.RadiusWear = -0.01;
            ToolOffsetSet again = m_machine.Tool.Offsets[5];
            Assert.Equal(new[] { 100.5, 4, 0.02, -0.01 }, new[] { again.Length, again.Radius, again.LengthWear, again.RadiusWear });
            Assert.Equal(0, m_machine.Tool.Offsets[6].Length);
        }

        [Fact]
        public void WorkpieceOffsetsReadBackWhatWasWrittenPerAxis()
        {
            // Offsets are kept per work system and per axis, so G54 Y and G55 X stay at zero;
            // G54_1P[3] picks one of the extended systems.
            m_machine.Workpiece.Offsets.G54["X"] = 10.5;
            m_machine.Workpiece.Offsets.G54_1P[3]["Y"] = -2.25;
            Assert.Equal(10.5, m_machine.Workpiece.Offsets.G54["X"]);
            Assert.Equal(0, m_machine.Workpiece.Offsets.G54["Y"]);
            Assert.Equal(0, m_machine.Workpiece.Offsets.G55["X"]);
            Assert.Equal(-2.25, m_machine.Workpiece.Offsets.G54_1P[3]["Y"]);
        }

        [Fact]
        public void FunctionsAndFeedratesAreRead()
        {
            // M[1] is the fixture's M function row; no S row exists, so S[1] reads zero.
            Assert.Equal(6, m_machine.Functions.M[1]);
            Assert.Equal(0, m_machine.Functions.S[1]);
            Assert.Equal(250, m_machine.Feedrates.CommandRate);
            Assert.Equal(1.5, m_machine.Feedrates.RemainingDwell);
        }

        [Fact]
        public void BitSelectionAndReferencePositionReturnValuesReadBackWhatWasWritten()
        {
            // Index 10 reads the fixture row stored under 11.
            Assert.Equal(1, m_machine.BitSelection[10]);
            // A write at 6401 is read back at 0, so both indexes reach the same entry.
            m_machine.BitSelection[6401] = 5;
            Assert.Equal(5, m_machine.BitSelection[0]);
            m_machine.ReferencePositionReturnValues.G28RapidTraverse = 12000;
            Assert.Equal(12000, m_machine.ReferencePositionReturnValues.G28RapidTraverse);
        }

        [Fact]
        public void PLCDevicesSwitchesAndAnalogsReadBackWhatWasWritten()
        {
            PLC plc = m_machine.IO.PLC;
            // Bits, bytes and shorts go to three different devices, and Y8 next to the set Y7
            // stays false.
            plc.Write(IODevice.Y, 7, true);
            plc.Write(IODevice.M, 8, (byte)0x5A);
            plc.Write(IODevice.D, 9, (short)-300);
            Assert.True(plc.ReadBit(IODevice.Y, 7));
            Assert.False(plc.ReadBit(IODevice.Y, 8));
            Assert.Equal(0x5A, plc.ReadByte(IODevice.M, 8));
            Assert.Equal(-300, plc.ReadShort(IODevice.D, 9));

            // Switch 1700 is expected to show as X bit 1667; switches 4 and 1700 read back through
            // Switches, and switch 5 stays off.
            plc.Switches[4] = true;
            plc.Switches[1700] = true;
            Assert.True(plc.Switches[4]);
            Assert.True(plc.ReadBit(IODevice.X, 1667));
            Assert.True(plc.Switches[1700]);
            Assert.False(plc.Switches[5]);

            // AI4 reads the fixture's R3 register value, and AO2 is expected to appear in R201.
            Assert.Equal(42, m_machine.IO.Controller.Analogs.ReadInput(Analogs.InputPort.AI4));
            m_machine.IO.Controller.Analogs.SetOutput(Analogs.OutputPort.AO2, 17);
            Assert.Equal(17, plc.ReadShort(IODevice.R, 201));
        }

        [Fact]
        public void IndexesOutsideTheirRangesAreRefused()
        {
            // Each index just outside its range is refused: system variables 100 to 199, tool
            // offsets 1 to 999, G54_1P sets 1 to 96, servo parameters 1 to 256.
            Variables variables = m_machine.Variables;
            Assert.Throws<ArgumentOutOfRangeException>(() => variables.System[99]);
            Assert.Throws<ArgumentOutOfRangeException>(() => variables.System[200] = 1);
            Assert.Throws<ArgumentOutOfRangeException>(() => variables.Common.Data[399]);
            Assert.Throws<ArgumentOutOfRangeException>(() => variables.Common.S1[200] = 1);
            Assert.Throws<ArgumentOutOfRangeException>(() => variables.Local.Level0[0]);
            Assert.Throws<ArgumentOutOfRangeException>(() => m_machine.Tool.Offsets[0]);
            Assert.Throws<ArgumentOutOfRangeException>(() => m_machine.Tool.Offsets[1000]);
            Assert.Throws<ArgumentOutOfRangeException>(() => m_machine.Workpiece.Offsets.G54_1P[0]);
            Assert.Throws<ArgumentOutOfRangeException>(() => m_machine.Workpiece.Offsets.G54_1P[97]);
            // Switches refuse 0, 65 and 1728, so 1700, used above, lies in a second range after
            // the first 64.
            Assert.Throws<ArgumentOutOfRangeException>(() => m_machine.IO.PLC.Switches[0]);
            Assert.Throws<ArgumentOutOfRangeException>(() => m_machine.IO.PLC.Switches[65] = true);
            Assert.Throws<ArgumentOutOfRangeException>(() => m_machine.IO.PLC.Switches[1728]);
            Assert.Throws<ArgumentOutOfRangeException>(() => m_machine.IO.PLC.ReadShort(IODevice.D, -1));
            Assert.Throws<ArgumentOutOfRangeException>(() => m_machine.Functions.S[7]);
            Assert.Throws<ArgumentOutOfRangeException>(() => m_machine.Functions.T[0]);
            // 196 and 6597 are refused, which bounds both 0 upward and the range that holds 6401,
            // used above.
            Assert.Throws<ArgumentOutOfRangeException>(() => m_machine.BitSelection[196]);
            Assert.Throws<ArgumentOutOfRangeException>(() => m_machine.BitSelection[6597] = 1);
            Assert.Throws<ArgumentOutOfRangeException>(() => m_machine.Axes[0].Servo.Parameters[0]);
            Assert.Throws<ArgumentOutOfRangeException>(() => m_machine.Axes[0].Servo.Parameters[257] = 1);
        }
    }
}
