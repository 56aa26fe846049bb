/*
 * Generates the Sigma300 program text for a block-processed scalar multiplication plugin. Pin
 * definitions are split into Uid-prefixed target and source names with one address define each,
 * then a gain define is written from the channel count and BlockSize. The entry holds a rate value
 * derived from BlockSize and one mixer section per pair of targets. Each section is closed by a
 * globals block whose layout depends on whether the pair is full or a single leftover pin. The
 * text is rebuilt on every read of the code property.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Block
{
    /// <summary>
    /// Sigma300 ScalarMultiplication plugin
    /// </summary>
    public sealed class Sigma300AScalarMultiplication : ScalarMultiplication, ISigma300Algorithm
    {
        #region Get Parameter

        private string Param_ChannelNumber
        {
            // Same lookup as the addition plugin: Single requires exactly one property named
            // "Channel Number", ignoring case.
            get { return Convert.ToString(PluginProperties.ToList().Where(t => t.Name.Equals("Channel Number", StringComparison.CurrentCultureIgnoreCase)).Single().Value, CultureInfo.CurrentCulture); }
        }
        #endregion

        #region Plugin Information
        /// <summary>
        /// Get the Algorithm Processing Type
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Get the Algorithm name
        /// </summary>
        public override string Name
        {
            get { return @"Sigma300_ScalarMultiplication"; }

        }

        /// <summary>
        /// Get the version
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }


        #endregion

        #region Code generation
        /// <summary>
        /// Get the 300 code
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder codeBuilder = new StringBuilder();
                codeBuilder.AppendLine("#define MOD_Mixer" + Uid);

                #region 
                string blkSize = Param_ChannelNumber;
                // Gain is "16" only when the channel value reads exactly "2" as a string; any
                // other value, including "02", gives "2". This re-reads the plugin properties
                // rather than reusing blkSize.
                string strGain = ( Param_ChannelNumber == "2")? "16" : "2"; 

                string Pin = "";
                var pinTar = new System.Collections.Generic.List<string>();
                var pinSrc = new System.Collections.Generic.List<string>();
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    
                    if (_pinDefinitions[i].IsTarget)
                    {
                        Pin = Uid + _pinDefinitions[i].Name;
                        pinTar.Add(Pin);
                    }
                    else
                    {
                        Pin = Uid + _pinDefinitions[i].Name;
                        pinSrc.Add(Pin);
                    }
                    codeBuilder.AppendLine("#define MOD_Mixer_" + Pin + "_ADDR " + "<TYPE_NAME>");
                } //symbol


                codeBuilder.AppendLine(string.Format("#define {0}_BlockSize   <channel>", Uid));
                // The gain define carries both the gain string and BlockSize, for example "16
                // 64" for two channels and a BlockSize of 64.
                codeBuilder.AppendLine(string.Format("#define MOD_Mixer_Gain_ADDR {0}   {1}", strGain, BlockSize));

                //algotihm code
                codeBuilder.AppendLine(@".ENTRY");
                // Unlike the addition plugin, this divides by 4: a BlockSize of 64 gives 16, log2
                // of 4, and writes 20.
                codeBuilder.AppendLine(string.Format("{0}", 24 - (int)Math.Log(BlockSize / 4, 2))); //samplerate

                // Targets go in pairs, and remainPin is 1 for a full pair and 0 for a last odd
                // pin, so three targets give 1 at i = 0 and 0 at i = 2. pinSrc is indexed
                // alongside, so it needs at least as many entries as pinTar.
                for (int i = 0; i < pinTar.Count; i = i + 2)
                {
                    var remainPin = Math.Min((pinTar.Count - (i + 1)), 1);

                    // Unlike the addition plugin, which writes its control line once, this mixer
                    // header is repeated for every pair.
                    codeBuilder.AppendLine(@"$MIXER_2to2");
                    if (remainPin >= 0)
                    {
                        codeBuilder.AppendLine(@"	TYPE=" + pinTar[i] + "; ");
                        codeBuilder.AppendLine(@"	SOURCE=" + pinSrc[i] + " ; FLAG=STOP;");
                    }
                    if (remainPin >= 1)
                    {
                        codeBuilder.AppendLine(@"	TYPE=" + pinTar[i + 1] + " ; ");
                        codeBuilder.AppendLine(@"	SOURCE=" + pinSrc[i + 1] + " ; FLAG=STOP;");
                    }

                    codeBuilder.AppendLine(@".GLOBALS   $GAIN_SELECT");
                    codeBuilder.AppendLine(@"	GAIN_SELECT[" + blkSize + "] = @MOD_Mixer_Gain_DATA; GAIN=" + strGain + ";");
                    // A full pair declares a shared target buffer, both target markers, the
                    // second-source marker and four mix buffers. A single pin falls to the else
                    // branch, which writes the single-target marker and two mix buffers.
                    if (remainPin == 1)
                    {
                        codeBuilder.AppendLine(@"	TARGET[" + blkSize + "] = @MOD_Mixer_TARGET_DATA;");
                        codeBuilder.AppendLine(@"	$TARGET_0;");
                        codeBuilder.AppendLine(@"	$TARGET_1;");
                        codeBuilder.AppendLine(@"	$SOURCE_1;");
                        codeBuilder.AppendLine(@"	MIX[" + blkSize + "] = @MOD_Mixer_MIX_0_DATA;");
                        codeBuilder.AppendLine(@"	MIX[" + blkSize + "] = @MOD_Mixer_MIX_1_DATA;");
                        codeBuilder.AppendLine(@"	MIX[" + blkSize + "] = @MOD_Mixer_MIX_2_DATA;");
                        codeBuilder.AppendLine(@"	MIX[" + blkSize + "] = @MOD_Mixer_MIX_3_DATA;");
                    }
                    else
                    {
                        codeBuilder.AppendLine(@"	$TARGET_SINGLE;");
                        codeBuilder.AppendLine(@"	$TARGET_0;");
                        codeBuilder.AppendLine(@"	MIX[" + blkSize + "] = @MOD_Mixer_MIX_0_DATA;");
                        codeBuilder.AppendLine(@"	MIX[" + blkSize + "] = @MOD_Mixer_MIX_1_DATA;");
                    }
                    codeBuilder.AppendLine(@".ENDGLOBALS");
                }

                // With no target pins, only the defines, the rate value and the entry markers are
                // emitted.
                codeBuilder.AppendLine(@".ENDENTRY");
                #endregion
                return codeBuilder.ToString();

            }
        }
        #endregion

        #region DebugVisible
        /// <summary>
        /// Show the Debug Button
        /// </summary>
        bool ISigma300Algorithm.DebugVisible
        {
            get
            {
                return true;
            }
        }
        #endregion
    }
}
