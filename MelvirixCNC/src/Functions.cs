/*
 * Groups the modal S, T, M and B function values of one system into FunctionBlock objects, each of
 * which reads doubles from the MSTB_MODAL section. A block checks the caller's index against its
 * own inclusive range, then adds its subsection offset before reading. This lets the four blocks
 * share one section without their addresses overlapping.
 */
using System;

namespace Melvirix.CNC
{
    public class Functions
    {
        public FunctionBlock M { get; private set; }
        public FunctionBlock S { get; private set; }
        public FunctionBlock T { get; private set; }
        /// <summary>
        /// Second M command
        /// </summary>
        public FunctionBlock B { get; private set; }
        
        internal Functions(NCMachine host, int system)
        {
            // S takes indexes 1-6 and so reads subsections 1-6. T, M and B use bases 100, 200 and
            // 300, so for example M[1] reads subsection 201 and T[2] reads subsection 102.
            S = new FunctionBlock(host, system, Section.MSTB_MODAL, 0, 1, 6);
            T = new FunctionBlock(host, system, Section.MSTB_MODAL, 100, 1, 2);
            M = new FunctionBlock(host, system, Section.MSTB_MODAL, 200, 1, 4);
            B = new FunctionBlock(host, system, Section.MSTB_MODAL, 300, 1, 4);
        }
    }

    public class FunctionBlock
    {
        int m_system;
        Section m_section;
        int m_offset;
        int m_first;
        int m_last;

        NCMachine Host { get; set; }

        internal FunctionBlock(NCMachine host, int system, Section section, int subsectionOffset, int indexFirst, int indexLast)
        {
            Host = host;
            m_system = system;
            m_section = section;
            m_offset = subsectionOffset;
            m_first = indexFirst;
            m_last = indexLast;
        }

        public double this[int index]
        {
            get
            {
                // Both bounds are inclusive. The indexer only has a getter, so values can be read
                // through this block but never written.
                if (index < m_first || index > m_last)
                {
                    throw new ArgumentOutOfRangeException(string.Format("index must be in the range of {0}-{1}", m_first, m_last));
                }
                else
                {
                    return Host.ReadParameterDouble(m_section, m_offset + index, 0, m_system);
                }
            }
        }
    }
}
