/*
 * Wraps one auxiliary axis of one control system and reads its values from the MPRM_AUX parameter
 * section through the host machine's parameter readers, keyed by subsection, axis number and
 * system. The name is read once in the constructor and kept. The two speed properties query the
 * controller on every get, so they show the current parameter value but each read is a new round
 * trip.
 */
using Melvirix.CNC.ParameterTables;

namespace Melvirix.CNC
{
    /// <summary>
    /// Auxiliary axis read through CNC parameters
    /// </summary>
    public class AuxiliaryAxis
    {
        private NCMachine Host { get; set; }
        private int AxisNumber { get; set; }

        private int System { get; set; }

        public string Name { get; private set; }

        /// <summary>
        /// Host, AxisNumber and System are assigned before the Name read because that read goes
        /// through Host and passes the other two as its keys.
        /// </summary>
        internal AuxiliaryAxis(NCMachine machine, int system, int axisNumber)
        {
            AxisNumber = axisNumber;
            System = system;
            Host = machine;
            Name = Host.ReadParameterString(Section.MPRM_AUX, MPRM_AUX_SubSection.AXIS_NAM.SubsectionNumber, AxisNumber, System);
        }
        /// <summary>
        /// Gets the feedrate for manual operation of this axis
        /// </summary>
        public int ManualOperationSpeed
        {
            get
            {
                return Host.ReadParameterInt(Section.MPRM_AUX, MPRM_AUX_SubSection.MSPEED1.SubsectionNumber, AxisNumber, System);
            }
        }

        /// <summary>
        /// Gets the feedrate for automatic operation of this axis
        /// </summary>
        public int AutomaticOperationSpeed
        {
            get
            {
                return Host.ReadParameterInt(Section.MPRM_AUX, MPRM_AUX_SubSection.ASPEED1.SubsectionNumber, AxisNumber, System);
            }
        }
    }
}
