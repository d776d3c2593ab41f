namespace Melvirix.CNC
{
/// <summary>
/// Represents the CNC.Operation object.
/// </summary>
public class Operation
{
/// <summary>
/// The NCMachine this object is attached to.
/// </summary>
private NCMachine Host { get; set; }

/// <summary>
/// Operation constructor
/// </summary>
/// <param name="host">The NCMachine object that this Operation object is attached to.</param>
internal Operation(NCMachine host)
{
Host = host;
}

/// <summary>
/// Determine if the CNC is currently running an automatic operation.
/// </summary>
public bool RunningAutomaticOperation
{
get
{
return Host.ReadParameterInt(Section.EXEC_STS, ParameterTables.EXEC_STS_SubSection.OPERATION.SubsectionNumber) != 0;
}
}

/// <summary>
/// Is the auto operation stopped.
/// </summary>
public bool AutomaticOperationStopped
{
get
{
return Host.ReadParameterInt(Section.EXEC_STS, ParameterTables.EXEC_STS_SubSection.STOP_OPERATION.SubsectionNumber) != 0;
}
}

/// <summary>
/// Determine if the PLC is running.
/// </summary>
public bool PLCRunning
{
get
{
return Host.ReadParameterInt(Section.EXEC_STS, ParameterTables.EXEC_STS_SubSection.PLC_RUN_STOP.SubsectionNumber) == 0;
}
}

/// <summary>
/// Gets the current mode of the CNC machine.
/// </summary>
public RunMode RunMode
{
get
{
return (RunMode)Host.ReadParameterShort(Section.EXEC_STS, ParameterTables.EXEC_STS_SubSection.NC_RUN_MODE.SubsectionNumber);
}
}

/// <summary>
/// Gets the current status of the CNC machine.
/// </summary>
public RunStatus RunStatus
{
get
{
return (RunStatus)Host.ReadParameterShort(Section.EXEC_STS, ParameterTables.EXEC_STS_SubSection.NC_RUN_STATUS.SubsectionNumber);
}
}
}
}
