namespace Melvirix.CNC
{
/// <summary>
/// Utility class used to communicate with the servo drive components of the CNC.
/// </summary>
public class Servo
{
/// <summary>
/// Gets the associated axis object.
/// </summary>
internal Axis Axis { get; set; }
/// <summary>
/// Gets the underlying section identifier that is used to communicate with a given joint.
/// </summary>
private Section Section { get; set; }

#region fields
/// <summary>
/// Gets the servo drive version.
/// </summary>
/// <remarks>
/// PLC axes do not support this value, and will return an empty string.
/// </remarks>
public string DriveVersion { get; private set; }
/// <summary>
/// Gets the unit type.
/// </summary>
public string UnitType { get; private set; }
/// <summary>
/// Gets the serial number.
/// </summary>
public string SerialNumber { get; private set; }
/// <summary>
/// Gets the software version number.
/// </summary>
public string SoftwareVersion { get; private set; }
/// <summary>
/// Gets the motor type number.
/// </summary>
public string MotorType { get; private set; }
/// <summary>
/// Gets an object that can be used to examine servo error values.
/// </summary>
public Errors Errors { get; private set; }
/// <summary>
/// Gets an object that is used to read and write values that can be
/// used to tune the servo behaviors for the axis.
/// </summary>
public ServoParameters Parameters { get; private set; }
#endregion

#region Constructors
internal Servo(Axis axis)
{
Axis = axis;
Section = Axis.IsPLCAxis ? Section.MON_SV_PLC : Section.MON_SV;
Errors = new Errors(Axis.Host, Axis.System, Section, ParameterTables.MON_SV_SubSection.MSV_ALARM1.SubsectionNumber, Axis.AxisNumber);
Parameters = new ServoParameters(this);
// Initialize values that will not change over time
DriveVersion = Axis.IsPLCAxis ? string.Empty : Axis.Host.ReadParameterString(Section.SW_CFG, ParameterTables.SW_CFG_SubSection.SVANP_VER.SubsectionNumber, 1 << Axis.AxisNumber);
UnitType = Axis.Host.ReadParameterString(Section, ParameterTables.MON_SV_SubSection.MSV_UNIT_TYP.SubsectionNumber, 1 << Axis.AxisNumber);
SerialNumber = Axis.Host.ReadParameterString(Section, ParameterTables.MON_SV_SubSection.MSV_UNIT_NO.SubsectionNumber, 1 << Axis.AxisNumber);
SoftwareVersion = Axis.Host.ReadParameterString(Section, ParameterTables.MON_SV_SubSection.MSV_SW_VER.SubsectionNumber, 1 << Axis.AxisNumber);
MotorType = Axis.Host.ReadParameterString(Section, ParameterTables.MON_SV_SubSection.MSV_MOTOR.SubsectionNumber, 1 << Axis.AxisNumber);
}
#endregion

#region Public Properties
/// <summary>
/// Gets the motor rotation speed.
/// </summary>
public short RotationSpeed
{
get
{
return Axis.Host.ReadParameterShort(Section, ParameterTables.MON_SV_SubSection.MSV_REV_SPD.SubsectionNumber, 1 << Axis.AxisNumber);
}
}

/// <summary>
/// Gets the motor load rate.  This is also the same as torque, but it is expressed as a
/// percentage to save time on conversions.
/// </summary>
public short LoadPercent
{
get
{
return Axis.Host.ReadParameterShort(Section, ParameterTables.MON_SV_SubSection.MSV_CURRENT.SubsectionNumber, 1 << Axis.AxisNumber);
}
}

/// <summary>
/// Gets the maximum value of the motor load for DI/O and SSR1.
/// </summary>
public short MaxCurrent1
{
get
{
return Axis.Host.ReadParameterShort(Section, ParameterTables.MON_SV_SubSection.MSV_MAX_CUR1.SubsectionNumber, 1 << Axis.AxisNumber);
}
}

/// <summary>
/// Gets the maximum value of the motor load for SSR2 and SSR3.
/// </summary>
public short MaxCurrent2
{
get
{
return Axis.Host.ReadParameterShort(Section, ParameterTables.MON_SV_SubSection.MSV_MAX_CUR2.SubsectionNumber, 1 << Axis.AxisNumber);
}
}

/// <summary>
/// Gets the motor overload alarm rate.  If the value reaches 10,000, then overload alarm (1006)
/// occurs.
/// </summary>
public short Overload
{
get
{
return Axis.Host.ReadParameterShort(Section, ParameterTables.MON_SV_SubSection.MSV_OVER_LOAD.SubsectionNumber, 1 << Axis.AxisNumber);
}
}

/// <summary>
/// Gets the regenerative alarm rate.  If the value reaches 10,000, then overload alarm (1005)
/// occurs.
/// </summary>
public short RegenerativeLoad
{
get
{
return Axis.Host.ReadParameterShort(Section, ParameterTables.MON_SV_SubSection.MSV_OVER_REG.SubsectionNumber, 1 << Axis.AxisNumber);
}
}

/// <summary>
/// Gets the drive unit display. The following values, corresponding to the status of the servo
/// drive unit, are loaded to the memory area.
/// </summary>
public byte DriveUnitDisplay
{
get
{
return Axis.Host.ReadParameterByte(Section, ParameterTables.MON_SV_SubSection.MSV_AMP_DISP.SubsectionNumber, 1 << Axis.AxisNumber);
}
}

/// <summary>
/// Gets the figure of servo-ON time integration. Unit: sec
/// </summary>
public int OperationTime
{
get
{
return Axis.Host.ReadParameterInt(Section, ParameterTables.MON_SV_SubSection.MSV_WORK_TIME.SubsectionNumber, 1 << Axis.AxisNumber);
}
}

/// <summary>
/// Gets the estimated value of disturbance torque.
/// </summary>
public short EstimatedDisturbanceTorque
{
get
{
return Axis.Host.ReadParameterShort(Section, ParameterTables.MON_SV_SubSection.MSV_EST_DTORQ.SubsectionNumber, 1 << Axis.AxisNumber);
}
}

/// <summary>
/// Gets the figure of the maximum estimated disturbance torque.
/// </summary>
public short MaxDisturbanceTorque
{
get
{
return Axis.Host.ReadParameterShort(Section, ParameterTables.MON_SV_SubSection.MSV_MAX_DTORQ.SubsectionNumber, 1 << Axis.AxisNumber);
}
}

/// <summary>
/// Gets the figure of estimated load inertia.
/// </summary>
public short LoadInertiaRatio
{
get
{
return Axis.Host.ReadParameterShort(Section, ParameterTables.MON_SV_SubSection.MSV_LOAD_INER.SubsectionNumber, 1 << Axis.AxisNumber);
}
}

/// <summary>
/// Gets the figure of AFLT frequency.
/// </summary>
public short AFLTFrequency
{
get
{
return Axis.Host.ReadParameterShort(Section, ParameterTables.MON_SV_SubSection.MSV_AFLT_FREQ.SubsectionNumber, 1 << Axis.AxisNumber);
}
}

/// <summary>
/// Gets the figure of AFLT gain on the resonance frequency side.
/// </summary>
public short AFLTGain
{
get
{
return Axis.Host.ReadParameterShort(Section, ParameterTables.MON_SV_SubSection.MSV_AFLT_GAIN.SubsectionNumber, 1 << Axis.AxisNumber);
}
}
#endregion
}
}
