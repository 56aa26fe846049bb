using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
    /// <summary>
    /// Equaliser block for the SHARC family. The chosen precision (Fix32_32 or Fix48_16) decides
    /// which state memory is reported, whether scratch memory is needed and which code generator
    /// runs. Every size getter re-reads the precision, so a change in the Target dropdown shows up
    /// on the next read without any cached state.
    /// </summary>
    public sealed class SharcXIGeneralEqSingleBlend : GeneralEqSingleBlendAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Built once in the constructor and shared by both the precision list and the dropdown
        /// ItemSource, so the two always offer the same entries.
        /// </summary>
        private readonly Collection<string> _supportedSilicon;
        private string _currentSilicon;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SharcXIGeneralEqSingleBlend() : base()
        {
            // Starts empty and is overwritten by each getter that calls GetAlgmPrecisionType. It
            // only ever holds the value from the most recent read.
            _currentSilicon = String.Empty;

            // The order of this list matters: element 0 becomes the default Target value below, so
            // Fix32_32 is the initial precision.
            _supportedSilicon = new Collection<string>() { RALDAREN.AnyAD.SharcProcessingSys.SigmaStudio.Re.Fix32_32, RALDAREN.AnyAD.SharcProcessingSys.SigmaStudio.Re.Fix48_16 };
            // The list inherited from the base is cleared so that only the two values this block
            // can produce code for are offered as precision types.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(_supportedSilicon);

            // Registers the Target dropdown with the supported values and the first one as
            // default, then pushes it through Configure so that GetAlgmPrecisionType has a value
            // before any size getter runs.
            PluginPropertyChangedEventArgs configEvent = new PluginPropertyChangedEventArgs();
            configEvent.NewProperties.Add(new PluginProperty
            {
                Name = RALDAREN.AnyAD.SharcProcessingSys.SigmaStudio.Re.Target,
                Value = _supportedSilicon.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                Description = RALDAREN.AnyAD.SharcProcessingSys.SigmaStudio.Re.Filters,
                ItemSource = _supportedSilicon.ToList<object>()
            });

            // Call the configuration function to configure the property.
            Configure(this, configEvent);
        }

        /// <summary>
        /// Gets the current size of the IO control buffer.
        /// </summary>
        /// <value>
        /// The size of the IO control buffer.
        /// </value>
        public int IOCount
        {
            get
            {
                // Same value the state formulas use as the channel count, so the scratch rules
                // below depend on the number of channels.
                return RepCount2;
            }
        }

        /// <summary>
        /// The generated text is exposed through CSource, and this interface member always returns
        /// an empty string.
        /// </summary>
        string ISharc46xAlgorithm.Code => string.Empty;

        /// <summary>
        /// Gets the state memory in words.
        /// </summary>
        /// <value>
        /// Size in words.
        /// </value>
        public long SizeState32Mem
        {
            // Returns words only for Fix32_32. The comparison ignores case, and any other value,
            // including an empty string, returns 0 here. Example: RepCount = 4 and RepCount2 = 2
            // give (2*4 + 2) * 2 + 1 = 21 words.
            get
            {
                // Get the current silicon.
                _currentSilicon = GetAlgmPrecisionType();

                // If the code is 1.31, calculate the memory needed.
                if (_currentSilicon.Equals(RALDAREN.AnyAD.SharcProcessingSys.SigmaStudio.Re.Fix32_32, StringComparison.InvariantCultureIgnoreCase))
                {
                    // Memory calculation = (2 *(# of biquads) + 2) * number of channels + 1
                    return (2 * RepCount + 2) * RepCount2 + 1;
                }
                else
                {
                    // If not, return 0.
                    return 0;
                }
            }
        }

        /// <summary>
        /// Gets the state memory in words.
        /// </summary>
        /// <value>
        /// Size in words.
        /// </value>
        public long SizeState48Mem
        {
            // Mirrors SizeState32Mem with the condition inverted, so exactly one of the two state
            // sizes is nonzero for any precision string. Any value other than Fix32_32, including
            // empty, lands in this branch. Example: RepCount = 3 and RepCount2 = 1 give (6 + 2) *
            // 1 + 1 = 9 words.
            get
            {
                // Get the current silicon.
                _currentSilicon = GetAlgmPrecisionType();

                // If the precision is 1.31,
                if (_currentSilicon.Equals(RALDAREN.AnyAD.SharcProcessingSys.SigmaStudio.Re.Fix32_32, StringComparison.InvariantCultureIgnoreCase))
                {
                    // return 0.
                    return 0;
                }
                else
                {
                    // Memory calculation = (2 *(# of biquads) + 2) * number of channels + 1
                    return (2 * RepCount + 2) * RepCount2 + 1;
                }
            }
        }

        /// <summary>
        /// Gets the parameter memory in words
        /// </summary>
        /// <value>
        /// Size in words.
        /// </value>
        public long SizeParamMem
        {
            // Does not depend on precision. Example: RepCount = 4 gives 4 * 10 + 2 = 42 words.
            get
            {
                // Memory calculation = (# of bands) * 10 + 2
                return RepCount * 10 + 2;
            }
        }

        /// <summary>
        /// Gets the circular buffer of 32-bit words.
        /// </summary>
        /// <value>
        /// Size in words.
        /// </value>
        public long SizeCirc32Mem
        {
            get
            {
                // No circular buffer use.
                return 0;
            }
        }

        /// <summary>
        /// Gets the size circulars the 48 memory.
        /// </summary>
        /// <value>
        /// The size circulars the 48 memory.
        /// </value>
        public long SizeCirc48Mem
        {
            get
            {
                // No circular buffer use.
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of the scratch memory being used, if any.
        /// </summary>
        /// <value>
        /// Number of words
        /// </value>
        public long SizeScratchMem
        {
            // Scratch words are reported only for the non-1.31 precision, and even then not for a
            // single channel.
            get
            {
                // Get the current silicon.
                _currentSilicon = GetAlgmPrecisionType();

                // If the code is 1.31, no scratch memory is needed.
                if (_currentSilicon.Equals(RALDAREN.AnyAD.SharcProcessingSys.SigmaStudio.Re.Fix32_32, StringComparison.InvariantCultureIgnoreCase))
                {
                    return 0;
                }
                else
                {
                    // A single channel needs no scratch words, so the constant 2 below applies
                    // only to other channel counts under the 48-bit precision.
                    if (IOCount == 1)
                    {
                        return 0;
                    }

                    // Memory calculation = 2
                    return 2;
                }
            }
        }

        /// <summary>
        /// Gets the external PRE-Buffered scratch memory being used, if any.
        /// </summary>
        /// <value>
        /// Number of words
        /// </value>
        public long SizeScratchExtPreMem
        {
            // External scratch follows the same precision split as SizeScratchMem, but here the
            // channel count's parity decides the size.
            get
            {
                // Get the current silicon.
                _currentSilicon = GetAlgmPrecisionType();

                // If the code is 1.31, no scratch memory is needed.
                if (_currentSilicon.Equals(RALDAREN.AnyAD.SharcProcessingSys.SigmaStudio.Re.Fix32_32, StringComparison.InvariantCultureIgnoreCase))
                {
                    return 0;
                }
                else
                {
                    // Odd channel counts need one block of external scratch and even counts need
                    // none. Examples: 1 or 3 channels return BlockSize, 2 channels return 0, and a
                    // count of 0 counts as even and returns 0.
                    if ((IOCount % 2) == 0)
                    {

                        return 0;
                    }
                    else
                    {
                        return BlockSize;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the size circular of the 32-bits SIMD.
        /// </summary>
        /// <value>
        /// The size circular of the 32-bits SIMD.
        /// </value>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                // No circular buffer use.
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of scratch PM memory being used, if any.
        /// </summary>
        /// <value>
        /// Number of words
        /// </value>
        public long SizeScratchMemPM
        {
            get
            {
                // Algorithm does not use scratch PM memory.
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of the table memory.
        /// </summary>
        /// <value>
        /// The size of the table memory.
        /// </value>
        public long SizeTableMem
        {
            get
            {
                // No table memory.
                return 0;
            }
        }

        /// <summary>
        /// Gets the state memory in words for the 16-bit processor.
        /// </summary>
        /// <value>
        /// Size in words.
        /// </value>
        public long SizeState32BMem
        {
            get
            {
                // Memory calculation is not required.
                return 0;
            }
        }

        /// <summary>
        /// Gets the state memory in words for the 32-bit processor.
        /// </summary>
        /// <value>
        /// Size in words.
        /// </value>
        public long SizeState32CMem
        {
            get
            {
                // Memory calculation is not required.
                return 0;
            }
        }

        /// <summary>
        /// As with the other interface's Code, this always returns an empty string. Consumers get
        /// the code from CSource.
        /// </summary>
        string ISharcXIAlgorithm.Code => string.Empty;

        /// <summary>
        /// Gets the C source.
        /// </summary>
        /// <value>
        /// The C source.
        /// </value>
        public string CSource
        {
            // The generator is picked on every read, so the output follows the current dropdown
            // value. Only an exact Fix32_32 match, ignoring case, selects the 1.31 generator, and
            // everything else falls to the 48x16 one.
            get
            {
                // Get the current silicon.
                _currentSilicon = GetAlgmPrecisionType();

                // If the silicon is 1.31, generate c code for the 1.31 code.
                if (_currentSilicon.Equals(RALDAREN.AnyAD.SharcProcessingSys.SigmaStudio.Re.Fix32_32, StringComparison.InvariantCultureIgnoreCase))
                {
                    return Generate31SharcCode();
                }
                else
                {
                    // If not, generate c code for the 48x16 code.
                    return Generate48SharcCode();
                }
            }
        }

        /// <summary>
        /// Gets the type of the source.
        /// </summary>
        /// <value>
        /// The type of the source.
        /// </value>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Returns an empty properties collection
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// The processing type of this algo
        /// </summary> 
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// The maximum number of allowed channels of this algo instance
        /// </summary>
        public override int MaxChannels => 20;

        /// <summary>
        /// The maximum number of allowed stages of this algo instance
        /// </summary>
        public override int MaxStages => 20;

        /// <summary>
        /// Returns the Plugin name
        /// </summary>
        public override string Name => RALDAREN.AnyAD.SharcProcessingSys.SigmaStudio.Re.SharcXIGeneralEqSingleBlendAlgorithm;

        /// <summary>
        /// Returns the Plugin version. This would be usually the same as the product version
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Generates the sharc code for the 48x16 precision.
        /// </summary>
        /// <returns>SharcFX assembly code.</returns>
        private string Generate48SharcCode()
        {
            return ArrayListToString(new ArrayList
            {
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty
            });
        }

        /// <summary>
        /// Generate31s the sharc code.
        /// </summary>
        /// <returns>SharcFX assembly code.</returns>
        private static string Generate31SharcCode()
        {
            // Static and independent of the instance: only the values from Constants are spliced
            // in, and that happens when the text is built. SIZE_STATE in the output uses the same
            // formula as SizeState32Mem, so the two must be changed together.
            return ArrayListToString(new ArrayList
            {
                @"#include ""asm_sport.h""",                                          //   0
                @"#define SIZE_STATE   (((2 * NUMBANDS) + 2) * NUMCHANNELS + 1)",       //   1
                @"#define SIZE_PARAM   (NUMBANDS * " + Constants.NumConfigStableVals + @" + 2)", //   2
                @".section/dm    seg_dmda;",                                          //   3
                @".var/circ NUMCHANNELS_ARRAY[NUMCHANNELS];",                         //   4
                @".var/dm/ram/circ BL_GENERALEQ_SINGLEBLEND_31_STATE[SIZE_STATE] = "+   //   5
                      @"{ 1.000000000000000E+000 , /* Sample rate fixed to 1 Hz. Nothing is changed until the UI clears the cell */"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000 ,"+
                         @"0.000000000000000E+000  }; ",
                @".var/dm/ram/circ BL_GENERALEQ_SINGLEBLEND_31_PARAM[SIZE_PARAM] = "+
                      @"{ 0.000000000000000E+000 , /* The Frequency parameter is not required here. */"+ // fs                      ] 0
                         @"0.000000000000000E+000 ,"+ // B1                      ] 1
                         @"0.000000000000000E+000 ,"+ // B2                      ] 2
                         @"0.000000000000000E+000 ,"+ // A1                      ] 3
                         @"0.000000000000000E+000 ,"+ // A2                      ] 4
                         @"0.000000000000000E+000 ,"+ // B1                      ] 5
                         @"0.000000000000000E+000 ,"+ // B2                      ] 6
                         @"0.000000000000000E+000 ,"+ // A1                      ] 7
                         @"0.000000000000000E+000 ,"+ // A2                      ] 8
                         @"0.000000000000000E+000 ,"+ // B1                      ] 9
                         @"0.000000000000000E+000 ,"+ // B2                      ] 10
                         @"0.000000000000000E+000 ,"+ // A1                      ] 11
                         @"0.000000000000000E+000 ,"+ // A2                      ] 12
                         @"0.000000000000000E+000 ,"+ // B1                      ] 13
                         @"0.000000000000000E+000 ,"+ // B2                      ] 14
                         @"0.000000000000000E+000 ,"+ // A1                      ] 15
                         @"0.000000000000000E+000 ,"+ // A2                      ] 16
                         @"0.000000000000000E+000 ,"+ // B1                      ] 17
                         @"0.000000000000000E+000 ,"+ // B2                      ] 18
                         @"0.000000000000000E+000 ,"+ // A1                      ] 19
                         @"0.000000000000000E+000 ,"+ // A2                      ] 20
                         @"0.000000000000000E+000 ,"+ // B1                      ] 21
                         @"0.000000000000000E+000 ,"+ // B2                      ] 22
                         @"0.000000000000000E+000 ,"+ // A1                      ] 23
                         @"0.000000000000000E+000 ,"+ // A2                      ] 24
                         @"0.000000000000000E+000 ,"+ // B1                      ] 25
                         @"0.000000000000000E+000 ,"+ // B2                      ] 26
                         @"0.000000000000000E+000 ,"+ // A1                      ] 27
                         @"0.000000000000000E+000 ,"+ // A2                      ] 28
                         @"0.000000000000000E+000  }; ", // B1                      ] 29

                @".extern BL_GENERALEQ_SINGLEBLEND_31_STATE;",                        //   6
                @".extern BL_GENERALEQ_SINGLEBLEND_31_PARAM;",                        //   7
                @".global NUMBANDS,NUMCHANNELS,BL_GENERALEQ_SINGLEBLEND_31_BUFF;",    //   8
                @"///@DATASTART",                                                                                                    //   9
                @"FCHARACTERISTICS = { value = [1] strvalue = [NOTPARAMETER]};",                                                     //  10
                @"BIQUADS = { value = [10, 1, 20] strvalue = [\"""+
                                                   @"2147483648,0,"+
                                                   @"160444285,-153269788,153269161  - 1.248882e+02 /  []"+
                                                  @";2147483648,0,"+
                                                  @"214922198,-164381505,158529711  - 1.248240e+02 /  []"+
                                                  @";2147483648,0,"+
                                                  @"313818581,-182725178,169516344  - 1.247020e+02 /  []"+
                                                  @";2147483648,0,"+
                                                  @"450060169,-90109246,46122369  - 1.246830e+02 /  []"+
                                                  @";2147483648,0,"+
                                                  @"663221404,-995251436,349028054  - 1.246610e+02 /  []"+
                                                  @";2147483648,0,"+
                                                  @"-1154606640,441257437,-169652923  - 1.245960e+02 /  []"+
                                                  @";2147483648,0,"+
                                                  @"546998184,-256338186,132711227  - 1.243440e+02 /  []"+
                                                  @";2147483648,0,"+
                                                  @"-1361237534,467515875,-161268336  - 1.243150e+02 /  []"+
                                                  @";2147483648,0,"+
                                                  @"-1385133484,457194114,-156395520  - 1.243030e+02 /  []"+
                                                  @";2147483648,0,"+
                                                  @"531767002,-244116843,118153764  - 1.246790e+02 /  [Common]"+  // [B1,B2,A1,A2,Gain][Filter Operator] "[FilterID]"
                                               @"\""] };",
                @"START:",                                                            //  11
                // Get the address of the initial state.
                @"dm(BL_GENERALEQ_SINGLEBLEND_31_BUFF + " + Constants.IndexStateOutput + @") = m8;",           //  12
                // This caches the parameter to PM.
                @"call cacheParam;",                                                  //  13
                // Check if the state gets reset.
                @"JUMP F0S0+" + Constants.TrigSetReset + ";",                         //  14
                // Set the address of the number of bands per channel
                @"setBandAddr:",                                                   //  15
                @"dm(BL_GENERALEQ_SINGLEBLEND_31_BUFF + " + Constants.IndexNumBandsOutput + @") = i6;",   //  16
                @"dm(BL_GENERALEQ_SINGLEBLEND_31_BUFF + " + Constants.IndexChannelInfoOutput + @") = i4;",//  17
                @"m8 = dm(BL_GENERALEQ_SINGLEBLEND_31_BUFF + " + Constants.IndexStateOutput + @");",      //  18
                // Set the amount of data.
                @"f8 = dm(BL_GENERALEQ_SINGLEBLEND_31_BUFF + " + Constants.IndexDataSize + @");",         //  19
                @"dm(BL_GENERALEQ_SINGLEBLEND_31_BUFF + " + Constants.IndexStateSize + @") = f8;",        //  20
                // Save the data up to the state.  Do not save FS.
                @"f10 = dm(1,i4+=m6), pm(i12+=m14) = f8;",                                //  21
                @"f10 = dm(1,i4+=m6), pm(i12+=m14) = f8;",                                //  22
                @"m5 = " + (Constants.NumConfigStableVals - 1) + @";  m6 = 0;",       //  23
                @"m12 = 2; m13 = 0;",                                                 //  24
                @"lcntr = dm(BL_GENERALEQ_SINGLEBLEND_31_BUFF + " + Constants.IndexDataSize + @"), do getParam until lce;",   //  25
                @"f5 = pm(i12+=m13), f12 = dm(i4+=m6), pm(i12+=m13) = f12;",          //  26
                @"getParam: pm(i12+=m13) = f5;",                                      //  27
                // Check to see if the filter is enabled.
                // If so, process date.  If this was disabled,
                // fm[0] and fm[1] are already zero by default.
                @"sf = fm[0] + fm[1];",                                               //  28
                @"IF TF JUMP F0S0 + " + Constants.FilterDisabled + " #;",             //  29
                    // This is needed because the state is saved from the prior
                    // iteration.  By default, this does not need to change for
                    // the 1st point.
                    @"m13 = " + Constants.NumConfigValsForCoef + @";",                //  30
                    @"m5 = " + Constants.NumBiquadFilterCoefs + @";  m6 = -" + Constants.NumBiquadFilterCoefs + @"+1; m12=" + Constants.NumBiquadFilterCoefs + @";"
                                                                                          //  31
            });
        }
    }
}
