/// <summary>
/// Helper class for getting CNC axis positions.  This
/// class provides a friendly API for getting the position
/// of the system's axes
/// </summary>
namespace Melvirix.CNC {
	public class AxisPositions {
		private Axis _axis;

		private Axis Axis {
			get {
				return this._axis;
			}
			set {
				this._axis = value;
			}
		}

		internal AxisPositions(Axis axis) {
			this.Axis = axis;
		}

		/// <summary>
		/// Position since last ref with tool comp
		/// </summary>
		public double Workpiece {
			get {
				return (this.Axis.Host.ReadParameterDouble(Section.COUNTER,
							   ParameterTables.COUNTER_SubSection.POS_WRK.SubsectionNumber,
							   1 << this.Axis.AxisNumber,
							   this.Axis.System));
			}
		}

		/// <summary>
		///  Position since last ref no tool comp
		/// </summary>
		public double Machine {
			get {
				return (this.Axis.Host.ReadParameterDouble(Section.COUNTER,
							ParameterTables.COUNTER_SubSection.POS_MCH.SubsectionNumber,
							1 << this.Axis.AxisNumber,
							this.Axis.System));
			}
		}

		/// <summary>
		///  Current feedback
		/// </summary>
		public double Current {
			get {
				return (this.Axis.Host.ReadParameterDouble(Section.COUNTER,
							ParameterTables.COUNTER_SubSection.POS_CURRENT.SubsectionNumber,
							1 << this.Axis.AxisNumber,
							this.Axis.System));
			}
		}

		/// <summary>
		/// (Previous - Current)
		/// </summary>
		public double Relative {
			get {
				return (this.Axis.Host.ReadParameterDouble(Section.COUNTER,
							ParameterTables.COUNTER_SubSection.POS_RELATV.SubsectionNumber,
							1 << this.Axis.AxisNumber,
							this.Axis.System));
			}
		}

		/// <summary>
		/// Positioning command position
		/// </summary>
		public double Program {
			get {
				return (this.Axis.Host.ReadParameterDouble(Section.COUNTER,
							ParameterTables.COUNTER_SubSection.POS_PROGRAM.SubsectionNumber,
							1 << this.Axis.AxisNumber,
							this.Axis.System));
			}
		}

		public double Program2 {
			get {
				return (this.Axis.Host.ReadParameterDouble(Section.COUNTER,
							ParameterTables.COUNTER_SubSection.POS_PROG2.SubsectionNumber,
							1 << this.Axis.AxisNumber,
							this.Axis.System));
			}
		}

		/// <summary>
		/// Travel amount - Skip position
		/// </summary>
		public double Distance {
			get {
				return (this.Axis.Host.ReadParameterDouble(Section.COUNTER,
							ParameterTables.COUNTER_SubSection.DISTANCE.SubsectionNumber,
							1 << this.Axis.AxisNumber,
							this.Axis.System));
			}
		}

		/// <summary>
		/// Skip signal ON-position
		/// </summary>
		public double Skip {
			get {
				return (this.Axis.Host.ReadParameterDouble(Section.COUNTER,
							ParameterTables.COUNTER_SubSection.SKIP.SubsectionNumber,
							1 << this.Axis.AxisNumber,
							this.Axis.System));
			}
		}

		/// <summary>
		/// Travel raining amount
		/// </summary>
		public double Next {
			get {
				return (this.Axis.Host.ReadParameterDouble(Section.COUNTER,
							ParameterTables.COUNTER_SubSection.NEXT.SubsectionNumber,
							1 << this.Axis.AxisNumber,
							this.Axis.System));
			}
		}

		/// <summary>
		/// Re - positioning point
		/// </summary>
		public double Restart {
			get {
				return (this.Axis.Host.ReadParameterDouble(Section.COUNTER,
							ParameterTables.COUNTER_SubSection.POS_RESTART.SubsectionNumber,
							1 << this.Axis.AxisNumber,
							this.Axis.System));
			}
		}

		/// <summary>
		/// The details are unknown. Machine end point. Machine end point
		/// </summary>
		public double TLM {
			get {
				return (this.Axis.Host.ReadParameterDouble(Section.COUNTER,
							ParameterTables.COUNTER_SubSection.POS_TLM.SubsectionNumber,
							1 << this.Axis.AxisNumber,
							this.Axis.System));
			}
		}

		/// <summary>
		/// Machine tip position
		/// </summary>
		public double MachineTip {
			get {
				return (this.Axis.Host.ReadParameterDouble(Section.COUNTER,
							ParameterTables.COUNTER_SubSection.POS_TIP_M.SubsectionNumber,
							1 << this.Axis.AxisNumber,
							this.Axis.System));
			}
		}

		/// <summary>
		/// Machine tip position with tool compensation
		/// </summary>
		public double WorkpieceTip {
			get {
				return (this.Axis.Host.ReadParameterDouble(Section.COUNTER,
							ParameterTables.COUNTER_SubSection.POS_TIP_W.SubsectionNumber,
							1 << this.Axis.AxisNumber,
							this.Axis.System));
			}
		}
	}
}
