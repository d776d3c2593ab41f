/*
 * Defines three subsection entries, numbered 1 to 3, that are read-only and have no axis.
 */
namespace Melvirix.CNC.ParameterTables
{
    public class FSYSINF_SubSection
    {
        public static readonly SubsectionInfo FINF_TOFS_TYP = new SubsectionInfo { SubsectionNumber = 1, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = false };
        /// <summary>
        /// FINF_TOFS_NOS is the only T_SHORT entry. The other two are T_CHAR.
        /// </summary>
        public static readonly SubsectionInfo FINF_TOFS_NOS = new SubsectionInfo { SubsectionNumber = 2, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_SHORT, Writable = false };
        public static readonly SubsectionInfo FINF_WOFS_NOS = new SubsectionInfo { SubsectionNumber = 3, AxisRequired = false, AxisSupported = false, DataType = NCDataType.T_CHAR, Writable = false };
    }
}
