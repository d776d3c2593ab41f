/*
 * Gives indexed access to one offset set in a fixed section and subsection. The indexer looks up
 * the named axis on the host, then reads or writes that axis's double.
 */
namespace Melvirix.CNC
{
    public class WorkpieceOffsetSet
    {
        private NCMachine Host { get; set; }
        private int m_subsection;
        private Section m_section;

        internal WorkpieceOffsetSet(NCMachine host, Section section, int subsection)
        {
            Host = host;
            m_section = section;
            m_subsection = subsection;
        }

        private double ReadOffset(string axis)
        {
            // The axis number becomes a one-bit mask, for example AxisNumber 3 gives 8; both read
            // and write also pass 1 as the next argument.
            return Host.ReadParameterDouble(m_section, m_subsection, 1 << Host.Axes[axis].AxisNumber, 1);
        }
        private void WriteOffset(string axis, double value)
        {
            Host.WriteParameterDouble(m_section, m_subsection, 1 << Host.Axes[axis].AxisNumber, 1, value, true);
        }

        public double this[string axis]
        {
            get { return ReadOffset(axis); }
            set { WriteOffset(axis, value); }
        }
    }
}
