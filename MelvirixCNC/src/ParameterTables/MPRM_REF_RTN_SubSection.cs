namespace Melvirix.CNC.ParameterTables {
	/// <summary>
	/// This class contains sub section data on the MPRM_REF_RTN Section
	/// </summary>
	public class MPRM_REF_RTN_SubSection {
		public MPRM_REF_RTN_SubSection() {
		}
		/// <summary>
		///  [693] Travel distance up to the machine error detection start point
		/// </summary>
		public static readonly SubsectionInfo G28RAP = new SubsectionInfo() { SubsectionNumber = 2025, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = true };

		/// <summary>
		///  [693] Travel distance up to the CHRP start point
		/// </summary>
		public static readonly SubsectionInfo G28CRP = new SubsectionInfo() { SubsectionNumber = 2026, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = true };

		/// <summary>
		///  [218 G28]  Second reference point - Machine position
		/// </summary>
		public static readonly SubsectionInfo G28 = new SubsectionInfo() { SubsectionNumber = 2027, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = true };

		/// <summary>
		///  [2977 G28SFT] Second reference point - Machine position offset
		/// </summary>
		public static readonly SubsectionInfo GRSFT = new SubsectionInfo() { SubsectionNumber = 2028, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = true };

		/// <summary>
		///  [1765 G28SPC] Third reference point - Machine position
		/// </summary>
		public static readonly SubsectionInfo GRSPC = new SubsectionInfo() { SubsectionNumber = 2029, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = true };

		/// <summary>
		///  [277 DIA] Diameter axis specification
		/// </summary>
		public static readonly SubsectionInfo DIA = new SubsectionInfo() { SubsectionNumber = 2030, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = true };

		/// <summary>
		///  [689 NOREF] Reference point return complete signal suppression
		/// </summary>
		public static readonly SubsectionInfo NOREF = new SubsectionInfo() { SubsectionNumber = 2031, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = true };

		/// <summary>
		///  [2758 NOCHK] Reference position return complete area check disable
		/// </summary>
		public static readonly SubsectionInfo NOCHK = new SubsectionInfo() { SubsectionNumber = 2032, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = true };

		/// <summary>
		///  [647 REFP_NO] Reference position return store position number selection
		/// </summary>
		public static readonly SubsectionInfo ZP_NO = new SubsectionInfo() { SubsectionNumber = 2033, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = true };

		/// <summary>
		///  [688 RFPOFS] Reference point position
		/// </summary>
		public static readonly SubsectionInfo RFPOFS = new SubsectionInfo() { SubsectionNumber = 2034, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = true };

		/// <summary>
		///  [684 SRCHMAX] Reference position search maximum feed
		/// </summary>
		public static readonly SubsectionInfo SRCHMAX = new SubsectionInfo() { SubsectionNumber = 2035, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = true };

		/// <summary>
		///  [692 SLV_ADJUST] Slave axis reference position offset
		/// </summary>
		public static readonly SubsectionInfo SLV_ADJUST = new SubsectionInfo() { SubsectionNumber = 2036, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = true };

		/// <summary>
		///  [3242 REF1] - First reference point
		/// </summary>
		public static readonly SubsectionInfo REF1 = new SubsectionInfo() { SubsectionNumber = 2037, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = true };

		/// <summary>
		///  [3243 REF2] - First reference point - Second reference point
		/// </summary>
		public static readonly SubsectionInfo REF2 = new SubsectionInfo() { SubsectionNumber = 2038, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = true };

		/// <summary>
		///  [3244 REF3] - First reference point - Third reference point
		/// </summary>
		public static readonly SubsectionInfo REF3 = new SubsectionInfo() { SubsectionNumber = 2039, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = true };

		/// <summary>
		///  [3245 REF4] - First reference point - Fourth reference point
		/// </summary>
		public static readonly SubsectionInfo REF4 = new SubsectionInfo() { SubsectionNumber = 2040, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = true };
	}
}
