using System.Runtime.InteropServices;

namespace Melvirix.CNC {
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
