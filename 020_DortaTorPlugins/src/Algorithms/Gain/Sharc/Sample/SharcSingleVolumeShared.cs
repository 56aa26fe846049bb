using DortaTor.TypeDefinitions.Events;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Gain.Sharc.Sample
{
    /// <summary>
    /// Class <see cref="SharcSingleVolumeShared"/> provides access to implementation of Gain algorithm.
    /// </summary>
    sealed
    public class SharcSingleVolumeShared : SingleVolumeShared, DortaTor.TypeDefinitions.Plugins.ISharcXIAlgorithm, DortaTor.TypeDefinitions.Plugins.ISharc46xAlgorithm
    {
        /// <summary>
        /// Parsed again on every read; Single throws if the property is missing or duplicated, and
        /// Convert throws if the value is not an integer in the current culture.
        /// </summary>
        private int NumberOfChannels
            => Convert.ToInt32(
                PluginProperties
                    .ToList()
                    .Single(x => x.Name.Equals("NumberOfChannels", StringComparison.CurrentCultureIgnoreCase)).Value,
                CultureInfo.CurrentCulture);

        /// <summary>
        /// Constructor de <see cref="SharcSingleVolumeShared"/>.
        /// </summary>
        public SharcSingleVolumeShared()
        {
            // The property is registered through Configure so that NumberOfChannels can be read
            // later; until then the getter above would throw.
            var e = new PluginPropertyChangedEventArgs();
            e.NewProperties.Add(new PluginProperty
            {
                Name = "NumberOfChannels",
                Value = "2",
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                ItemSource = new List<object>() { "2" },
                Description = "NumberOfChannels"
            });
            // Configure must run after the property is added, because GetCode reads
            // NumberOfChannels and would fail without it.
            Configure(this, e);
        }

        #region ISharcXIAlgorithm

        /// <summary>
        /// Name of plugin.
        /// </summary>
        public override string Name => "Single Volume Shared Algorithm";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override EProcessingType ProcessingType
           => EProcessingType.Block;    // Only supported by SHARC automatically

        /// <summary>
        /// Read only property.
        /// </summary>
        public long SizeState32Mem    // Number of variables of type Int32 space for the selected algoritms state variables
            => 1;

        /// <summary>
        /// Read only property.
        /// </summary>
        public long SizeState48Mem    // Number of variables of type Int48 space for the selected algoritms state variables
            => 0;

        /// <summary>
        /// Read only property.
        /// </summary>
        public long SizeParamMem      // Number of variables space for the selected algoritms param variables
            => 2;

        /// <summary>
        /// Read only property.
        /// </summary>
        public long SizeCirc32Mem     // Number of variables of type Int32 space for the selected algoritms Circ variables
            => 0;

        /// <summary>
        /// Read only property.
        /// </summary>
        public long SizeCirc48Mem     // Number of variables of type Int48 for the selected algoritms Cric Variables
            => 0;

        /// <summary>
        /// Read only property.
        /// </summary>
        public long SizeScratchMem    // Number of variables for the selected algoritms Scrach memory
            => 0;

        /// <summary>
        /// Read only property.
        /// </summary>
        public long SizeScratchExtPreMem
            => 0; // Number of variables for the selected algoritms Scrach M_INITBUFF

        /// <summary>
        /// Read only property.
        /// </summary>
        public long SizeScratchMemPM
            => 0;        // Number of variables for the selected algoritms Scrach PM memory

        /// <summary>
        /// Read only property.
        /// </summary>
        public long SizeTableMem      // Number variables for the selected algoritms Table memory
            => 0;

        /// <summary>
        /// Read only property.
        /// </summary>
        public long SizeState32BMem
            => 0;

        /// <summary>
        /// Read only property.
        /// </summary>
        public long SizeState32CMem
            => 0;

        /// <summary>
        /// Read only property.
        /// </summary>
        public long SizeSIMDCirc32Mem
            => 0;

        /// <summary>
        /// Generates .dxe file that is created at compile time of algorithm.
        /// </summary>
        string ISharcXIAlgorithm.Code => GetCode(false);

        /// <summary>
        /// This should always be the file that implements the algorithm.
        /// </summary>
        public string CSource => string.Empty;

        /// <summary>
        /// This should point to the folder where the source is located.
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// Generates .dxe file that is created at compile time of algorithm.
        /// </summary>
        string ISharc46xAlgorithm.Code => GetCode(true);

        /// <summary>
        /// isFor46x and str are not read, so both target families get the same text.
        /// </summary>
        private string GetCode(bool isFor46x, string str = "")
        {
            var sb = new StringBuilder();
            bool first = true;
            // With one channel, every target pin gets its own complete routine that ends in its
            // own return.
            if (NumberOfChannels == 1)
            {
                // Each label is "v" + Uid + "_" + pin name, for example "v7_In" for Uid 7 and pin
                // In, so pin names must be unique within one block.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // Label and body form one string, so AppendLine adds a blank line after
                        // the trailing newline.
                        sb.AppendLine("v" + Uid + "_" + _pinDefinitions[i].Name + ":" + Environment.NewLine +
                                "call (pc, " + NumOfIOPRegReadsPerGroup + ");"
                                + Environment.NewLine +
                                "R8=DM(I0, M0);" + Environment.NewLine +
                                "DM(I4, M5)=R8;" + Environment.NewLine +
                                "I0=DM(M14, M8);" + Environment.NewLine +
                                "{nop ||DM(I4, M6)=R15;}" + Environment.NewLine +
                                "return;" + Environment.NewLine);
                    }
                }

            }
            else
            {
                // With more than one channel, the target pins share a single routine that ends
                // with one return after the loop.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        sb.AppendLine("v" + Uid + "_" + _pinDefinitions[i].Name + ":");
                        // Only the first target pin stores R15 through M6; the pins after it only
                        // store R8.
                        if (first)
                        {
                            sb.AppendLine("call (pc, " + NumOfIOPRegReadsPerGroup + ");"
                                                + Environment.NewLine +
                                                "R8=DM(I0, M0);" + Environment.NewLine +
                                                "DM(I4, M5)=R8;" + Environment.NewLine +
                                                "I0=DM(M14, M8);" + Environment.NewLine +
                                                "{nop ||DM(I4, M6)=R15;}");
                            // Clearing the flag here means only the first target pin, not the
                            // first pin in the list, takes the first branch.
                            first = false;
                        }
                        else
                        {
                            // Each later pin adds its own return, so control never falls through
                            // into the next label.
                            sb.AppendLine("call (pc, " + NumOfIOPRegReadsPerGroup + ");"
                                    + Environment.NewLine +
                                    "R8=DM(I0, M0);" + Environment.NewLine +
                                    "{nop ||DM(I4, M5)=R8;}" + Environment.NewLine +
                                    "I0=DM(M14, M8);" + Environment.NewLine +
                                    "return;" + Environment.NewLine);
                        }
                    }
                }
                // This return is added even when no pin is a target, so the output is then just a
                // return line.
                sb.AppendLine("return;" + Environment.NewLine);
            }
            // Returns an empty string when NumberOfChannels is 1 and no pin is a target.
            return sb.ToString();
        }
    }
    #endregion ISharcXIAlgorithm
}
