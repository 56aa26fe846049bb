/*
 * Builds SHARC assembly source text for the linear chime frequency algorithm and reports its
 * memory sizes to the host. Both explicit Code properties call ConvertToSharc. The XI variant
 * passes false and the suffix "_XI", and the 46x variant passes true and an empty suffix.
 * ConvertToSharc reads the inherited _pinDefinitions list, Uid and NumberOfPoints, and writes one
 * preprocessor-guarded block for each target pin. The parameter memory size grows with
 * NumberOfPoints: 2 + 5 * (NumberOfPoints - 1), so 5 points give 22. The 32-bit state size is
 * fixed at 8, and every other memory size is zero.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Sample
{
    /// <summary>
    /// Class representing the properties of the SharcXIChimeFrequencyLin algorithm
    /// </summary>
    public sealed class SharcXIChimeFrequencyLin : ChimeFrequencyLin, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        ///<inheritdoc cref="ISharcXIAlgorithm.Code"/>
        string ISharcXIAlgorithm.Code => ConvertToSharc(false, "_XI");

        ///<inheritdoc cref="IAlgorithm.CSource"/>
        public string CSource => string.Empty;

        #region ISharcXIAlgorithm Members

        /// <inheritdoc cref="ISharcXIAlgorithm.SizeParamMem"/>
        public long SizeParamMem => 2 + 5 * (NumberOfPoints - 1);

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeState32Mem"/>
        public long SizeState32Mem => 8;

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeState48Mem"/>
        public long SizeState48Mem => 0;

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeCirc32Mem"/>
        public long SizeCirc32Mem => 0;

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeCirc48Mem"/>
        public long SizeCirc48Mem => 0;

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeSIMDCirc32Mem"/>
        public long SizeSIMDCirc32Mem => 0;

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeScratchMem"/>
        public long SizeScratchMem => 0;

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeScratchExtPreMem"/>
        public long SizeScratchExtPreMem => 0;

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeScratchMemPM"/>
        public long SizeScratchMemPM => 0;

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeTableMem"/>
        public long SizeTableMem => 0;

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeState32BMem"/>
        public long SizeState32BMem => 0;

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeState32CMem"/>
        public long SizeState32CMem => 0;

        ///<inheritdoc cref="ISharcXIAlgorithm.SourceType"/>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;
        #endregion

        ///<inheritdoc cref="IConfigurable.Properties"/>
        public ICollection<string> Properties => new Collection<string>();

        ///<inheritdoc cref="ISharc46xAlgorithm.Code"/>
        string ISharc46xAlgorithm.Code => ConvertToSharc(true, string.Empty);


        ///<inheritdoc cref="BasePlugin.ProcessingType"/>
        public override EProcessingType ProcessingType => EProcessingType.Block;


        ///<inheritdoc cref="BasePlugin.Name"/>
        public override string Name => "SharcXIChimeFrequency";

        ///<inheritdoc cref="BasePlugin.VersionNumber"/>
        public override Version VersionNumber => new Version(1, 0, 0, 0);



        /// <summary>
        /// Returns one text block per target pin, in list order. It returns an empty string when
        /// the list is empty or no pin is a target. flashExecutable only adds one extra nop line.
        /// suffix is appended to the _PM and _DMstate names. For example, NumberOfPoints 5 with
        /// suffix "_XI" emits "#define SIZE    4;" and ".var _DMstate_XI[4];".
        /// </summary>
        private string ConvertToSharc(bool flashExecutable, string suffix)
        {
            // One builder collects the blocks of all target pins, so the result is a single string
            // holding every pin's block.
            StringBuilder result = new StringBuilder();

            // Indexing keeps the output order equal to the order of _pinDefinitions.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // Pins that are not targets add nothing to the output, not even the blank
                // separator line.
                if (!_pinDefinitions[i].IsTarget)
                    continue;

                // The guard name joins Uid, the pin name and "_Lin", so each pin's block can be
                // switched on by itself; the matching #endif closes the block at the end of this
                // loop body.
                result.AppendLine("#ifdef Sharc" + Uid + "_" + _pinDefinitions[i].Name + "_Lin");
                // SIZE is one less than NumberOfPoints, written as a decimal string in the current
                // culture; 5 points give "4", and 1 point gives "0".
                result.AppendLine("    #define SIZE    " + (NumberOfPoints - 1).ToString(CultureInfo.CurrentCulture) + ";");
                result.AppendLine("    // parameter memory size (length of array - 1)");
                result.AppendLine("    .segment/dm ALGO_DM;");
                result.AppendLine("    // current level, current frequency, end frequency for each chime.");
                // The suffix keeps the XI names apart from the 46x names, which use no suffix.
                result.AppendLine("    .var _PM" + suffix + ";");
                result.AppendLine("    // frequency is 1.31 fractional format, no sign bit. Ranges from 0 to 0.9999999999.");
                // _DMstate takes the suffix after its name, before the bracketed length, the same
                // way _PM takes it after its name.
                result.AppendLine("    .var _DMstate" + suffix + "[" + (NumberOfPoints - 1).ToString(CultureInfo.CurrentCulture) + "];");
                result.AppendLine("    .align 2;");
                result.AppendLine("    // Level is exponential credited from -16 to 2. Shifted left by 29 before processing. Stored in 1.31 format.");
                result.AppendLine("    // level = 0x7fffffff means level is turned off for this channel.");
                result.AppendLine("    // -16 means silence, 0 means level = 1, 2 means level = 4");
                result.AppendLine("    // you must do the conversion from exp to linear in Sigma Studio exponential fader or use levelToExp() to generate this table.");
                result.AppendLine("    };");
                result.AppendLine("    .segment/code   ALGO_PM;");
                // From here to the processing section every line is fixed text; only the names
                // built from Uid, the pin name, the suffix and NumberOfPoints change between
                // calls.
                result.AppendLine("      jump Nop  (db);    nop               (0,1);        // Safe load: Algo no. 0, slot no. 1");
                result.AppendLine("      jump Nop  (db);    nop               (0,2);        // 2nd Init routine by core 1 for cluster C");
                result.AppendLine("      dis M_MODE;                                         // set CCES compatible mode. (not needed in Visual DSP++)");
                result.AppendLine("      nop;");
                result.AppendLine("    // Do Algorithm Initialization here");
                result.AppendLine("    /* Initialise the fractional status and ramp registers */");
                result.AppendLine("    AR = SWING_BIT | RMODE_BIT | SATURATE_BIT;");
                result.AppendLine("    MODE1 = AR;");
                result.AppendLine("    BIT CLR MODE1 DAGSHADOW_BIT;                        /* use shadow DAG reg banks for Init/SIMD */");
                result.AppendLine("    rts;                                                /* not required on EZKIT */");
                result.AppendLine("    // Do Processing here");
                result.AppendLine("nop;");

                // Only the 46x Code property passes true, so only its output has a second nop at
                // this point.
                if (flashExecutable)
                {
                    result.AppendLine("nop;");
                }

                result.AppendLine("    //Save registers");
                // _DMstate2 is twice as long as _DMstate: 5 points give 8. It carries no suffix,
                // so the XI and 46x outputs declare the same name here.
                result.AppendLine("    .var _DMstate2[" + (2 * (NumberOfPoints - 1)).ToString(CultureInfo.CurrentCulture) + "] = 0;");
                result.AppendLine("    m6 = -2;");
                result.AppendLine("    DM(I6,M6) = MODE1;");
                result.AppendLine("    DM(I6,M6) = MODE2;");
                // I0 is loaded with the suffixed _DMstate name, so this line and the declaration
                // above must use the same suffix for the label to resolve.
                result.AppendLine("    I0 = _DMstate" + suffix + ";");
                result.AppendLine("    DM(I6,M6) = SE;");
                result.AppendLine("    DM(I6,M6) = SR1;");
                result.AppendLine("    DM(I6,M6) = SR0;");
                result.AppendLine("    DM(I6,M6) = MR0;");
                result.AppendLine("    DM(I6,M6) = MR1;");
                result.AppendLine("    DM(I6,M6) = MR2;");
                result.AppendLine("    MR2 = MR1 = MR0 = 0;");
                result.AppendLine("    M0 = 1;");
                result.AppendLine("    m1 = M0;");
                result.AppendLine("    AR = 0;");
                result.AppendLine("    AY0 = 0;");
                // The processing lines from here to _Process.end are fixed text and do not depend
                // on the pin or on NumberOfPoints.
                result.AppendLine("    AX0 = dm(AY1, M0);                  // AX0 holds current input, AY1 points to pm frequency");
                result.AppendLine("    AF = DM(I0, M1);                    // AF = output[i], AR = 0");
                result.AppendLine("    IF NE AR = PASS AX0;");
                result.AppendLine("    MX0 = DM(AR, M0);");
                result.AppendLine("    MX0 = PASS MX0;                     // check for no data");
                result.AppendLine("    IF EQ JUMP getData;                 // get new start and end frequency data");
                result.AppendLine("    AY0 = AF;                           // AY0 = current pm frequency");
                result.AppendLine("    AF = PASS AY0;                      // restore frequency");
                result.AppendLine("    SR0 = 0;                            // ensure at least SE+1 bits");
                result.AppendLine("    SR1 = -SE;                          // multiply by 2^SE");
                result.AppendLine("    SR = LSHIFT MR0 (LO);");
                result.AppendLine("    NOP;");
                result.AppendLine("    IF MS SR = PASS MR0;                // ensure mantissa > 0.5");
                result.AppendLine("    AY0 = 0x80000000;");
                result.AppendLine("    MR0 = AY0 - DF;");
                result.AppendLine("    AR = MR0 + AR;");
                result.AppendLine("    IF GT JUMP doAccumulate (db);");
                result.AppendLine("    AY0 = 0x7fffffff;                   // prepare max positive fractional frequency");
                result.AppendLine("    IF EQ AR = AY0;                     // if equal always use max accumulation");
                result.AppendLine("    AY0 = 0x80000000;");
                result.AppendLine("    AR = MR0 + AR;");
                result.AppendLine("doAccumulate:  MY0 = PASS AF;          // update pm(end frequency)");
                result.AppendLine("    DM(I0, M0) = SR0;                   // write out data");
                result.AppendLine("    JUMP escAccumulate;");
                result.AppendLine("inAccumulate:");
                result.AppendLine("    DM(I0, M0) = AF;                    // write out data");
                result.AppendLine("escAccumulate:");
                result.AppendLine("getData: MY0 = DM(AY1, M1);");
                result.AppendLine("escGetdata:");
                result.AppendLine("    M6 = 2;");
                result.AppendLine("    MODE1 = DM(I6,M6);");
                // The end label has no Uid or pin name, so the same label text appears once for
                // every target pin that is emitted.
                result.AppendLine("_Process.end:");
                result.AppendLine("#endif");

                // A blank line follows each block unless the list holds exactly two pins; with two
                // pins, consecutive blocks are not separated.
                if (_pinDefinitions.Count != 2)
                    result.AppendLine("");
            }

            // The text is not checked or assembled here; callers receive it as built.
            return result.ToString();
        }
    }
}
