namespace Melvirix.CNC {
	/// <summary>
	/// Gateway to the user defined system variables.
	/// </summary>
	/// <remarks>
	/// Example:
	/// 
	/// Dim machine as new NCMachine("M535", 192.168.1.1)
	/// Dim myVar as Double
	/// 
	/// '// Get single variable
	/// myVar = machine.Controller.SystemVars(101)
	/// 
	/// '// Set single variable
	/// machine.Controller.SystemVars(101) = 152.6
	/// 
	/// </remarks>
	public class SystemVariables {
		private NCMachine _Host;

		private NCMachine Host {
			get {
				return this._Host;
			}
			set {
				this._Host = value;
			}
		}

		internal SystemVariables(NCMachine host) {
			this.Host = host;
		}

		/// <summary>
		/// This array is for secondary use of the drive system.
		/// 100-199 are the only user definable variables.
		/// </summary>
		/// <remarks>Can not be used as a macro variable.</remarks>
		public double this[int index] {
			get {
				if (index < 100 || index > 199) {
					throw new System.ArgumentOutOfRangeException("index must be between 100 and 199");
				}

				try {
					return this.Host.ReadParameterDouble(Section.CMNVAR_SYS,
						700 + index,
						0,
						1);
				}
				catch (Melvirix.CNC.BadSubsectionException) {
					throw new System.Exception("Cannot read requested index.  Check your machine configuration.");
				}
			}
			set {
				if (index < 100 || index > 199) {
					throw new System.ArgumentOutOfRangeException("index must be between 100 and 199");
				}

				try {
					this.Host.WriteParameterDouble(Section.CMNVAR_SYS,
						700 + index,
						1,
						value,
						true);
				}
				catch (Melvirix.CNC.BadSubsectionException) {
					throw new System.Exception("Cannot write requested index.  Check your machine configuration.");
				}
			}
		}
	}
}
