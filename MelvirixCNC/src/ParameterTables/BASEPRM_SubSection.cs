/*
 * Describes the base parameter subsections as static SubsectionInfo entries. Each entry gives a
 * subsection number, its NC data type and whether it can be written. Every entry here is writable
 * and neither requires nor supports an axis. The numbers fall into two blocks, 10001-10035 and
 * 11001-11008, with gaps such as 10004 and 10014-10034 left undefined in this class. Callers pass
 * an entry's SubsectionNumber together with the matching section, so the DataType chosen here
 * decides which typed read or write fits each value.
 */
namespace Melvirix.CNC.ParameterTables
{
    public class BASEPRM_SubSection
    {
        /// <summary>
        /// G_CODE_FORMAT, M2_LABEL_O, M2_MACRO_CONVERT and PASSWD are stored as T_LONG. They are
        /// the integer-valued entries of the first block.
        /// </summary>
        public static readonly SubsectionInfo G_CODE_FORMAT = new SubsectionInfo { SubsectionNumber = 10001, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = true };
        public static readonly SubsectionInfo M2_LABEL_O = new SubsectionInfo { SubsectionNumber = 10002, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = true };
        public static readonly SubsectionInfo M2_MACRO_CONVERT = new SubsectionInfo { SubsectionNumber = 10003, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = true };
        /// <summary>
        /// COORD_ROT_CENTER_H and COORD_ROT_CENTER_V are the only T_DOUBLE entries in this class.
        /// Number 10004 between them and M2_MACRO_CONVERT is skipped.
        /// </summary>
        public static readonly SubsectionInfo COORD_ROT_CENTER_H = new SubsectionInfo { SubsectionNumber = 10005, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = true };
        public static readonly SubsectionInfo COORD_ROT_CENTER_V = new SubsectionInfo { SubsectionNumber = 10006, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_DOUBLE, Writable = true };
        public static readonly SubsectionInfo PASSWD = new SubsectionInfo { SubsectionNumber = 10007, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = true };
        /// <summary>
        /// From M3MPAR1 through PLCAUTO every entry is T_CHAR. OPERAT4 and OPERAT6 do not appear,
        /// so OPERAT5 and OPERAT7 take the consecutive numbers 10012 and 10013.
        /// </summary>
        public static readonly SubsectionInfo M3MPAR1 = new SubsectionInfo { SubsectionNumber = 10008, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = true };
        public static readonly SubsectionInfo OPERAT1 = new SubsectionInfo { SubsectionNumber = 10009, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = true };
        public static readonly SubsectionInfo OPERAT2 = new SubsectionInfo { SubsectionNumber = 10010, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = true };
        public static readonly SubsectionInfo OPERAT3 = new SubsectionInfo { SubsectionNumber = 10011, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = true };
        public static readonly SubsectionInfo OPERAT5 = new SubsectionInfo { SubsectionNumber = 10012, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = true };
        public static readonly SubsectionInfo OPERAT7 = new SubsectionInfo { SubsectionNumber = 10013, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = true };
        /// <summary>
        /// MASMAC5 jumps from 10013 to 10035, leaving 10014-10034 without entries here.
        /// </summary>
        public static readonly SubsectionInfo MASMAC5 = new SubsectionInfo { SubsectionNumber = 10035, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = true };
        /// <summary>
        /// Numbering starts again at 11001, opening the second block that continues to 11008.
        /// </summary>
        public static readonly SubsectionInfo APC_TYPE = new SubsectionInfo { SubsectionNumber = 11001, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = true };
        public static readonly SubsectionInfo VALID_PALLET_NUM = new SubsectionInfo { SubsectionNumber = 11002, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = true };
        public static readonly SubsectionInfo APLC = new SubsectionInfo { SubsectionNumber = 11003, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = true };
        public static readonly SubsectionInfo PLCAUTO = new SubsectionInfo { SubsectionNumber = 11004, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = true };
        /// <summary>
        /// HD_IPADDR is the only T_STR entry. The other HD_ entries use T_LONG for the port number
        /// and T_SHORT for timeout and cache.
        /// </summary>
        public static readonly SubsectionInfo HD_IPADDR = new SubsectionInfo { SubsectionNumber = 11005, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = true };
        public static readonly SubsectionInfo HD_PORTNUMBER = new SubsectionInfo { SubsectionNumber = 11006, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = true };
        public static readonly SubsectionInfo HD_TIMEOUT = new SubsectionInfo { SubsectionNumber = 11007, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = true };
        public static readonly SubsectionInfo HD_CACHE = new SubsectionInfo { SubsectionNumber = 11008, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = true };
    }
}
