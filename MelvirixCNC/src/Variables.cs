using System;

namespace Melvirix.CNC
{
/// <summary>
/// Represents the CNC.VAR object.
/// </summary>
public class DoubleVariable
{
#region Private Member Variables
/// <summary>
/// The section in the NCSystem that the values are stored.
/// </summary>
private Section m_section;
/// <summary>
/// The subsection number representing the lower end of the subsection range.
/// </summary>
private int m_min;
/// <summary>
/// The subsection number representing the upper end of the subsection range.
/// </summary>
private int m_max;
/// <summary>
/// Subsection offset that allows a just integer value to be passed representing desired
/// subsection.
/// </summary>
private int m_offset;
/// <summary>
/// Stores the path number for which these variables apply.
/// </summary>
private int m_system;
#endregion

#region Private Properties
/// <summary>
/// The NCMachine this object is attached to.
/// </summary>
private NCMachine Host { get; set; }
#endregion

#region Constructors
internal DoubleVariable(NCMachine host, int system, Section section, int subsectionMin, int subsectionMax, int subsectionOffset)
{
Host = host;
m_system      = system;
m_section     = section;
m_max         = subsectionMax;
m_min         = subsectionMin;
m_offset      = subsectionOffset;
}
#endregion

/// <summary>
/// Accessor that allows setting and retrieving of system variables.
/// </summary>
/// <param name="index"></param>
/// <returns></returns>
public double this[int index]
{
get
{
if (index < m_min || index > m_max)
{
throw new ArgumentOutOfRangeException(string.Format("index must be between {0} and {1}", m_min, m_max));
}
return Host.ReadParameterDouble(m_section, m_offset + index, 0, m_system);
}
set
{
if (index < m_min || index > m_max)
{
throw new ArgumentOutOfRangeException(string.Format("index must be between {0} and {1}", m_min, m_max));
}
try
{
Host.WriteParameterDouble(m_section, m_offset + index, m_system, value, true);
}
catch (BadSubsectionException)
{
throw new System.Exception("Cannot write requested index.  Check your machine configuration.");
}
catch (ReadOnlyItemException)
{
throw new System.Exception("The requested item is read-only.");
}
}
}
}

/// <summary>
/// Represents the CNC.Variables object.
/// </summary>
public class Variables
{
public SystemVariables System { get; private set; }
public CommonVariables Common { get; private set; }
public LocalVariables  Local { get; private set; }

#region Constructors
internal Variables(NCMachine host)
{
Common = new CommonVariables(host);
Local  = new LocalVariables(host);
System = new SystemVariables(host);
}
#endregion
}
}
