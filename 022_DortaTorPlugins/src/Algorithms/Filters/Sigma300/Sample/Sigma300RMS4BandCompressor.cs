using DortaTor.Plugins.Algorithms.DynamicProcessors;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
/// <summary>
/// This class represents an RMS 4-band compressor algorithm.
/// </summary>
public sealed partial class Sigma300RMS4BandCompressor : RMS4BandCompressor, ISigma300Algorithm
{
private int DelayBlocks
{
get
{
// Single throws when no property is named "Delay Blocks" or when more than one is, so exactly one
// such property must exist. The value is parsed with the current culture, so it must be an integer
// string in that culture's format.
return Convert.ToInt32(PluginProperties.ToList().Single(((PluginProperty p) => p.Name == "Delay Blocks")).Value, CultureInfo.CurrentCulture);
}
}

/// <summary>
/// Initializes a new instance of the <see cref="Sigma300RMS4BandCompressor"/> class.
/// </summary>
public Sigma300RMS4BandCompressor()
{
// The critical-bypass switch is registered when the block is built, and it starts enabled.
AddBooleanParam(Constants.CTRL_BYPASS_CRITICAL_EN, true, true);
}


/// <summary>
/// Gets the DSP/SigmaStudio processing type of this algorithm.
/// </summary>
/// <value>
/// The SigmaStudio processing type of this algorithm.
/// </value>
public override EProcessingType ProcessingType
{
get
{
return EProcessingType.Block;
}
}

/// <summary>
/// Gets the cell or block name of this instance.
/// This name will be displayed on the cell's title bar (Algorithm View).
/// </summary>
/// <value>
/// The instance name.
/// </value>
public override string Name
{
get
{
return Constants.CELL_NAME;
}
}

/// <summary>
/// Gets the version number of this algorithm.
/// </summary>
/// <value>
/// The version number of this algorithm.
/// </value>
public override Version VersionNumber
{
get
{
// A new Version is made on every read, so callers should compare by value.
return new Version(1, 0, 0, 0);
}
}
}
}
