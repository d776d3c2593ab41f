/*
 * Declares the memory layouts that the NativeMethods calls fill or read, so field order, types and
 * sizes must match the native library exactly. Reordering or retyping one field shifts every field
 * after it. WALARMMSG and ByteData hold a pointer plus a length instead of an array, so the memory
 * behind the pointer is handled apart from the struct itself.
 */
using System;
using System.Runtime.InteropServices;

namespace Melvirix.CNC
{
    #region Native Struct and Enum

    /// <summary>
    /// NC alarm information
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct WALARMMSG
    {
        /// <summary>
        /// Three 4-byte uints come before the pointer, so the struct is 16 bytes in a 32-bit
        /// process and 24 bytes in a 64-bit one (12 + 4 padding + 8).
        /// </summary>
        public uint lSystem;   //Control system type
        public uint lAlarmType;  //Alarm type
        public uint lBuffSize;  //Size of alarm message storage buffer
        public IntPtr lpszBuff; // alarm message storage buffer pointer
    };

    /// <summary>
    /// NC program block
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct GETPRGBLOCK
    {
        /// <summary>
        /// All twelve fields are 4-byte uints, so one block is 48 bytes and an array of n blocks
        /// handed to melGetCurrentPrgBlock spans 48·n bytes.
        /// </summary>
        public uint lSystem;  //Control system type
        public uint lMainProgramNo;   //Current main program O number
        public uint lSubProgParentNo;   //Calling parent program No number top.
        public uint lSubProgramNo;  //Current subprogram O number
        public uint lMTBType; //M, S, T command data type (0:normal command, 1: 2nd auxiliary function command)
        public uint lSequenceNo; //Sequence number
        public uint lStatementNo; //Block number
        public uint lBlockNo; //Block No (meaningful only when referenced below)
        public uint lBlockKind1;  //Block Type 1
        public uint lBlockKind2;  //Block Type 2
        public uint lBlockKind3; //Block Type 3
        public uint lBlockKind4; //Block Type 4none(ref:0)
        
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct FS_STAT
    {
        /// <summary>
        /// Two ints followed by six shorts give 8 + 12 = 20 bytes under sequential layout, with no
        /// trailing padding since 20 is a multiple of 4.
        /// </summary>
        public int lMode;
        public int lFileSize;
        public short nYear;
        public short nMonth;
        public short nDay;
        public short nHour;
        public short nMinute;
        public short nSecond;
    }
    [StructLayout(LayoutKind.Sequential)]
    internal struct ByteData
    {
        /// <summary>
        /// Length comes before the pointer, so the struct is 8 bytes in a 32-bit process and 16 in
        /// a 64-bit one, with 4 bytes of padding after Length.
        /// </summary>
        public int Length;    // Data size
        public IntPtr Data;  // Data pointer
    }

    /// <summary>
    /// Device address data
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 36)]
    internal struct MELDEVICEDATA
    {
        /// <summary>
        /// The marshalled layout is 36 bytes: an int at 0, a 16-byte string at 4, an int at 20
        /// and 12 bytes at 24. With the default ANSI struct marshalling each ByValTStr character
        /// takes one byte, which is why Port sits at 4 + 16 = 20. The layout is sequential, not
        /// explicit, since a 64-bit runtime refuses a string reference at offset 4.
        /// </summary>
        public int dwDeviceType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string IPAddr;
        public int Port;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string Dummy;
    }

    internal enum BlockNumber
    {
        NotInOperation = 0,
        First = 1,
        Second = 2,
    }

    #endregion Native Struct
}
