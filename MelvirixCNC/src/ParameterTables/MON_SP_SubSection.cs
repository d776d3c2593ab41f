namespace Melvirix.CNC.ParameterTables
{
    public class MON_SP_SubSection
    {
        /// <summary>
        /// Spindle motor instantaneous rotation speed
        /// </summary>
        public static readonly SubsectionInfo REV_SPD = new SubsectionInfo() { SubsectionNumber = 3, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = false };
        /// <summary>
        /// Spindle motor instantaneous load meter
        /// </summary>
        public static readonly SubsectionInfo LOAD = new SubsectionInfo() { SubsectionNumber = 4, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = false };
        /// <summary>
        /// Spindle Amp dispaly LED
        /// </summary>
        public static readonly SubsectionInfo AMP_DISP = new SubsectionInfo() { SubsectionNumber = 5, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_CHAR, Writable = false };
        /// <summary>
        /// Spindle Amp Alarm display
        /// </summary>
        public static readonly SubsectionInfo ALARM1 = new SubsectionInfo() { SubsectionNumber = 6, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// Spindle Amp Alarm display
        /// </summary>
        public static readonly SubsectionInfo ALARM2 = new SubsectionInfo() { SubsectionNumber = 7, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// Spindle Amp Alarm display
        /// </summary>
        public static readonly SubsectionInfo ALARM3 = new SubsectionInfo() { SubsectionNumber = 8, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// Spindle Amp Alarm display
        /// </summary>
        public static readonly SubsectionInfo ALARM4 = new SubsectionInfo() { SubsectionNumber = 9, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// Unit type
        /// </summary>
        public static readonly SubsectionInfo UNIT_TYP = new SubsectionInfo() { SubsectionNumber = 27, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// Unit No.
        /// </summary>
        public static readonly SubsectionInfo UNIT_NO = new SubsectionInfo() { SubsectionNumber = 28, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// Unit software version
        /// </summary>
        public static readonly SubsectionInfo SW_VER = new SubsectionInfo() { SubsectionNumber = 29, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// Total operating hour
        /// </summary>
        public static readonly SubsectionInfo WORK_TIME = new SubsectionInfo() { SubsectionNumber = 30, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = false };
        /// <summary>
        /// Revolution angle
        /// </summary>
        public static readonly SubsectionInfo SPNDL_ANGL = new SubsectionInfo() { SubsectionNumber = 60, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = false };
        /// <summary>
        /// F instantaneous speed
        /// </summary>
        public static readonly SubsectionInfo FEED = new SubsectionInfo() { SubsectionNumber = 200, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = false };

    }
}
