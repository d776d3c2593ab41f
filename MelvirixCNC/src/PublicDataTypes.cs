/*
 * Enums whose integer values go straight to the native calls as section numbers, device codes,
 * alarm types, data-area selectors, file modes and seek origins, so each value must equal the
 * native constant. Several enums mix explicit values with implicit ones, where an unassigned
 * member takes the previous value plus one. Adding, removing or reordering a member in such a run
 * shifts every later value and sends a different number to the controller.
 */
using System;

namespace Melvirix.CNC
{
    #region Public Struct and Enum Types

    /// <summary>
    /// Devices of PLC
    /// </summary>
    public enum IODevice
    {
        /// <summary>
        /// Device codes run without gaps from 0x00 for X to 0x17 for ST, so inserting a member
        /// anywhere in the list renumbers all members after it.
        /// </summary>
        X = 0x00,     ///< Input
        Y = 0x01,     ///< Output
        M = 0x02,     ///< Internal PLC media
        F = 0x03,     ///< Fault signal
        L = 0x04,     ///< Latch signal
        SM = 0x05,     ///< M processing intermediate processing device
        T = 0x06,     ///< Timer
        C = 0x07,     ///< Counter
        D = 0x08,     ///< Data register
        R = 0x09,     ///< Data register in same program as LADDER/SEQ
        E = 0x0A,     ///< Distribution control
        U = 0x0B,     ///< Data table
        W = 0x0C,     ///< Link register
        B = 0x0D,     ///< Link relay
        G = 0x0E,     ///< Guide process I/O monitoring
        I = 0x0F,     ///< Guide process NC I/O monitoring
        J = 0x10,     ///< Downstream module processing bit device
        Q = 0x11,     ///< Downstream module processing word device
        S = 0x12,     ///< Signal display data device
        SB = 0x13,     ///< Sequencer communication relay
        V = 0x14,     ///< Edge relay
        SW = 0x15,     ///< Sequencer communication register
        SD = 0x16,     ///< Device used for byte data
        ST = 0x17,      ///< Status bit
    }

    /// <summary>
    /// Rotation direction of rotation axis
    /// </summary>
    public enum RotaryDirection
    {
        Clockwise,
        CounterClockwise,
    }
    /// <summary>
    /// Feed axis type
    /// </summary>
    [Flags]
    public enum AxisType
    {
        /// <summary>
        /// Being a Flags enum, values combine with |: for example Linear | NC is 0x11. The shape
        /// bits 0x01 and 0x02 and the owner bits 0x10 and 0x20 sit in separate nibbles, so one of
        /// each can be set together.
        /// </summary>
        Linear = 0x01,     ///< Linear axis
        Rotary = 0x02,    ///< Rotary axis
        NC = 0x10,  ///< NC axis
        PLC = 0x20,     ///< PLC axis
    }

    /// <summary>
    /// Type of alarm
    /// </summary>
    public enum AlarmType
    {
        /// <summary>
        /// These values are passed as lAlarmType to melGetCurrentAlarmMsg and step by 0x100, so
        /// they are not bit flags and cannot be combined.
        /// </summary>
        NC = 0x100,      ///< NC alarm
        StopCode = 0x200,      ///< Stop code
        PLC = 0x300,    ///< PLC alarm
        Operator = 0x400,      ///< Operator alarm
        ALLException = 0x500      ///< All alarm types
    }

    /// <summary>
    /// indicates whether data is read from the NC/PLC area
    /// </summary>
    public enum NCDataType
    {
        /// <summary>
        /// Numbering starts at 1, so default(NCDataType), which is 0, matches no member and
        /// must not be passed where a real selector is expected.
        /// </summary>
        NC = 1,
        PLC = 2,
        /// <summary>
        /// Native data type codes of melGetData, melSetData, melFSReadFile and
        /// melGetCurrentAlarmMsg.
        /// </summary>
        T_CHAR = 0x101,
        T_SHORT = 0x102,
        T_LONG = 0x103,
        T_DOUBLE = 0x104,
        T_STR = 0x105,
        T_WSTR = 0x106,
        T_BUFF = 0x107,
        T_WALARMMSG = 0x108,
    }

