/*
 * Catalogs the subsections of the UPRM_ETHER section as static SubsectionInfo descriptors, each
 * pairing a subsection number with a data type. Callers pass an entry's SubsectionNumber to the
 * host's parameter-read methods, just as AxisCollection passes AXISPRM and SYSINF_COM entries to
 * ReadParameterByte and ReadParameterInt. The class holds no state beyond these fields. Every
 * entry has Writable = false and both AxisRequired and AxisSupported false, so none of them takes
 * an axis.
 */
namespace Melvirix.CNC.ParameterTables
{
    /// <summary>
    /// None of the entries sets SystemRequired, so each keeps whatever value a new SubsectionInfo
    /// starts with. This differs from WRKOFS_SubSection, whose entries set it to true. Each field
    /// is an independent initializer and nothing here checks that numbers are unique, so a new
    /// entry must not reuse a number already listed.
    /// </summary>
    public class UPRM_ETHER_SubSection
    {
        #region sub-section info
        /// <summary>
        /// Subsections 1 to 7 run without gaps but mix types. ETHERNET is T_CHAR. IPADDR, SUBNET,
        /// GATEWAY and BEFORE_HOSTADDR are T_STR. PORTNUMBER and HOSTNUMBER are T_LONG. A caller
        /// therefore has to match its read call to DataType rather than assume every entry is a
        /// string.
        /// </summary>
        public static readonly SubsectionInfo ETHERNET = new SubsectionInfo { SubsectionNumber = 1, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = false };
        public static readonly SubsectionInfo IPADDR = new SubsectionInfo { SubsectionNumber = 2, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo SUBNET = new SubsectionInfo { SubsectionNumber = 3, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo GATEWAY = new SubsectionInfo { SubsectionNumber = 4, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// PORTNUMBER is one of only two T_LONG entries in the table; HOSTNUMBER, two entries
        /// below, is the other.
        /// </summary>
        public static readonly SubsectionInfo PORTNUMBER = new SubsectionInfo { SubsectionNumber = 5, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = false };
        public static readonly SubsectionInfo BEFORE_HOSTADDR = new SubsectionInfo { SubsectionNumber = 6, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo HOSTNUMBER = new SubsectionInfo { SubsectionNumber = 7, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_LONG, Writable = false };
        /// <summary>
        /// The numbering jumps here from 7 to 34, later to 50, and then to the hundreds. Subsection
        /// numbers are keys passed to the read calls, not positions, so no entry can be found by
        /// counting on from the one before it.
        /// </summary>
        public static readonly SubsectionInfo LOCAL_IPADDR = new SubsectionInfo { SubsectionNumber = 34, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo LOCAL_SUBNET = new SubsectionInfo { SubsectionNumber = 35, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// Subsections 50 to 55 form a second run. PC_AUTO_IPADDR and USE_HOSTNUMBER are T_CHAR,
        /// the three PC_ entries between them are T_STR, and TIMEOUT is T_SHORT.
        /// </summary>
        public static readonly SubsectionInfo PC_AUTO_IPADDR = new SubsectionInfo { SubsectionNumber = 50, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = false };
        public static readonly SubsectionInfo PC_IPADDR = new SubsectionInfo { SubsectionNumber = 51, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo PC_SUBNET = new SubsectionInfo { SubsectionNumber = 52, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo PC_GATEWAY = new SubsectionInfo { SubsectionNumber = 53, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// TIMEOUT is the only T_SHORT entry numbered below 100; every other T_SHORT belongs to the
        /// HOST_WORD groups from 600 up.
        /// </summary>
        public static readonly SubsectionInfo TIMEOUT = new SubsectionInfo { SubsectionNumber = 54, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo USE_HOSTNUMBER = new SubsectionInfo { SubsectionNumber = 55, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = false };
        /// <summary>
        /// From here on, entries come in groups of four with the suffixes A to D, and the suffix
        /// adds 0 to 3 to the group's hundreds base. HOST_LOGINNAME uses 100 to 103, HOST_PWORD 200
        /// to 203, and so on up to HOST_DISP_TYPE at 1100 to 1103. For example, HOST_WORD_SIZE_C is
        /// 700 + 2 = 702.
        /// </summary>
        public static readonly SubsectionInfo HOST_LOGINNAME_A = new SubsectionInfo { SubsectionNumber = 100, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo HOST_LOGINNAME_B = new SubsectionInfo { SubsectionNumber = 101, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo HOST_LOGINNAME_C = new SubsectionInfo { SubsectionNumber = 102, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo HOST_LOGINNAME_D = new SubsectionInfo { SubsectionNumber = 103, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// The HOST_PWORD group is T_STR, like every group from 100 through 403. Because the suffix
        /// offset is the same in each group, the B entries of those four groups are 101, 201, 301
        /// and 401.
        /// </summary>
        public static readonly SubsectionInfo HOST_PWORD_A = new SubsectionInfo { SubsectionNumber = 200, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo HOST_PWORD_B = new SubsectionInfo { SubsectionNumber = 201, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo HOST_PWORD_C = new SubsectionInfo { SubsectionNumber = 202, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo HOST_PWORD_D = new SubsectionInfo { SubsectionNumber = 203, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// HOST_DIRPATH occupies 300 to 303 and is read as strings.
        /// </summary>
        public static readonly SubsectionInfo HOST_DIRPATH_A = new SubsectionInfo { SubsectionNumber = 300, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo HOST_DIRPATH_B = new SubsectionInfo { SubsectionNumber = 301, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo HOST_DIRPATH_C = new SubsectionInfo { SubsectionNumber = 302, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo HOST_DIRPATH_D = new SubsectionInfo { SubsectionNumber = 303, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// HOST_IPADDR_A to HOST_IPADDR_D at 400 to 403 are separate entries from IPADDR at
        /// subsection 2, even though both are T_STR.
        /// </summary>
        public static readonly SubsectionInfo HOST_IPADDR_A = new SubsectionInfo { SubsectionNumber = 400, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo HOST_IPADDR_B = new SubsectionInfo { SubsectionNumber = 401, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo HOST_IPADDR_C = new SubsectionInfo { SubsectionNumber = 402, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        public static readonly SubsectionInfo HOST_IPADDR_D = new SubsectionInfo { SubsectionNumber = 403, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_STR, Writable = false };
        /// <summary>
        /// HOST_TYPE at 500 to 503 is the first four-entry group that is not a string; it is
        /// T_CHAR.
        /// </summary>
        public static readonly SubsectionInfo HOST_TYPE_A = new SubsectionInfo { SubsectionNumber = 500, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = false };
        public static readonly SubsectionInfo HOST_TYPE_B = new SubsectionInfo { SubsectionNumber = 501, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = false };
        public static readonly SubsectionInfo HOST_TYPE_C = new SubsectionInfo { SubsectionNumber = 502, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = false };
        public static readonly SubsectionInfo HOST_TYPE_D = new SubsectionInfo { SubsectionNumber = 503, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = false };
        /// <summary>
        /// Five consecutive groups, HOST_WORD_FILE, HOST_WORD_SIZE, HOST_WORD_DIR, HOST_WORD_CMT
        /// and HOST_WORD_NUM, cover 600 to 1003 and are all T_SHORT.
        /// </summary>
        public static readonly SubsectionInfo HOST_WORD_FILE_A = new SubsectionInfo { SubsectionNumber = 600, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo HOST_WORD_FILE_B = new SubsectionInfo { SubsectionNumber = 601, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo HOST_WORD_FILE_C = new SubsectionInfo { SubsectionNumber = 602, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo HOST_WORD_FILE_D = new SubsectionInfo { SubsectionNumber = 603, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo HOST_WORD_SIZE_A = new SubsectionInfo { SubsectionNumber = 700, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo HOST_WORD_SIZE_B = new SubsectionInfo { SubsectionNumber = 701, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo HOST_WORD_SIZE_C = new SubsectionInfo { SubsectionNumber = 702, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo HOST_WORD_SIZE_D = new SubsectionInfo { SubsectionNumber = 703, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo HOST_WORD_DIR_A = new SubsectionInfo { SubsectionNumber = 800, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo HOST_WORD_DIR_B = new SubsectionInfo { SubsectionNumber = 801, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo HOST_WORD_DIR_C = new SubsectionInfo { SubsectionNumber = 802, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo HOST_WORD_DIR_D = new SubsectionInfo { SubsectionNumber = 803, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo HOST_WORD_CMT_A = new SubsectionInfo { SubsectionNumber = 900, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo HOST_WORD_CMT_B = new SubsectionInfo { SubsectionNumber = 901, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo HOST_WORD_CMT_C = new SubsectionInfo { SubsectionNumber = 902, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo HOST_WORD_CMT_D = new SubsectionInfo { SubsectionNumber = 903, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        /// <summary>
        /// Here the base reaches four digits, but the rule stays the same: HOST_WORD_NUM_D is 1000
        /// + 3 = 1003.
        /// </summary>
        public static readonly SubsectionInfo HOST_WORD_NUM_A = new SubsectionInfo { SubsectionNumber = 1000, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo HOST_WORD_NUM_B = new SubsectionInfo { SubsectionNumber = 1001, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo HOST_WORD_NUM_C = new SubsectionInfo { SubsectionNumber = 1002, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo HOST_WORD_NUM_D = new SubsectionInfo { SubsectionNumber = 1003, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        /// <summary>
        /// HOST_DISP_TYPE returns to T_CHAR and is the last group. HOST_DISP_TYPE_D, at 1103, is
        /// the largest number in the table.
        /// </summary>
        public static readonly SubsectionInfo HOST_DISP_TYPE_A = new SubsectionInfo { SubsectionNumber = 1100, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = false };
        public static readonly SubsectionInfo HOST_DISP_TYPE_B = new SubsectionInfo { SubsectionNumber = 1101, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = false };
        public static readonly SubsectionInfo HOST_DISP_TYPE_C = new SubsectionInfo { SubsectionNumber = 1102, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = false };
        public static readonly SubsectionInfo HOST_DISP_TYPE_D = new SubsectionInfo { SubsectionNumber = 1103, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = false };
        #endregion
    }
}
