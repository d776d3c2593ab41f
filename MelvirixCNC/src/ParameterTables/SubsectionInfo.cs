/*
 * Holds the metadata for one parameter subsection: its number, data type, whether it is writable,
 * and whether an axis or system must or may be given. The static tables fill these through object
 * initializers, which the internal setters allow only inside this assembly. A property left out of
 * an initializer keeps its default value, such as false.
 */
namespace Melvirix.CNC.ParameterTables {
	/// <summary>
	/// Describes one sub section of a parameter section
	/// </summary>
	public class SubsectionInfo {
		private int _SubsectionNumber;
		private NCDataType _DataType;
		private bool _AxisSupported;
		private bool _AxisRequired;
		private bool _Writable;
		private bool _SystemRequired;

		public int SubsectionNumber {
			get {
				return this._SubsectionNumber;
			}
			internal set {
				this._SubsectionNumber = value;
			}
		}

		public NCDataType DataType {
			get {
				return this._DataType;
			}
			internal set {
				this._DataType = value;
			}
		}

		public bool AxisSupported {
			get {
				return this._AxisSupported;
			}
			internal set {
				this._AxisSupported = value;
			}
		}

		public bool AxisRequired {
			get {
				return this._AxisRequired;
			}
			internal set {
				this._AxisRequired = value;
			}
		}

		public bool Writable {
			get {
				return this._Writable;
			}
			internal set {
				this._Writable = value;
			}
		}

		public bool SystemRequired {
			get {
				return this._SystemRequired;
			}
			internal set {
				this._SystemRequired = value;
			}
		}

		public SubsectionInfo() {
		}
	}
}
