/*
 * Lists read-only descriptors for the servo monitor subsections. Each SubsectionInfo pairs a
 * subsection number with a data type and addressing flags. Every entry has Writable false and both
 * AxisRequired and AxisSupported true. The T_STR entries and MSV_WORK_TIME also set
 * SystemRequired, and the rest leave it at its default. The fields are static readonly, so each
 * descriptor is built once, when the class is first used, and shared by every reader. The numbers
 * are not contiguous: they run 3 to 13, jump to 38 through 45, and then to 202 through 206.
 */
namespace Melvirix.CNC.ParameterTables
{
    public class MON_SV_SubSection
    {
        /// <summary>
        /// Entries 3 to 8 all hold T_SHORT values and leave SystemRequired unset, unlike the string
        /// entries further down.
        /// </summary>
        public static readonly SubsectionInfo MSV_REV_SPD = new SubsectionInfo() { SubsectionNumber = 3, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo MSV_CURRENT = new SubsectionInfo() { SubsectionNumber = 4, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo MSV_MAX_CUR1 = new SubsectionInfo() { SubsectionNumber = 5, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo MSV_MAX_CUR2 = new SubsectionInfo() { SubsectionNumber = 6, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo MSV_OVER_LOAD = new SubsectionInfo() { SubsectionNumber = 7, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo MSV_OVER_REG = new SubsectionInfo() { SubsectionNumber = 8, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_SHORT, Writable = false };
        /// <summary>
        /// Servo Amp dispaly LED
        /// </summary>
        public static readonly SubsectionInfo MSV_AMP_DISP = new SubsectionInfo() { SubsectionNumber = 9, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_CHAR, Writable = false };
        /// <summary>
        /// Servo Amp Alarm display
        /// </summary>
        public static readonly SubsectionInfo MSV_ALARM1 = new SubsectionInfo() { SubsectionNumber = 10, AxisRequired = true, AxisSupported = true, SystemRequired = true, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// Servo Amp Alarm display
        /// </summary>
        public static readonly SubsectionInfo MSV_ALARM2 = new SubsectionInfo() { SubsectionNumber = 11, AxisRequired = true, AxisSupported = true, SystemRequired = true, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// Servo Amp Alarm display
        /// </summary>
        public static readonly SubsectionInfo MSV_ALARM3 = new SubsectionInfo() { SubsectionNumber = 12, AxisRequired = true, AxisSupported = true, SystemRequired = true, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// Servo Amp Alarm display
        /// </summary>
        public static readonly SubsectionInfo MSV_ALARM4 = new SubsectionInfo() { SubsectionNumber = 13, AxisRequired = true, AxisSupported = true, SystemRequired = true, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// Number 38 starts the block of string entries that also require a system; numbers 14 to
        /// 37 and 41 to 43 are not listed here.
        /// </summary>
        public static readonly SubsectionInfo MSV_UNIT_TYP = new SubsectionInfo() { SubsectionNumber = 38, AxisRequired = true, AxisSupported = true, SystemRequired = true, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// Unit No.
        /// </summary>
        public static readonly SubsectionInfo MSV_UNIT_NO = new SubsectionInfo() { SubsectionNumber = 39, AxisRequired = true, AxisSupported = true, SystemRequired = true, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// Unit software version
        /// </summary>
        public static readonly SubsectionInfo MSV_SW_VER = new SubsectionInfo() { SubsectionNumber = 40, AxisRequired = true, AxisSupported = true, SystemRequired = true, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// Motor name
        /// </summary>
        public static readonly SubsectionInfo MSV_MOTOR = new SubsectionInfo() { SubsectionNumber = 44, AxisRequired = true, AxisSupported = true, SystemRequired = true, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// Total operating hour
        /// </summary>
        public static readonly SubsectionInfo MSV_WORK_TIME = new SubsectionInfo() { SubsectionNumber = 45, AxisRequired = true, AxisSupported = true, SystemRequired = true, DataType = NCDataType.T_LONG, Writable = false };
        /// <summary>
        /// Estimated disturbance torque
        /// </summary>
        public static readonly SubsectionInfo MSV_EST_DTORQ = new SubsectionInfo() { SubsectionNumber = 202, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_SHORT, Writable = false };
        /// <summary>
        /// Maximum disturbance torque
        /// </summary>
        public static readonly SubsectionInfo MSV_MAX_DTORQ = new SubsectionInfo() { SubsectionNumber = 203, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_SHORT, Writable = false };
        /// <summary>
        /// Load inertia
        /// </summary>
        public static readonly SubsectionInfo MSV_LOAD_INER = new SubsectionInfo() { SubsectionNumber = 204, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_SHORT, Writable = false };
        /// <summary>
        /// Adaptive filter frequency
        /// </summary>
        public static readonly SubsectionInfo MSV_AFLT_FREQ = new SubsectionInfo() { SubsectionNumber = 205, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_SHORT, Writable = false };
        /// <summary>
        /// Position loop gain
        /// </summary>
        public static readonly SubsectionInfo MSV_AFLT_GAIN = new SubsectionInfo() { SubsectionNumber = 206, AxisRequired = true, AxisSupported = true, DataType = NCDataType.T_SHORT, Writable = false };
    }
}
