/*
 * Internal enums passed straight into the native connection calls: Activate is the PLC activation
 * flag of melActivatePLC, and MEL_IOCTL is the function code of melIoctl. The ioctl codes are not
 * sequential, so every member keeps its explicit value, and a new member needs its own explicit
 * number.
 */
namespace Melvirix.CNC
{
    #region Public Native Types

    internal enum Activate
    {
        FALSE = 0,
        TRUE = 1,
    }

    /// <summary>
    /// IOCTL commands
    /// </summary>
    internal enum MEL_IOCTL
    {
        SET_RTIMEOUT = 1,
        SET_WTIMEOUT = 2,
        SET_COMMTIMEOUT = 5,
        GET_COMMTIMEOUT = 6,
        GET_COMMADDRESS = 0xFEF,
        SET_COMMADDRESS = 0xFFF,
        ENABLE_BACKGROUND = 0x1001,
        SET_EXCLUSIVE_TIMEOUT = 15,
        GET_EXCLUSIVE_TIMEOUT = 16,
        SET_REMOTEMODE = 0x103,
        GET_REMOTEMODE = 0x104,
        SET_CONNECTTIMEOUT = 0x105,
        GET_CONNECTTIMEOUT = 0x106,
        SET_CACHEMAX = 0x107,
        GET_CACHEMAX = 0x108,
        SET_PDENABLE = 0x10B,
        SET_LOGTYPE = 0x111,
        GET_LOGTYPE = 0x112,
        SET_LOGDIR = 0x113,
        GET_LOGDIR = 0x114,
    }

    #endregion Public Native Types
}
