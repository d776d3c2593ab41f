/*
 * Builds the list of axes for one system when the collection is constructed. It reads axis counts
 * from SYSINF_COM and creates a RotaryAxis or LinearAxis for each axis, normal axes first and PLC
 * axes after them. The list never changes after that. Callers reach axes by position, by
 * case-insensitive name or by enumeration. A name lookup scans the list until it finds a match and
 * then remembers the index in a dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Melvirix.CNC.ParameterTables;

namespace Melvirix.CNC
{
    public class AxisCollection : IEnumerable<Axis>
    {
        private NCMachine Host { get; set; }
        private List<Axis> m_axes = new List<Axis>();
        /// <summary>
        /// Maps a requested name to its index in m_axes, and the comparer makes "x" and "X" one
        /// key. A cached index stays valid because Add is private and only the constructor calls
        /// it.
        /// </summary>
        private Dictionary<string, int> m_nameIndexMap = new Dictionary<string, int>(StringComparer.InvariantCultureIgnoreCase);

        internal AxisCollection(NCMachine host, int system)
        {
            Host = host;
            // Normal axes.
            byte AxisCount = Host.ReadParameterByte(Section.SYSINF_COM, SYSINF_COM_SubSection.NC_AXIS.SubsectionNumber);
            int AxisNumber = 0;
            while (AxisNumber < AxisCount)
            {
                // The third argument, 1 << AxisNumber, selects one axis as a bit, so axis 2 gives
                // mask 4. Any nonzero ROT value makes the axis rotary.
                int RotaryFlag = Host.ReadParameterInt(Section.AXISPRM, AXISPRM_SubSection.ROT.SubsectionNumber, 1 << AxisNumber);

                if (RotaryFlag != 0)
                {
                    Add(new RotaryAxis(Host, system, AxisNumber, false));
                }
                else
                {
                    Add(new LinearAxis(Host, system, AxisNumber, false));
                }
                AxisNumber++;
            }

            // PLC axes.
            AxisCount = Host.ReadParameterByte(Section.SYSINF_COM, SYSINF_COM_SubSection.PLC_AXIS.SubsectionNumber);
            // AxisNumber restarts at 0 for PLC axes, so a PLC axis sits at its AxisNumber plus the
            // NC axis count. With 3 NC axes, PLC axis 0 is at index 3.
            AxisNumber = 0;
            while (AxisNumber < AxisCount)
            {
                // For PLC axes the rotary test reads the CCW subsection of AXISPRM_PLC instead of
                // ROT, and any nonzero byte counts as rotary.
                byte isRotaryAxis = Host.ReadParameterByte(Section.AXISPRM_PLC, AXISPRM_SubSection.CCW.SubsectionNumber, 1 << AxisNumber);
                if (isRotaryAxis != 0)
                {
                    Add(new RotaryAxis(Host, system, AxisNumber, true));
                }
                else
                {
                    Add(new LinearAxis(Host, system, AxisNumber, true));
                }                
                AxisNumber++;
            }            
        }

        public Axis this[int index]
        {
            get { return m_axes[index]; }
        }

        public Axis this[string name]
        {
            get
            {
                // A cache hit skips the scan. A miss scans in index order, so with duplicate names
                // the first match wins and is cached. An unknown name throws and is never cached,
                // so every later request for it scans the list again.
                if (m_nameIndexMap.ContainsKey(name))
                {
                    return m_axes[m_nameIndexMap[name]];
                }
                else
                {
                    for (int i = 0; i < m_axes.Count; i++)
                    {
                        if (String.Compare(m_axes[i].Name, name, true) == 0)
                        {
                            m_nameIndexMap.Add(name, i);
                            return m_axes[i];
                        }
                    }
                    throw new Exception(String.Format("No Axis found with name '{0}'", name));
                }
            }
        }

        public int Count 
        { 
            get 
            { 
                return m_axes.Count; 
            }
        }

        private void Add(Axis axis)
        {
            m_axes.Add(axis);
        }

        #region IEnumerable<Axis> Members

        public IEnumerator<Axis> GetEnumerator()
        {
            return m_axes.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }
}
