/*
 * Defines a fixed set of read-only, per-axis numeric values, one static SubsectionInfo per
 * subsection number, so callers can name a subsection instead of passing a bare integer. In the
 * rest of this library a table entry's SubsectionNumber is what gets passed to the host's
 * parameter read calls, as Operation does with its status table. Every entry here has
 * AxisRequired, AxisSupported and SystemRequired set to true and Writable set to false. Only the
 * name, number and data type vary. The numbers run from 1 to 40 without gaps, then 50 to 52, then
 * a single 10000.
 */
namespace Melvirix.CNC.ParameterTables
{
/// <summary>
/// Subsection definitions for the COUNTER table
/// </summary>
public class COUNTER_SubSection
{
/// <summary>
/// Each field is static readonly, so the reference is assigned once, when the class is first used,
/// and every caller shares that same SubsectionInfo object. The object initializer sets all six
/// descriptors explicitly for this and every other entry in the class, so none of them depends on
/// the type's defaults. Because AxisRequired is true throughout, every entry in this table is
/// described as needing an axis when it is read. As an example of the number a caller ends up
/// passing, POS_MCH below gives 2 and POS_PROGRAM gives 5.
/// </summary>
public static readonly SubsectionInfo POS_WRK = new SubsectionInfo { SubsectionNumber  = 1, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo POS_MCH = new SubsectionInfo { SubsectionNumber  = 2, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo POS_CURRENT = new SubsectionInfo { SubsectionNumber  = 3, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo POS_RELATV = new SubsectionInfo { SubsectionNumber  = 4, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo POS_PROGRAM = new SubsectionInfo { SubsectionNumber  = 5, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo DISTANCE = new SubsectionInfo { SubsectionNumber  = 6, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo SKIP = new SubsectionInfo { SubsectionNumber  = 7, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo INTER = new SubsectionInfo { SubsectionNumber  = 8, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo INTER2 = new SubsectionInfo { SubsectionNumber  = 9, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo NEXT = new SubsectionInfo { SubsectionNumber  = 10, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo POS_RESTART = new SubsectionInfo { SubsectionNumber  = 11, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo POS_RE_DIST = new SubsectionInfo { SubsectionNumber  = 12, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo POS_RE_MCH = new SubsectionInfo { SubsectionNumber  = 13, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo POS_PROG2 = new SubsectionInfo { SubsectionNumber  = 14, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo POS_TLM = new SubsectionInfo { SubsectionNumber  = 15, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo TLM_SKIP = new SubsectionInfo { SubsectionNumber  = 16, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo TLM = new SubsectionInfo { SubsectionNumber  = 17, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo MXSKPM = new SubsectionInfo { SubsectionNumber  = 18, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo MXSKPR = new SubsectionInfo { SubsectionNumber  = 19, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
/// <summary>
/// LM, at number 20, is the only entry in this class whose DataType is T_LONG; all 43 others are
/// T_DOUBLE. Code that handles every COUNTER entry as a double, such as a loop that reads each
/// field in the same way, would have to treat this one subsection separately.
/// </summary>
public static readonly SubsectionInfo LM = new SubsectionInfo { SubsectionNumber  = 20, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_LONG, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo POS_CURRENT_B = new SubsectionInfo { SubsectionNumber  = 21, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo SKIP_WORK = new SubsectionInfo { SubsectionNumber  = 22, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo SKP_COORD_POS = new SubsectionInfo { SubsectionNumber  = 23, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo MEAS_POS = new SubsectionInfo { SubsectionNumber  = 24, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo POS_TIP_M = new SubsectionInfo { SubsectionNumber  = 25, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo POS_TIP_W = new SubsectionInfo { SubsectionNumber  = 26, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo POS_T_HDL = new SubsectionInfo { SubsectionNumber  = 27, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo POS_MECHA1 = new SubsectionInfo { SubsectionNumber  = 28, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo POS_MECHA2 = new SubsectionInfo { SubsectionNumber  = 29, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo GTR_POS_MCH = new SubsectionInfo { SubsectionNumber  = 30, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo GTR_POS_WRK = new SubsectionInfo { SubsectionNumber  = 31, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo POS_MCH_DATA = new SubsectionInfo { SubsectionNumber  = 32, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo POS_FB = new SubsectionInfo { SubsectionNumber  = 33, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo TABLE = new SubsectionInfo { SubsectionNumber  = 34, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo WORKPOS = new SubsectionInfo { SubsectionNumber  = 35, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo SLOPE = new SubsectionInfo { SubsectionNumber  = 36, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo POS_STDCOORD = new SubsectionInfo { SubsectionNumber  = 37, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo GTR_POS_TOOL = new SubsectionInfo { SubsectionNumber  = 38, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo TLM1_POS_TOOL = new SubsectionInfo { SubsectionNumber  = 39, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo TLM1_WRK = new SubsectionInfo { SubsectionNumber  = 40, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
/// <summary>
/// No entries exist for numbers 41 through 49, so the numbering jumps from TLM1_WRK at 40 to
/// CNTR_ZERO at 50. Code that walks the integers from 1 up to the highest number cannot assume that
/// each integer matches a field in this class. Subsections 50, 51 and 52 follow on from here
/// without gaps.
/// </summary>
public static readonly SubsectionInfo CNTR_ZERO = new SubsectionInfo { SubsectionNumber  = 50, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo ORG_ZERO = new SubsectionInfo { SubsectionNumber  = 51, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
public static readonly SubsectionInfo ORG_CANCEL = new SubsectionInfo { SubsectionNumber  = 52, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
/// <summary>
/// POS_INDEXDIST is the only entry outside the low range. It sits at 10000 instead of continuing
/// from 52, which leaves 53 through 9999 with no entry. If code sized a lookup array by the largest
/// number in this class, the array would need 10001 slots to hold 44 entries. A map keyed by
/// SubsectionNumber avoids that. Like every other entry here, it is axis-required, system-required
/// and not writable.
/// </summary>
public static readonly SubsectionInfo POS_INDEXDIST = new SubsectionInfo { SubsectionNumber  = 10000, AxisRequired  = true, AxisSupported  = true, DataType  = NCDataType.T_DOUBLE, Writable  = false, SystemRequired  = true };
}
}
