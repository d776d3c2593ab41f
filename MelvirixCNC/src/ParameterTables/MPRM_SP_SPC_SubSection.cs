namespace Melvirix.CNC.ParameterTables {
	/// <summary>
	/// This class contains sub section data on the MPRM_SP_SPC Section
	/// </summary>
	public class MPRM_SP_SPC_SubSection {
		public MPRM_SP_SPC_SubSection() {
		}

		/// <summary>
		/// [104 SALIM1] Upper speed limit valve for SALM11 selection
		/// </summary>
		public static readonly SubsectionInfo SALIM1 = new SubsectionInfo() { SubsectionNumber = 1, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_SHORT, Writable = false, SystemRequired = true };

		/// <summary>
		/// [Main] The maximum speed when S01 is selected, otherwise, the maximum speed for analog output, used to calculate the file output value when operating in an open-Less mode.
		/// </summary>
		public static readonly SubsectionInfo SAMAX1 = new SubsectionInfo() { SubsectionNumber = 5, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_SHORT, Writable = false, SystemRequired = true };

		/// <summary>
		/// [32] Accelerating/decelerating time constant at tapping in pulse train mode
		/// </summary>
		public static readonly SubsectionInfo SATPST1 = new SubsectionInfo() { SubsectionNumber = 17, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_SHORT, Writable = false, SystemRequired = true };

		/// <summary>
		/// [15] The lower limit speed of a spindle.
		/// </summary>
		public static readonly SubsectionInfo SMIN = new SubsectionInfo() { SubsectionNumber = 23, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_SHORT, Writable = false, SystemRequired = true };

		public static readonly SubsectionInfo SLIMIT = new SubsectionInfo() { SubsectionNumber = 24, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_SHORT, Writable = false, SystemRequired = true };

		/// <summary>
		/// [239 SPTS] Time constant of S-analog accelerating/decelerating 1
		/// </summary>
		public static readonly SubsectionInfo SPTS1 = new SubsectionInfo() { SubsectionNumber = 101, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_SHORT, Writable = false, SystemRequired = true };

		/// <summary>
		/// [379 ZDETSPD] Z phase detection speed
		/// </summary>
		public static readonly SubsectionInfo ZDETSPD = new SubsectionInfo() { SubsectionNumber = 109, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_LONG, Writable = false, SystemRequired = true };

	}
}
