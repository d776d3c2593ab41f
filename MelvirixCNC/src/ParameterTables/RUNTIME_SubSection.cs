namespace Melvirix.CNC.ParameterTables {
	/// <summary>
	/// This class contains sub section data on the RUNTIME Section
	/// </summary>
	public class RUNTIME_SubSection {
		public RUNTIME_SubSection() {
		}

		/// <summary>
		/// Power on time.
		/// </summary>
		public static readonly SubsectionInfo POWER_ON = new SubsectionInfo() { SubsectionNumber = 1, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };

		/// <summary>
		/// Automatic operation time.
		/// </summary>
		public static readonly SubsectionInfo AUTO_OP = new SubsectionInfo() { SubsectionNumber = 2, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };

		/// <summary>
		/// Cutting time.
		/// </summary>
		public static readonly SubsectionInfo AUTO_STL = new SubsectionInfo() { SubsectionNumber = 3, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };

		/// <summary>
		/// Extension time 1.
		/// </summary>
		public static readonly SubsectionInfo EXT1 = new SubsectionInfo() { SubsectionNumber = 4, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };

		/// <summary>
		/// Extension time 2.
		/// </summary>
		public static readonly SubsectionInfo EXT2 = new SubsectionInfo() { SubsectionNumber = 5, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };

		/// <summary>
		/// Current date. Example D6:dd-mm-yyyy
		/// </summary>
		public static readonly SubsectionInfo DATE = new SubsectionInfo() { SubsectionNumber = 6, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };

		/// <summary>
		/// Current time. Example T5:hh:mm:ss 
		/// </summary>
		public static readonly SubsectionInfo TIME = new SubsectionInfo() { SubsectionNumber = 7, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };

		/// <summary>
		/// Total number of work pieces.
		/// </summary>
		public static readonly SubsectionInfo CYCLE = new SubsectionInfo() { SubsectionNumber = 8, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };

		/// <summary>
		/// Cycle start to cycle stop time for last execution. Examole H2M3S8F3 (seconds = 8 / 3).
		/// </summary>
		public static readonly SubsectionInfo PROCESS_TIME = new SubsectionInfo() { SubsectionNumber = 100, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = false  };

	}
}
