/*
 * Generates the Sigma300 program text for a block-processed scalar addition plugin. The code
 * property reads the channel count from the plugin properties and splits the pin definitions into
 * target and source names prefixed with the instance Uid. It writes one address define per pin,
 * then a single entry with a rate value derived from BlockSize and a reverb-control line. Targets
 * are emitted in groups of up to four, and each group is followed by its own globals block
 * declaring target, source and gain buffers. The text is rebuilt on every read of the property;
 * nothing is cached between calls.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Block
{
    /// <summary>
    /// Sigma300 ScalarAddition plugin
    /// </summary>
    public sealed class Sigma300AScalarAddition : ScalarAddition, ISigma300Algorithm
    {
        #region Get Parameter

        /// <summary>
        /// Looks up the plugin property whose name matches "Channel Number", ignoring case under
        /// the current culture. Single throws if no property matches or more than one does, and the
        /// value is turned into a string with the current culture.
        /// </summary>
        private string Param_ChannelNumber
        {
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
            get { return @"Sigma300_ScalarAddition"; }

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
                // The opening define and every pin name below carry the instance Uid.
                codeBuilder.AppendLine("#define MOD_Mixer" + Uid);

                #region 
                string blkSize = Param_ChannelNumber;

                string SigmaPin = "";
                var pinTar = new System.Collections.Generic.List<string>();
                var pinSrc = new System.Collections.Generic.List<string>();
                // Pins go into the target or source list in definition order, and the same index
                // in both lists is paired later, so there must be at least as many sources as
                // targets or pinSrc[i] throws.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        SigmaPin = Uid + _pinDefinitions[i].Name;
                        pinTar.Add(SigmaPin);
                    }
                    else
                    {
                        SigmaPin = Uid + _pinDefinitions[i].Name;
                        pinSrc.Add(SigmaPin);
                    }
                    codeBuilder.AppendLine("#define MOD_Mixer_" + SigmaPin + "_ADDR " + "<TYPE_NAME>");
                } //symbol


                // The block-size define keeps the literal <channel> placeholder text rather than
                // blkSize.
                codeBuilder.AppendLine(string.Format("#define {0}_BlockSize   <channel>", Uid));

                //algotihm code
                codeBuilder.AppendLine(@".ENTRY");
                // The rate value is 24 minus the whole part of log2(BlockSize / 2); for example, a
                // BlockSize of 64 gives 32, log2 of 5, and writes 19.
                codeBuilder.AppendLine(string.Format("{0}", 24 - (int)Math.Log(BlockSize / 2, 2))); //samplerate
                codeBuilder.AppendLine(@"$REVERB_CONTROL");

                // Targets are walked four at a time, and remainPin counts the pins after i in this
                // group, capped at 3. With six targets the first pass gets 3 (four pins) and the
                // second gets 1 (two pins). It is never below 0 here because i is always less than
                // pinTar.Count.
                for (int i = 0; i < pinTar.Count; i=i+4)
                {
                    var remainPin = Math.Min((pinTar.Count - (i + 1)), 3);

                    if (remainPin >= 0)
                    {
                        codeBuilder.AppendLine(@"	TYPE=" + pinTar[i]+"; ");
                        codeBuilder.AppendLine(@"	SOURCE=" + pinSrc[i] + " ; FLAG=STOP;");
                    }
                    if (remainPin >= 1)
                    {
                        codeBuilder.AppendLine(@"	TYPE=" + pinTar[i + 1] + " ; ");
                        codeBuilder.AppendLine(@"	SOURCE=" + pinSrc[i + 1] + " ; FLAG=STOP;");
                    }
                    if (remainPin >= 2)
                    {
                        codeBuilder.AppendLine(@"	TYPE=" + pinTar[i + 2] + " ; ");
                        codeBuilder.AppendLine(@"	SOURCE=" + pinSrc[i + 2] + " ; FLAG=STOP;");
                    }
                    if (remainPin >= 3)
                    {
                        codeBuilder.AppendLine(@"	TYPE=" + pinTar[i + 3] + " ; ");
                        codeBuilder.AppendLine(@"	SOURCE=" + pinSrc[i + 3] + " ; FLAG=STOP;");
                    }
                    // Each group gets its own globals block, and the TARGET_n, SOURCE_n and GAIN
                    // data names use the position within the group, 0 to 3, not the pin's overall
                    // index.
                    codeBuilder.AppendLine(@".GLOBALS  ");
                    if (remainPin >= 0)
                    {
                        // Target buffers are sized by the channel count string, while the source
                        // buffers below are always one element long.
                        codeBuilder.AppendLine(@"	TARGET_0[" + blkSize + "] = @MOD_Mixer_TARGET_0_DATA;");
                    }
                    if (remainPin >= 1)
                    {
                        codeBuilder.AppendLine(@"	TARGET_1[" + blkSize + "] = @MOD_Mixer_TARGET_1_DATA;");
                    }
                    if (remainPin >= 2)
                    {
                        codeBuilder.AppendLine(@"	TARGET_2[" + blkSize + "] = @MOD_Mixer_TARGET_2_DATA;");
                    }
                    if (remainPin >= 3)
                    {
                        codeBuilder.AppendLine(@"	TARGET_3[" + blkSize + "] = @MOD_Mixer_TARGET_3_DATA;");
                    }

                    if (remainPin >= 0)
                    {
                        codeBuilder.AppendLine(@"	SOURCE_0[1] = @MOD_Mixer_SOURCE_0_DATA;");
                    }
                    if (remainPin >= 1)
                    {
                        codeBuilder.AppendLine(@"	SOURCE_1[1] = @MOD_Mixer_SOURCE_1_DATA;");
                    }
                    if (remainPin >= 2)
                    {
                        codeBuilder.AppendLine(@"	SOURCE_2[1] = @MOD_Mixer_SOURCE_2_DATA;");
                    }
                    if (remainPin >= 3)
                    {
                        codeBuilder.AppendLine(@"	SOURCE_3[1] = @MOD_Mixer_SOURCE_3_DATA;");
                    }

                    if (remainPin >= 0)
                    {
                        codeBuilder.AppendLine(@"	GAIN[" + blkSize + "] = @MOD_Mixer_GAIN_0_DATA;");
                    }
                    if (remainPin >= 1)
                    {
                        codeBuilder.AppendLine(@"	GAIN[" + blkSize + "] = @MOD_Mixer_GAIN_1_DATA;");
                    }
                    if (remainPin >= 2)
                    {
                        codeBuilder.AppendLine(@"	GAIN[" + blkSize + "] = @MOD_Mixer_GAIN_2_DATA;");
                    }
                    if (remainPin >= 3)
                    {
                        codeBuilder.AppendLine(@"	GAIN[" + blkSize + "] = @MOD_Mixer_GAIN_3_DATA;");
                    }
                    codeBuilder.AppendLine(@".ENDGLOBALS");
                }

                // With no target pins the loop never runs, and the entry holds only the rate value
                // and the reverb-control line.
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
        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }
        #endregion
    }
}