    /// <summary>
    /// Various modes when opening a file
    /// </summary>
    internal enum NCFileMode
    {
        /// <summary>
        /// Modes combine with |: for example WRONLY | CREAT | TRUNC is 0x601. RDONLY, WRONLY and
        /// RDWR are 0, 1 and 2 rather than separate bits, so exactly one of them is chosen and
        /// RDONLY adds no bit.
        /// </summary>
        RDONLY,
        WRONLY,
        RDWR,
        IRWXO = 0x7,
        CREAT = 0x200,
        TRUNC = 0x400,
    }
    public enum RunMode
    {
        MEM,
        RS232,
        LNK,
        MDI,
        PC,
        MNL,
        JOG,
        JandH,
        RandH,
        HDL,
        STP,
        /// <summary>
        /// Members before this one count 0 to 10 (MEM to STP). ZRN jumps to 12, followed by DRT 13,
        /// INI 14, NON 15 and LIN 16, so casting 11 gives a value with no name.
        /// </summary>
        ZRN = 12,
        DRT,
        INI,
        NON,
        LIN
    };
    public enum RunStatus
    {
        /// <summary>
        /// Implicit values run from RST = 0 to HLD = 7, so this member order is what maps each
        /// status to its number.
        /// </summary>
        RST,
        EMG,
        RDY,
        AUT,
        SYN,
        CRS,
        BST,
        HLD
    };
    public enum AlarmSeverity
    {
        Warning,
        Error
    }
    /// <summary>
    /// Section of the parameters
    /// </summary>
    public enum Section
    {
        /// <summary>
        /// Counting starts at 0x0001, so TOLOFS3_SYS becomes 0x000E. The next member, TOLOFS2_COM,
        /// is set explicitly to 0x0010, which leaves 0x000F unnamed.
        /// </summary>
        SYSINF_SYS = 0x0001,
        SYSINF_COM,
        FSYSINF,
        CMNVAR_SYS,
        CMNVAR_COM,
        LOCVAR,
        MACVAR,
        WRKOFS,
        WRKOFS_EX,
        LOCAL_OFS,
        OTHER_OFS,
        TOLOFS1_SYS,
        TOLOFS2_SYS,
        TOLOFS3_SYS,
        TOLOFS2_COM = 0x0010,
        TOLOFS3_COM,
        TLIFE_DAT,
        TLIFE_INF,
        TOL_REG,
        SP_WAIT,
        TOL_MEAS,
        BUF_EDT,
        PRG_CHKIF,
        FILE_INF,
        SPEED_INF = 0x0021,
        SP_INF,
        EXEC_STS,
        AXIS_STS,
        COUNTER,
        MSTB_EXEC_STS,
        RUNTIME = 0x0028,
        G_MODAL,
        F_MODAL,
        MSTB_MODAL,
        PRG_EXEC_STAT = 0x002D,
        PRG_TREE,
        PRG_TREE_GC,
        PLC_DEV_BIT = 0x0035,
        PLC_DEV_CHAR,
        PLC_DEV_WORD,
        PLC_DEV_LONG,
        PLC_FORCE_OUT = 0x003A,
        MON_SV,
        MON_SV_PLC,
        MON_SYNCERR = 0x003E,
        MON_SP,
        MON_PW_SPLY,
        MON_AUX,
        HW_CFG = 0x0042,
        SW_CFG,
        ANET_IF = 0x0045,
        ABS_DETECT,
        ABS_DETECT_PLC,
        AUX_AXIS_CTL,
        SMP_PRM = 0x004A,
        KEY_HIST = 0x004F,
        SANALOG = 0x0052,
        MPRM_REF_RTN = 0x005F,
        MPRM_SV,
        MPRM_SP_SPC,
        MPRM_SP,
        /// <summary>
        /// MPRM_AUX is the section AuxiliaryAxis reads from. The members after it continue
        /// implicitly, making MPRM_ABS_POS 0x0065 and MPRM_MC_ERR 0x0066.
        /// </summary>
        MPRM_AUX = 0x0064,
        MPRM_ABS_POS,
        MPRM_MC_ERR,
        MPRM_POS_SW = 0x0068,
        MPRM_MACRO = 0x006A,
        MPRM_PLC_CONST,
        MPRM_PLC_TIMER,
        MPRM_PLC_COUNT,
        MPRM_SELECT_BIT,
        MPRM_OPEN_1,
        MPRM_OPEN_2,
        MPRM_ANET1 = 0x0076,
        MPRM_ANET2,
        UPRM_PLC_SWH = 0x0078,
        UPRM_OPE,
        UPRM_IO,
        UPRM_HOST_LINK,
        UPRM_ETHER,
        UPRM_BARI,
        BASEPRM = 0x007E,
        AXISPRM,
        MPRM_ROT_AXIS = 0x0080,
        MPRM_PLCINDEX,
        AXISPRM_PLC = 0x0082,
        MPRM_REF_RTN_PLC,
        MPRM_SV_PLC,
        MPRM_ABS_POS_PLC,
        MPRM_PLCINDEX_PLC,
        MPRM_CCLK_BASE = 0x008A,
        MPRM_CCLK_BRAU,
        LADIF_COM,
        UOPEN_PARA = 0x0096,
        UOPEN_DATA,
        MPRM_ROTGEODEV = 0x00AA,
        RNAVIGATER = 0x012D,
    };
    /// <summary>
    /// Passed as lWhence to melFSLseekFile, so Top, Current and End must stay 0, 1 and 2 in this
    /// order.
    /// </summary>
    internal enum FSSeekPos
    {
        Top,
        Current,
        End,
    }
    #endregion Public Struct and Enum

}
