using System.Runtime.InteropServices;

namespace Melvirix.CNC {
	/// <summary>
	/// Used to store the result from BIGetBlockNumber call from dll.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct GETPRGBLOCK {
		/// <summary>
		/// Current block number. Set to 0 if not running.
		/// </summary>
		public BlockNumber lCurrentBlockNum;
		/// <summary>
		/// Length of string to read.
		/// </summary>
		public int lPrgDataSize;
		/// <summary>
		/// Returned  block string.
		/// </summary>
		public string lpszPrgData;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="stringLength">Length of string to read.</param>
		public GETPRGBLOCK(int stringLength) {
			this.lCurrentBlockNum = BlockNumber.NotInOperation;
			this.lPrgDataSize = stringLength;
			this.lpszPrgData = new string(' ', this.lPrgDataSize);
		}
	}

	// Structure for auto formatting the string
	[StructLayout(LayoutKind.Sequential)]
	internal struct StringData {
		public int Length;

		public string Data;

		public StringData(string value) {
			this.Data = value + '\0';
			this.Length = this.Data.Length;
		}

		public StringData(int length) {
			this.Length = length;
			this.Data = new string(' ', length);
		}
		
	}

	[StructLayout(LayoutKind.Sequential)]
	internal struct ByteData2 {
		public int Length;

		// Why? Because implicit conversions to string was converting the buffer into garbage!!
		// \0aa\0aa\0aa\0aa\0aa\0
		public byte[] Data;

		public ByteData2(int length) {
			this.Length = length;
			this.Data = new byte[length];
		}
	}
}
