/*
 * Describes subsections of the SW_CFG parameter section as static SubsectionInfo descriptors. Each
 * one gives the subsection number used by the NC read calls, its data type, whether an axis is
 * required or supported, and whether it can be written. NCMachine.GetVersionInfo uses only the
 * SubsectionNumber of NC_VER, PLC_VER, OS_VER and HMI_VER, passed to ReadParameterString. Every
 * entry is marked not writable. Most entries are T_STR; LADFILE_NOS and the three
 * LADFILE_EXEC_TYPE entries are T_LONG. Only SVANP_VER and SPAMP_VER are marked as requiring and
 * supporting an axis.
 */
#region using

using System;

#endregion using

namespace Melvirix.CNC.ParameterTables
{
    /// <summary>
    /// A holder of static readonly descriptors with no instance state; each field is built once
    /// when the type is initialized. The numbers are not contiguous: they skip from 10 to 16, from
    /// 18 to 20, then go on to 25 and 30. The ladder entries use 100, then 201–203, 301–303 and
    /// 401–403, where the hundreds digit groups name, title and execution type, and the last digit
    /// is the program number 1–3.
    /// </summary>
    public class SW_CFG_SubSection
    {
        #region NC/PLC Data

        /// <summary>
        /// NC software version
        /// </summary>
        public static readonly SubsectionInfo NC_VER =
            new SubsectionInfo
            {
                SubsectionNumber = 1,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        /// <summary>
        /// PLC software version
        /// </summary>
        public static readonly SubsectionInfo PLC_VER =
            new SubsectionInfo
            {
                SubsectionNumber = 2,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        /// <summary>
        /// Option function software version
        /// </summary>
        public static readonly SubsectionInfo PLCE_VER =
            new SubsectionInfo
            {
                SubsectionNumber = 3,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        /// <summary>
        /// Third language option function software version
        /// </summary>
        public static readonly SubsectionInfo LANG3_VER =
            new SubsectionInfo
            {
                SubsectionNumber = 4,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        /// <summary>
        /// Fourth language option function software version
        /// </summary>
        public static readonly SubsectionInfo LANG4_VER =
            new SubsectionInfo
            {
                SubsectionNumber = 5,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };
        #endregion NC/PLC Data

        #region Drive Data
        /// <summary>
        /// SV software version
        /// </summary>
        public static readonly SubsectionInfo SVANP_VER =
            new SubsectionInfo
            {
                SubsectionNumber = 6,
                AxisRequired = true,
                AxisSupported = true,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        /// <summary>
        /// SP software version
        /// </summary>
        public static readonly SubsectionInfo SPAMP_VER =
            new SubsectionInfo
            {
                SubsectionNumber = 7,
                AxisRequired = true,
                AxisSupported = true,
                DataType = NCDataType.T_STR,
                Writable = false
            };
        #endregion Drive Data

        #region OS Data

        /// <summary>
        /// Operating system software version (OS)
        /// </summary>
        public static readonly SubsectionInfo OS_VER =
            new SubsectionInfo
            {
                SubsectionNumber = 8,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        /// <summary>
        /// Alarm processor Version
        /// </summary>
        public static readonly SubsectionInfo APLC_VER =
            new SubsectionInfo
            {
                SubsectionNumber = 9,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        /// <summary>
        /// USER1 version
        /// </summary>
        public static readonly SubsectionInfo USER1_VER =
            new SubsectionInfo
            {
                SubsectionNumber = 10,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        #endregion OS Data

        #region Old EX_BUS Data

        /// <summary>
        /// EX_BUS version number 1
        /// </summary>
        public static readonly SubsectionInfo EX_BUS_VER1 =
            new SubsectionInfo
            {
                SubsectionNumber = 16,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        /// <summary>
        /// EX_BUS version number 2
        /// </summary>
        public static readonly SubsectionInfo EX_BUS_VER2 =
            new SubsectionInfo
            {
                SubsectionNumber = 17,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        /// <summary>
        /// EX_BUS version number 3
        /// </summary>
        public static readonly SubsectionInfo EX_BUS_VER3 =
            new SubsectionInfo
            {
                SubsectionNumber = 18,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };
        #endregion

        /// <summary>
        /// NCEX version
        /// </summary>
        public static readonly SubsectionInfo NC_EX_VER =
            new SubsectionInfo
            {
                SubsectionNumber = 20,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        /// <summary>
        /// Safety version
        /// </summary>
        public static readonly SubsectionInfo SAFE_VER =
            new SubsectionInfo
            {
                SubsectionNumber = 25,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        /// <summary>
        /// Man-machine interface software version
        /// </summary>
        public static readonly SubsectionInfo HMI_VER =
            new SubsectionInfo
            {
                SubsectionNumber = 30,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        /// <summary>
        /// Language area version
        /// </summary>
        public static readonly SubsectionInfo LANG_VER1 =
            new SubsectionInfo
            {
                SubsectionNumber = 31,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        /// <summary>
        /// Language area version
        /// </summary>
        public static readonly SubsectionInfo LANG_VER2 =
            new SubsectionInfo
            {
                SubsectionNumber = 32,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        /// <summary>
        /// Language area version
        /// </summary>
        public static readonly SubsectionInfo LANG_VER3 =
            new SubsectionInfo
            {
                SubsectionNumber = 33,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        #region Ladder program data

        /// <summary>
        /// Number of ladder programs that can be executed
        /// </summary>
        public static readonly SubsectionInfo LADFILE_NOS =
            new SubsectionInfo
            {
                SubsectionNumber = 100,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_LONG,
                Writable = false
            };

        /// <summary>
        /// Ladder program name 1
        /// </summary>
        public static readonly SubsectionInfo LADFILE_NAME1 =
            new SubsectionInfo
            {
                SubsectionNumber = 201,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        /// <summary>
        /// Ladder program name 2
        /// </summary>
        public static readonly SubsectionInfo LADFILE_NAME2 =
            new SubsectionInfo
            {
                SubsectionNumber = 202,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        /// <summary>
        /// Ladder program name 3
        /// </summary>
        public static readonly SubsectionInfo LADFILE_NAME3 =
            new SubsectionInfo
            {
                SubsectionNumber = 203,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        /// <summary>
        /// Ladder program title 1
        /// </summary>
        public static readonly SubsectionInfo LADFILE_TITLE1 =
            new SubsectionInfo
            {
                SubsectionNumber = 301,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        /// <summary>
        /// Ladder program title 2
        /// </summary>
        public static readonly SubsectionInfo LADFILE_TITLE2 =
            new SubsectionInfo
            {
                SubsectionNumber = 302,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        /// <summary>
        /// Ladder program title 3
        /// </summary>
        public static readonly SubsectionInfo LADFILE_TITLE3 =
            new SubsectionInfo
            {
                SubsectionNumber = 303,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_STR,
                Writable = false
            };

        /// <summary>
        /// Ladder program execution type 1
        /// </summary>
        public static readonly SubsectionInfo LADFILE_EXEC_TYPE1 =
            new SubsectionInfo
            {
                SubsectionNumber = 401,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_LONG,
                Writable = false
            };

        /// <summary>
        /// Ladder program execution type 2
        /// </summary>
        public static readonly SubsectionInfo LADFILE_EXEC_TYPE2 =
            new SubsectionInfo
            {
                SubsectionNumber = 402,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_LONG,
                Writable = false
            };

        /// <summary>
        /// Ladder program execution type 3
        /// </summary>
        public static readonly SubsectionInfo LADFILE_EXEC_TYPE3 =
            new SubsectionInfo
            {
                SubsectionNumber = 403,
                AxisRequired = false,
                AxisSupported = false,
                DataType = NCDataType.T_LONG,
                Writable = false
            };

        #endregion Ladder program data
    }
}
