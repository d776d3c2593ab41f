/*
 * Lists three read-only subsections that take no axis at all, because AxisRequired and
 * AxisSupported are both false, but that do require a system. There are two T_CHAR entries, at
 * numbers 1 and 2, and one T_SHORT entry, at number 100, with nothing in between.
 */
namespace Melvirix.CNC.ParameterTables
{
/// <summary>
/// Subsection definitions for the SYSINF_SYS table
/// </summary>
public class SYSINF_SYS_SubSection
{
public static readonly SubsectionInfo AXIS_NUM = new SubsectionInfo { SubsectionNumber  = 1, AxisRequired  = false, AxisSupported  = false, DataType  = NCDataType.T_CHAR, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo AXIS_NUM_BASE = new SubsectionInfo { SubsectionNumber  = 2, AxisRequired  = false, AxisSupported  = false, DataType  = NCDataType.T_CHAR, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo CMVRS_NOS = new SubsectionInfo { SubsectionNumber  = 100, AxisRequired  = false, AxisSupported  = false, DataType  = NCDataType.T_SHORT, Writable  = false, SystemRequired  = true };
}
}
