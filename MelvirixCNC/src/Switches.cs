using System;

namespace Melvirix.CNC
{
/// <summary>
/// Utility class for interacting with PLC switches.
/// </summary>
public class Switches
{
/// <summary>
/// The NCMachine object that this is associated with.
/// </summary>
private NCMachine Host { get; set; }
internal Switches(NCMachine host)
{
Host = host;
}

/// <summary>
/// Access switch indices 1 - 64 (X register 1663 + index) and 1664 - 1727 (X register index).
/// </summary>
/// <param name="index">Switch index.</param>
/// <returns>The state of the switch.</returns>
public bool this[int index]
{
get
{
if (index < 1 || (index > 64 && index < 1664) || index > 1727)
{
throw new ArgumentOutOfRangeException("Invalid switch index");
}
if (index <= 64)
{
return Host.IO.PLC.ReadBit(IODevice.X, 1663 + index);
}
else
{
return Host.IO.PLC.ReadBit(IODevice.X, index);
}
}
set
{
if (index < 1 || (index > 64 && index < 1664) || index > 1727)
{
throw new ArgumentOutOfRangeException("Invalid switch index");
}
if (index <= 64)
{
Host.IO.PLC.Write(IODevice.X, 1663 + index, value);
}
else
{
Host.IO.PLC.Write(IODevice.X, index, value);
}
}
}
}
}
