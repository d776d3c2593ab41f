/*
 * Linear axis whose constructor, after the base Axis setup, sets AxisType to Linear combined with
 * PLC or NC according to isPLCAxis.
 */
namespace Melvirix.CNC {
	public class LinearAxis : Axis {
		internal LinearAxis(NCMachine machine, int system, int axisNumber, bool isPLCAxis) :
			base(machine, system, axisNumber, isPLCAxis) {
			if (isPLCAxis) {
				this.AxisType = Melvirix.CNC.AxisType.Linear | Melvirix.CNC.AxisType.PLC;
			}
			else {
				this.AxisType = Melvirix.CNC.AxisType.Linear | Melvirix.CNC.AxisType.NC;
			}
		}
	}
}
