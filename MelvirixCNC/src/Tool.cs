/*
 * Exposes tool compensation values as offset sets. ToolOffsets turns an offset number into a
 * ToolOffsetSet on the TOLOFS2_SYS section, and that set reads or writes four values by adding a
 * fixed step to the number. Tool only holds one ToolOffsets built from the host, and nothing is
 * cached, so every property access goes to the machine.
 */
namespace Melvirix.CNC {
	/// <summary>
	/// Class representing the base tool comp data.  Accurate system wide info only
	/// </summary>
	public class ToolOffsetSet {
		private int m_subsection;
		private Section m_section;
		private NCMachine _Host;

		private NCMachine Host {
			get {
				return this._Host;
			}
			set {
				this._Host = value;
			}
		}

		internal ToolOffsetSet(NCMachine host, Section section, int subsection) {
			this.Host = host;
			this.m_section = section;
			this.m_subsection = subsection;
		}

		/// <summary>
		/// The subsection is the offset number plus a block step, so offset 2 with step 1000 gives
		/// 1002, the radius entry for H2/D2.
		/// </summary>
		private double ReadOffset(int subsectionOffset) {
			return this.Host.ReadParameterDouble(this.m_section,
								  this.m_subsection + subsectionOffset,
								  0,
								  1);
		}

		private void WriteOffset(int subsectionOffset, double value) {
			this.Host.WriteParameterDouble(this.m_section,
										   this.m_subsection + subsectionOffset,
										   0,
										   1,
										   value,
										   true);
		}

		public double Length {
			get {
				return this.ReadOffset(0);
			}
			set {
				this.WriteOffset(0, value);
			}
		}

		public double Radius {
			get {
				return this.ReadOffset(1000);
			}
			set {
				this.WriteOffset(1000, value);
			}
		}

		public double LengthWear {
			get {
				return this.ReadOffset(2000);
			}
			set {
				this.WriteOffset(2000, value);
			}
		}

		public double RadiusWear {
			get {
				return this.ReadOffset(3000);
			}
			set {
				this.WriteOffset(3000, value);
			}
		}

	}

	public class ToolOffsets {
		private NCMachine _Host;

		private NCMachine Host {
			get {
				return this._Host;
			}
			set {
				this._Host = value;
			}
		}

		internal ToolOffsets(NCMachine host) {
			this.Host = host;
		}

		public ToolOffsetSet this[int index] {
			get {
				// Keeping the number within 1-999 keeps each of the four blocks inside its own
				// thousand, so Length uses 1-999 and Radius 1001-1999 and the blocks never
				// overlap.
				if (index < 1 || index > 999) {
					throw new System.ArgumentOutOfRangeException("index must be in the range of 1-999");
				}

				// A new set is built on each access, storing only the host, section and number.
				return new ToolOffsetSet(this.Host, Section.TOLOFS2_SYS, index);
			}
		}
	}

	/// <summary>
	/// Class representing the base tool comp data.  Accurate system wide info only
	/// </summary>
	public class Tool {
		private ToolOffsets _Offset;

		/// <summary>
		/// Defines an object that holds either H or D numbered offsets
		/// </summary>
		public ToolOffsets Offsets {
			get {
				return this._Offset;
			}
			private set {
				this._Offset = value;
			}
		}

		internal Tool(NCMachine host) {
			this.Offsets = new ToolOffsets(host);
		}
	}
}
