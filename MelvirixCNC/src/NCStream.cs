/*
 * Exposes a file on the CNC machine as a seekable Stream by holding its entire content in a byte
 * array. The constructor reads the file through its native descriptor in 1000-byte blocks; after
 * that, Read, Write, Seek and SetLength only touch the in-memory array and position. Flush writes
 * the whole array back from offset zero in blocks of up to 500 bytes, but only after a Write has
 * marked it dirty, and Close flushes and then closes the descriptor. SyncRoot guards the array and
 * position so these calls can come from different threads.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace Melvirix.CNC
{
    public class NCStream : Stream
    {
        /// <summary>
        /// Native file descriptor handed over by NCFile.Open; this stream owns it and releases it
        /// in Close.
        /// </summary>
        private IntPtr m_fd;

        bool m_canRead = false;
        bool m_canSeek = false;
        bool m_canWrite = false;
        /// <summary>
        /// Whole file content; Length reports its size, and it changes through Append, Inflate and
        /// Truncate as the file is loaded or edited.
        /// </summary>
        byte[] m_buffer = new byte[0];
        FileAccess m_access;
        Int32 m_position;
        /// <summary>
        /// Per-call sizes for native reads and writes; each ReadBlock call allocates ReadBlockSize
        /// bytes.
        /// </summary>
        private readonly int ReadBlockSize = 1000;
        private readonly int WriteBlockSize = 500;

        private NCMachine Host { get; set; }
        private object SyncRoot = new object();
        /// <summary>
        /// m_dirty is set by Write and cleared by Flush; m_newFile marks a file that was empty when
        /// opened, so the first Flush skips the seek to the start.
        /// </summary>
        private bool m_dirty = false;
        private bool m_newFile = false;

        internal NCStream(NCMachine host, IntPtr fd, FileAccess access)
        {
            m_fd = fd;
            Host = host;

            // Every access kind allows seeking, and Read and Write each disable the other
            // capability; any other access value leaves all three false.
            switch (access)
            {
                case FileAccess.Read:
                    m_canRead = true;
                    m_canSeek = true;
                    m_canWrite = false;
                    break;
                case FileAccess.ReadWrite:
                    m_canRead = true;
                    m_canSeek = true;
                    m_canWrite = true;
                    break;
                case FileAccess.Write:
                    m_canRead = false;
                    m_canSeek = true;
                    m_canWrite = true;
                    break;
            }
            
            // The size in this status record decides whether the file counts as new and how many
            // bytes the loop below expects.
            FS_STAT FileInfo = new FS_STAT();
            uint ReturnStatus = NativeMethods.melFSFstatFile(Host.InstanceNumber, Host.MachineAddress, m_fd, ref FileInfo);

            if (FileInfo.lFileSize == 0)
            {
                m_newFile = true;
            }

            m_position = 0;

            // Loads blocks until the reported size is reached or a read returns nothing. Example:
            // a 2500-byte file takes reads of 1000, 1000 and 500 bytes.
            int N = 0;
            while (N < FileInfo.lFileSize)
            {
                byte[] Block = this.ReadBlock(m_fd);
                if (Block.Length == 0)
                    break;
                m_buffer = m_buffer.Append(Block);
                N += Block.Length;
            }           
         }

        #region "System.IO.Stream"

        ///<summary>
        /// Gets a value indicating whether the stream supports reading.
        ///</summary>
        public override bool CanRead
        {
            get { return m_canRead; }
        }

        ///<summary>
        /// Gets a value indicating whether the stream supports seeking.
        ///</summary>
        public override bool CanSeek
        {
            get { return m_canSeek; }
        }

        ///<summary>
        /// Gets a value indicating whether the stream supports writing.
        ///</summary>
        public override bool CanWrite
        {
            get { return m_canWrite; }
        }

        ///<summary>
        /// Writes the buffered contents to the file when they have changed.
        ///</summary>
        public override void Flush()
        {
            // Read-only streams and unchanged buffers return without any native call.
            if (!CanWrite) return;
            if (!m_dirty) return;

            int Dummy = 0;
            lock (SyncRoot)
            {
                uint ReturnStatus;
                // An existing file is rewound to its start so the buffer overwrites it from offset
                // zero.
                if (m_newFile == false)
                {
                    ReturnStatus = NativeMethods.melFSLseekFile(Host.InstanceNumber, Host.MachineAddress, m_fd, 0, FSSeekPos.Top, ref Dummy);
                    Result.Check(ReturnStatus);
                }

                int BlockStart = 0;
                while (BlockStart < m_buffer.Length)
                {
                    // Each block is at most WriteBlockSize bytes, and BlockStart advances by the
                    // count the native write reports, so a partial write sends the remainder on
                    // the next pass. Example: 1200 bytes go out as 500, 500 and 200.
                    int BlockLength = ((m_buffer.Length - BlockStart) > WriteBlockSize) ? WriteBlockSize : (m_buffer.Length - BlockStart);
                    byte[] Block = new byte[BlockLength];
                    System.Buffer.BlockCopy(m_buffer, BlockStart, Block, 0, BlockLength);
                    BlockStart += this.WriteBlock(m_fd, Block);
                }
                m_dirty = false;
                // Once written the file has content, so later flushes seek to the start first.
                m_newFile = false;
            }
        }

        /// <summary>
        /// Gets the length in bytes of the stream.
        /// </summary>
        public override Int64 Length
        {
            // This is the in-memory size, which can differ from the file on the machine until
            // Flush runs.
            get { return m_buffer.Length; }
        }

        /// <summary>
        /// Gets or sets the position within the current stream.
        /// </summary>
        public override Int64 Position
        {
            get { return m_position; }
            set
            {
                // Positions past Length are accepted; Read then returns 0 and Write extends the
                // buffer to reach them.
                if (!CanSeek)
                {
                    throw new NotSupportedException("Stream does not support seeking.");
                }
                if(value < 0)
                    throw new IOException("An attempt was made to move the position before the beginning of the stream." );
                lock (SyncRoot)
                {
                    m_position = (int)value;
                }
            }
        }

        /// <summary>
        /// Reads a sequence of bytes from the current stream and advances the position.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            if (!CanRead)
            {
                throw new NotSupportedException("Stream does not support reading.");
            }

            int Result;
            lock (SyncRoot)
            {
                // Past the end this returns 0 at once; at exactly Length the count below also
                // comes out as 0.
                if (m_position > Length) // Not just when Position=Length.
                    return 0;

                // Copies the smaller of count and the bytes left. Example: Length 10, Position 7,
                // count 5 copies 3 bytes and leaves Position at 10.
                Result = count;
                if (Position + count > Length)
                {
                    Result = (int)(Length - Position);
                }
                System.Buffer.BlockCopy(m_buffer, (int)Position, buffer, offset, Result);
                m_position += Result;

                return Result;
            }
        }

        private int ReadProgressive(byte[] buffer, int offset, int count)
        {
            if (!CanRead)
            {
                throw new NotSupportedException("Stream does not support reading.");
            }

            int PreviousPosition;
            int BytesRead;
            lock (SyncRoot)
            {
                PreviousPosition = (int)Position;
                BytesRead = 0;

                Debug.WriteLine("Start at " + PreviousPosition.ToString());
                Debug.WriteLine("m_buffer was " + m_buffer.Length.ToString());

                while ((PreviousPosition + count) > m_buffer.Length)
                {
                    byte[] Block = this.ReadBlock(m_fd);
                    if (Block.Length > 0)
                    {
                        m_buffer = m_buffer.Append(Block);
                    }
                    
                    BytesRead += Block.Length;
                    if (BytesRead > count)
                    {
                        BytesRead = count;
                    }
                    
                    if (Block.Length < ReadBlockSize) // When received message shorter then expected read count ==> EOF reached.
                    {
                        break;
                    }
                }
                System.Buffer.BlockCopy(m_buffer, (int)Position, buffer, offset, BytesRead);
                m_position += BytesRead;
                return BytesRead;
            }
        }

        private int WriteBlock(IntPtr fd, byte[] buffer)
        {
            ByteData Block = new ByteData();

            // The managed array is pinned so the native write gets a fixed address; the handle is
            // freed in finally even if the check throws.
            Block.Length = buffer.Length;
            GCHandle GCH = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            Block.Data = GCH.AddrOfPinnedObject();
            
            int BytesWritten;
            try
            {
                uint ReturnStatus;
                ReturnStatus = NativeMethods.melFSWriteFile(Host.InstanceNumber, Host.MachineAddress, fd, ref Block, out BytesWritten);
                Result.Check(ReturnStatus);
            }
            finally
            {
                GCH.Free();
            }
            // The reported count may be less than the block size, and Flush relies on it to
            // advance.
            return BytesWritten;
        }

        /// <summary>
        /// Reads at most ReadBlockSize bytes from the descriptor's current offset and returns a
        /// copy trimmed to the count actually read, so an empty array means nothing was left.
        /// </summary>
        private byte[] ReadBlock(IntPtr fd)
        {
            ByteData Block = new ByteData();

            byte[] Buffer = new byte[ReadBlockSize];

            Block.Length = ReadBlockSize;
            GCHandle GCH = GCHandle.Alloc(Buffer, GCHandleType.Pinned);
            Block.Data = GCH.AddrOfPinnedObject();
            int BytesRead;
            uint ReturnStatus;
            try
            {
                ReturnStatus = NativeMethods.melFSReadFile(Host.InstanceNumber, Host.MachineAddress, fd, ref Block, NCDataType.T_BUFF, out BytesRead);
                Melvirix.CNC.Result.Check(ReturnStatus);
            }
            finally
            {
                GCH.Free();
            }
            byte[] Result = new byte[BytesRead];
            System.Buffer.BlockCopy(Buffer, 0, Result, 0, BytesRead);   // Trim buffer to actual length
            return Result;
        }

        /// <summary>
        /// When overridden in a derived class, sets the position within the current stream.
        /// </summary>
        public override Int64 Seek(long offset, System.IO.SeekOrigin origin)
        {
            if (!CanSeek)
                throw new NotSupportedException("Seeking is not supported on this stream");

            lock (SyncRoot)
            {
                long Result = 0;
                // The target is computed from the chosen origin; negative targets throw, while
                // targets past the end are allowed. Example: Length 100 and Seek(-10, End) give
                // 90.
                switch (origin)
                {
                    case SeekOrigin.Current: Result = Position + offset; break;
                    case SeekOrigin.Begin: Result = offset; break;
                    case SeekOrigin.End: Result = Length + offset; break;
                }
                if (Result < 0) throw new IOException("An attempt was made to move the position before the beginning of the stream.");
                m_position = (int)Result;
            }
            return Position;
        }

        /// <summary>
        /// When overridden in a derived class, sets the length of the current stream.
        /// </summary>
        public override void SetLength(Int64 value)
        {
            if (!CanWrite)
            {
                throw new NotSupportedException("Stream does not support writing.");
            }

            lock (SyncRoot)
            {
                // Growing hands the extra byte count to Inflate; shrinking keeps the first value
                // bytes through Truncate.
                if (value > Length)
                {
                    m_buffer = m_buffer.Inflate((int)(value - Length));
                }
                else if (value < Length)
                {
                    m_buffer = m_buffer.Truncate((int)value);
                }
            }
        }

        /// <summary>
        /// Writes a sequence of bytes to the current stream and advances the position.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            if (!CanWrite)
            {
                throw new NotSupportedException("Stream does not support writing.");
            }

            if (buffer == null)
            {
                throw new ArgumentNullException("Buffer cannot be null.", "buffer");
            }

            if (offset + count > buffer.Length)
            {
                throw new ArgumentException("Offset and length were out of bounds for the array or count is greater than the number of elements from index to the end of the source collection.");
            }
            
            if (offset < 0)
            {
                throw new ArgumentOutOfRangeException("Non-negative number required.", "offset");
            }
            
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException("Non-negative number required.", "count");
            }

            // An empty write returns before anything is marked dirty.
            if (0 == count || 0 == buffer.Length)
            {
                return;
            }
            lock (SyncRoot)
            {
                // Marking the buffer dirty is what makes the next Flush or Close write the file
                // back.
                m_dirty = true;
                // When the write reaches past the end, the buffer grows by the shortfall first.
                // Example: Length 10, Position 12, count 3 grows it by 5 to 15 and copies into
                // bytes 12 to 14.
                if (Position + count > Length)
                {
                    m_buffer = m_buffer.Inflate((int)(Position+count-Length));
                }
                System.Buffer.BlockCopy(buffer, offset, m_buffer, m_position, count);
                m_position += count;
            }
        }

        /// <summary>
        /// When overridden in a derived class, releases the unmanaged
        /// resources used by the System.IO.Stream and optionally releases the
        /// managed resources.
        /// </summary>
        public override void Close()
        {
            uint ReturnStatus;
            lock (SyncRoot)
            {
                // Flush runs inside this lock, which the same thread can take again, and the
                // native close in finally runs even when Flush throws.
                try
                {
                    Flush();
                }
                finally
                {
                    ReturnStatus = NativeMethods.melFSCloseFile(Host.InstanceNumber, Host.MachineAddress, m_fd);
                }
            }
        }
        #endregion

    }
}
