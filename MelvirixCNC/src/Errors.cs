/*
 * Reads four error strings for one axis or spindle from consecutive subsections of a section. Each
 * string is fetched from the host on every access and is never stored.
 */
using System;

namespace Melvirix.CNC {
	public sealed class Errors {
		internal Errors(NCMachine host, int system, 
			Section section,
			int subsectionOffset,
			int axisOrSpindle) {

			Host = host;
			m_system = system;
			m_section = section;
			m_subsectionOffset = subsectionOffset;
			m_axis = axisOrSpindle;
		}

		NCMachine	Host { get; set; }
		int			m_system;
		Section	m_section;
		int			m_subsectionOffset;
		int			m_axis;

		/// <summary>
		/// Critical, Servo, Programming and Operation read subsectionOffset plus 0 to 3, all with
		/// the same 1 &lt;&lt; axis mask and system. With offset 6 and axis 2, Operation reads
		/// subsection 9 with mask 4.
		/// </summary>
		public string Critical {
			get {
				return Host.ReadParameterString(m_section, m_subsectionOffset, 1 << m_axis, m_system);
			}
		}

		public string Servo {
			get {
				return Host.ReadParameterString(m_section, m_subsectionOffset + 1, 1 << m_axis, m_system);
			}
		}

		public string			Programming {
			get {
				return Host.ReadParameterString(m_section, m_subsectionOffset + 2, 1 << m_axis, m_system);
			}		
		}

		public string Operation {
			get {
				return Host.ReadParameterString(m_section, m_subsectionOffset + 3, 1 << m_axis, m_system);
			}
		}
	}
}
