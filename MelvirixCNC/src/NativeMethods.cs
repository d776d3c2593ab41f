/*
 * Declares the Platform Invoke entry points into NCAPI32.dll that the library uses to reach the
 * controller. These cover connection and ioctl settings, typed parameter reads and writes, alarm
 * and program-block queries, a file and directory API, and program selection. File and directory
 * work follows an open, use, close order: the handle returned through the out IntPtr of
 * melFSOpenFile, melFSCreateFile or melFSOpenDirectory is passed to the read, write, seek, stat
 * and close calls. The melGetData and melSetData overloads differ only in how the data argument is
 * marshalled. The C# type of the variable passed selects the overload and so fixes how many bytes
 * are exchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Melvirix.CNC
{

    #region Native dll Calls

    /// <summary>
    /// SetLastError = true makes the runtime capture the Win32 last error right after each call,
    /// where Marshal.GetLastWin32Error can read it before another interop call overwrites it.
    /// WALARMMSG and GETPRGBLOCK hold only uint and IntPtr fields, so they are blittable. Their
    /// arrays are therefore pinned rather than copied, and native writes land directly in the
    /// managed array. Adding a non-blittable field such as a string would switch those arrays to
    /// copy-in-only marshalling, and results would no longer come back. The StringBuilder given to
    /// melGetDriveList needs a capacity of at least lBuffSize characters, since that is the room
    /// the native side is told it has.
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// The name has no path, so the standard DLL search resolves it at the first call into any
        /// of these methods, not when the class is loaded. If the file cannot be found, that first
        /// call throws DllNotFoundException. Entry points are bound by method name: with the
        /// default ANSI character set and no ExactSpelling, the runtime also tries the name with an
        /// A suffix. Renaming an extern method therefore makes its first call throw
        /// EntryPointNotFoundException. String arguments such as file paths are passed as ANSI char
        /// pointers under this default.
        /// </summary>
        private const string NCAPI = "NCAPI32.dll";

        /// <summary>
        /// This API Activates/Deactivates the connection to NC device
        /// </summary>
        /// <param name="hWnd"> Window Handle </param>
        /// <param name="lAddress">IP Address of Device </param>
        /// <param name="bActivaltePLC">Activates the PLC in NC (specify TRUE to activate the PLC in NC)</param>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melActivatePLC(int hWnd, uint lAddress, Activate bActivaltePLC);


        /// <summary>
        /// Melds Ioctl is generic function to set several settings in CNC
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lFunction">Function to set/reset. <see cref="Melvirix.CNC.MEL_IOCTL"/></param>
        /// <param name="lpData">The data to set or reset. Must be a value type</param>
        /// <returns>Returns 0 if the function succeeds. </returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melIoctl(int hWnd, uint lAddress, MEL_IOCTL lFunction, ref int lpData);

        /// <summary>
        /// Melds Ioctl is generic function to set several settings in CNC
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lFunction">Function to set/reset. <see cref="Melvirix.CNC.MEL_IOCTL"/></param>
        /// <param name="lpData">The data to set or reset. Must be a structure</param>
        /// <returns>Returns 0 if the function succeeds. </returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melIoctl(int hWnd, uint lAddress, MEL_IOCTL lFunction, ref MELDEVICEDATA lpData);


        /// <summary>
        /// Gets the list of drives
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lpszDriveList">Drive names</param>
        /// <param name="lBuffSize">size of the buffer</param>
        /// <returns>Returns 0 if the function succeeds. </returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melGetDriveList(int hWnd, StringBuilder lpszDriveList, int lBuffSize);

        /// <summary>
        /// Gets the current alarm messages
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lMsgNos">Number of alarm</param>
        /// <param name="lAlarmType">Type of alarm to read. See <see cref="Melvirix.CNC.AlarmType"/></param>
        /// <param name="lpAlarmMsg">Array to store the alarms</param>
        /// <param name="lReadType">Indicates whether data is read from the NC/PLC area (the type of NCDataType). Always use NCDataType.NC.</param>
        /// <returns>Returns 0 if the function succeeds. </returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melGetCurrentAlarmMsg(int hWnd, uint lAddress, uint lMsgNos, AlarmType lAlarmType, WALARMMSG[] lpAlarmMsg, NCDataType lReadType);


        /// <summary>
        /// Gets the current program blocks
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lPrgBlockNos">Number of program blocks </param>
        /// <param name="lpPrgBlock">Structure to store the GETPRGBLOCK</param>
        /// <param name="lReadType">Indicates whether data is read from the NC/PLC area (the type of NCDataType). Always use NCDataType.NC.</param>
        /// <returns>Returns 0 if the function succeeds. </returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melGetCurrentPrgBlock(int hWnd, uint lAddress, int lPrgBlockNos, GETPRGBLOCK[] lpPrgBlock, NCDataType lReadType);


        /// <summary>
        /// Gets the data pointed by the buffer.
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lSectionNum">Section Number</param>
        /// <param name="lSubSectionNum">SubSection Number</param>
        /// <param name="lAxisFlag">Axis Number</param>
        /// <param name="lpGetData">Reads the data</param>
        /// <param name="lGetType">Indicates whether data is read from the NC/PLC area (the type of NCDataType).</param>
        /// <returns>Returns 0 if successful</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melGetData(int hWnd, uint lAddress, uint lSectionNum, uint lSubSectionNum, uint lAxisFlag,IntPtr lpGetData, NCDataType lGetType);

        /// <summary>
        /// Gets the parameter pointed by other methods.
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lSectionNum">Section Number</param>
        /// <param name="lSubSectionNum">SubSection Number</param>
        /// <param name="lAxisFlag">Axis Number</param>
        /// <param name="lpGetData">Reads the data</param>
        /// <param name="lGetType">Indicates whether data is read from the NC/PLC area (the type of NCDataType).</param>
        /// <returns>Returns 0 if successful</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melGetData(int hWnd, uint lAddress, uint lSectionNum, uint lSubSectionNum, uint lAxisFlag, ref double lpGetData, NCDataType lGetType);

        /// <summary>
        /// Gets the parameter pointed by other methods.
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lSectionNum">Section Number</param>
        /// <param name="lSubSectionNum">SubSection Number</param>
        /// <param name="lAxisFlag">Axis Number</param>
        /// <param name="lpGetData">Reads the data</param>
        /// <param name="lGetType">Indicates whether data is read from the NC/PLC area (the type of NCDataType).</param>
        /// <returns>Returns 0 if successful</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melGetData(int hWnd, uint lAddress, uint lSectionNum, uint lSubSectionNum, uint lAxisFlag, ref int lpGetData, NCDataType lGetType);

        /// <summary>
        /// Gets the parameter pointed by other methods.
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lSectionNum">Section Number</param>
        /// <param name="lSubSectionNum">SubSection Number</param>
        /// <param name="lAxisFlag">Axis Number</param>
        /// <param name="lpGetData">Reads the data</param>
        /// <param name="lGetType">Indicates whether data is read from the NC/PLC area (the type of NCDataType).</param>
        /// <returns>Returns 0 if successful</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melGetData(int hWnd, uint lAddress, uint lSectionNum, uint lSubSectionNum, uint lAxisFlag, ref short lpGetData, NCDataType lGetType);

        /// <summary>
        /// Gets the parameter pointed by other methods.
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lSectionNum">Section Number</param>
        /// <param name="lSubSectionNum">SubSection Number</param>
        /// <param name="lAxisFlag">Axis Number</param>
        /// <param name="lpGetData">Reads the byte data</param>
        /// <param name="lGetType">Indicates whether data is read from the NC/PLC area (the type of NCDataType).</param>
        /// <returns>Returns 0 if successful</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melGetData(int hWnd, uint lAddress, uint lSectionNum, uint lSubSectionNum, uint lAxisFlag, ref byte lpGetData, NCDataType lGetType);

        /// <summary>
        /// Gets the parameter pointed by other methods.
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lSectionNum">Section Number</param>
        /// <param name="lSubSectionNum">SubSection Number</param>
        /// <param name="lAxisFlag">Axis Number</param>
        /// <param name="lpGetData">Stores the string in the buffer. Use <see cref="Melvirix.CNC.StringData"/></param>
        /// <param name="lGetType">Indicates whether data is read from the NC/PLC area (the type of NCDataType).</param>
        /// <returns>Returns 0 if successful</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melGetData(int hWnd, uint lAddress, uint lSectionNum, uint lSubSectionNum, uint lAxisFlag, ref StringData lpGetData, NCDataType lGetType);

        /// <summary>
        /// Sets the bool data pointed by other methods.
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lSectionNum">Section Number</param>
        /// <param name="lSubSectionNum">SubSection number</param>
        /// <param name="lAxisFlag">Axis Number</param>
        /// <param name="lpGetData">Data to set</param>
        /// <param name="lGetType">Indicates whether data is read from the NC/PLC area (the type of NCDataType)</param>
        /// <returns>Returns 0 if the function succeeds</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melSetData(int hWnd, uint lAddress, Section lSectionNum, int lSubSectionNum, int lAxisFlag, ref byte lpGetData, NCDataType lGetType);


        /// <summary>
        /// Sets the short data pointed by other methods.
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lSectionNum">Section Number</param>
        /// <param name="lSubSectionNum">SubSection number</param>
        /// <param name="lAxisFlag">Axis Number</param>
        /// <param name="lpGetData">Data to set</param>
        /// <param name="lGetType">Indicates whether data is read from the NC/PLC area (the type of NCDataType)</param>
        /// <returns>Returns 0 if the function succeeds</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melSetData(int hWnd, uint lAddress, Section lSectionNum, int lSubSectionNum, int lAxisFlag, ref short lpGetData, NCDataType lGetType);

        /// <summary>
        /// Sets the int data pointed by other methods.
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lSectionNum">Section Number</param>
        /// <param name="lSubSectionNum">SubSection number</param>
        /// <param name="lAxisFlag">Axis Number</param>
        /// <param name="lpGetData">Data to set</param>
        /// <param name="lGetType">Indicates whether data is read from the NC/PLC area (the type of NCDataType)</param>
        /// <returns>Returns 0 if the function succeeds</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melSetData(int hWnd, uint lAddress, Section lSectionNum, int lSubSectionNum, int lAxisFlag, ref int lpGetData, NCDataType lGetType);

        /// <summary>
        /// Sets the double data pointed by other methods.
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lSectionNum">Section Number</param>
        /// <param name="lSubSectionNum">SubSection number</param>
        /// <param name="lAxisFlag">Axis Number</param>
        /// <param name="lpGetData">Data to set</param>
        /// <param name="lGetType">Indicates whether data is read from the NC/PLC area (the type of NCDataType)</param>
        /// <returns>Returns 0 if the function succeeds</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melSetData(int hWnd, uint lAddress, Section lSectionNum, int lSubSectionNum, int lAxisFlag, ref double lpGetData, NCDataType lGetType);

        /// <summary>
        /// Sets the string data pointed by other methods.
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lSectionNum">Section Number</param>
        /// <param name="lSubSectionNum">SubSection number</param>
        /// <param name="lAxisFlag">Axis Number</param>
        /// <param name="lpGetData">Data to set. Use StringData</param>
        /// <param name="lGetType">Indicates whether data is read from the NC/PLC area (the type of NCDataType)</param>
        /// <returns>Returns 0 if the function succeeds</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melSetData(int hWnd, uint lAddress, Section lSectionNum, int lSubSectionNum, int lAxisFlag, ref StringData lpGetData, NCDataType lGetType);

        /// <summary>
        /// Sets the bit pointer pointed by other methods.
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lSectionNum">Section Number</param>
        /// <param name="lSubSectionNum">SubSection number</param>
        /// <param name="lAxisFlag">Axis Number</param>
        /// <param name="lpGetData">Address of the byte to set the bit. Must be last 2 bits in address </param>
        /// <param name="lGetType">Indicates whether data is read from the NC/PLC area (the type of NCDataType)</param>
        /// <returns>Returns 0 if the function succeeds</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melSetData(int hWnd, uint lAddress, Section lSectionNum, int lSubSectionNum, int lAxisFlag, IntPtr lpGetData, NCDataType lGetType);

        /// <summary>
        /// Sets the byte array data
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lSectionNum">Section Number</param>
        /// <param name="lSubSectionNum">SubSection number</param>
        /// <param name="lAxisFlag">Axis Number</param>
        /// <param name="lpGetData">Data to set</param>
        /// <param name="lGetType">Indicates whether data is read from the NC/PLC area (the type of NCDataType)</param>
        /// <returns>Returns 0 if the function succeeds</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melSetData(int hWnd, uint lAddress, Section lSectionNum, int lSubSectionNum, int lAxisFlag, byte[] lpGetData, NCDataType lGetType);

        /// <summary>
        /// Opens the directory pointed by <paramref name="lpszDirName"/> and returns the directory handle in <paramref name="lpFd"/>
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lpszDirName">Directory to open</param>
        /// <param name="lpFd">Directory handle</param>
        /// <returns>Returns 0 if the function succeeds</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melFSOpenDirectory( int hWnd, uint lAddress, string lpszDirName, out IntPtr lpFd);

        /// <summary>
        /// Closes the directory handle opened by melFSOpenDirectory
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lFd">Directory Handle to close</param>
        /// <returns>Returns 0 if the function succeeds</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melFSCloseDirectory(int hWnd, uint lAddress, IntPtr lFd);

        /// <summary>
        /// Reads the content of directory indicated by <paramref name="lFd"/> and stores it in the string <paramref name="lpszBuff"/>
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lFd">Directory handle</param>
        /// <param name="lpszBuff">Output buffer</param>
        /// <returns>Returns 0 if the function succeeds</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melFSReadDirectory(int hWnd, uint lAddress, IntPtr lFd, ref StringData lpszBuff);

        /// <summary>
        /// Opens the file path <paramref name="lpszFileName"/> with the right indicated by <paramref name="lFlag"/>
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lpszFileName"></param>
        /// <param name="lFlag">Access rights of the file to open</param>
        /// <param name="lMode">Initial mode</param>
        /// <param name="lpFd">File handle</param>
        /// <returns>Returns 0 if the function succeeds</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melFSOpenFile(int hWnd, uint lAddress, string lpszFileName, NCFileMode lFlag, int lMode, out IntPtr lpFd);

        /// <summary>
        /// Closes the file handle indicated by <paramref name="lFd"/>
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lFd">File handle</param>
        /// <returns>Returns 0 if the function succeeds</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melFSCloseFile(int hWnd, uint lAddress, IntPtr lFd);

        /// <summary>
        /// Reads the bytes from file handle <paramref name="lFd"/> into buffer indicated by <paramref name="lpReadData"/>, reads until the eof code
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lFd">File handle</param>
        /// <param name="lpReadData">output buffer</param>
        /// <param name="lReadType">Indicates whether data is read from the NC/PLC area (the type of NCDataType)</param>
        /// <param name="lpReadNos">Number of bytes written into the buffer <paramref name="lpReadData"/></param>
        /// <returns>Returns 0 if the function succeeds</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melFSReadFile(int hWnd, uint lAddress, IntPtr lFd, ref ByteData lpReadData, NCDataType lReadType, out int lpReadNos);

        /// <summary>
        /// Gets the file stat pointed the file handle  lFd
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lFd">File handle</param>
        /// <param name="lpstat">File stat data</param>
        /// <returns>Returns 0 if the function succeeds</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melFSFstatFile(int hWnd, uint lAddress, IntPtr lFd, ref FS_STAT lpstat);

        /// <summary>
        /// Gets the file stat pointed the file path <paramref name="lpszFileName"/>
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lpszFileName">File path</param>
        /// <param name="lpstat">Output data</param>
        /// <returns>Returns 0 if the function succeeds</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melFSStatFile(int hWnd, uint lAddress, string lpszFileName, ref FS_STAT lpstat);


        /// <summary>
        /// Moves the file pointer of the file handle <paramref name="lFd"/> to the pointer indicated by offset <paramref name="lOffset"/>
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lFd">File handle</param>
        /// <param name="lOffset">Number of bytes to seek in the stream</param>
        /// <param name="lWhence">To begin the seek operation from</param>
        /// <param name="lpResultOffset">The position of the file pointer after the function executes successfully</param>
        /// <returns>Returns 0 if the function succeeds</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melFSLseekFile(int hWnd, uint lAddress, IntPtr lFd, int lOffset, FSSeekPos lWhence, ref int lpResultOffset);

        /// <summary>
        /// Writes the data pointed by <paramref name="lpWriteData"/> to the file handle <paramref name="lFd"/>
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lFd">File handle</param>
        /// <param name="lpWriteData">Buffer to write</param>
        /// <param name="lpWriteNos">Number of bytes successfuly written to file <paramref name="lFd"/></param>
        /// <returns>Returns 0 if the function succeeds</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melFSWriteFile(int hWnd, uint lAddress, IntPtr lFd, ref ByteData lpWriteData, out int lpWriteNos);

        /// <summary>
        /// Deletes the file indicated by the file path <paramref name="lpszFileName"/>
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lpszFileName">File path of the file to delete</param>
        /// <returns>Returns 0 if the function succeeds</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melFSRemoveFile(int hWnd, uint lAddress, string lpszFileName);

        /// <summary>
        /// Renames a file or directory
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lpszOldFileName">Old file name or old file path</param>
        /// <param name="lpszNewFileName">New file name or new file path</param>
        /// <returns>Returns 0 if the function succeeds</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melFSRenameFile(int hWnd, uint lAddress, string lpszOldFileName, string lpszNewFileName);


        /// <summary>
        /// Create a file indicated by the file path <paramref name="lpszFileName"/> under the specified rights <paramref name="lFlag"/>
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lpszFileName">File path of the file to create</param>
        /// <param name="lFlag">Access rights of the file to create</param>
        /// <param name="lpFd">File handle</param>
        /// <returns></returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melFSCreateFile(int hWnd, uint lAddress, string lpszFileName, NCFileMode lFlag, out IntPtr lpFd);

        /// <summary>
        /// Opens the directory indicated by the path <paramref name="lpszDirectoryName"/> with all its sub directories filtered by filetype <paramref name="lFileType"/> 
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lpszDirectoryName">Directory path</param>
        /// <param name="lFileType">Filter for the type of files to open. Set it to 0</param>
        /// <returns></returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melOpenDirectory(int hWnd, string lpszDirectoryName, int lFileType);

        /// <summary>
        /// Closes the directory
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="dwDirectoryId">Directory handle</param>
        /// <returns></returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melCloseDirectory(int hWnd, uint dwDirectoryId);

        /// <summary>
        /// Selects the program for execution <paramref name="lpSelectPrg"/>
        /// </summary>
        /// <param name="hWnd">Dummy window handle. Not used in core lib.</param>
        /// <param name="lAddress">IP address of the device. Specify MEL_LOCALHOST_LONG for local access.</param>
        /// <param name="lpSelectPrg">Program to select for execution</param>
        /// <param name="lDataType">Indicates whether data is read from the NC/PLC area (the type of NCDataType)</param>
        /// <param name="lSequenceNumber">Numerical representation</param>
        /// <param name="lBlockNumber">Indicates which block the block selection starts from</param>
        /// <returns>Returns 0 if the function succeeds</returns>
        [DllImport(NCAPI, SetLastError = true)]
        public extern static uint melSelectExecPrg(int hWnd, uint lAddress, ref StringData lpSelectPrg, NCDataType lDataType, int lSequenceNumber, int lBlockNumber);
    }
    #endregion NativeMethods
}
