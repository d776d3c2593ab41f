/*
 * Lists fixed descriptors for the subsections of one system information section. Each records its
 * number and data type, and every entry is marked read-only and not tied to an axis. Callers use
 * the static fields and need no instance, since the constructor sets nothing. Numbers run 1 to 6,
 * 8 to 11 and 100 to 104, with no descriptor for 7 or for 12 to 99.
 */
namespace Melvirix.CNC.ParameterTables
{
  public class SYSINF_COM_SubSection
  {
    public SYSINF_COM_SubSection()
    {
    }

    /// <summary>
    /// Most descriptors here are T_CHAR. Only subsections 8 and 103 are T_LONG, and 9 and 104 are
    /// T_SHORT, so the type has to be taken from each descriptor rather than assumed.
    /// </summary>
    public static readonly SubsectionInfo SYSTEM_NUM = new SubsectionInfo
    {
      SubsectionNumber = 1,
      AxisRequired = false,
      AxisSupported = false,
      DataType = NCDataType.T_CHAR,
      Writable = false
    };

    public static readonly SubsectionInfo NC_AXIS = new SubsectionInfo
    {
      SubsectionNumber = 2,
      AxisRequired = false,
      AxisSupported = false,
      DataType = NCDataType.T_CHAR,
      Writable = false
    };

    public static readonly SubsectionInfo ALL_AXIS = new SubsectionInfo
    {
      SubsectionNumber = 3,
      AxisRequired = false,
      AxisSupported = false,
      DataType = NCDataType.T_CHAR,
      Writable = false
    };

    public static readonly SubsectionInfo SP_AXIS = new SubsectionInfo
    {
      SubsectionNumber = 4,
      AxisRequired = false,
      AxisSupported = false,
      DataType = NCDataType.T_CHAR,
      Writable = false
    };

    public static readonly SubsectionInfo PLC_AXIS = new SubsectionInfo
    {
      SubsectionNumber = 5,
      AxisRequired = false,
      AxisSupported = false,
      DataType = NCDataType.T_CHAR,
      Writable = false
    };

    public static readonly SubsectionInfo AUX_AXIS = new SubsectionInfo
    {
      SubsectionNumber = 6,
      AxisRequired = false,
      AxisSupported = false,
      DataType = NCDataType.T_CHAR,
      Writable = false
    };

    /// <summary>
    /// The numbering jumps from 6 to 8 here, so no descriptor exists for subsection 7.
    /// </summary>
    public static readonly SubsectionInfo CMVRC_NOS = new SubsectionInfo
    {
      SubsectionNumber = 8,
      AxisRequired = false,
      AxisSupported = false,
      DataType = NCDataType.T_LONG,
      Writable = false
    };

    public static readonly SubsectionInfo PRSIZE = new SubsectionInfo
    {
      SubsectionNumber = 9,
      AxisRequired = false,
      AxisSupported = false,
      DataType = NCDataType.T_SHORT,
      Writable = false
    };

    public static readonly SubsectionInfo PWSPLY_AXIS = new SubsectionInfo
    {
      SubsectionNumber = 10,
      AxisRequired = false,
      AxisSupported = false,
      DataType = NCDataType.T_CHAR,
      Writable = false
    };

    public static readonly SubsectionInfo PLCIDX_AXIS = new SubsectionInfo
    {
      SubsectionNumber = 11,
      AxisRequired = false,
      AxisSupported = false,
      DataType = NCDataType.T_CHAR,
      Writable = false
    };

    /// <summary>
    /// Numbers restart at 100 after 11. Like every other entry, these carry Writable false.
    /// </summary>
    public static readonly SubsectionInfo NCTYPE = new SubsectionInfo
    {
      SubsectionNumber = 100,
      AxisRequired = false,
      AxisSupported = false,
      DataType = NCDataType.T_CHAR,
      Writable = false
    };

    public static readonly SubsectionInfo PLCIF_TYPE = new SubsectionInfo
    {
      SubsectionNumber = 101,
      AxisRequired = false,
      AxisSupported = false,
      DataType = NCDataType.T_CHAR,
      Writable = false
    };

    public static readonly SubsectionInfo FOUR_PALLET_ON = new SubsectionInfo
    {
      SubsectionNumber = 102,
      AxisRequired = false,
      AxisSupported = false,
      DataType = NCDataType.T_CHAR,
      Writable = false
    };

    public static readonly SubsectionInfo CMVRC_N400_ON = new SubsectionInfo
    {
      SubsectionNumber = 103,
      AxisRequired = false,
      AxisSupported = false,
      DataType = NCDataType.T_LONG,
      Writable = false
    };

    public static readonly SubsectionInfo CROSSCOM_ON = new SubsectionInfo
    {
      SubsectionNumber = 104,
      AxisRequired = false,
      AxisSupported = false,
      DataType = NCDataType.T_SHORT,
      Writable = false
    };

  }
}
