/*
 * Declares four exception types, each passing its message and inner exception straight to its
 * CyrevoCore base.
 */
using System;
using Ixmerex.CyrevoCore;

namespace Ixmerex.FaceSdk
{

public class ConfigError : Ixmerex.CyrevoCore.CYREVOError
{
  public ConfigError(string msg, Exception exc) : base(msg, exc) {}
}

public class LicenseError : Ixmerex.CyrevoCore.CYREVOError
{
  public LicenseError(string msg, Exception exc) : base(msg, exc) {}
}

/// <summary>
/// Derives from AlgorithmError, so handlers for that type also catch it.
/// </summary>
public class ArchiveError : Ixmerex.CyrevoCore.AlgorithmError
{
  public ArchiveError(string msg, Exception exc) : base(msg, exc) {}
}

public class AttributesError : Ixmerex.CyrevoCore.AlgorithmError
{
  public AttributesError(string msg, Exception exc) : base(msg, exc) {}
}

}
