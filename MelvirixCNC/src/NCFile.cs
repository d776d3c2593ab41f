/*
 * Provides file operations on a CNC machine's file system through native calls, each keyed by the
 * machine's instance number and address. Each entry point first turns the caller's path into a
 * drive-qualified form with PathToFolderName, then calls the native open, create, remove, rename
 * or directory functions and passes their status codes to Result.Check. Whole-file reads and
 * writes go through Open, which returns an NCStream that holds the file content in memory and
 * writes it back when flushed. Directory listing and the stat query each open a native handle and
 * close it in a finally block.
 */
using System;
using System.IO;
using System.Collections.Generic;


namespace Melvirix.CNC
{   
    public class NCFile
    {
        /// <summary>
        /// Status codes from the native directory-read, remove and rename calls that the methods
        /// below treat as end of listing or missing file rather than as general failures.
        /// </summary>
        private const uint EndOfDirectory = Result.ME_FS_READ_DIR_NODIR;
        private const uint FileNotExists = Result.ME_FS_REMOVE_FILE_NOFILE;
        private const uint FileNotFound = Result.ME_FS_RENAME_FILE_NOFILE;

        #region "Helper Methods"

        /// <summary>
        /// Normalizes a path to the form M&lt;nn&gt;:\rest, formatting the number to at least two
        /// digits. Forward slashes become backslashes, null becomes empty, and one leading
        /// backslash is dropped before the prefix is added; a path already carrying this machine's
        /// prefix is returned as is. Example: ncNumber 3 and "/prg/a.txt" give "M03:\prg\a.txt",
        /// and null gives "M03:\".
        /// </summary>
        internal static string PathToFolderName(int ncNumber, string path)
        {
            if (path == null) path = "";
            path = path.Replace('/', '\\');
            string requiredPrefix = String.Format(@"M{0:00}:\", ncNumber);
            if (path.StartsWith(requiredPrefix))
            {
                return path; // we're ok!
            }
            else
            {
                // Dropping the leading backslash keeps the result from having a doubled separator
                // right after the drive prefix.
                if (path.StartsWith(@"\"))
                {
                    path = path.Substring(1);
                }
                return String.Format(@"M{0:00}:\{1}", ncNumber, path);
            }
        }

        /// <summary>
        /// Opens the file read-only just to fill its status record, and closes the descriptor in
        /// finally even when the status query fails.
        /// </summary>
        internal static FS_STAT GetStat(NCMachine machine, string path)
        {
            string ConvertedPath;
            FS_STAT Stat;


            ConvertedPath = NCFile.PathToFolderName(machine.NCNumber, path);
            Stat = new FS_STAT();
            IntPtr FileDes;
            uint ReturnStatus = NativeMethods.melFSOpenFile(machine.InstanceNumber, machine.MachineAddress, ConvertedPath, NCFileMode.RDONLY, 0, out FileDes);
            Result.Check(ReturnStatus);
            try
            {
                ReturnStatus = NativeMethods.melFSFstatFile(machine.InstanceNumber, machine.MachineAddress, FileDes, ref Stat);
                Result.Check(ReturnStatus);
            }
            finally
            {
                ReturnStatus = NativeMethods.melFSCloseFile(machine.InstanceNumber, machine.MachineAddress, FileDes);
            }
            return Stat;
        }

        #endregion

        #region "Static Methods"

        /// <summary>
        /// Lists the root folder of the machine's drive, since a null path maps to the bare prefix.
        /// </summary>
        public static string[] GetNames(NCMachine machine)
        {
            return NCFile.GetNames(machine, null);
        }
        public static string[] GetNames(NCMachine machine, string path)
        {
            List<string> Names;
            IntPtr DirDes;

            Names = new List<string>();
            String ConvertedPath = NCFile.PathToFolderName(machine.NCNumber, path);
            uint ReturnStatus = NativeMethods.melFSOpenDirectory(machine.InstanceNumber, machine.MachineAddress, ConvertedPath, out DirDes);
            Result.Check(ReturnStatus);
            try
            {
                // Each pass reads one entry into a fresh 256-character buffer; the loop ends on
                // the end-of-directory status, while any other nonzero status goes to Result.Check
                // before the loop stops.
                while (true)
                {
                    StringData Entry = new StringData(256);
                    ReturnStatus = NativeMethods.melFSReadDirectory(machine.InstanceNumber, machine.MachineAddress, DirDes, ref Entry);

                    if (ReturnStatus == 0)
                    {
                        Names.Add(Entry.Data);
                    }
                    else
                    {
                        if (ReturnStatus == EndOfDirectory)
                        {
                            break;
                        }
                        Result.Check(ReturnStatus);
                        break;
                    }
                }
            }
            finally
            {
                // The directory handle is closed here whether the listing finished or a check
                // threw.
                ReturnStatus = NativeMethods.melFSCloseDirectory(machine.InstanceNumber, machine.MachineAddress, DirDes);
            }
            return Names.ToArray();
        }

        public static void WriteAllBytes(NCMachine machine, String path, byte[] contents)
        {
            // Create mode removes any existing file and makes a new one, so the old content is
            // replaced entirely.
            using (NCStream Writer = NCFile.Open(machine, path, FileMode.Create, FileAccess.ReadWrite))
            {
                using (BinaryWriter Output = new BinaryWriter(Writer))
                {
                    // The bytes land in the stream's memory buffer; the Flush below sends them to
                    // the machine in blocks.
                    Output.Write(contents);
                    Output.Flush();                    
                }
            }
        }

        public static void WriteAllText(NCMachine machine, String path, String contents)
        {
            using (NCStream Writer = NCFile.Open(machine, path, FileMode.Create, FileAccess.ReadWrite))
            {
                // StreamWriter encodes as UTF-8 without a byte order mark by default.
                using (StreamWriter Output = new StreamWriter(Writer))
                {
                    Output.Write(contents);
                    Output.Flush();
                }
            }
        }

        public static String ReadAllText(NCMachine machine, String path)
        {
            using (NCStream Reader = NCFile.Open(machine, path, FileMode.Open, FileAccess.ReadWrite))
            {
                // StreamReader honours a byte order mark if present and otherwise decodes as
                // UTF-8.
                using (StreamReader Input = new StreamReader(Reader))
                {
                    return Input.ReadToEnd();
                }
            }
        }

        public static Byte[] ReadAllBytes(NCMachine machine, String path)
        {
            using (NCStream Reader = NCFile.Open(machine, path, FileMode.Open, FileAccess.ReadWrite))
            {
                using (BinaryReader Input = new BinaryReader(Reader))
                {
                    // Length is the size of the content the NCStream loaded when it opened, so one
                    // Read copies the whole file out of memory.
                    Byte[] Result = new byte[Reader.Length];
                    Input.Read(Result, 0, Result.Length);
                    return Result;
                }
            }
        }
                
        /// <summary>
        /// Maps FileAccess to the native mode (Read to RDONLY, Write to WRONLY, anything else to
        /// RDWR) and handles only Open and Create; the returned stream takes over the native
        /// descriptor and closes it in its Close.
        /// </summary>
        public static NCStream Open(NCMachine machine, String path, FileMode mode, FileAccess access)
        {
            string ConvertedPath = NCFile.PathToFolderName(machine.NCNumber, path);
            IntPtr FileDes;

            NCFileMode NCMode;
            switch (access)
            {
                case FileAccess.Read: NCMode = NCFileMode.RDONLY; break;
                case FileAccess.Write: NCMode = NCFileMode.WRONLY; break;
                default: NCMode = NCFileMode.RDWR; break;
            }
            
            uint ReturnStatus;
            switch (mode)
            {
                case FileMode.Open:
                    ReturnStatus = NativeMethods.melFSOpenFile(machine.InstanceNumber, machine.MachineAddress, ConvertedPath, NCMode, 0, out FileDes);
                    break;

                case FileMode.Create:
                    // Create removes the file first; the missing-file status is accepted so a new
                    // name can be created, and any other failure goes to Result.Check.
                    ReturnStatus = NativeMethods.melFSRemoveFile(machine.InstanceNumber, machine.MachineAddress, ConvertedPath);
                    if (FileNotExists != ReturnStatus)
                    {
                        Result.Check(ReturnStatus);
                    }
                    ReturnStatus = NativeMethods.melFSCreateFile(machine.InstanceNumber, machine.MachineAddress, ConvertedPath, NCMode, out FileDes);
                    Result.Check(ReturnStatus);
                    break;

                // Append, OpenOrCreate, CreateNew and Truncate all land here.
                default: throw new NotSupportedException("Unsupported FileMode");
            }
            Result.Check(ReturnStatus);


            return new NCStream(machine, FileDes, access);
        }

        public static void Delete(NCMachine machine, String path)
        {
            string ConvertedPath = NCFile.PathToFolderName(machine.NCNumber, path);
            uint ReturnStatus = NativeMethods.melFSRemoveFile(machine.InstanceNumber, machine.MachineAddress, ConvertedPath);
            // The missing-file status becomes FileNotFoundException instead of going through the
            // generic Result.Check handling.
            if (ReturnStatus == FileNotExists)
            {
                throw new FileNotFoundException();
            }
            Result.Check(ReturnStatus);
        }

        public static void Move(NCMachine machine, String sourceFileName, String destFileName)
        {
            string SourceConvertedPath = NCFile.PathToFolderName(machine.NCNumber, sourceFileName);
            string DestConvertedPath = NCFile.PathToFolderName(machine.NCNumber, destFileName);
            // Both names are normalized onto the same drive; a missing source is reported as
            // FileNotFoundException.
            uint ReturnStatus = NativeMethods.melFSRenameFile(machine.InstanceNumber, machine.MachineAddress, SourceConvertedPath, DestConvertedPath);
            if (ReturnStatus == FileNotFound)
            {
                throw new FileNotFoundException();
            }
            Result.Check(ReturnStatus);
        }

        #endregion

    }
}
