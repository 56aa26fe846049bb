/*
 * Generates assembly-style source text and subroutine descriptions for a real FFT block on a
 * Sigma300 target, and reports its instruction counts. A "Real/Complex" property decides between
 * two paths: a scratch path built on the radix-4 subroutine classes, limited to power-of-two block
 * sizes from 32 to 1024, and a general path. The constructor sets that property to its first
 * choice, and Configure changes it later. The Code getter, Subroutines,
 * GetAmountOfRecursiveInstructions and RedefineParameters all branch on the same flag and on the
 * gain property, so they stay consistent with each other. Subroutines and
 * GetAmountOfRecursiveInstructions share a cached cycle count, so the order of their calls can
 * affect the count reported for sizes outside the fixed table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Package;
using Sigma300Core.Algorithms.SubRoutine;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP.Sigma300.Block
{
    /// <summary>
    /// Relies on the RealFFT base for pins, properties and block size, and adds Sigma300 code
    /// generation plus recursive instruction accounting.
    /// </summary>
    public sealed class Sigma300RealFFT : RealFFT, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region Fields
        /// <summary>
        /// Flag used to recognize if we have to read the "Direct Access Scratch" registers or the external memory to get data
        /// </summary>
        private bool _useScratchRegister;

        /// <summary>
        /// Cached cycle count for the scratch path, starting at 0. Subroutines writes it from the
        /// subroutine object, and GetAmountOfRecursiveInstructions writes it from its size table.
        /// </summary>
        private int _numberOfInstructionsCycles;

        /// <summary>
        /// The two choices for the "Real/Complex" property. The first entry is the default, and
        /// Configure reads it as turning the scratch path on.
        /// </summary>
        private ICollection<string> _radix = new Collection<string>
                                      {
                                          PropertyDescriptions.PluginDialogTypeDM0No,
                                          PropertyDescriptions.PluginDialogTypeDM0Yes
                                      };
        #endregion

        #region Properties
        /// <summary>
        /// True when no DM size property exists; otherwise the property's value converted to bool,
        /// so a value that cannot be converted throws.
        /// </summary>
        private bool IsDM0Allowed()
        {
            return !_pluginProperties.Any(t => t.Name == PropertyDescriptions.PluginDialogDMSize) || Convert.ToBoolean(_pluginProperties.Single(t => t.Name == PropertyDescriptions.PluginDialogDMSize).Value);
        }

        /// <summary>
        /// Wraps _useScratchRegister; Configure is its only writer.
        /// </summary>
        private bool IsDM0UsingScratch
        {
            get { return _useScratchRegister; }
            set { _useScratchRegister = value; }
        }

        /// <summary>
        /// Hides the base BlockSize with an int view that every size calculation below uses, so a
        /// non-numeric base value throws when read.
        /// </summary>
        private int BlockSize
        {
            get { return Convert.ToInt32(base.BlockSize); }
        }

        /// <summary>
        /// The gain property's value as text in the current culture, or "R90pre" when the property
        /// is missing. AccessName and Subroutines treat only the exact string "384.0" specially.
        /// </summary>
        private string RefScale
        {
            get
            {
                return _pluginProperties.Any(t => t.Name == PropertyDescriptions.PluginDialogAmplitudeGain) ? Convert.ToString(_pluginProperties.Single(t => t.Name.Equals(PropertyDescriptions.PluginDialogAmplitudeGain, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture) : "R90pre";
            }
        }

        /// <summary>
        /// Swaps the two labels: a RefScale of "384.0" gives "R90pre", and any other RefScale,
        /// including the default "R90pre", gives "384.0".
        /// </summary>
        private string AccessName
        {
            get { return (RefScale == "384.0") ? "R90pre" : "384.0"; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public Sigma300RealFFT()
        {
            // Builds a property-change event by hand so the constructor goes through the same
            // Configure logic as later edits.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            args.NewProperties.Add(new PluginProperty
            {
                Name = @"Real/Complex",
                Value = _radix.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = PropertyDescriptions.PluginDialogTypeRealOrComplex,
                ItemSource = _radix.ToList<object>()
            });
            // The new property carries the first _radix entry, so this call sets the scratch flag
            // to true and builds the scratch-mode parameters.
            Configure(this, args);
        }
        #endregion

        #region ISigma300Algorithm Members
        /// <summary>
        /// Emits one text block: two circular storage declarations for the pins, then DM0 variable
        /// declarations, then either the radix-4 call sequence or the general one. The loop runs
        /// once per input storage name, and only one is ever added.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                List<string> signalInPinStorageVar = new List<string>();
                List<string> signalOutPinStorageVar = new List<string>();
                string accessReg = AccessName;

                StringBuilder builder = new StringBuilder();

                builder.AppendLine(";RealFFT: " + Uid);

                // Each storage name is the module Uid joined with the pin name; pin 0 is used as
                // input and pin 1 as output.
                var pinInStorageName = Uid + _pinDefinitions[0].Name;
                signalInPinStorageVar.Add(pinInStorageName);
                builder.AppendLine(".VAR/CIRCULAR/ABSOLUTE/SHARC " + pinInStorageName + @"[];		" + '\n');

                var pinOutStorageName = Uid + _pinDefinitions[1].Name;
                signalOutPinStorageVar.Add(pinOutStorageName);
                builder.AppendLine(".VAR/CIRCULAR/ABSOLUTE/SHARC " + pinOutStorageName + @"[];		" + '\n');

                // Kept as int so that blockSizeInt / 2 below is integer division before the
                // logarithm is taken.
                var blockSizeInt = Convert.ToInt32(BlockSize);
                for (int i = 0; i < signalInPinStorageVar.Count; i++)
                {
                    // Despite its name this holds the Uid, which is what PluginDialogCallBlockSize
                    // is formatted with.
                    var blockSize = Uid;

                    // With scratch, the variable names carry the half size. For example, a block
                    // of 256 gives "128-points_for_" with DM(0,130). Both paths reserve BlockSize
                    // / 2 + 2 words.
                    if (IsDM0UsingScratch)
                    {
                        builder.AppendLine(string.Format(PropertyDescriptions.PluginDialogVariableDM0 + (BlockSize / 2) + @"-points_for_" + accessReg + @"] IN DM(0," + (BlockSize / 2 + 2) + PropertyDescriptions.PluginDialogModifyI0End, accessReg));
                        builder.AppendLine(string.Format(PropertyDescriptions.PluginDialogVariableDM0 + (BlockSize / 2) + @"-points_for_" + accessReg + @"] OUT DM(0," + (BlockSize / 2 + 2) + PropertyDescriptions.PluginDialogModifyI0End, accessReg));
                    }
                    else
                    {
                        builder.AppendLine(string.Format(PropertyDescriptions.PluginDialogVariableDM0 + accessReg + @"] IN DM(0," + (BlockSize / 2 + 2) + PropertyDescriptions.PluginDialogModifyI0End, accessReg));
                        builder.AppendLine(string.Format(PropertyDescriptions.PluginDialogVariableDM0 + accessReg + @"] OUT DM(0," + (BlockSize / 2 + 2) + PropertyDescriptions.PluginDialogModifyI0End, accessReg));
                    }

                    builder.AppendLine(string.Format(PropertyDescriptions.PluginDialogCallBlockSize, blockSize));
                    if (IsDM0UsingScratch)
                    {
                        builder.AppendLine(PropertyDescriptions.PluginDialogIJGeneratorBlockDataStart);
                        builder.AppendLine(PropertyDescriptions.PluginDialogModify1);
                        builder.AppendLine(PropertyDescriptions.PluginDialogModifyI0 + signalInPinStorageVar[i] + PropertyDescriptions.PluginDialogModifyI0End);
                        builder.AppendLine(PropertyDescriptions.PluginDialogModify1);
                        builder.AppendLine(PropertyDescriptions.PluginDialogModifyI1 + signalOutPinStorageVar[i] + PropertyDescriptions.PluginDialogModifyI0End);
                        builder.AppendLine(string.Format(PropertyDescriptions.PluginDialogLimitOfLoop, BlockSize, accessReg));
                        builder.AppendLine(PropertyDescriptions.PluginDialogIJGeneratorBlockDataEnd);
                        // Sizes below 32, above 1024, or whose base-2 logarithm is not whole (for
                        // example 96) close the comment block and return before the radix-4 call
                        // is written. Subroutines applies the same test and then returns no
                        // subroutine, so the text never calls a routine that was not produced.
                        if (BlockSize < 32 || Math.Log(BlockSize, 2) - (int)Math.Log(BlockSize, 2) != 0.0 || BlockSize > 1024)
                        {
                            builder.AppendLine(PropertyDescriptions.PluginDialogCommentEnd);
                            return builder.ToString();
                        }

                        // Combines the gain text with the half size, for example 128 for a block
                        // of 256.
                        string targetParam = string.Format(PropertyDescriptions.PluginDialogTargetParam, RefScale, BlockSize / 2);
                        builder.AppendLine(string.Format(PropertyDescriptions.PluginDialogScratchRegisterStart, targetParam));
                        builder.AppendLine(PropertyDescriptions.PluginDialogIJGeneratorBlockDataEnd);
                        builder.AppendLine("");
                        builder.AppendLine(string.Format(PropertyDescriptions.PluginDialogCallBlockSizeDM, accessReg, BlockSize));
                        builder.AppendLine(PropertyDescriptions.PluginDialogIJGeneratorBlockDataEnd);
                        builder.AppendLine(PropertyDescriptions.PluginDialogCommentEnd);
                    }
                    else
                    {
                        builder.AppendLine(PropertyDescriptions.PluginDialogIJGeneratorBlockDataStart);
                        builder.AppendLine(PropertyDescriptions.PluginDialogModify1);
                        builder.AppendLine(PropertyDescriptions.PluginDialogModifyI0 + signalInPinStorageVar[i] + PropertyDescriptions.PluginDialogModifyI0End);
                        builder.AppendLine(PropertyDescriptions.PluginDialogModify1);
                        builder.AppendLine(PropertyDescriptions.PluginDialogModifyI1 + signalOutPinStorageVar[i] + PropertyDescriptions.PluginDialogModifyI0End);
                        builder.AppendLine("");
                        builder.AppendLine(PropertyDescriptions.PluginDialogNotPassingIJ0);
                        // For a block of 256, log2(128) = 7, so this writes 6. InvariantCulture
                        // keeps the number's formatting independent of the user's locale.
                        builder.AppendLine(string.Format(CultureInfo.InvariantCulture, PropertyDescriptions.PluginDialogBlockSizeDef, (Math.Log(blockSizeInt / 2, 2) - 1)));
                        builder.AppendLine("");
                        builder.AppendLine(PropertyDescriptions.PluginDialogCallBlockSizeNoResolution);
                        // For the same block this writes 24 - 7 = 17, and the next line writes
                        // 254, the block size minus 2.
                        builder.AppendLine(string.Format(CultureInfo.InvariantCulture, PropertyDescriptions.PluginDialogExtFrameStart, (24 - Math.Log(blockSizeInt / 2, 2))));
                        builder.AppendLine(PropertyDescriptions.PluginDialogRestore + (BlockSize - 2) + PropertyDescriptions.PluginDialogRestoreEnd);
                        string targetParam = string.Format(PropertyDescriptions.PluginDialogTargetParamNoResolution, RefScale);
                        builder.AppendLine(string.Format(PropertyDescriptions.PluginDialogScratchRegisterStart, targetParam));
                        builder.AppendLine(PropertyDescriptions.PluginDialogIJGeneratorBlockDataEnd);
                        builder.AppendLine("");
                        builder.AppendLine(PropertyDescriptions.PluginDialogIJGeneratorBlockDataEnd);
                        builder.AppendLine(PropertyDescriptions.PluginDialogCommentEnd);
                    }
                }
                return builder.ToString();
            }
        }

        public bool DebugVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Returns a list of subroutine objects.
        /// Each subroutine object contains all info that need to be known about this subroutine.
        /// </summary>
        public List<Subroutine> Subroutines
        {
            // Builds a fresh list on every read. The scratch flag picks the subroutine family.
            // RefScale then picks the variant: exactly "384.0" gives the DM0 variant, and anything
            // else gives DM1. IsDM0Allowed is passed through to the chosen class.
            get
            {
                var _subroutines = new List<Subroutine>();
                if (!IsDM0UsingScratch)
                {
                    ADAU145XRealFFTSubBase subRoutine = null;
                    if (RefScale == "384.0")
                    {
                        subRoutine = new ADAU145XRealFFTSubDM0(Convert.ToInt32(BlockSize), IsDM0Allowed());
                    }
                    else
                    {
                        subRoutine = new ADAU145XRealFFTSubDM1(Convert.ToInt32(BlockSize), IsDM0Allowed());
                    }

                    var sub = new Subroutine(subRoutine.Name, BaseAlgorithm.ArrayListToString(subRoutine.Code), subRoutine.RecursiveInstructionCount, subRoutine.OverheadInstructionCount);
                    _subroutines.Add(sub);
                }
                else
                {
                    // Uses the same size test as the Code getter. For unsupported sizes the list
                    // is empty and _numberOfInstructionsCycles keeps its previous value.
                    if (BlockSize < 32 || Math.Log(BlockSize, 2) - (int)Math.Log(BlockSize, 2) != 0.0 || BlockSize > 1024)
                    {
                        return _subroutines;
                    }

                    ADAU145XRealRadix4FFTSubBase subRoutine = null;
                    if (RefScale == "384.0")
                    {
                        subRoutine = new ADAU145XRealRadix4FFTSubDM0(Convert.ToInt32(BlockSize), IsDM0Allowed());
                    }
                    else
                    {
                        subRoutine = new ADAU145XRealRadix4FFTSubDM1(Convert.ToInt32(BlockSize), IsDM0Allowed());
                    }

                    // The radix-4 routine name gets the half size appended, for example 128 for a
                    // block of 256, while the general routine keeps its plain name.
                    var sub = new Subroutine(subRoutine.Name + (BlockSize / 2).ToString(), BaseAlgorithm.ArrayListToString(subRoutine.Code), subRoutine.RecursiveInstructionCount, subRoutine.OverheadInstructionCount);
                    // Reading this property stores the cycle count as a side effect.
                    // GetAmountOfRecursiveInstructions overwrites it for the six table sizes but
                    // returns it unchanged for any other size.
                    _numberOfInstructionsCycles = subRoutine.NumInstCycles;
                    _subroutines.Add(sub);
                }
                return _subroutines;
            }
        }
        #endregion

        #region IRecursiveAlgorithm
        /// <summary>
        /// This method and the next return constants regardless of ixSubroutine or configuration.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            return 0;
        }

        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            return -1;
        }

        /// <summary>
        /// ixSubroutine is ignored. The general path sums per-stage counts from the block size N
        /// and L = log2(N/2). For N = 256 (L = 7) the sum is 16 + 63 + 378 + 1536 + 392 + 2036 +
        /// 651 = 5072. When DM0 is allowed, overhead becomes 18, modify 105 and loop 504, giving
        /// 5242.
        /// </summary>
        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            if(!IsDM0UsingScratch)
            {
                var logValue = (int)(Math.Log((BlockSize / 2), 2));
                var overheadStart = 16;
                var recursiveModify = logValue * 9;
                var recursiveLoopBits = 8 + (BlockSize / 4) * 6;
                // For a power-of-two N, Math.Pow(2, L) equals N / 2, so this is (N/2 - 2) times 3.
                var recursiveLoop = ((int)Math.Pow(2, logValue) - 2) * 3;
                var recursiveBits = (BlockSize / 4) * (logValue - 1) * 4;
                var recursiveFFT = 4 + (BlockSize / 2 - 1) * 16;
                var recursiveFix = 21 + ((BlockSize / 4) - 1) * 10;
                
                // DM0 access adds two overhead instructions and raises the per-stage modify cost
                // from 9 to 15 and the loop cost from 3 to 4.
                if(IsDM0Allowed())
                {
                    overheadStart += 2;
                    recursiveModify = logValue * 15;
                    recursiveLoop = ((int)Math.Pow(2, logValue) - 2) * 4;
                }

                return overheadStart + recursiveModify + recursiveLoop + recursiveBits + recursiveLoopBits + recursiveFFT + recursiveFix;
            }
            else
            {
                // The scratch path uses a fixed count per supported size. Any other size falls
                // through and returns the last cached value, which stays 0 until something is
                // stored.
                if(BlockSize == 32)
                {
                    _numberOfInstructionsCycles = 206;
                }
                else if(BlockSize == 64)
                {
                    _numberOfInstructionsCycles = 397;
                }
                else if(BlockSize == 128)
                {
                    _numberOfInstructionsCycles = 847;
                }
                else if(BlockSize == 256)
                {
                    _numberOfInstructionsCycles = 1440;
                }
                else if(BlockSize == 512)
                {
                    _numberOfInstructionsCycles = 3290;
                }
                else if(BlockSize == 1024)
                {
                    _numberOfInstructionsCycles = 6933;
                }
                return _numberOfInstructionsCycles;
            }
        }

        /// <summary>
        /// Half the pin count, for example 1 for one input and one output pin; ixSubroutine is
        /// ignored.
        /// </summary>
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            return _pinDefinitions.Count / 2;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Gives the type of algorthim : Signal processing or Control Processing
        /// </summary>
        public override EProcessingType ProcessingType
        {
            // Marks the module as block-based, matching the per-block FFT code emitted above.
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Get the name of the algorithm
        /// </summary>
        public override string Name
        {
            get { return PropertyDescriptions.PluginDialogRFFTName; }
        }

        /// <summary>
        /// Gets the version of the plugin.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Allows the plug-in to handle changes to its properties.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs first. The "Real/Complex" flag is then read from new properties,
            // which the constructor supplies, and from updated properties, which later edits
            // supply.
            base.Configure(sender, args);
            if (args.NewProperties.Any(t => t.Name == @"Real/Complex"))
            {
                // A value equal to the DM0No choice turns the scratch flag on, and anything else
                // turns it off. The flag is set before RedefineParameters so the parameter names
                // follow the new mode.
                IsDM0UsingScratch = args.NewProperties.Single(t => t.Name == @"Real/Complex").Value.ToString() == PropertyDescriptions.PluginDialogTypeDM0No;
                RedefineParameters();
            }
            if (args.UpdatedProperties.Any(t => t.Name == @"Real/Complex"))
            {
                IsDM0UsingScratch = args.UpdatedProperties.Single(t => t.Name == @"Real/Complex").Value.ToString() == PropertyDescriptions.PluginDialogTypeDM0No;
            }
            // A sample-type update also rebuilds the parameters. For a Real/Complex update, this
            // runs after the flag has been set above.
            if (args.UpdatedProperties.Any(t => t.Name == @"Real/Complex") || args.UpdatedProperties.Any(t => t.Name == PropertyDescriptions.PluginDialogTypeSample))
            {
                RedefineParameters();
            }

            // Runs on every Configure call, whether or not a watched property changed.
            ComputeAndTuneNotify();
        }
        #endregion

        /// <summary>
        /// Replaces all module parameters with two read-request arrays in 1.31 fixed point, a
        /// cosine result and a sine result. In scratch mode their names carry the half block size
        /// and AccessName, the same "-points_for_" suffix pattern used in the emitted DM0
        /// variables. Otherwise only AccessName is appended.
        /// </summary>
        private void RedefineParameters()
        {
            // Clearing first means repeated calls never pile up duplicate parameters.
            _moduleParameters.Clear();

            if (IsDM0UsingScratch)
            {
                _moduleParameters.Add(new NumericArrayParameter
                {
                    Name = PropertyDescriptions.PluginDialogResultCos + (BlockSize / 2).ToString() + @"-points_for_" + AccessName,
                    Mode = EPackageMode.ReadRequest,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.FixPoint1d31,
                });
                _moduleParameters.Add(new NumericArrayParameter
                {
                    Name = PropertyDescriptions.PluginDialogResultsin + (BlockSize / 2).ToString() + @"-points_for_" + AccessName,
                    Mode = EPackageMode.ReadRequest,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.FixPoint1d31,
                });
                // Returning here keeps the scratch parameters from being followed by the general
                // ones.
                return;
            }
            _moduleParameters.Add(new NumericArrayParameter
            {
                Name = PropertyDescriptions.PluginDialogResultCosNoDM0 + AccessName,
                Mode = EPackageMode.ReadRequest,
                ModuleId = Uid,
                DataFormat = EDataFormat.FixPoint1d31,
            });
            _moduleParameters.Add(new NumericArrayParameter
            {
                Name = PropertyDescriptions.PluginDialogResultSinNoDM0 + AccessName,
                Mode = EPackageMode.ReadRequest,
                ModuleId = Uid,
                DataFormat = EDataFormat.FixPoint1d31,
            });
        }
    }
}
