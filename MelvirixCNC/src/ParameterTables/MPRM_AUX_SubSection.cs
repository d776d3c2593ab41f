/*
 * Lists three read-only, per-axis subsections, at numbers 105, 150 and 151: AXIS_NAM is typed
 * T_CHAR and the other two are typed T_LONG. Unlike the COUNTER and SYSINF_SYS tables, these
 * entries leave SystemRequired unset, so it keeps the SubsectionInfo default.
 */
namespace Melvirix.CNC.ParameterTables
{
/// <summary>
/// Subsection definitions for the MPRM_AUX table
/// </summary>
public class MPRM_AUX_SubSection
{
public static readonly SubsectionInfo AXIS_NAM = new SubsectionInfo { SubsectionNumber  = 105, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_CHAR, Writable  = false };
public static readonly SubsectionInfo ASPEED1 = new SubsectionInfo { SubsectionNumber  = 150, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_LONG, Writable  = false };
public static readonly SubsectionInfo MSPEED1 = new SubsectionInfo { SubsectionNumber  = 151, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_LONG, Writable  = false };
}
}
