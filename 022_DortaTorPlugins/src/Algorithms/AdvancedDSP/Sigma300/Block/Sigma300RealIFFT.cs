/*
 * Generates the Sigma300 block-processing program text, its subroutines, memory-write parameters
 * and instruction-count estimates for a real inverse FFT. A "DMUsage" plugin property chooses
 * between two code paths: with the value "DM1" it uses radix-4 subroutines and per-size
 * sine/cosine tables, and otherwise a single real-IFFT subroutine with a table and a twiddle
 * array. Configure records that choice in _isExtMem and rebuilds the module parameters before
 * passing the arguments to the base class. The Code, Subroutines and instruction-count members
 * then read _isExtMem, the block size and the "IsExtMemory" and "DebugMode" properties to decide
 * what to emit. The Subroutines getter also stores a cycle count in _subroutinesInstructions, and
 * GetAmountOfRecursiveInstructions can later return that value.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Events;
using DortaTor.Plugins.Algorithms.SubRoutine;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.Plugins.Algorithms.Sigma300;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP.Sigma300.Block
{
    public sealed class Sigma300RealIFFT : RealIFFT, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Holds the allowed "DMUsage" values; the constructor uses its first entry, "DM1", as the
        /// default.
        /// </summary>
        private ICollection<string> _pluginUsages;

        /// <summary>
        /// Shared between Subroutines and GetAmountOfRecursiveInstructions; it keeps the last value
        /// either one stored, and is zero until one of them sets it.
        /// </summary>
        private int _subroutinesInstructions;

        /// <summary>
        /// This property is used to check if speed optimized algorithm or memory optimized algorithm is selected
        /// </summary>
        private bool IsExtMemory
        {
            get
            {
                // Defaults to true when the property is absent; Single throws if more than one
                // property has this name.
                if (!_pluginProperties.Any(t => t.Name == "IsExtMemory"))
                    return true;
                return Convert.ToBoolean(_pluginProperties.Single(t => t.Name == "IsExtMemory").Value);
            }
        }

        private int BlockSizeValue
        {
            get { return Convert.ToInt32(BlockSize); }
        }

        private string SelectedDataMemory
        {
            get
            {
                // Defaults to the second data memory when no "DebugMode" property exists. The
                // lookup below compares names ignoring case, while this presence check is exact.
                if (!_pluginProperties.Any(t => t.Name == "DebugMode"))
                    return ExternalPluginProperties.dmMemory1;
                return Convert.ToString(_pluginProperties.Single(t => t.Name.Equals("DebugMode", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
            }
        }

        private string AlternateDataMemory
        {
            get
            {
                // Returns dmMemory for any selection other than dmMemory itself, including
                // dmMemory1 or an unrelated value, so the tables are named after the memory that
                // was not selected.
                if (SelectedDataMemory != ExternalPluginProperties.dmMemory)
                    return ExternalPluginProperties.dmMemory;
                return ExternalPluginProperties.dmMemory1;
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.")]
        [SuppressMessage("Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public Sigma300RealIFFT()
        {
            // The default "DMUsage" goes in as a new property, so the Configure call below sets
            // _isExtMem to true and builds the two-table parameter set before any user change.
            var pluginPropertyChanges = new PluginPropertyChangedEventArgs();
            _pluginUsages = new Collection<string>
            {
                "DM1",
                ExternalPluginProperties.eInternalSharc2,
            };
            pluginPropertyChanges.NewProperties.Add(new PluginProperty
            {
                Name = "DMUsage",
                Value = _pluginUsages.ElementAt(0),
                Description = ExternalPluginProperties.dDMUsage,
                PropertyUsage = EPropertyUsage.UserSetting,
            });
            Configure(this, pluginPropertyChanges);
        }

        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name
        {
            get { return "RealIFFT"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// This private variable is used to check if external memory is selected or not
        /// </summary>
        private bool _isExtMem;

        public override void Configure(object sender, DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs args)
        {           

            // New properties are handled before updated ones, so when both carry "DMUsage" the
            // updated value decides the mode. _isExtMem must be set before UpdateModuleParameters,
            // which reads it to name the parameters.
            if (args.NewProperties.Any(t => t.Name == "DMUsage"))
            {
                _isExtMem = (args.NewProperties.Single(t => t.Name == "DMUsage").Value.ToString() == "DM1");
                UpdateModuleParameters();
            }

            if (args.UpdatedProperties.Any(t => t.Name == "DMUsage"))
            {
                _isExtMem = (args.UpdatedProperties.Single(t => t.Name == "DMUsage").Value.ToString() == "DM1");
                UpdateModuleParameters();
            }

            // The base class is configured only after the local mode and parameters reflect the
            // new arguments.
            base.Configure(sender, args);
        }

        /// <summary>
        /// This function is used to update module parameters of the algorithm
        /// </summary>
        private void UpdateModuleParameters()
        {
            // The list is cleared first, so each Configure call that touches "DMUsage" leaves
            // exactly two parameters and not an accumulated set. All of them are Integer32 memory
            // writes tied to this module's Uid.
            _moduleParameters.Clear();
            if (_isExtMem)
            {
                // The names carry half the block size, so each size gets its own tables; for
                // example, BlockSize 256 gives "PM_SineTable_Array128" followed by the alternate
                // memory name.
                _moduleParameters.Add(new NumericArrayParameter
                {
                    Name = "PM_SineTable_Array" + (BlockSize / 2).ToString() + AlternateDataMemory,
                    Mode = EPackageMode.MemWrite,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.Integer32
                });

                _moduleParameters.Add(new NumericArrayParameter
                {
                    Name = "PM_CosineTable_Array" + (BlockSize / 2).ToString() + AlternateDataMemory,
                    Mode = EPackageMode.MemWrite,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.Integer32
                });                
            }
            else
            {
                _moduleParameters.Add(new NumericArrayParameter
                {
                    Name = "PM_Array_IfftRealTable" + AlternateDataMemory,
                    Mode = EPackageMode.MemWrite,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.Integer32
                });

                _moduleParameters.Add(new NumericArrayParameter
                {
                    Name = "DM_Array_IfftTwiddles" + AlternateDataMemory,
                    Mode = EPackageMode.MemWrite,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.Integer32
                });
            }
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                // Each list receives exactly one entry, the first pin as input and the second as
                // output, so the loop below runs once and reads index 0 of both lists.
                var inputList = new List<string>();
                var outputList = new List<string>();

                string dataMemory = SelectedDataMemory;
                // Also used for the m6 modifier and, on the "DM1" path, the task name suffix.
                var modSection = BlockSize;

                var sb = new StringBuilder();
                sb.AppendLine(";$MODULE_START " + Uid);
                var tempInState = Uid + _pinDefinitions[0].Name;
                inputList.Add(tempInState);
                sb.AppendLine("@NO_ISOLATION_REGION_P  " + tempInState + "; #include \"types.h\"");
                var tempOutLeft = Uid + _pinDefinitions[1].Name;
                outputList.Add(tempOutLeft);
                sb.AppendLine("@NO_ISOLATION_REGION_P  " + tempOutLeft + "; #include \"types.h\"");

                for (int j = 0; j < inputList.Count; j++)
                {
                    string variableName = Uid + j.ToString();

                    if (_isExtMem)
                    {
                        // The region name includes half the block size, and the trailing note
                        // gives N/2 + 2 points; for example, 256 gives "PM_COSTable_Array128" and
                        // 130 points.
                        sb.AppendLine(string.Format("@ISOLATION_REGION_DM {0}{1}{2};  //cosine{3}points", "PM_COSTable_Array", (BlockSize / 2).ToString(), AlternateDataMemory, (BlockSize / 2 + 2).ToString()));
                        sb.AppendLine(string.Format("@ISOLATION_REGION_DM {0}{1}{2};  //cosine{3}points", "PM_SINTable_Array", (BlockSize / 2).ToString(), AlternateDataMemory, (BlockSize / 2 + 2).ToString()));
                    }
                    else
                    {
                        sb.AppendLine(string.Format("@ISOLATION_REGION_DM {0}{1};  //cosine{2}points", "PM_CosineTable_Array", AlternateDataMemory, (BlockSize / 2 + 2).ToString()));

                        sb.AppendLine(string.Format("@ISOLATION_REGION_DM {0}{1};  //sine{2}points", "PM_SineTable_Array", AlternateDataMemory, (BlockSize / 2  + 2).ToString()));
                    }
                    sb.AppendLine(string.Format("include \"{0}.h\";", variableName));

                    sb.AppendLine(";");

                    if (_isExtMem)
                    {
                        sb.AppendLine(";");
                        sb.AppendLine(";// point to left channel");
                        sb.AppendLine("r4 = " + inputList[j] + ";");
                        sb.AppendLine(";// point to right channel");
                        sb.AppendLine("r12 = " + outputList[j] + ";");
                        sb.AppendLine(string.Format("i6 = {1}PM_COSTable_Array{0};                // point to cosine table", BlockSize, AlternateDataMemory));
                        sb.AppendLine(";------------------------------------------------------------------------------------------------");
                        // Negative half block size, such as -128 for 256.
                        sb.AppendLine("m5 = -" + (BlockSize >> 1).ToString() + ";");

                        // The note is emitted only when "IsExtMemory" is explicitly false. For
                        // BlockSize 256 the factor is 1.0 / 128 = 0.0078125.
                        if (IsExtMemory == false)
                        {
                            double stage2Scale = 1.0 / (BlockSize / 2);
                            sb.AppendLine(string.Format(";NOTE: The final stages of the complex IFFT need to apply a stage scaling of f={0} to keep the output stage within range.", stage2Scale));
                        }

                        // Block size minus two, such as 254 for 256.
                        sb.AppendLine("m6 = " + (modSection - 2).ToString() + ";");

                        // Accepts only powers of two from 32 to 1024 by checking that log2 has no
                        // fractional part: 96 gives 6.58 and fails, 256 gives 8 and passes. Any
                        // other size ends the module at this point, and Subroutines adds no
                        // subroutine for it.
                        if (!(BlockSize >= 32 && (Math.Log(BlockSize, 2) - (int)Math.Log(BlockSize, 2) == 0) && BlockSize <= 1024))
                        {
                            sb.AppendLine(";$MODULE_END");
                            return sb.ToString();
                        }

                        // The task label combines the selected memory with half the block size,
                        // such as "<memory>_inner_task128" for 256.
                        string radix4 = string.Format("{0}_inner_task{1}", dataMemory, modSection / 2);
                        sb.AppendLine(string.Format(";------ ( {0}_task) ------", radix4));
                        sb.AppendLine(";------------------------------------------------------------------------------------------------");
                        sb.AppendLine("");
                        sb.AppendLine(string.Format("i7 = {0}PM_SINTable_Array{1};                  // point to cosine table", AlternateDataMemory, BlockSize));
                        sb.AppendLine(";------------------------------------------------------------------------------------------------");
                        sb.AppendLine(";$MODULE_END");
                    }
                    else
                    {
                        sb.AppendLine(";// point to left channel");
                        sb.AppendLine("r4 = " + inputList[j] + ";");
                        sb.AppendLine(";// point to right channel");
                        sb.AppendLine("r12 = " + outputList[j] + ";");
                        sb.AppendLine("");
                        sb.AppendLine(";Since (N / 2) points is not a power of 4 we have to do one additional radix 2 stage.");
                        // The number of radix-2 stages is log2(N/2) - 1; for BlockSize 256 that is
                        // 7 - 1 = 6.
                        sb.AppendLine(string.Format(";Radix-2| stages = {0}", Math.Log(BlockSize / 2, 2) - 1));
                        sb.AppendLine("");
                        sb.AppendLine(";NOTE: rev_carry function calculates the bit reverse address by adding the first location in the program buffer and the last location");
                        // The printed factor is 24 - log2(N/2), such as 17 for BlockSize 256.
                        sb.AppendLine(string.Format(";NOTE: The final stages of the complex IFFT need to apply a stage scaling of f={0} to keep the output stage within range.", 24 - Math.Log(BlockSize / 2, 2)));
                        sb.AppendLine("m5 = -" + (BlockSize >> 1).ToString() + ";");

                        if (IsExtMemory == false)
                        {
                            double stage2Scale = 1.0 / (BlockSize / 2);
                            sb.AppendLine(string.Format(";NOTE: The final stages of the complex IFFT need to apply a stage scaling of f={0} to keep the output stage within range.", stage2Scale));
                        }

                        sb.AppendLine("m6 = " + (modSection - 2).ToString() + ";");

                        // On this path the task label has no size suffix, unlike the "DM1" path.
                        string radix4 = string.Format("{0}_inner_task", dataMemory);
                        sb.AppendLine(string.Format(";------ ( {0}_task) ------", radix4));
                        sb.AppendLine(";------------------------------------------------------------------------------------------------");
                        sb.AppendLine("");
                        sb.AppendLine(";------------------------------------------------------------------------------------------------");
                        sb.AppendLine(";$MODULE_END");
                    }
                }

                return sb.ToString();
            }
        }

        public bool DebugVisible
        {
            get { return true; }
        }

        public List<Subroutine> Subroutines
        {
            get
            {
                var subroutines = new List<Subroutine>();

                // The radix-4 subroutine is created only for the same power-of-two range of 32 to
                // 1024 that Code accepts. Its name is given the half block size as a suffix, and
                // its cycle count is stored in _subroutinesInstructions for later use.
                if (_isExtMem)
                {
                    if (BlockSize >= 32 && (Math.Log(BlockSize, 2) - (int)Math.Log(BlockSize, 2) == 0) && BlockSize <= 1024)
                    {
                        ADAU145XRealRadix4IFFTSubBase radix4Sub = null;

                        // The subroutine variant follows the selected data memory: dmMemory picks
                        // the DM0 class, and any other value picks the DM1 class.
                        if (SelectedDataMemory == ExternalPluginProperties.dmMemory)
                            radix4Sub = new ADAU145XRealRadix4IFFTSubDM0(Convert.ToInt32(BlockSize), IsExtMemory);
                        else
                            radix4Sub = new ADAU145XRealRadix4IFFTSubDM1(Convert.ToInt32(BlockSize), IsExtMemory);

                        var tempSubRoutine = new Subroutine(radix4Sub.Name + (BlockSize / 2).ToString(), ArrayListToString(radix4Sub.Code), radix4Sub.RecursiveInstructionCount, radix4Sub.OverheadInstructionCount);

                        _subroutinesInstructions = radix4Sub.NumInstCycles;

                        subroutines.Add(tempSubRoutine);
                    }                   
                }
                else
                {
                    // A single real-IFFT subroutine is added for every block size, named without a
                    // size suffix, and the shared cycle field is left untouched.
                    ADAU145XRealIFFTSubBase realIFFTSub = null;
                    if (SelectedDataMemory == ExternalPluginProperties.dmMemory)
                        realIFFTSub = new ADAU145XRealIFFTSubDM0(Convert.ToInt32(BlockSize), IsExtMemory);
                    else
                        realIFFTSub = new ADAU145XRealIFFTSubDM1(Convert.ToInt32(BlockSize), IsExtMemory);

                    var tempSubRoutine = new Subroutine(realIFFTSub.Name, ArrayListToString(realIFFTSub.Code), realIFFTSub.RecursiveInstructionCount, realIFFTSub.OverheadInstructionCount);

                    subroutines.Add(tempSubRoutine);
                }

                return subroutines;
            }
        }

        /// <summary>
        /// Returns 0 for every subroutine index.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            return 0;
        }

        /// <summary>
        /// Returns -1 for every subroutine index.
        /// </summary>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            return -1;
        }

        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            // Builds the count from per-stage terms on n = half the block size and L = log2(n).
            // For BlockSize 64, n = 32 and L = 5, so A = 19, B = 45, C = 87, D = 90, E = 256, F =
            // 51, G = 499 and H = 282, which sum to 1329. The total is 1330 when "IsExtMemory" is
            // false, since F then gains one.
            if (_isExtMem == false)
            {
                int blockSize = Convert.ToInt32(BlockSize / 2);
                int temp1 = (int)Math.Log(blockSize, 2);

                int A = 19;       // Total instructions: Point to input and output + Q format
                int B = temp1 * 9;
                int C = 7 + blockSize / 2 * 5;
                int D = ((int)Math.Pow(2, temp1) - 2) * 3;
                int E = (blockSize / 2) * (temp1 - 1) * 4;
                int F = 3 + (blockSize / 2) * 3;
                int G = 3 + (blockSize - 1) * 16;
                int H = 27 + ((blockSize / 2) - 1) * 17;

                if (IsExtMemory == false)
                    F = F + 1;

                return A + B + D + E + C + F + G + H;
            }
            else
            {
                int blockSize = Convert.ToInt32(BlockSize);

                // Each supported size returns the sum of two fixed counts; for example, 32 gives
                // 272 + 40 = 312. Any other size leaves the field as it was and returns that
                // value.
                switch (blockSize)
                {
                    case 32:
                        _subroutinesInstructions = 272 + 40;
                        break;
                    case 64:
                        _subroutinesInstructions = 490 + 81;
                        break;
                    case 128:
                        _subroutinesInstructions = 967 + 222;
                        break;
                    case 256:
                        _subroutinesInstructions = 1720 + 527;
                        break;
                    case 512:
                        _subroutinesInstructions = 4009 + 1102;
                        break;
                    case 1024:
                        _subroutinesInstructions = 7692 + 1917;
                        break;
                }

                return _subroutinesInstructions;
            }
        }
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // Half the pin count; with the two pins that Code reads, this gives one call.
            return _pinDefinitions.Count / 2;
        }
    }
}
