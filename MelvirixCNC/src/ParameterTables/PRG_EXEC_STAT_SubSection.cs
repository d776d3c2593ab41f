/*
 * Lists read-only descriptors for the program execution status subsections. No entry takes an
 * axis: AxisRequired and AxisSupported are false throughout, SystemRequired is left at its
 * default, and Writable is false. The numbers form groups by hundreds. Numbers 1 to 3 are single
 * T_CHAR values. The ACT_ entries use the 100s and 200s, and the LST_ entries use the 300s and
 * 400s. In each group the O, N and B strings sit at offsets 1 to 3. Only the 100 and 300 groups
 * have a path at their round number, and only the ACT_ groups add a T_LONG at offset 5.
 */
namespace Melvirix.CNC.ParameterTables
{
    public class PRG_EXEC_STAT_SubSection
    {
        /// <summary>
        /// Numbers 1 to 3 are one-byte T_CHAR values; every later entry is either a string or a
        /// T_LONG.
        /// </summary>
        public static readonly SubsectionInfo NEST_LEBEL = new SubsectionInfo() { SubsectionNumber = 1, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = false };
        public static readonly SubsectionInfo INVLD_STS1 = new SubsectionInfo() { SubsectionNumber = 2, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = false };
        public static readonly SubsectionInfo INVLD_STS2 = new SubsectionInfo() { SubsectionNumber = 3, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = false };
        /// <summary>
        /// No entry uses 200, so the ACT_SUB_ group has no path entry of its own in this table.
        /// </summary>
        public static readonly SubsectionInfo ACT_PROG_PATH = new SubsectionInfo() { SubsectionNumber = 100, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo ACT_MAIN_O = new SubsectionInfo() { SubsectionNumber = 101, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo ACT_MAIN_N = new SubsectionInfo() { SubsectionNumber = 102, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo ACT_MAIN_B = new SubsectionInfo() { SubsectionNumber = 103, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// Number 104 is not listed; this T_LONG follows the three strings after a gap of one.
        /// </summary>
        public static readonly SubsectionInfo ACT_MAIN_PER = new SubsectionInfo() { SubsectionNumber = 105, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = false };
        /// <summary>
        /// The ACT_SUB_ group copies the ACT_MAIN_ layout one hundred higher, including the gap at
        /// 204 before the T_LONG at 205.
        /// </summary>
        public static readonly SubsectionInfo ACT_SUB_O = new SubsectionInfo() { SubsectionNumber = 201, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo ACT_SUB_N = new SubsectionInfo() { SubsectionNumber = 202, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo ACT_SUB_B = new SubsectionInfo() { SubsectionNumber = 203, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo ACT_SUB_PER = new SubsectionInfo() { SubsectionNumber = 205, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = false };
        /// <summary>
        /// The LST_ groups copy the ACT_ layout two hundred higher but stop at offset 3, so 305 and
        /// 405 have no T_LONG entries.
        /// </summary>
        public static readonly SubsectionInfo LST_PROG_PATH = new SubsectionInfo() { SubsectionNumber = 300, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo LST_MAIN_O = new SubsectionInfo() { SubsectionNumber = 301, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo LST_MAIN_N = new SubsectionInfo() { SubsectionNumber = 302, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo LST_MAIN_B = new SubsectionInfo() { SubsectionNumber = 303, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// LST_SUB_ has no path entry at 400, and its highest number, 403, is the largest in the
        /// table.
        /// </summary>
        public static readonly SubsectionInfo LST_SUB_O = new SubsectionInfo() { SubsectionNumber = 401, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo LST_SUB_N = new SubsectionInfo() { SubsectionNumber = 402, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo LST_SUB_B = new SubsectionInfo() { SubsectionNumber = 403, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
    }
}
