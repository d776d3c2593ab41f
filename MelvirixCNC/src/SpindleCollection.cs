/*
 * Builds a fixed list of Spindle objects once, at construction, and exposes them by position, by
 * count and by enumeration. The spindle count is read as a single byte from the SP_AXIS subsection
 * of section SYSINF_COM. Each spindle receives the host, the system number and its zero-based
 * position.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Melvirix.CNC
{
    public class SpindleCollection : IEnumerable<Spindle>
    {
        List<Spindle> m_spindles = new List<Spindle>();
        Dictionary<string, int> m_nameIndexMap = new Dictionary<string, int>(StringComparer.InvariantCultureIgnoreCase);
        NCMachine Host { get; set; }

        internal SpindleCollection(NCMachine host, int system)
        {
            Host = host;

            // Because the count is a byte, it ranges from 0 to 255. A count of zero leaves the
            // collection empty. The count is never read again after construction.
            byte count = Host.ReadParameterByte(Section.SYSINF_COM, ParameterTables.SYSINF_COM_SubSection.SP_AXIS.SubsectionNumber);
            for (int i = 0; i < count; i++)
            {
                Add(new Spindle(Host, system, i));
            }
        }

        public Spindle this[int index]
        {
            // Positions outside 0 to Count-1 throw ArgumentOutOfRangeException from the underlying
            // List.
            get { return m_spindles[index]; }
        }
        public int Count
        {
            get { return m_spindles.Count; }
        }
        void Add(Spindle spindle)
        {
            m_spindles.Add(spindle);
        }
        public IEnumerator<Spindle> GetEnumerator()
        {
            return m_spindles.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
