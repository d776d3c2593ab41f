namespace Melvirix.CNC {
	/// <summary>
	/// Defines an object hat groups I/O resources together
	/// </summary>
	/// <remarks>
	/// Intended to find buttons states for machines.
	/// Example:
	/// 
	/// Machine.IO.PLC.DATA1().Jog001()
	/// 
	/// Dim Jog001 as Boolean = Machine.IO.Controller.Panel.DATA1().Jog001()
	/// '// Check that jog001 is active
	/// If jog001 then
	///		'// Do something
	/// End If
	/// </remarks>
	public class IO {
		private Controller _Controller;
		private PLC _PLC;

		public Controller Controller {
			get {
				return this._Controller;
			}
			private set {
				this._Controller = value;
			}
		}

		public PLC PLC {
			get {
				return this._PLC;
			}
			private set {
				this._PLC = value;
			}
		}

		internal IO(NCMachine host) {
			this.Controller = new Controller(host);
			this.PLC = new PLC(host);
		}
	}
}
