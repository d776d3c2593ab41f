using System;

namespace Melvirix.CNC {
	public sealed class Errors {
		internal Errors(NCMachine host, int system, 
			Section section,
			int subsectionOffset,
			int m_axisOrSpindle) {

			Host = host;
			m_system = system;
			m_section = section;
			m_subsectionOffset = subsectionOffset;
			m_axis = m_axisOrSpindle;
		}

		NCMachine	Host { get; set; }
		int			m_system;
		Section	m_section;
		int			m_subsectionOffset;
		int			m_axis;

		public string Critical {
			get {
				String err = Host.ReadParameterString(m_section, m_subsectionOffset, 1 << m_axis, m_system);
				return err;
			}
		}

		public string Servo {
			get {
				String err = Host.ReadParameterString(m_section, m_subsectionOffset + 1, 1 << m_axis, m_system);
				return err;
			}
		}

		public string			Programming {
			get {
				String err = Host.ReadParameterString(m_section, m_subsectionOffset + 2, 1 << m_axis, m_system);
				return err;
			}		
		}

		public string Operation {
			get {
				String err = Host.ReadParameterString(m_section, m_subsectionOffset + 3, 1 << m_axis, m_system);
				return err;
			}
		}
	}
}
