using System;

namespace Melvirix.CNC {
	public class ServoParameters {
		Servo Servo { get; set; }

		internal ServoParameters(Servo servo) {
			Servo = servo;
		}

		/// <summary>
		/// Gets or sets (with Update Flag) a Servo parameter
		/// </summary>
		/// <param name="index">Index: Valid values 1 to 256</param>
		public short this[int index] {
			get {
				if (index < 1 || index > 256) 
					throw new ArgumentOutOfRangeException();

				int axisCode = 1 << 
					Servo.Axis.AxisNumber;

				return Servo.Axis.Host.ReadParameterShort(Section.MPRM_SV,
					index,
					axisCode
					);
			}
			set {
				if (index < 1 || index > 256)
					throw new ArgumentOutOfRangeException();

				int axisCode = 1 << 
					Servo.Axis.AxisNumber;

				Servo.Axis.Host.WriteParameterShort(Section.MPRM_SV, 
					index,
					axisCode,
					value, true);

			}

		}
	}
}
