/*
 * Groups the machine's work coordinate offsets. The constructor builds one WorkpieceOffsetSet for
 * each of G54 through G59 over the WRKOFS section, each keyed by its WRKOFS_SubSection number,
 * plus one extended offsets object. All seven are created once per instance and exposed through
 * getters with private setters, so callers get the same objects on every access rather than fresh
 * ones.
 */
namespace Melvirix.CNC {
	/// <summary>
	/// Defines an object that holds all the availible work offsets.
	/// </summary>
	public class WorkpieceOffsets {
		private WorkpieceOffsetSet _G54;
		private WorkpieceOffsetSet _G55;
		private WorkpieceOffsetSet _G56;
		private WorkpieceOffsetSet _G57;
		private WorkpieceOffsetSet _G58;
		private WorkpieceOffsetSet _G59;
		private ExtendendWorkpieceOffsets _G54_1P;

		/// <summary>
		/// The six sets differ only in their starting subsection number, while the host and section
		/// are shared, so another G code needs one more line here plus its field and property.
		/// </summary>
		internal WorkpieceOffsets(NCMachine host) {
			this.G54 = new WorkpieceOffsetSet(host, Section.WRKOFS, ParameterTables.WRKOFS_SubSection.WOFS_G54.SubsectionNumber);
			this.G55 = new WorkpieceOffsetSet(host, Section.WRKOFS, ParameterTables.WRKOFS_SubSection.WOFS_G55.SubsectionNumber);
			this.G56 = new WorkpieceOffsetSet(host, Section.WRKOFS, ParameterTables.WRKOFS_SubSection.WOFS_G56.SubsectionNumber);
			this.G57 = new WorkpieceOffsetSet(host, Section.WRKOFS, ParameterTables.WRKOFS_SubSection.WOFS_G57.SubsectionNumber);
			this.G58 = new WorkpieceOffsetSet(host, Section.WRKOFS, ParameterTables.WRKOFS_SubSection.WOFS_G58.SubsectionNumber);
			this.G59 = new WorkpieceOffsetSet(host, Section.WRKOFS, ParameterTables.WRKOFS_SubSection.WOFS_G59.SubsectionNumber);
			this.G54_1P = new ExtendendWorkpieceOffsets(host);
		}

		public WorkpieceOffsetSet G54 {
			get {
				return this._G54;
			}
			private set {
				this._G54 = value;
			}
		}

		public WorkpieceOffsetSet G55 {
			get {
				return this._G55;
			}
			private set {
				this._G55 = value;
			}
		}

		public WorkpieceOffsetSet G56 {
			get {
				return this._G56;
			}
			private set {
				this._G56 = value;
			}
		}

		public WorkpieceOffsetSet G57 {
			get {
				return this._G57;
			}
			private set {
				this._G57 = value;
			}
		}

		public WorkpieceOffsetSet G58 {
			get {
				return this._G58;
			}
			private set {
				this._G58 = value;
			}
		}

		public WorkpieceOffsetSet G59 {
			get {
				return this._G59;
			}
			private set {
				this._G59 = value;
			}
		}

		public ExtendendWorkpieceOffsets G54_1P {
			get {
				return this._G54_1P;
			}
			private set {
				this._G54_1P = value;
			}
		}
	}

}
