namespace Melvirix.CNC {
	/// <summary>
	/// Defines an object that represents a spindle of a machine
	/// </summary>
	public class Spindle {
		private NCMachine _Host;
		private int _SpindleNumber;
		private string _UnitType;
		private string _SerialNumber;
		private string _SoftwareVersion;
		private Errors _Errors;

		private NCMachine Host {
			get {
				return this._Host;
			}
			set {
				this._Host = value;
			}
		}

		private int SpindleNumber {
			get {
				return this._SpindleNumber;
			}
			set {
				this._SpindleNumber = value;
			}
		}

		public string UnitType {
			get {
				return this._UnitType;
			}
			private set {
				this._UnitType = value;
			}
		}

		public string SerialNumber {
			get {
				return this._SerialNumber;
			}
			private set {
				this._SerialNumber = value;
			}
		}

		public string SoftwareVersion {
			get {
				return this._SoftwareVersion;
			}
			private set {
				this._SoftwareVersion = value;
			}
		}

		public Errors Errors {
			get {
				return this._Errors;
			}
			private set {
				this._Errors = value;
			}
		}

		internal Spindle(NCMachine host, int system, int spindleNumber) {
			this.Host = host;
			this.SpindleNumber = spindleNumber;
			this.UnitType = this.Host.ReadParameterString(Section.MON_SP,
									  ParameterTables.MON_SP_SubSection.UNIT_TYP.SubsectionNumber,
									  1 << this.SpindleNumber);

			this.SerialNumber = this.Host.ReadParameterString(Section.MON_SP,
									  ParameterTables.MON_SP_SubSection.UNIT_NO.SubsectionNumber,
									  1 << this.SpindleNumber);

			this.SoftwareVersion = this.Host.ReadParameterString(Section.MON_SP,
									  ParameterTables.MON_SP_SubSection.SW_VER.SubsectionNumber,
									  1 << this.SpindleNumber);

			this.Errors = new Errors(host, system, Section.MON_SP, ParameterTables.MON_SP_SubSection.ALARM1.SubsectionNumber, spindleNumber);
		}

		/// <summary>
		/// Spindle rotation in rpm or mm/min depending on spindle mode
		/// </summary>
		public int RotationSpeed {
			get {
				return this.Host.ReadParameterInt(Section.MON_SP,
							ParameterTables.MON_SP_SubSection.REV_SPD.SubsectionNumber,
							1 << this.SpindleNumber);
			}
		}

		/// <summary>
		/// [104 SALIM1]  Maximum Capable Rotation Speed 1
		/// </summary>
		public int MaximumCapableRotationSpeed1 {
			get {
				return this.Host.ReadParameterInt(Section.MPRM_SP_SPC,
										ParameterTables.MPRM_SP_SPC_SubSection.SALIM1.SubsectionNumber,
										1 << this.SpindleNumber);
			}
		}

		/// <summary>
		/// [15 SMIN] Minimum settable rotation speed
		/// </summary>
		public short MinimumSettableRotationSpeed {
			get {
				return this.Host.ReadParameterShort(Section.MPRM_SP_SPC,
										ParameterTables.MPRM_SP_SPC_SubSection.SMIN.SubsectionNumber,
										1 << this.SpindleNumber);
			}
		}

		/// <summary>
		/// [Main] Maximum settable rotation speed 1
		/// </summary>
		public short MaximumSettableRotationSpeed1 {
			get {
				return (short)this.Host.ReadParameterInt(Section.MPRM_SP_SPC,
										ParameterTables.MPRM_SP_SPC_SubSection.SAMAX1.SubsectionNumber,
										1 << this.SpindleNumber, 1); 
			}
		}

		/// <summary>
		///  [239 SPTS] Time constant for rotation with S command 1
		/// </summary>
		public short TimeConstantForRotationWithSCommand1 {
			get {
				return this.Host.ReadParameterShort(Section.MPRM_SP_SPC,
										ParameterTables.MPRM_SP_SPC_SubSection.SPTS1.SubsectionNumber,
										1 << this.SpindleNumber);
			}
		}

		/// <summary>
		/// [32 SATPST1] Tapping Time ConstantA 1
		/// </summary>
		public short TappingTimeConstant1 {
			get {
				return this.Host.ReadParameterShort(Section.MPRM_SP_SPC,
										ParameterTables.MPRM_SP_SPC_SubSection.SATPST1.SubsectionNumber,
										1 << this.SpindleNumber);
			}
		}

		/// <summary>
		/// [379 ZDETSPD] Z phase detection speed
		/// </summary>
		public int ZPhaseDetectionSpeed {
			get {
				return this.Host.ReadParameterInt(Section.MPRM_SP_SPC,
										ParameterTables.MPRM_SP_SPC_SubSection.ZDETSPD.SubsectionNumber,
										1 << this.SpindleNumber);
			}
		}

		/// <summary>
		/// Percentage of maximum spindle load. At maximum continuous spindle motor output = + / - 10 v. Depends on SPINDLE PARAM.
		/// </summary>
		public double LoadPercent {
			get {
				return this.Host.ReadParameterDouble(Section.MON_SP,
										ParameterTables.MON_SP_SubSection.LOAD.SubsectionNumber,
										1 << this.SpindleNumber);
			}
		}

		/// <summary>
		/// Spindle position
		/// </summary>
		public double Angle {
			get {
				return this.Host.ReadParameterDouble(Section.MON_SP,
										ParameterTables.MON_SP_SubSection.SPNDL_ANGL.SubsectionNumber,
										1 << this.SpindleNumber);
			}
		}

		/// <summary>
		/// Spindle feedrate in user code unit
		/// </summary>
		public int Feedrate {
			get {
				return this.Host.ReadParameterInt(Section.MON_SP,
										ParameterTables.MON_SP_SubSection.FEED.SubsectionNumber,
										1 << this.SpindleNumber);
			}
		}

		/// <summary>
		/// Unknown
		/// </summary>
		public byte DriveUnitDisplay {
			get {
				return this.Host.ReadParameterByte(Section.MON_SP,
										ParameterTables.MON_SP_SubSection.AMP_DISP.SubsectionNumber,
										1 << this.SpindleNumber);
			}
		}

		/// <summary>
		/// Operation time
		/// </summary>
		public int OperationTime {
			get {
				return this.Host.ReadParameterInt(Section.MON_SP,
										ParameterTables.MON_SP_SubSection.WORK_TIME.SubsectionNumber,
										1 << this.SpindleNumber);
			}
		}
	}
}
