/*
 * Builds the auxiliary axes of one system from the NC and looks them up by position or by name.
 * The constructor reads the axis count from a parameter through the host and creates one
 * AuxiliaryAxis per index. A case-insensitive name map is filled during construction and can grow
 * during later name lookups.
 */
#region using

using System;
using System.Collections.Generic;

#endregion using

namespace Melvirix.CNC
{
    public class AuxiliaryAxisCollection : IEnumerable<AuxiliaryAxis>
    {
        private NCMachine Host { get; set; }
        private List<AuxiliaryAxis> m_axes = new List<AuxiliaryAxis>();
        /// <summary>
        /// Keys ignore case under the invariant culture, so "A1" and "a1" reach the same entry.
        /// </summary>
        private Dictionary<string, int> m_nameIndexMap = new Dictionary<string, int>(StringComparer.InvariantCultureIgnoreCase);

        internal AuxiliaryAxisCollection(NCMachine host, int system)
        {
            Host = host;

            Byte addAxisCount = Host.ReadParameterByte(Section.SYSINF_COM, ParameterTables.SYSINF_COM_SubSection.AUX_AXIS.SubsectionNumber);
            // A count byte of 0xFF is taken as zero axes, so the loop never runs 255 times.
            if (addAxisCount == 0xFF)
            {
                addAxisCount = 0;
            }
            for (int index = 0; index < addAxisCount; index++)
            {
                AuxiliaryAxis axis = new AuxiliaryAxis(Host, system, index);
                m_axes.Add(axis);

                // Dictionary.Add throws if two axes share a name ignoring case, which ends
                // construction of this collection and of the NCMachine building it.
                m_nameIndexMap.Add(axis.Name, index);
            }
        }

        public AuxiliaryAxis this[int index]
        {
            get
            {
                // An index outside 0..Count-1 makes List throw ArgumentOutOfRangeException.
                return m_axes[index];
            }
        }

        public AuxiliaryAxis this[string name]
        {
            get
            {
                if (m_nameIndexMap.ContainsKey(name))
                {
                    return m_axes[m_nameIndexMap[name]];
                }
                else
                {
                    // On a map miss, the names are scanned with a current-culture case-insensitive
                    // compare, and a hit is cached under the name exactly as passed.
                    for (int axisIndex = 0; axisIndex < m_axes.Count; axisIndex++)
                    {
                        if (string.Compare(m_axes[axisIndex].Name, name, true) == 0)
                        {
                            m_nameIndexMap.Add(name, axisIndex);
                            return m_axes[axisIndex];
                        }
                    }
                }

                // Reached only when neither the map nor the scan finds the name.
                throw new Exception(string.Format("No Axis found with name '{0}'", name));
            }
        }

        public int Count
        {
            get
            {
                return m_axes.Count;
            }
        }

        /// <summary>
        /// Appends to the list without touching the name map, so such an axis is found by name only
        /// through the scan.
        /// </summary>
        private void Add(AuxiliaryAxis axis)
        {
            m_axes.Add(axis);
        }

        public IEnumerator<AuxiliaryAxis> GetEnumerator()
        {
            return m_axes.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
