/*
 * Creates a rotary axis, tags it as PLC or NC, and reads its turning direction once from the CCW
 * subsection of the matching axis-parameter section.
 */
namespace Melvirix.CNC
{
    public class RotaryAxis : Axis
    {
        public RotaryDirection Direction { get; private set; }

        internal RotaryAxis(NCMachine machine, int system, int axisNumber, bool isPLCAxis)
            : base(machine, system, axisNumber, isPLCAxis)
        {
            Section section;
            if (isPLCAxis)
            {
                AxisType = AxisType.Rotary | AxisType.PLC;
                section = Section.AXISPRM_PLC;
            }
            else
            {
                AxisType = AxisType.Rotary | AxisType.NC;
                section = Section.AXISPRM;
            }

            byte data = Host.ReadParameterByte(section, ParameterTables.AXISPRM_SubSection.CCW.SubsectionNumber, 1 << AxisNumber);
            // A zero byte means Clockwise and any other value means CounterClockwise. Direction is
            // fixed once construction ends.
            Direction = data == 0 ? RotaryDirection.Clockwise : RotaryDirection.CounterClockwise;


        }
    }
}
