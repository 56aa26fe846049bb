/*
 * Describes a block-processing balance fader for the SHARC XI and 46x interfaces by returning C
 * source text and fixed memory sizes. It does not process audio itself. CSource builds a new
 * ArrayList of C lines on each read and hands it to the inherited ArrayListToString. Enum members
 * are cast to int and interpolated into the lines. The FXRDataIn32 and FXRDataOut32 initializers
 * therefore carry those enums' numeric values, and changing an enum value changes the generated C.
 * rContOffset holds four zero reset values; pZipCont points at element 0 and pReverseCont starts
 * two entries later, at element 2.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sharc.Block
{
    /// <summary>
    /// Represents a SHARCXI Block Balance Fader algorithm
    /// </summary>
    public sealed class SharcXIBalanceFader : BalanceFader, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Implementation of ISharcXIAlgorithm

        /// <summary>
        /// Both explicit interface implementations return an empty string, so a caller gets the
        /// same empty Code whether it views this object as ISharc46xAlgorithm or ISharcXIAlgorithm.
        /// </summary>
        string ISharc46xAlgorithm.Code => string.Empty;
        string ISharcXIAlgorithm.Code => string.Empty;

        /// <summary>
        /// Gets the list of columns in a string array (equivalent to the C source code)
        /// </summary>
        public string CSource => ArrayListToString(new ArrayList()
        {
            "static Fract32 rContOffset[4] =     //the reset values for the integrator outputs",
            "{",
            "0x0, ",
            "0x0, ",
            "0x0, ",
            "0x0",
            "};",
            "Fract32 *pZipCont = &rContOffset[0]; //pointers to the reset values for the integrator outputs",
            "Fract32 *pReverseCont = &rContOffset[2];",
            "",
            "static Fract32 GainMemory[2] = {0,0};",
            "Fract32 *pGainMemory = &GainMemory[0];",
            "",
            "static Fract32 FXRDataIn32[6]=",
            "{ ",
            $"{((int)EBalance.Crossfade).ToString()},\t\t//Generic Input Settings",
            $"{((int)EBalance.CrossfadeWithZeroCrossing).ToString()}, ",
            $"{((int)EBalanceType.DynamicBalance).ToString()}, ",
            $"{((int)EGain.dB).ToString()}, ",
            $"{((int)EZeroCrossing64.Enabled).ToString()},\t\t\t\t//Front Ramp Control",
            $"{((int)EZeroCrossing64.Enabled).ToString()}\t\t\t\t//Back Ramp Control",
            "};",
            "Fract32 *pFXRDataIn32= &FXRDataIn32[0];",
            "static Fract32 FXRDataOut32[5]=",
            "{",
            $"{((int)EBypassStatus.Normal).ToString()},\t\t\t\t//Generic Outputs",
            "0,\t\t\t\t\t\t//Filler for Balance Mode (xFade only -- defaults to zero crossing)",
            "0,\t\t\t\t\t\t//Filler for Gain Units",
            $"{((int)EZeroCrossing64.Inactive).ToString()},\t\t\t\t//Front Ramp Status",
            $"{((int)EZeroCrossing64.Inactive).ToString()}\t\t\t\t//Back Ramp Status",
            "};",
            "Fract32 *pFXRDataOut32= &FXRDataOut32[0];"
        });

        /// <summary>
        /// The non-zero requirements are 5 for 32-bit state and 14 for parameters. They are
        /// constants and do not depend on the array lengths written in CSource.
        /// </summary>
        public long SizeState32Mem => 5;
        public long SizeState48Mem => 0;
        public long SizeParamMem => 14;

        /// <summary>
        /// Every remaining memory size is reported as zero.
        /// </summary>
        public long SizeCirc32Mem => 0;
        public long SizeCirc48Mem => 0;
        public long SizeSIMDCirc32Mem => 0;
        public long SizeScratchMem => 0;
        public long SizeScratchExtPreMem => 0;
        public long SizeScratchMemPM => 0;
        public long SizeTableMem => 0;
        public long SizeState32BMem => 0;
        public long SizeState32CMem => 0;

        /// <summary>
        /// Gets the source type of the algorithm
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;
        /// <summary>
        /// Gets the properties for the algorithm
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        #endregion

        #region Overrides of BaseAlgorithm

        /// <summary>
        /// Gets the processing type of the algorithm
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Gets the version number of the algorithm
        /// </summary>
        public override System.Version VersionNumber => new System.Version(1, 0, 0, 0);

        /// <summary>
        /// Gets the name of the algorithm 
        /// </summary>
        public override string Name => "Balance";

        #endregion Overrides of BaseAlgorithm
    }
}
