/*
 * Turns a native WALARMMSG into an alarm record. The high bit of lAlarmType gives the severity and
 * the remaining bits give the type. The tab-separated text behind lpszBuff is split into a code, a
 * message, data and a fifth field.
 */
using System;
using System.Runtime.InteropServices;

namespace Melvirix.CNC
{
	/// <summary>
	/// Information about an NC Alarm.
	/// </summary>
	public class AlarmMessage
	{
		private const uint M_ALM_WARNING = 0x80000000;
		#region Properties
		public uint System { get; private set; }
		
		public AlarmType AlarmType { get; private set; }
	
		public string Code { get; private set; }

		public string Message { get; private set; }

		public string Data { get; private set; }

        public string Unknown { get; private set; }
		public AlarmSeverity Severity { get; private set; }
		#endregion

		internal AlarmMessage(WALARMMSG msg)
		{
			this.System = msg.lSystem;
			// For example, lAlarmType 0x80000005 yields Severity Warning, and once the next line
			// masks off the high bit, AlarmType 5.
			Severity = (msg.lAlarmType & M_ALM_WARNING) != 0 ? AlarmSeverity.Warning : AlarmSeverity.Error;
            AlarmType = (AlarmType)(msg.lAlarmType & 0x7FFFFFFF);
			if (msg.lpszBuff != IntPtr.Zero)
			{
				var text = Marshal.PtrToStringUni(msg.lpszBuff).Replace("\r\n", string.Empty);
				if (string.IsNullOrEmpty(text))
					return;
				// Padded so that fields missing at the end read as empty.
				var items = (text + "\t\t\t\t").Split('\t');

				Code = items[0].Trim();
				Message = items[1].Trim();
				// Data joins fields 2 and 3 with a space, so when both are empty it is a single
				// space. When the pointer is zero or the text is empty, all four strings stay
				// null.
				Data = string.Format("{0} {1}", items[2].Trim(), items[3].Trim());
                Unknown = items[4].Trim();
            }
		}

		public override string ToString()
		{
			return string.Format("{0} {1} [{2} {3}]", Code, Message, Data, Unknown);
		}
	}
}
