namespace Melvirix.CNC.ParameterTables {
	/// <summary>
	/// This class contains sub section data on the TOLOFS2_SYS Section
	/// </summary>
	public class TOLOFS2_SYS_SubSection {
		public TOLOFS2_SYS_SubSection() {
		}

		/// <summary>
		/// [D1  Length offset 
		/// </summary>
		public static readonly SubsectionInfo LENG1 = new SubsectionInfo() { SubsectionNumber = 1, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = false, SystemRequired = true };

		/// <summary>
		/// H1, D1  Tool radius
		/// </summary>
		public static readonly SubsectionInfo RADIUS1 = new SubsectionInfo() { SubsectionNumber = 1001, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = false, SystemRequired = true };

		/// <summary>
		/// H1, D1  Tool wear compensation amount (length)
		/// </summary>
		public static readonly SubsectionInfo WEAR_L1 = new SubsectionInfo() { SubsectionNumber = 2001, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = false, SystemRequired = true };

		/// <summary>
		/// H1, D1  Tool wear compensation amount (radius)
		/// </summary>
		public static readonly SubsectionInfo WEAR_R1 = new SubsectionInfo() { SubsectionNumber = 3001, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = false, SystemRequired = true };

		/// <summary>
		/// H2, D2 Length compensation amount
		/// </summary>
		public static readonly SubsectionInfo LENG2 = new SubsectionInfo() { SubsectionNumber = 2, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = false, SystemRequired = true };

		/// <summary>
		/// H2, D2  Tool radius
		/// </summary>
		public static readonly SubsectionInfo RADIUS2 = new SubsectionInfo() { SubsectionNumber = 1002, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = false, SystemRequired = true };

		/// <summary>
		/// H2, D2  Tool wear compensation amount (length)
		/// </summary>
		public static readonly SubsectionInfo WEAR_L2 = new SubsectionInfo() { SubsectionNumber = 2002, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = false, SystemRequired = true };

		/// <summary>
		/// H2, D2  Tool wear compensation amount (radius)
		/// </summary>
		public static readonly SubsectionInfo WEAR_R2 = new SubsectionInfo() { SubsectionNumber = 3002, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = false, SystemRequired = true };

	}
}
