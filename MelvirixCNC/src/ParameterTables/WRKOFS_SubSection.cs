/*
 * Describes six read-only subsections of the WRKOFS section, one per field, for callers that pass
 * a SubsectionNumber to the host's parameter reads. Each entry's number matches the digits after G
 * in its name, so WOFS_G54 is subsection 54 and WOFS_G59 is 59. The run from 54 to 59 has no gaps.
 * The class holds only these static descriptors and keeps no other state.
 */
namespace Melvirix.CNC.ParameterTables
{
    /// <summary>
    /// Every entry sets AxisRequired, AxisSupported and SystemRequired to true, uses DataType
    /// T_DOUBLE and has Writable false. A read of any of them therefore names both an axis and a
    /// system and yields a double. This differs from UPRM_ETHER_SubSection, where no entry takes an
    /// axis or sets SystemRequired.
    /// </summary>
    public class WRKOFS_SubSection
    {
        /// <summary>
        ///  Workpiece coordinate system 1 offset
        /// </summary>
        public static readonly SubsectionInfo WOFS_G54 =
            new SubsectionInfo
            {
                SubsectionNumber = 54,
                AxisRequired = true,
                AxisSupported = true,
                SystemRequired = true,
                DataType = NCDataType.T_DOUBLE,
                Writable = false
            };

        /// <summary>
        ///  Workpiece coordinate system 2 offset
        /// </summary>
        public static readonly SubsectionInfo WOFS_G55 =
            new SubsectionInfo
            {
                SubsectionNumber = 55,
                AxisRequired = true,
                AxisSupported = true,
                SystemRequired = true,
                DataType = NCDataType.T_DOUBLE,
                Writable = false
            };

        /// <summary>
        ///  Workpiece coordinate system 3 offset
        /// </summary>
        public static readonly SubsectionInfo WOFS_G56 =
            new SubsectionInfo
            {
                SubsectionNumber = 56,
                AxisRequired = true,
                AxisSupported = true,
                SystemRequired = true,
                DataType = NCDataType.T_DOUBLE,
                Writable = false
            };

        /// <summary>
        ///  Workpiece coordinate system 4 offset
        /// </summary>
        public static readonly SubsectionInfo WOFS_G57 =
            new SubsectionInfo
            {
                SubsectionNumber = 57,
                AxisRequired = true,
                AxisSupported = true,
                SystemRequired = true,
                DataType = NCDataType.T_DOUBLE,
                Writable = false
            };

        /// <summary>
        ///  Workpiece coordinate system 5 offset
        /// </summary>
        public static readonly SubsectionInfo WOFS_G58 =
            new SubsectionInfo
            {
                SubsectionNumber = 58,
                AxisRequired = true,
                AxisSupported = true,
                SystemRequired = true,
                DataType = NCDataType.T_DOUBLE,
                Writable = false
            };

        /// <summary>
        ///  Workpiece coordinate system 6 offset
        /// </summary>
        public static readonly SubsectionInfo WOFS_G59 =
            new SubsectionInfo
            {
                SubsectionNumber = 59,
                AxisRequired = true,
                AxisSupported = true,
                SystemRequired = true,
                DataType = NCDataType.T_DOUBLE,
                Writable = false
            };
    }
}
