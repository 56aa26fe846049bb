using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Gain.Sharc.Sample
{
    /// <summary>
    /// The memory sizes and generated code depend on SelectedSlewType, so they must be read after
    /// the slew type has been chosen.
    /// </summary>
    public sealed class SharcXICombinedGain : GainAlgo, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        public SharcXICombinedGain()
        {
            // SelectedSlewType is compared with these exact strings; any other value falls through
            // to the time-based paths.
            SupportedSlewTypes = new Collection<string> { "Per Sample", "Time Based" };

            // Channel growth is turned off, so each target pin produces its own copy of the code
            // shown below.
            IsChannelGrowthSupported = false;
        }

        /// <summary>
        /// Generates .dxe file that is created at compile time of algorithm.
        /// </summary>
        string ISharcXIAlgorithm.Code
            => SelectedSlewType == "Per Sample" ? GetCodeForTime(false) : GetCode(false);

        /// <summary>
        /// This should always be the file that implements the algorithm.
        /// </summary>
        public string CSource => string.Empty;

        /// <summary>
        /// Read only property.
        /// </summary>
        public long SizeState32Mem    // Number of variables of type Int32 space for the selected algoritms state variables
            => SelectedSlewType == "Per Sample"
                ? 0
                : 1;

        /// <summary>
        /// Read only property.
        /// </summary>
        public long SizeState48Mem    // Number of variables of type Int48 space for the selected algoritms state variables
            => 0;

        /// <summary>
        /// Read only property.
        /// </summary>
        public long SizeParamMem      // Number of variables space for the selected algoritms param variables
            => SelectedSlewType == "Per Sample" ? 1 : 2;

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
        public long SizeSIMDCirc32Mem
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
        /// This should point to the folder where the source is located.
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        public ICollection<string> Properties
            => new Collection<string>();

        public override EProcessingType ProcessingType
            => EProcessingType.Block;    // Only supported by SHARC automatically

        /// <summary>
        /// Generates .dxe file that is created at compile time of algorithm.
        /// </summary>
        string ISharc46xAlgorithm.Code
            => SelectedSlewType == "Per Sample" ? GetCodeForTime(true) : GetCode(true);

        /// <summary>
        /// Name of plugin.
        /// </summary>
        public override string Name
            => "Sharc Combined Gain-Updated 03/26/21";

        public override Version VersionNumber
            => new Version(1, 0, 0, 0);

        /// <summary>
        /// Chosen when SelectedSlewType is "Per Sample", even though the name says time.
        /// </summary>
        private string GetCodeForTime(bool isFor46x, string str = "")
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // m7 and m15 are pushed onto the i2 stack first and read back at the end, so
                    // the body can use them and still restore them.
                    sb.AppendLine("v" + Uid + "_" + _pinDefinitions[i].Name + ":" + Environment.NewLine +
                                "DM(i2, m0) = m7;" + Environment.NewLine +
                                "DM(i2, m0) = m15;" + Environment.NewLine +
                                "call (pc, " + NumOfIOPRegReadsPerGroup + ");"
                                + Environment.NewLine +
                                "m7=dm(0,i0);" + Environment.NewLine +
                                "dm(i2,m1)=m7;" + Environment.NewLine +
                                "m15=pm(m8,i8);" + Environment.NewLine +
                                "{nop ||dm(i2,m2)=m15;}" + Environment.NewLine +
                                "m7=dm(m0,i2);" + Environment.NewLine +
                                "m15=dm(m0,i2);" + Environment.NewLine +
                                "return;" + Environment.NewLine);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Chosen for every slew type except "Per Sample"; it uses one more state and one more
        /// param word than GetCodeForTime, matching SizeState32Mem and SizeParamMem.
        /// </summary>
        private string GetCode(bool isFor46x, string str = "")
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // Same per-pin routine as the single-channel case in SharcSingleVolumeShared.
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
            return sb.ToString();
        }
    }
}
