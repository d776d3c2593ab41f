namespace Melvirix.CNC {
	public class ExecutionInfo {
		internal ExecutionInfo(NCMachine host, int subsectionStart, bool supportsPercent) {
			Host = host;
			m_subsectionStart = subsectionStart;
			m_supportPercent = supportsPercent;
		}
		NCMachine Host { get; set; }

		int  m_subsectionStart;
		bool m_supportPercent;

		/// <summary>
		/// Path to the currently executing program
		/// </summary>
		public string Program {
			get {
				return Host.ReadParameterString(
					Section.PRG_EXEC_STAT,
					m_subsectionStart);
			}
		}

		/// <summary>
		/// Currently executing code block (sequence)
		/// </summary>
		public string Sequence {
			get {
				return Host.ReadParameterString(
					Section.PRG_EXEC_STAT,
					m_subsectionStart + 1);
			}
		}

		/// <summary>
		/// Currently executing G-Code word (block)
		/// </summary>
		public string Block {
			get {
				return Host.ReadParameterString(
					Section.PRG_EXEC_STAT,
					m_subsectionStart + 2);
			}
		}

		/// <summary>
		/// Percent complete of the currently executing program.
		/// </summary>
		public int PercentComplete {
			get {
				if (m_supportPercent) {
					return Host.ReadParameterInt(
						Section.PRG_EXEC_STAT,
						m_subsectionStart + 4);
				} else {
					return 100;
				}
				
			}
		}

	}
}
