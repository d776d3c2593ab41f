/*
 * Lists the execution-status subsections as static SubsectionInfo entries. Every one of them has
 * Writable set to false and neither requires nor supports an axis, so they describe values that
 * are only read.
 */
namespace Melvirix.CNC.ParameterTables
{
    public class EXEC_STS_SubSection
    {
        /// <summary>
        /// Subsection numbers are sparse: 1, 2, 10, 11, 20-22 and 221. Each number must be used
        /// exactly as given, not as a sequential position.
        /// </summary>
        public static readonly SubsectionInfo MACRO_EXEC_LV = new SubsectionInfo { SubsectionNumber = 1, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = false };
        public static readonly SubsectionInfo BUSY_COLLATION = new SubsectionInfo { SubsectionNumber = 2, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = false };
        /// <summary>
        /// NC_RUN_STATUS and NC_RUN_MODE are T_SHORT and MACRO_EXEC_LV is T_CHAR. BUSY_COLLATION,
        /// AUTO_STL, OPERATION, STOP_OPERATION and PLC_RUN_STOP are all T_LONG.
        /// </summary>
        public static readonly SubsectionInfo NC_RUN_STATUS = new SubsectionInfo { SubsectionNumber = 10, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo NC_RUN_MODE = new SubsectionInfo { SubsectionNumber = 11, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo AUTO_STL = new SubsectionInfo { SubsectionNumber = 20, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = false };
        public static readonly SubsectionInfo OPERATION = new SubsectionInfo { SubsectionNumber = 21, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = false };
        public static readonly SubsectionInfo STOP_OPERATION = new SubsectionInfo { SubsectionNumber = 22, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = false };
        public static readonly SubsectionInfo PLC_RUN_STOP = new SubsectionInfo { SubsectionNumber = 221, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = false };
    }
}
