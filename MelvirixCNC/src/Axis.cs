/*
 * Describes one machine axis. The constructor records the host, system and axis number, and marks
 * the axis as PLC or NC. It then reads the name from the matching parameter section and builds
 * Positions and Servo with this axis as owner.
 */
namespace Melvirix.CNC
{
    public abstract class Axis
    {
        internal NCMachine Host
        {
            get;
            private set;
        }
        internal int System
        {
            get;
            private set;
        }
        internal int AxisNumber
        {
            get;
            private set;
        }
        public string Name
        {
            get;
            private set;
        }
        public Servo Servo
        {
            get;
            private set;
        }
        public AxisPositions Positions
        {
            get;
            private set;
        }
        public AxisType AxisType
        {
            get;
            protected set;
        }
        /// <summary>
        /// Host and AxisNumber are assigned before the load call because the load reads through
        /// Host and uses AxisNumber; Positions and Servo come last, so they receive an axis whose
        /// name is already set.
        /// </summary>
        internal Axis(NCMachine host, int system, int axisNumber, bool isPLCAxis)
        {
            Host = host;
            AxisNumber = axisNumber;
            System = system;

            AxisType = isPLCAxis ? Melvirix.CNC.AxisType.PLC : Melvirix.CNC.AxisType.NC;

            if (isPLCAxis)
            {
                LoadPLCAxisInfo();
            }
            else
            {
                LoadNCAxisInfo();
            }

            Positions = new AxisPositions(this);
            Servo = new Servo(this);
        }
        /// <summary>
        /// The axis is selected by a one-bit mask: AxisNumber 2 gives 1 &lt;&lt; 2 = 4; C# uses
        /// only the low five bits of an int shift count, so 32 would give 1 again.
        /// </summary>
        private void LoadNCAxisInfo()
        {
            //Read parameters        
            Name = Host.ReadParameterString(Section.AXISPRM, ParameterTables.AXISPRM_SubSection.NAME.SubsectionNumber, 1 << AxisNumber);
        }
        /// <summary>
        /// This differs from LoadNCAxisInfo only in reading section AXISPRM_PLC.
        /// </summary>
        private void LoadPLCAxisInfo()
        {
            //Read parameters        
            Name = Host.ReadParameterString(Section.AXISPRM_PLC, ParameterTables.AXISPRM_SubSection.NAME.SubsectionNumber, 1 << AxisNumber);
        }

        public override string ToString()
        {
            return Name;
        }
        /// <summary>
        /// Each test is true when every bit of its flag is set in AxisType; the constructor sets
        /// only PLC or NC, so Rotary and Linear are true only after a derived class uses the
        /// protected setter.
        /// </summary>
        public bool IsPLCAxis { get { return (AxisType & AxisType.PLC) == AxisType.PLC; } }
        public bool IsNCAxis { get { return (AxisType & AxisType.NC) == AxisType.NC; } }
        public bool IsRotaryAxis { get { return (AxisType & AxisType.Rotary) == AxisType.Rotary; } }
        public bool IsLinearAxis { get { return (AxisType & AxisType.Linear) == AxisType.Linear; } }
    }
}
