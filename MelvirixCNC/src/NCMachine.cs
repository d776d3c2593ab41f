/*
 * Represents one connection to an NC and routes parameter reads and writes, alarm queries, PLC
 * activation and communication settings to native mel* calls. The constructor first fixes a random
 * instance number and a machine address with the NC number in the top byte. For example, NC number
 * 2 gives 0x02000000. It then builds the sub-objects, handing each this host; some also get the
 * default system 1. Every method that builds a machine address ORs the system into bits 8–15. The
 * read methods for short, int, double and string also OR the axis mask into the low bits, and
 * writes OR 0x00040000 into the address when forceWrite is true. Each native return code goes to
 * Result.Check.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;

#endregion using

namespace Melvirix.CNC
{
    /// <summary>
    /// InstanceNumber and MachineAddress are the per-connection values that most native calls here
    /// receive as their first two arguments.
    /// </summary>
    public class NCMachine
    {
        #region Constants

        /// <summary>
        /// Contains the default system number that should be used for commands that don't specify a system number.
        /// </summary>
        private const int System = 1;

        /// <summary>
        /// Contains the alarm mask to clear ALL alarm messages.
        /// </summary>
        private const UInt32 M_ALM_ALL = 0x00000000;

        #endregion Constants

        #region Constructors

        /// <summary>
        /// Shared by every NCMachine and seeded once from the tick count; Next() gives each
        /// instance a non-negative int.
        /// </summary>
        static Random m_rand = new Random(Environment.TickCount);

        /// <summary>
        /// Creates a new instance of this class
        /// </summary>
        /// <param name="ncNumber">The NcNumber to use.</param>
        public NCMachine(int ncNumber)
        {
            // Set before the collections below are built, because their constructors receive this
            // host and can issue native reads that use InstanceNumber and MachineAddress.
            InstanceNumber = m_rand.Next();

            // Preset some fields
            NCNumber = ncNumber;
            
            // UInt is used to assign bit fields...
            MachineAddress = (uint)((NCNumber << 0x18) & 0xFF000000);

            // now we initialize our collections
            Operation = new Operation(this);
            Times = new Times(this);
            Programs = new Programs(this);
            // Axes, AuxiliaryAxes, Spindles, Functions, Feedrates, BitSelection and
            // ReferencePositionReturnValues are given the default system 1.
            Axes = new AxisCollection(this, System);
            // The auxiliary-axis constructor reads the axis count from the NC right here, so the
            // connection must already answer parameter reads.
            AuxiliaryAxes = new AuxiliaryAxisCollection(this, System);
            Spindles = new SpindleCollection(this, System);
            IO = new IO(this);
            Variables = new Variables(this);
            Tool = new Tool(this);
            Functions = new Functions(this, System);
            Feedrates = new Feedrates(this, System);
            BitSelection = new BitSelection(this, System);
            ReferencePositionReturnValues = new ReferencePositionReturnValue(this, System);
            Workpiece = new Workpiece(this);
        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Gets the connection number of the API to the NC.
        /// </summary>
        public int NCNumber { get; private set; }
        
        /// <summary>
        /// Gets the machine number of the API to the NC.
        /// </summary>
        internal UInt32 MachineAddress { get; private set; }
        
        /// <summary>
        /// Gets the Operation instance.
        /// </summary>
        public Operation Operation { get; private set; }

        /// <summary>
        /// Gets the Times instance.
        /// </summary>
        public Times Times { get; private set; }

        /// <summary>
        /// Gets the Programs instance.
        /// </summary>
        public Programs Programs { get; private set; }

        /// <summary>
        /// Gets the collection of Axes
        /// </summary>
        public AxisCollection Axes { get; private set; }

        /// <summary>
        /// Gets the collection of AuxiliaryAxes
        /// </summary>
        public AuxiliaryAxisCollection AuxiliaryAxes { get; private set; }
        
        /// <summary>
        /// Gets the collection of Spindles.
        /// </summary>
        public SpindleCollection Spindles { get; private set; }

        /// <summary>
        /// Gets the IO instance.
        /// </summary>
        public IO IO { get; private set; }

        /// <summary>
        /// Gets the Variable instance.
        /// </summary>
        public Variables Variables { get; private set; }

        /// <summary>
        /// Gets the Workpiece information instance.
        /// </summary>
        public Workpiece Workpiece { get; private set; }

        /// <summary>
        /// Gets the Tool information instance.
        /// </summary>
        public Tool Tool { get; private set; }

        /// <summary>
        /// Gets the Functions instance
        /// </summary>
        public Functions Functions { get; private set; }

        /// <summary>
        /// Gets the Feedrates instance
        /// </summary>
        public Feedrates Feedrates { get; private set; }

        /// <summary>
        /// Gets the BitSelection instance
        /// </summary>
        public BitSelection BitSelection { get; private set; }

        /// <summary>
        /// Gets the ReferencePositionReturnValues instance
        /// </summary>
        public Melvirix.CNC.ReferencePositionReturnValue ReferencePositionReturnValues { get; private set; }

        /// <summary>
        /// A random value from the shared generator, passed as the first argument to most native
        /// calls; the CommTimeout calls and GetDriveList pass 0 instead.
        /// </summary>
        internal int InstanceNumber { get; private set; }
        #endregion Public Properties

        #region Public Methods

        // Activate or deactivate the PLC
        public void ActivatePLC(bool activate)
        {
            // The bool is mapped to the Activate enum before it reaches the native call.
            UInt32 ret = NativeMethods.melActivatePLC(InstanceNumber, MachineAddress, activate ? Activate.TRUE : Activate.FALSE);
            Result.Check(ret);
        }

        /// <summary>
        /// Gets or sets the communication timeout in miliseconds.
        /// </summary>
        public int CommTimeout
        {
            get
            {
                Int32 timeoutMs = 0;
                
                // Passes instance 0 rather than InstanceNumber; the native side writes the timeout
                // into timeoutMs through the reference.
                UInt32 res = NativeMethods.melIoctl(0, MachineAddress, MEL_IOCTL.GET_COMMTIMEOUT, ref timeoutMs);
                Result.Check(res);

                return timeoutMs;
            }

            set
            {
                Int32 timeoutMs = value;

                // The new timeout travels by reference through the same ioctl, with the SET code.
                UInt32 res = NativeMethods.melIoctl(0, MachineAddress, MEL_IOCTL.SET_COMMTIMEOUT, ref timeoutMs);
                Result.Check(res);
            }
        }
        
        /// <summary>
        /// Gets and sets the I.P. Address used for communication with the machine
        /// </summary>
        public global::System.Net.IPAddress IPAddress
        {
            
            get
            {
                MELDEVICEDATA data = new MELDEVICEDATA();

                // The native side fills the MELDEVICEDATA struct, and only its IPAddr string is
                // used.
                UInt32 res = NativeMethods.melIoctl(InstanceNumber, MachineAddress, MEL_IOCTL.GET_COMMADDRESS, ref data);
                Result.Check(res);

                // IPAddress.Parse throws FormatException if the returned text is not a valid
                // address.
                return IPAddress.Parse(data.IPAddr);
            }

            set
            {
                // Only IPAddr is filled in; every other field of the struct keeps its default
                // value.
                MELDEVICEDATA data = new MELDEVICEDATA();

                data.IPAddr = value.ToString();

                UInt32 res = NativeMethods.melIoctl(InstanceNumber, MachineAddress, MEL_IOCTL.SET_COMMADDRESS, ref data);
                Result.Check(res);
            }
        }
        /// <summary>
        /// Get a list of the names of available drives on the NC
        /// </summary>
        /// <returns>An array containing the non-empty drive names</returns>
        public static string[] GetDriveList()
        {
            //Arbitrary size
            int size = 1024;
            StringBuilder list = new StringBuilder(size);
            // The native side fills the builder, whose capacity is 1024 characters, with names
            // separated by line breaks.
            UInt32 ret = NativeMethods.melGetDriveList(0, list, size);
            Result.Check(ret);
            // Splitting on CR and LF separately leaves empty strings between each "\r\n" pair, and
            // the filter removes them. For example, "A:\r\nB:\r\n" becomes {"A:", "B:"}.
            string[] split = list.ToString().Split(new char[] { '\r', '\n' });
            return split.Where(d => !string.IsNullOrEmpty(d)).ToArray();
        }
        
        /// <summary>
        /// Asks the NC for up to 10 current alarm messages, each read into its own 512-byte pinned
        /// buffer, and returns only the ones with text.
        /// </summary>
        public AlarmMessage[] GetAlarms()
        {
            const UInt32 BUFFSIZE = 512;
            const UInt32 MSGCOUNT = 10;

            UInt32 resultCount = 0;

            // variables used to build the buffers
            WALARMMSG[] alarmsBuffer;
            byte[][] buffArray;
            // The handles are kept so the finally block can free exactly the buffers that were
            // pinned.
            GCHandle[] buffHandles;

            // our temporary results (will be rebuilt into a new array
            List<AlarmMessage> tempResults;
            
            // initialize our buffers
            {
                alarmsBuffer = new WALARMMSG[MSGCOUNT];
                buffArray = new byte[MSGCOUNT][];
                buffHandles = new GCHandle[MSGCOUNT];
            }

            // clear out our temp results
            tempResults = new List<AlarmMessage>();
            
            // Prepare our WALARMMSG buffers for the melGetData call
            try
            {
                // loop through and pin our buffers
                for (int index = 0; index < MSGCOUNT; index++)
                {
                    buffArray[index] = new byte[BUFFSIZE];
                    // Pinning keeps the garbage collector from moving the array while native code
                    // writes through its address.
                    buffHandles[index] = GCHandle.Alloc(buffArray[index], GCHandleType.Pinned);
                    alarmsBuffer[index].lBuffSize = BUFFSIZE;
                    // Each WALARMMSG carries its buffer's size and pinned address, so the native
                    // call writes each message into its own array.
                    alarmsBuffer[index].lpszBuff = buffHandles[index].AddrOfPinnedObject();
                }

                // perform the melGetData call
                resultCount = NativeMethods.melGetCurrentAlarmMsg(
                    InstanceNumber,
                    MachineAddress,
                    MSGCOUNT, 
                    AlarmType.ALLException,
                    alarmsBuffer,
                    NCDataType.T_WALARMMSG);
                // The native return value goes to Result.Check and is not used afterward as a
                // message count.
                Result.Check(resultCount);
            }
            finally
            {
                // Runs even when Result.Check or a GCHandle.Alloc throws, so every pinned buffer
                // is released.
                for (int index = 0; index < MSGCOUNT; index++)
                {
                    // A default GCHandle reports IsAllocated as false, so slots whose pinning
                    // never happened are skipped.
                    if (buffHandles[index].IsAllocated)
                    {
                        // get the value from the buffer handle
                        AlarmMessage msg = new AlarmMessage(alarmsBuffer[index]);

                        // if there's content in the Message property...
                        if (!string.IsNullOrEmpty(msg.Message))
                        {
                            // add it to the results
                            tempResults.Add(msg);
                        }
                        // Freed after reading, because the buffer's address is no longer fixed
                        // once it is unpinned.
                        buffHandles[index].Free();
                    }
                }
            }

            // return the results
            return tempResults.ToArray();
        }
        
        /// <summary>
        /// Four string reads from the SW_CFG section, each trimmed by ReadParameterString. The
        /// subsection numbers come from the SW_CFG_SubSection descriptors.
        /// </summary>
        public VersionInfo GetVersionInfo()
        {
            VersionInfo result = new VersionInfo()
            {
                NCVersion   = this.ReadParameterString(Section.SW_CFG, ParameterTables.SW_CFG_SubSection.NC_VER.SubsectionNumber),
                PLCVersion  = this.ReadParameterString(Section.SW_CFG, ParameterTables.SW_CFG_SubSection.PLC_VER.SubsectionNumber),
                OSVersion   = this.ReadParameterString(Section.SW_CFG, ParameterTables.SW_CFG_SubSection.OS_VER.SubsectionNumber),
                HMIVersion  = this.ReadParameterString(Section.SW_CFG, ParameterTables.SW_CFG_SubSection.HMI_VER.SubsectionNumber)
            };

            return result;
        }
        
        /// <summary>
        /// Eight string reads from the UPRM_ETHER section, returned as text without being parsed as
        /// addresses.
        /// </summary>
        public EthernetInfo GetEthernetInfo()
        {
            EthernetInfo result = new EthernetInfo()
            {
                IPAddress = this.ReadParameterString(Section.UPRM_ETHER, ParameterTables.UPRM_ETHER_SubSection.IPADDR.SubsectionNumber),
                SubnetMask = this.ReadParameterString(Section.UPRM_ETHER, ParameterTables.UPRM_ETHER_SubSection.SUBNET.SubsectionNumber),
                Gateway = this.ReadParameterString(Section.UPRM_ETHER, ParameterTables.UPRM_ETHER_SubSection.GATEWAY.SubsectionNumber),
                LocalIPAddress = this.ReadParameterString(Section.UPRM_ETHER, ParameterTables.UPRM_ETHER_SubSection.LOCAL_IPADDR.SubsectionNumber),
                LocalSubnetMask = this.ReadParameterString(Section.UPRM_ETHER, ParameterTables.UPRM_ETHER_SubSection.LOCAL_SUBNET.SubsectionNumber),
                PCIPAddress = this.ReadParameterString(Section.UPRM_ETHER, ParameterTables.UPRM_ETHER_SubSection.PC_IPADDR.SubsectionNumber),
                PCSubnetMask = this.ReadParameterString(Section.UPRM_ETHER, ParameterTables.UPRM_ETHER_SubSection.PC_SUBNET.SubsectionNumber),
                PCGateway = this.ReadParameterString(Section.UPRM_ETHER, ParameterTables.UPRM_ETHER_SubSection.PC_GATEWAY.SubsectionNumber)
            };

            return result;
        }

        #region Write Parameter Functions
        
        /// <summary>
        /// Sends a string as a length-and-pointer record. On a 64-bit process the record is 16
        /// bytes: the length sits in bytes 0–3 and the pointer in bytes 8–15. On a 32-bit process
        /// it is 8 bytes, with the pointer in bytes 4–7. No system bits are set in the address.
        /// </summary>
        public void WriteParameterString(Section section, int subsection, string value, bool forceWrite)
        {
            // Laid out as the native {int Length; pointer} struct: the pointer sits at IntPtr.Size.
            byte[] data = new byte[2 * IntPtr.Size];

            // add a trailing NULL if it's missing
            value = value + '\0';

            // pin the memory
            GCHandle pinnedVal = GCHandle.Alloc(value, GCHandleType.Pinned);
            try
            {
                // The length counts the appended '\0'; for example, "ABC" is sent as 4.
                Buffer.BlockCopy(BitConverter.GetBytes(value.Length), 0, data, 0, sizeof(int));
                // A pinned string's address points at its first UTF-16 character, matching T_WSTR.
                // On 32-bit only the first 4 bytes of the Int64 are copied, which on little-endian
                // are its low half.
                Buffer.BlockCopy(BitConverter.GetBytes(pinnedVal.AddrOfPinnedObject().ToInt64()), 0, data, IntPtr.Size, IntPtr.Size);

                UInt32 machAddress = MachineAddress;
                if (forceWrite)
                {
                    // forceWrite ORs 0x00040000 into the address, and the instance's stored
                    // MachineAddress is left unchanged.
                    machAddress = MachineAddress | 0x00040000;
                }

                UInt32 retVal = NativeMethods.melSetData(InstanceNumber, machAddress, section, subsection, 0, data, NCDataType.T_WSTR);

                Result.Check(retVal);
            }
            finally
            {
                // Unpins the string even when Result.Check throws.
                pinnedVal.Free();
            }
        }

        public void WriteParameterByte(Section section, int subsection, byte value, bool forceWrite)
        {
            UInt32 machAddress = MachineAddress;
            if (forceWrite)
            {
                machAddress = MachineAddress | 0x00040000;
            }

            // A single byte goes by reference as T_CHAR, with axis mask 0 and no system bits.
            UInt32 retVal = NativeMethods.melSetData(InstanceNumber, machAddress, section, subsection, 0, ref value, NCDataType.T_CHAR);
            Result.Check(retVal);
        }

        public void WriteParameterShort(Section section, int subsection, short value, bool forceWrite)
        {
            // Forwards with axis mask 0.
            WriteParameterShort(section, subsection, 0, value, forceWrite);
        }
        
        public void WriteParameterShort(Section section, int subsection, int axisMask, short value, bool forceWrite)
        {
            UInt32 machAddress = MachineAddress;
            if (forceWrite)
            {
                machAddress = MachineAddress | 0x00040000;
            }

            // Here axisMask is passed only as an argument and is not ORed into the address.
            UInt32 retVal = NativeMethods.melSetData(InstanceNumber, machAddress, section, subsection, axisMask, ref value, NCDataType.T_SHORT);
            Result.Check(retVal);
        }

        public void WriteParameterInt(Section section, int subsection, int value, bool forceWrite)
        {
            UInt32 machAddress = MachineAddress;
            if (forceWrite)
            {
                machAddress = MachineAddress | 0x00040000;
            }

            // An int is sent as T_LONG, with axis mask 0 and no system bits.
            UInt32 retVal = NativeMethods.melSetData(InstanceNumber, machAddress, section, subsection, 0, ref value, NCDataType.T_LONG);
            Result.Check(retVal);
        }

        public void WriteParameterDouble(Section section, int subsection, double value, bool forceWrite)
        {
            // Forwards with system 0, which then forwards with axis mask 0.
            WriteParameterDouble(section, subsection, 0, value, forceWrite);
        }

        /// <summary>
        /// With three ints in the arguments, a call such as (s, sub, 3, 1.5, false) binds here, so
        /// 3 is taken as the system, not as an axis mask.
        /// </summary>
        public void WriteParameterDouble(Section section, int subsection, int system, double value, bool forceWrite)
        {
            WriteParameterDouble(section, subsection, 0, system, value, forceWrite);
        }

        public void WriteParameterDouble(Section section, int subsection, int axisMask, int system, double value, bool forceWrite)
        {
            UInt32 machAddress = MachineAddress;
            // Only the low 8 bits of system are kept, in bits 8–15. For example, NC 1 and system 2
            // give 0x01000200, and forceWrite makes it 0x01040200.
            machAddress |= (uint)((system << 0x8) & 0xFF00);

            if (forceWrite)
            {
                machAddress |= 0x00040000;
            }

            UInt32 retVal = NativeMethods.melSetData(InstanceNumber, machAddress, section, subsection, axisMask, ref value, NCDataType.T_DOUBLE);
            Result.Check(retVal);
        }
        #endregion Write Parameter Functions

        #region Read Parameter Functions
        /// <summary>
        /// The one- and two-argument forms fill in axis mask 0 and system 0.
        /// </summary>
        public byte ReadParameterByte(Section section, int subsection)
        {
            return ReadParameterByte(section, subsection, 0, 0);
        }
        
        public byte ReadParameterByte(Section section, int subsection, int axisMask)
        {
            return ReadParameterByte(section, subsection, axisMask, 0);
        }

        public byte ReadParameterByte(Section section, int subsection, int axisMask, int system)
        {
            Byte result = 0;
            UInt32 machAddress = this.MachineAddress;
            // Unlike the other read widths, the byte read leaves axisMask out of the address and
            // passes it only as an argument.
            machAddress |= (uint)((system << 0x8) & 0x0000FF00);

            UInt32 retVal = NativeMethods.melGetData(
                this.InstanceNumber,
                machAddress,
                (uint)section,
                (uint)subsection,
                (uint)axisMask,
                ref result,
                NCDataType.T_CHAR);

            Result.Check(retVal);

            return result;
        }

        public Int16 ReadParameterShort(Section section, int subsection)
        {
            return ReadParameterShort(section, subsection, 0, 0);
        }

        public Int16 ReadParameterShort(Section section, int subsection, int axisMask)
        {
            return ReadParameterShort(section, subsection, axisMask, 0);
        }

        public Int16 ReadParameterShort(Section section, int subsection, int axisMask, int system)
        {
            Int16 result = 0;
            UInt32 machAddress = this.MachineAddress;
            machAddress |= (uint)((system << 0x8) & 0x0000FF00);
            // The axis mask is ORed into the address without masking and is also passed as an
            // argument. For example, NC 1, system 1 and mask 0x01 give 0x01000101.
            machAddress |= (uint)(axisMask);

            UInt32 retVal = NativeMethods.melGetData(
                this.InstanceNumber,
                machAddress,
                (uint)section,
                (uint)subsection,
                (uint)axisMask,
                ref result,
                NCDataType.T_SHORT);

            Result.Check(retVal);
            
            return result;
        }

        public int ReadParameterInt(Section section, int subsection)
        {
            return ReadParameterInt(section, subsection, 0, 0);
        }

        public int ReadParameterInt(Section section, int subsection, int axisMask)
        {
            return ReadParameterInt(section, subsection, axisMask, 0);
        }

        public int ReadParameterInt(Section section, int subsection, int axisMask, int system)
        {
            int result = 0;
            uint machAddress = this.MachineAddress;
            machAddress |= (uint)((system << 0x8) & 0x0000FF00);
            // Composes the address the same way as the short read.
            machAddress |= (uint)(axisMask);

            UInt32 retVal = NativeMethods.melGetData(
                this.InstanceNumber,
                machAddress,
                (uint)section,
                (uint)subsection,
                (uint)axisMask,
                ref result,
                NCDataType.T_LONG);

            Result.Check(retVal);
            return result;
        }

        public double ReadParameterDouble(Section section, int subsection)
        {
            return ReadParameterDouble(section, subsection, 0, 0);
        }

        public double ReadParameterDouble(Section section, int subsection, int axisMask)
        {
            return ReadParameterDouble(section, subsection, axisMask, 0);
        }

        public double ReadParameterDouble(Section section, int subsection, int axisMask, int system)
        {
            double result = 0;
            uint machAddress = this.MachineAddress;
            machAddress |= (uint)((system << 0x8) & 0x0000FF00);
            // Composes the address the same way as the short read.
            machAddress |= (uint)(axisMask);

            uint retVal = NativeMethods.melGetData(
                this.InstanceNumber,
                machAddress,
                (uint)section,
                (uint)subsection,
                (uint)axisMask,
                ref result,
                NCDataType.T_DOUBLE);

            Result.Check(retVal);
            return result;
        }

        public string ReadParameterString(Section section, int subsection)
        {
            return ReadParameterString(section, subsection, 0);
        }

        public string ReadParameterString(Section section, int subsection, int axisMask)
        {
            return ReadParameterString(section, subsection, axisMask, 0);
        }

        public string ReadParameterString(Section section, int subsection, int axisMask, int system)
        {
            // The native side writes into a 128-sized StringData buffer.
            StringData result = new StringData(128);
            uint machAddress = this.MachineAddress;
            machAddress |= (uint)((system << 0x8) & 0x0000FF00);
            machAddress |= (uint)(axisMask);

            uint retVal = NativeMethods.melGetData(
                this.InstanceNumber,
                machAddress,
                (uint)section,
                (uint)subsection,
                (uint)axisMask,
                ref result,
                NCDataType.T_STR);

            Result.Check(retVal);
            // Trim removes leading and trailing whitespace from the returned text.
            return result.Data.Trim();
        }
        #endregion Read Parameter Functions

        #endregion Public Methods
    }
}
