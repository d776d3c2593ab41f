namespace Melvirix.CNC.ParameterTables {
	/// <summary>
	/// This class contains sub section data on the AXISPRM Section
	/// </summary>
	public class AXISPRM_SubSection {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public AXISPRM_SubSection() {
		}

		/// <summary>
		/// [311 NAME] Each axis names (alphabetic characters)
		/// </summary>
		public static readonly SubsectionInfo NAME = new SubsectionInfo() { SubsectionNumber = 1, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_STR, Writable = false };

		/// <summary>
		/// [492 CS] Drop quantity at deceleration stop
		/// </summary>
		public static readonly SubsectionInfo CS = new SubsectionInfo() { SubsectionNumber = 4, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_LONG, Writable = false };

		/// <summary>
		/// [9 IOUT]  Increment per-1 command data pulse unit
		/// </summary>
		public static readonly SubsectionInfo IOUT = new SubsectionInfo() { SubsectionNumber = 5, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_LONG, Writable = false };

		/// <summary>
		/// [267 ROT]  Increase/decrease direction inversion
		/// </summary>
		public static readonly SubsectionInfo ROT = new SubsectionInfo() { SubsectionNumber = 6, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_LONG, Writable = false };

		/// <summary>
		/// [270 CCW]  Rotation direction reverse
		/// </summary>
		public static readonly SubsectionInfo CCW = new SubsectionInfo() { SubsectionNumber = 7, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_LONG, Writable = false };

		/// <summary>
		/// [194 DIA]  Radius/diameter axis specification
		/// </summary>
		public static readonly SubsectionInfo DIA = new SubsectionInfo() { SubsectionNumber = 8, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_LONG, Writable = false };

		/// <summary>
		/// [390 SPAX]  The spindle/PLC axes control parameter
		/// </summary>
		public static readonly SubsectionInfo SPAX = new SubsectionInfo() { SubsectionNumber = 9, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_LONG, Writable = false };

	}
}
