using System;

namespace Melvirix.CNC
{
/// <summary>
/// Represents the CNC.IO.PLC object.
/// </summary>
public class PLC
{
/// <summary>
/// The NCMachine this object is attached to.
/// </summary>
private NCMachine Host { get; set; }

/// <summary>
/// PLC constructor
/// </summary>
/// <param name="host">The NCMachine object that this PLC object is attached to.</param>
internal PLC(NCMachine host)
{
Host = host;
Switches = new Switches(host);
}

/// <summary>
/// Used to control the state of individual PLC switches.
/// </summary>
public Switches Switches { get; private set; }

/// <summary>
/// Write a single bit to a register in the PLC.
/// </summary>
/// <param name="deviceType">The PLC device type that you wish to write to.</param>
/// <param name="register">The register that you wish to write to.</param>
/// <param name="value">The value you wish to write.</param>
public void Write(IODevice deviceType, int register, bool value)
{
if (register < 0)
throw new ArgumentOutOfRangeException("register", "register must be non-negative");
int subsection = GetPLCBitOrCharSubsection(deviceType);
subsection += register;
Host.WriteParameterByte(Section.PLC_DEV_BIT, subsection, (value ? (byte)1 : (byte)0), true);
}

/// <summary>
/// Write a whole byte to a register in the PLC.
/// </summary>
/// <param name="deviceType">The PLC device type that you wish to write to.</param>
/// <param name="register">The register that you wish to write to.</param>
/// <param name="value">The value you wish to write.</param>
/// <remarks>
/// Even though only a single byte is supplied, the value is written to the PLC as a short integer.
/// </remarks>
public void Write(IODevice deviceType, int register, byte value)
{
if (register < 0)
throw new ArgumentOutOfRangeException("register", "register must be non-negative");
int subsection = GetPLCBitOrCharSubsection(deviceType);
subsection += register;
Host.WriteParameterShort(Section.PLC_DEV_CHAR, subsection, value, true);
}

/// <summary>
/// Write an entire 16bit value to a register in the PLC.
/// </summary>
/// <param name="deviceType">The PLC device type that you wish to write to.</param>
/// <param name="register">The register that you wish to write to.</param>
/// <param name="value">The value you wish to write.</param>
public void Write(IODevice deviceType, int register, short value)
{
if (register < 0)
throw new ArgumentOutOfRangeException("register", "register must be non-negative");
int subsection = GetPLCShortSubsection(deviceType);
subsection += register;
Host.WriteParameterShort(Section.PLC_DEV_WORD, subsection, value, true);
}

/// <summary>
/// Read a single bit from the PLC.
/// </summary>
/// <param name="deviceType">The PLC device type that you wish to read from.</param>
/// <param name="register">The register that you wish to read from.</param>
public bool ReadBit(IODevice deviceType, int register)
{
if (register < 0)
throw new ArgumentOutOfRangeException("register", "register must be non-negative");
int subsection = GetPLCBitOrCharSubsection(deviceType);
subsection += register;
return Host.ReadParameterByte(Section.PLC_DEV_BIT, subsection) != 0;
}

/// <summary>
/// Read a whole byte from the PLC.
/// </summary>
/// <param name="deviceType">The PLC device type that you wish to read from.</param>
/// <param name="register">The register that you wish to read from.</param>
public byte ReadByte(IODevice deviceType, int register)
{
if (register < 0)
throw new ArgumentOutOfRangeException("register", "register must be non-negative");
int subsection = GetPLCBitOrCharSubsection(deviceType);
subsection += register;
return Host.ReadParameterByte(Section.PLC_DEV_CHAR, subsection);
}

/// <summary>
/// Read a whole 16bit value from the PLC.
/// </summary>
/// <param name="deviceType">The PLC device type that you wish to read from.</param>
/// <param name="register">The register that you wish to read from.</param>
public short ReadShort(IODevice deviceType, int register)
{
if (register < 0)
throw new ArgumentOutOfRangeException("register", "register must be non-negative");
int subsection = GetPLCShortSubsection(deviceType);
subsection += register;
return Host.ReadParameterShort(Section.PLC_DEV_WORD, subsection);
}

/// <summary>
/// Get the correct parameter subsection number for the IODevice as it relates to
/// single bit or single byte (8bit) readings and writings.
/// </summary>
/// <param name="deviceType">The PLC device type.</param>
/// <returns>The base subsection number for the device type.</returns>
private int GetPLCBitOrCharSubsection(IODevice deviceType)
{
int subsection = 0;
switch (deviceType)
{
case IODevice.X:
subsection = 1;
break;
case IODevice.Y:
subsection = 10000;
break;
case IODevice.M:
subsection = 20000;
break;
case IODevice.F:
subsection = 40000;
break;
case IODevice.L:
subsection = 50000;
break;
case IODevice.SM:
subsection = 60000;
break;
case IODevice.T:
subsection = 70000;
break;
case IODevice.C:
subsection = 80000;
break;
case IODevice.E:
subsection = 90000;
break;
case IODevice.U:
subsection = 100000;
break;
case IODevice.W:
subsection = 110000;
break;
case IODevice.B:
subsection = 120000;
break;
case IODevice.G:
subsection = 130000;
break;
case IODevice.I:
subsection = 140000;
break;
case IODevice.J:
subsection = 150000;
break;
case IODevice.Q:
subsection = 160000;
break;
case IODevice.S:
subsection = 170000;
break;
case IODevice.SB:
subsection = 180000;
break;
case IODevice.V:
subsection = 190000;
break;
case IODevice.ST:
subsection = 200000;
break;
default:
throw new ArgumentException("Invalid device type", "deviceType");
}
return subsection;
}

/// <summary>
/// Get the correct parameter subsection number for the IODevice as it relates to
/// 16-bit (WORD) readings and writings.
/// </summary>
/// <param name="deviceType">The PLC device type.</param>
/// <returns>The base subsection number for the device type.</returns>
private int GetPLCShortSubsection(IODevice deviceType)
{
int subsection = 0;
switch (deviceType)
{
case IODevice.X:
subsection = 1;
break;
case IODevice.Y:
subsection = 10000;
break;
case IODevice.M:
subsection = 20000;
break;
case IODevice.F:
subsection = 40000;
break;
case IODevice.L:
subsection = 50000;
break;
case IODevice.SM:
subsection = 60000;
break;
case IODevice.T:
subsection = 70000;
break;
case IODevice.C:
subsection = 80000;
break;
case IODevice.D:
subsection = 90000;
break;
case IODevice.R:
subsection = 100000;
break;
case IODevice.E:
subsection = 120000;
break;
case IODevice.U:
subsection = 130000;
break;
case IODevice.W:
subsection = 140000;
break;
case IODevice.B:
subsection = 150000;
break;
case IODevice.G:
subsection = 160000;
break;
case IODevice.I:
subsection = 170000;
break;
case IODevice.J:
subsection = 180000;
break;
case IODevice.Q:
subsection = 190000;
break;
case IODevice.S:
subsection = 200000;
break;
case IODevice.SB:
subsection = 210000;
break;
case IODevice.V:
subsection = 220000;
break;
case IODevice.SW:
subsection = 230000;
break;
case IODevice.SD:
subsection = 240000;
break;
case IODevice.ST:
subsection = 250000;
break;
default:
throw new ArgumentException("Invalid device type", "deviceType");
}
return subsection;
}
}
}
