/*
 * Generates C-style source text for an AutoEQ block and picks one of two macro variants from the
 * user's Rating setting. The constructor registers Rating with "Simple" as its default. Each read
 * of Code calls GetCode, which reads Rating and hands off to GetDetailedCode or GetSimpleCode.
 * Both builders emit the same three sections in order: pin and module definitions, a parameter
 * block listing words for each band filter and phase filter, and a DSP block that chains the
 * realizations and ends by writing to the second pin. Which lines appear depends on the Gain and
 * Slope parameter values at the moment Code is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block
{
    public sealed class Sigma300SingleBandAutoEQ : SingleBandAutoEQ, DortaTor.TypeDefinitions.Plugins.ISigma300Algorithm
    {
        /// <summary>
        /// Allowed values of the Rating property. Index 0 is the default, and GetCode compares
        /// against index 1 to select the detailed text, so the order of the entries matters.
        /// </summary>
        private List<String> _ratingStrings = new List<String> { "Simple", "Detailed"};


        /// <summary>
        /// Constructor
        /// </summary>
        public Sigma300SingleBandAutoEQ()
            : base()
        {
            /// Add Simple/Complex Selection for Ratings
            PluginPropertyChangedEventArgs Settings = new PluginPropertyChangedEventArgs();
            // Registers Rating with the first entry as its initial value and a copy of the list as
            // its choices. GetCode later looks the property up by this same name, so the two
            // strings must stay in step.
            NorraTor.Sharc.Algorithms.Utils.AddProperty( ref Settings, "Rating", this._ratingStrings.ElementAt(0), EPropertyUsage.UserSetting,
                EPluginPropertyType.PluginSpecific, EPropertyUpdateDirection.Samelevel, "Number of Used Band-Filter for Compensation", this._ratingStrings.ToList(),
                NorraTor.Sharc.Algorithms.Utils.HelpFriendlinessValues.NotHelpful, NorraTor.Sharc.Algorithms.Utils.HelpFriendlinessValues.NotHelpful);
            // AddProperty takes Settings by ref, so the object handed to Configure is whatever
            // AddProperty left in that variable.
            Configure(this, Settings);
        }

        /// <summary>
        /// Get the code repredentation for this algorithm.  This is the code block that is placed
        /// in the outer loop
        /// </summary>
        public string Code
        {
            get
            {
                // Nothing is cached; the text is rebuilt on every read from the current property
                // and parameter values.
                return GetCode();
            }
        }

        /// <summary>
        /// This block type does not support debug visibility
        /// </summary>
        public bool DebugVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Get the processing type used
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Get the name of this block
        /// </summary>
        public override string Name
        {
            get 
            { 
                return "SigmaStudio AutoEQ"; 
            }
        }

        /// <summary>
        /// Get the version number of this block
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }


        /// <summary>
        /// Get the code repredentation for this algorithm.  This is the code block that is placed
        /// in the outer loop
        /// </summary>
        private string GetCode()
        {
            
            // Only a Rating equal to "Detailed" selects the detailed text. Any other value,
            // including "Simple" or a null value (which Convert.ToString turns into an empty
            // string), falls to the simple text.
            if(Convert.ToString(_pluginProperties.FirstOrDefault(t => t.Name == "Rating").Value)==_ratingStrings.ElementAt(1)) // Detailed
            {
                return GetDetailedCode();
            }
            else // Simple
            {
                return GetSimpleCode();
            }
        }



        private string GetDetailedCode()
        {
            StringBuilder codeblock = new StringBuilder();


            codeblock.AppendLine( "#include <SigmaStudioFW.h>");
            codeblock.AppendLine( "#include \"include/Pan/AutoEQModule.h\"" ) ;

            /// Define Outer Loop
            codeblock.AppendLine( $"PARAM_INPUT_{Uid}( sts_pin_{Uid}_{_pinDefinitions[0].Name})");
            // Pin definitions 0 and 1 are both declared here, and pin 1 is also the target of the
            // final realization in the DSP block, so at least two pin definitions are required.
            codeblock.AppendLine( $"PARAM_INPUT_{Uid}( sts_pin_{Uid}_{_pinDefinitions[1].Name})");
            codeblock.AppendLine($"PARAM_AUTO_EQ_MODULE_DEF({Uid}, SAMPLE_RATE_48, SIGMASTUDIO_FLOAT_DATA);\n");


            /// Define Inner Loop
            int biquadCnt = 0;
            int firCnt = 0;
            codeblock.AppendLine("\n\nDEF_SET_AUTO_EQ_BIQUAD_PARAM");
            codeblock.AppendLine($"BEGIN_AUTO_EQ_BIQUAD_PARAM({this.Uid})");
            // The parameter block lists, for each band filter, the words the module reads;
            // biquadCnt always equals i in this loop.
            for (int i = 0; i < Band0FilterCount; i++)
            {
                // Each filter index needs a NumericParameter named Filter{i}_Gain and one named
                // Filter{i}_Slope. If a lookup finds nothing or a different type, the as cast
                // yields null and reading Value throws.
                double biquadUsrCtrl = ((_moduleParameters.FirstOrDefault(t => t.Name == $"Filter{i.ToString()}_Gain")) as NumericParameter).Value;
                double biquadUsrCtrl_LPHP = ((_moduleParameters.FirstOrDefault(t => t.Name == $"Filter{i.ToString()}_Slope")) as NumericParameter).Value;
                // This is an exact comparison with zero. For example, for Filter2 with Gain 0 and
                // Slope 0, only WORD2, WORD3 and WORD5 are written with id 2; with Gain 3.5, all
                // five words are written.
                bool biquadUsrCtrl_Word1 = (biquadUsrCtrl != 0) || (biquadUsrCtrl_LPHP != 0) ;
                
                if (biquadUsrCtrl_Word1){
                    codeblock.AppendLine("APAN_AUTO_EQ_BIQUAD_PARAM_WORD1_USR_CTRL(" + biquadCnt.ToString() + ", pBiquadParm, 1)"); // User Control
                }
                codeblock.AppendLine("APAN_AUTO_EQ_BIQUAD_PARAM_WORD2_CENTER_FREQ(" + biquadCnt.ToString() + ", pBiquadParm)"); // Center Frequency
                codeblock.AppendLine("APAN_AUTO_EQ_BIQUAD_PARAM_WORD3_HALFBW(" + biquadCnt.ToString() + ", pBiquadParm)"); // Bandwidth
                if (biquadUsrCtrl_Word1){
                    codeblock.AppendLine("APAN_AUTO_EQ_BIQUAD_PARAM_WORD4_GAIN(" + biquadCnt.ToString() + ", pBiquadParm)"); // Gain
                }
                codeblock.AppendLine("APAN_AUTO_EQ_BIQUAD_PARAM_WORD5_CROSS_FREQ(" + biquadCnt.ToString() + ", pBiquadParm)"); // Status
                biquadCnt++;
                            
            }

            // Reset so the DSP block below numbers the band filters from 0 again, matching the ids
            // used in the parameter block.
            biquadCnt = 0;

            
            
            // Phase filters get ids with an N prefix (N0, N1, ...) so they stay apart from the
            // numeric band ids, and all five words are written for each one unconditionally.
            for (int i = 0; i < Band0PhaseFilterCount; i++)
            {
                codeblock.AppendLine("APAN_AUTO_EQ_BIQUAD_PARAM_WORD1_USR_CTRL(N" + firCnt.ToString() + ", pBiquadParm, 1)"); // User Control
                codeblock.AppendLine("APAN_AUTO_EQ_BIQUAD_PARAM_WORD2_CENTER_FREQ(N" + firCnt.ToString() + ", pBiquadParm)"); // Center Frequency
                codeblock.AppendLine("APAN_AUTO_EQ_BIQUAD_PARAM_WORD3_HALFBW(N" + firCnt.ToString() + ", pBiquadParm)"); // Bandwidth
                codeblock.AppendLine("APAN_AUTO_EQ_BIQUAD_PARAM_WORD4_GAIN(N" + firCnt.ToString() + ", pBiquadParm)"); // Gain
                codeblock.AppendLine("APAN_AUTO_EQ_BIQUAD_PARAM_WORD5_CROSS_FREQ(N" + firCnt.ToString() + ", pBiquadParm)"); // Status
                firCnt++;
            }
            // Reset so the DSP block restarts the phase filter ids at N0.
            firCnt = 0;
            codeblock.AppendLine("END_SET_AUTO_EQ_BIQUAD_PARAM\n");


            codeblock.AppendLine("DEF_DSP_AUTO_EQ_BIQUAD");
            codeblock.AppendLine($"BEGIN_DSP_AUTO_EQ_BIQUAD( {Uid})");


            // The first band filter opens the chain: only at i == 0 are the LP1, first-call
            // realization and NON_USR_CTRL lines emitted ahead of its PARAM lines. If
            // Band0FilterCount is 0, none of these opening lines are written.
            for (int i = 0; i < Band0FilterCount; i++)
            {
                if (i == 0)
                {
                    codeblock.AppendLine($"    APAN_AUTO_EQ_BIQUAD_USR_CTRL_LP1({biquadCnt.ToString()}, pBiquadParm)" );
                    // $ADDR_SmatBOUT and $DATA_SmatBOUT contain no braces, so the interpolated
                    // string emits them literally, dollar signs included.
                    codeblock.AppendLine($"    APAN_AUTO_EQ_BIQUAD_REALIZATION(sharc_first_biquad_call, $ADDR_SmatBOUT, $DATA_SmatBOUT)");
                    codeblock.AppendLine($"    APAN_AUTO_EQ_BIQUAD_NON_USR_CTRL(1)");
                }
                codeblock.AppendLine($"    APAN_AUTO_EQ_BIQUAD_USR_CTRL_PARAM1({biquadCnt.ToString()}, pBiquadParm)");
                codeblock.AppendLine($"    APAN_AUTO_EQ_BIQUAD_USR_CTRL_PARAM2({biquadCnt.ToString()}, pBiquadParm)");
                codeblock.AppendLine($"    APAN_AUTO_EQ_BIQUAD_USR_CTRL_PARAM3({biquadCnt.ToString()}, pBiquadParm)");
                biquadCnt++;
            }

            // Each phase filter adds its own LP1, a non-first realization and NON_USR_CTRL, placed
            // after all band filter lines.
            for (int i = 0; i < Band0PhaseFilterCount; i++)
            {
                codeblock.AppendLine($"    APAN_AUTO_EQ_BIQUAD_USR_CTRL_LP1(N{firCnt.ToString()}, pBiquadParm)");
                codeblock.AppendLine($"    APAN_AUTO_EQ_BIQUAD_REALIZATION(sharc_biquad_call, $ADDR_SmatBOUT, $DATA_SmatBOUT)");
                codeblock.AppendLine($"    APAN_AUTO_EQ_BIQUAD_NON_USR_CTRL(1)");
                firCnt++;
            }

            // The all-pass stage follows the band filter rule: its LP user-control line appears
            // only when ALLPASS_Gain or ALLPASS_Slope is nonzero, and both parameters must exist
            // as NumericParameter.
            double biquadUsrCtrl2 = ((_moduleParameters.FirstOrDefault(t => t.Name == "ALLPASS_Gain")) as NumericParameter).Value;
            double biquadUsrCtrl_LPHP2 = ((_moduleParameters.FirstOrDefault(t => t.Name == "ALLPASS_Slope")) as NumericParameter).Value;

            
            
            
            if ((biquadUsrCtrl2 != 0) || (biquadUsrCtrl_LPHP2 != 0))
            {
                codeblock.AppendLine($"    APAN_AUTO_EQ_BIQUAD_LP_USR_CTRL(ALLPASS_1,  pBiquadParm)");
            }
            
            // The closing realization is written even when there are no filters. It targets the
            // pin 1 symbol declared at the top instead of $ADDR_SmatBOUT.
            codeblock.AppendLine($"    APAN_AUTO_EQ_BIQUAD_REALIZATION(sharc_last_biquad_call, sts_pin_{Uid}_{_pinDefinitions[1].Name}, $DATA_SmatBOUT)");
            codeblock.AppendLine("END_DSP_AUTO_EQ_BIQUAD");

            return codeblock.ToString();
        }



        /// <summary>
        /// Builds the same structure as GetDetailedCode but with a different include path and the
        /// _FIX macro family in the DSP block. The parameter block is identical to the detailed
        /// one.
        /// </summary>
        private string GetSimpleCode()
        {
            StringBuilder codeblock = new StringBuilder();

            codeblock.AppendLine( "#include <SigmaStudioFW.h>");
            codeblock.AppendLine( "#include \"AutoEQ/Include/AutoEQModule.h\"" ) ;

            /// Define Outer Loop
            codeblock.AppendLine( $"PARAM_INPUT_{Uid}( sts_pin_{Uid}_{_pinDefinitions[0].Name})");
            codeblock.AppendLine( $"PARAM_INPUT_{Uid}( sts_pin_{Uid}_{_pinDefinitions[1].Name})");
            codeblock.AppendLine($"PARAM_AUTO_EQ_MODULE_DEF({Uid}, SAMPLE_RATE_48, SIGMASTUDIO_FLOAT_DATA);\n");


            /// Define Inner Loop
            int biquadCnt = 0;
            int firCnt = 0;
            codeblock.AppendLine("\n\nDEF_SET_AUTO_EQ_BIQUAD_PARAM");
            codeblock.AppendLine($"BEGIN_AUTO_EQ_BIQUAD_PARAM({this.Uid})");
            for (int i = 0; i < Band0FilterCount; i++)
            {
                double biquadUsrCtrl = ((_moduleParameters.FirstOrDefault(t => t.Name == $"Filter{i.ToString()}_Gain")) as NumericParameter).Value;
                double biquadUsrCtrl_LPHP = ((_moduleParameters.FirstOrDefault(t => t.Name == $"Filter{i.ToString()}_Slope")) as NumericParameter).Value; 
                bool biquadUsrCtrl_Word1 = (biquadUsrCtrl != 0) || (biquadUsrCtrl_LPHP != 0) ;
                

                // Same rule as the detailed text: WORD1 and WORD4 are written only when this
                // filter's Gain or Slope is nonzero.
                if(biquadUsrCtrl_Word1){
                    codeblock.AppendLine("APAN_AUTO_EQ_BIQUAD_PARAM_WORD1_USR_CTRL(" + biquadCnt.ToString() + ", pBiquadParm, 1)"); // User Control
                }
                codeblock.AppendLine("APAN_AUTO_EQ_BIQUAD_PARAM_WORD2_CENTER_FREQ(" + biquadCnt.ToString() + ", pBiquadParm)"); // Center Frequency
                codeblock.AppendLine("APAN_AUTO_EQ_BIQUAD_PARAM_WORD3_HALFBW(" + biquadCnt.ToString() + ", pBiquadParm)"); // Bandwidth
                if(biquadUsrCtrl_Word1){
                    codeblock.AppendLine("APAN_AUTO_EQ_BIQUAD_PARAM_WORD4_GAIN(" + biquadCnt.ToString() + ", pBiquadParm)"); // Gain
                }
                codeblock.AppendLine("APAN_AUTO_EQ_BIQUAD_PARAM_WORD5_CROSS_FREQ(" + biquadCnt.ToString() + ", pBiquadParm)"); // Status
                biquadCnt++;
                            
            }

            biquadCnt = 0;

            
            for (int i = 0; i < Band0PhaseFilterCount; i++)
            {
                codeblock.AppendLine("APAN_AUTO_EQ_BIQUAD_PARAM_WORD1_USR_CTRL(N" + firCnt.ToString() + ", pBiquadParm, 1)"); // User Control
                codeblock.AppendLine("APAN_AUTO_EQ_BIQUAD_PARAM_WORD2_CENTER_FREQ(N" + firCnt.ToString() + ", pBiquadParm)"); // Center Frequency
                codeblock.AppendLine("APAN_AUTO_EQ_BIQUAD_PARAM_WORD3_HALFBW(N" + firCnt.ToString() + ", pBiquadParm)"); // Bandwidth
                codeblock.AppendLine("APAN_AUTO_EQ_BIQUAD_PARAM_WORD4_GAIN(N" + firCnt.ToString() + ", pBiquadParm)"); // Gain
                codeblock.AppendLine("APAN_AUTO_EQ_BIQUAD_PARAM_WORD5_CROSS_FREQ(N" + firCnt.ToString() + ", pBiquadParm)"); // Status
                firCnt++;
            }
            firCnt = 0;
            codeblock.AppendLine("END_SET_AUTO_EQ_BIQUAD_PARAM\n");


            codeblock.AppendLine("DEF_DSP_AUTO_EQ_BIQUAD");
            codeblock.AppendLine($"BEGIN_DSP_AUTO_EQ_BIQUAD( {Uid})");


            for (int i = 0; i < Band0FilterCount; i++)
            {
                if (i == 0)
                {
                    // Rather than invoking LP1, the realization and NON_USR_CTRL for the first
                    // filter, the simple text maps those generic macro names onto their _FIX
                    // versions with #define. This happens once, before the first filter's PARAM
                    // lines, and is skipped entirely when there are no band filters.
                    codeblock.AppendLine($"#define APAN_AUTO_EQ_BIQUAD_USR_CTRL_LP1(id, mpBiquadParm)   APAN_AUTO_EQ_BIQUAD_USR_CTRL_LP1_FIX(id, mpBiquadParm)" );
                    codeblock.AppendLine($"#define APAN_AUTO_EQ_BIQUAD_REALIZATION(id, mp_adrOut_r3, m_dataOut_r3)   APAN_AUTO_EQ_BIQUAD_REALIZATION_FIX(id, mp_adrOut_r3, m_dataOut_r3)");
                    codeblock.AppendLine($"#define APAN_AUTO_EQ_BIQUAD_NON_USR_CTRL(Mode)   APAN_AUTO_EQ_BIQUAD_NON_USR_CTRL_FIX(Mode)");
                }
                codeblock.AppendLine($"    APAN_AUTO_EQ_BIQUAD_USR_CTRL_PARAM1_FIX({biquadCnt.ToString()}, pBiquadParm)");
                codeblock.AppendLine($"    APAN_AUTO_EQ_BIQUAD_USR_CTRL_PARAM2_FIX({biquadCnt.ToString()}, pBiquadParm)");
                codeblock.AppendLine($"    APAN_AUTO_EQ_BIQUAD_USR_CTRL_PARAM3_FIX({biquadCnt.ToString()}, pBiquadParm)");
                biquadCnt++;
            }


            for (int i = 0; i < Band0PhaseFilterCount; i++)
            {
                codeblock.AppendLine($"    APAN_AUTO_EQ_BIQUAD_USR_CTRL_LP1_FIX(N{firCnt.ToString()}, pBiquadParm)");
                // Phase filter realizations pass minus1 as the id, where the detailed text passes
                // sharc_biquad_call.
                codeblock.AppendLine($"    APAN_AUTO_EQ_BIQUAD_REALIZATION_FIX(minus1, $ADDR_SmatBOUT, $DATA_SmatBOUT)");
                codeblock.AppendLine($"    APAN_AUTO_EQ_BIQUAD_NON_USR_CTRL_FIX(1)");
                firCnt++;
            }

            double biquadUsrCtrl2 = ((_moduleParameters.FirstOrDefault(t => t.Name == "ALLPASS_Gain")) as NumericParameter).Value; 
            double biquadUsrCtrl_LPHP2 = ((_moduleParameters.FirstOrDefault(t => t.Name == "ALLPASS_Slope")) as NumericParameter).Value;
            
            // Needs ALLPASS_Gain and ALLPASS_Slope as NumericParameter, exactly as in the detailed
            // text.
            if((biquadUsrCtrl2 != 0) || (biquadUsrCtrl_LPHP2 != 0)){
                codeblock.AppendLine($"    APAN_AUTO_EQ_BIQUAD_LP_USR_CTRL_FIX(ALLPASS_1,  pBiquadParm)"); 
            }
            
            // As in the detailed text, the chain ends by writing to the pin 1 symbol, here through
            // the _FIX realization with minus1 as the id.
            codeblock.AppendLine($"   APAN_AUTO_EQ_BIQUAD_REALIZATION_FIX(minus1, sts_pin_{Uid}_{_pinDefinitions[1].Name}, $DATA_SmatBOUT)");
            codeblock.AppendLine("END_DSP_AUTO_EQ_BIQUAD");

            return codeblock.ToString();
        }
    }
}
