/*
 * Generates text for a two-input, two-output block-processing plugin, in a single- or
 * double-precision form chosen by the FilterType plugin property, and supplies the matching
 * looping biquad subroutine. The constructor replaces the pin list with two target pins and two
 * source pins. Configure asks the base class to recompute and retune when a property owned by this
 * instance is added or updated. The Code getter walks PinDefinitions to build symbol names from
 * Uid and pin names, and derives loop lengths by summing the first row length of each generated
 * table divided by five. Subroutines and the recursive-algorithm methods report instruction and
 * call counts from the same tables and subroutine.
 */
using DortaTor.Plugins.Algorithms.Filters.SubRoutines;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.Plugins.Channels;
using System.Globalization;
using DortaTor.Plugins.Algorithms.Sigma300;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
	public sealed class Sigma300HighOrderShelvingTableInterpolatorExt2ch : HighOrderShelvingTableInterpolator, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Every read calls base.GendataArrCalc() again and nothing is cached here, so the loops
        /// below call it once per iteration. Each entry is indexed as [table][row][value], and only
        /// row 0 is read in this class.
        /// </summary>
        private List<List<List<Double>>> GendataTables
        {
            get
            {
                return base.GendataArrCalc();
            }
        }

        /// <summary>
        /// Looks up the single plugin property named FilterType, ignoring case, and converts its
        /// value to text with the current culture. Single throws if no such property exists or if
        /// more than one matches, so Code and Subroutines fail the same way.
        /// </summary>
        private string GetFilterType()//Current selected Filter
        {
            return Convert.ToString(PluginProperties.Single(x => x.Name.Equals("FilterType", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Name, Caption and Description all return the same fixed text.
        /// </summary>
        public override string Name
        {
            get
            {
                return "SelfModifyingFilterExt2ch";
            }
        }
        
        /// <summary>
        /// Each read returns a new Version object with the value 1.0.0.0.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        
        /// <summary>
        /// The base class handles the change first. The recompute is then triggered only when at
        /// least one new or updated property is owned by this instance.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Matching on OwnerUid == Uid keeps property changes on other plugins from triggering
            // a retune of this one.
            if ((args.NewProperties.Any(x => x.OwnerUid == Uid)) || (args.UpdatedProperties.Any(x => x.OwnerUid == Uid)))
            {
                base.ComputeAndTuneNotify();
            }
        }

        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        public override string Caption
        {
            get
            {
                return "SelfModifyingFilterExt2ch";
            }
        }

        public override string Description
        {
            get
            {
                return "SelfModifyingFilterExt2ch";
            }
        }

        /// <summary>
        /// Sets up the four pins this algorithm expects and announces them to the base class
        /// through a PinChangedEventArgs.
        /// </summary>
        public Sigma300HighOrderShelvingTableInterpolatorExt2ch()
        {
            // Empties _pinDefinitions before the new pins are announced through base.Configure at
            // the end of the constructor.
            _pinDefinitions.Clear();
            PinChangedEventArgs args = new PinChangedEventArgs();

            // Target pins sit on the left edge (x = 0) at heights 0.25 and 0.50. Each pin
            // registers its own new AudioChannel name.
            args.NewPins.Add(new PinDefinition()
            {
                Name = "Source_1",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.25),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            args.NewPins.Add(new PinDefinition()
            {
                Name = "Source_2",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.50),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // Source pins sit on the right edge (x = 1) at heights 0.33 and 0.66.
            args.NewPins.Add(new PinDefinition()
            {
                Name = "Destination_1",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.33),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            args.NewPins.Add(new PinDefinition()
            {
                Name = "Destination_2",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.66),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // The plugin passes itself as the sender, so the base class receives the new pins the
            // same way it receives any other pin change.
            base.Configure(this, args);
        }

        /// <summary>
        /// Returns the double-precision text only when FilterType reads "double precision". Any
        /// other value falls through to the single-precision text.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                string Code = "";
                // The value is lower-cased with the current culture before the comparison, so
                // "Double Precision" matches. Any other spelling or value selects SinglePrecision.
                if (GetFilterType().ToLower(CultureInfo.CurrentCulture) == "double precision")
                {
                    Code = DoublePrecision;
                }
                else
                {
                    Code = SinglePrecision;
                }
                return Code;
            }
        }

        public bool DebugVisible => true;

        /// <summary>
        /// Builds the double-precision text in one pass. First it exports and imports the symbols,
        /// then it declares a per-instance first-frame flag, then it emits the repeat setup and the
        /// table-derived lengths. Finally it places the input and output names at fixed points in
        /// the output.
        /// </summary>
        private string DoublePrecision
        {
            get
            {
                StringBuilder code = new StringBuilder();

                List<string> input_AlgoNames = new List<string>();
                List<string> output_AlgoNames = new List<string>();
                
                code.AppendLine(".export_symbol DATA_" + Uid);
                // A pin flagged as a target is treated as an input even if it is also a source.
                // Names are collected in the order PinDefinitions yields them, and later lines
                // index into these lists by position.
                foreach (PinDefinition item in PinDefinitions)
                {
                    if (item.IsTarget == true)
                    {
                        code.AppendLine(".import_symbol DATA_" + Uid + item.Name.ToString() + ";");
                        input_AlgoNames.Add(Uid + item.Name.ToString());
                    }
                    else if(item.IsSource == true)
                    {
                        code.AppendLine(".import_symbol DATA_" + Uid + item.Name.ToString() + ";");
                        output_AlgoNames.Add(Uid + item.Name.ToString());
                    }
                }

                // The flag name carries the Uid so each instance gets its own flag. The embedded
                // "\n" adds an extra line break after the one that AppendLine adds.
                code.AppendLine(string.Format("pm bool NotFirstFrame_{0}=0;\n", Uid));

                code.AppendLine("cm_set_data_seg data_segment;");

                // One cma0 line is emitted for each index from 0 to RepCount - 1. With RepCount 3,
                // the lines use the values 0, 1 and 2.
                code.AppendLine("ml0 = rept " + RepCount.ToString() + " (1, IO_incrementer+1)[2,1];");
                for (int rCount = 0; rCount < RepCount; rCount++)
                {
                    code.AppendLine("cma0 = " + rCount.ToString() + ";");
                }

                code.AppendLine("cm_set_cs " + RepCount.ToString() + ";");

                code.AppendLine("data_segment.setup(1);");

                // For each of the first RepCount tables, the length of its row 0 is divided by
                // five using integer division, so any remainder is dropped. A row of 12 values
                // gives 2. GendataTables must hold at least RepCount tables, each with a row 0, or
                // the indexing throws.
                int repCount = RepCount;
                List<int> lenList = new List<int>();
                for (int j = 0; j < repCount; j++)
                {
                    lenList.Add(GendataTables[j][0].Count / 5);
                }
                double lenJump = 0;

                for (int j = 0; j < lenList.Count; j++)
                {
                    lenJump += lenList[j];
                }

                // Worked example: rows of 10 and 15 values give lenList = [2, 3] and lenJump = 5.
                // The product jump is then 25, which is written to aml1, aml4, aml5 and aml6.
                double jump = lenJump * 5;
                // InvariantCulture keeps the number's format the same whatever culture the host
                // runs under.
                code.AppendLine("aml1 = " + jump.ToString(CultureInfo.InvariantCulture) + ";");
                code.AppendLine("aml4 = " + jump.ToString(CultureInfo.InvariantCulture) + ";");
                code.AppendLine("aml5 = " + jump.ToString(CultureInfo.InvariantCulture) + ";");
                code.AppendLine("aml6 = " + jump.ToString(CultureInfo.InvariantCulture) + ";");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("data_segment.setup(1);");

                // The double-precision block length uses a factor of six. With lenJump = 5, this
                // gives 30, and the value is emitted twice below.
                double blockJump = lenJump * 6;
                code.AppendLine("");
                code.AppendLine("" + blockJump.ToString(CultureInfo.InvariantCulture) + ";");
                code.AppendLine("" + blockJump.ToString(CultureInfo.InvariantCulture) + ";");
                code.AppendLine("data_segment.setup(1);");
                code.AppendLine("cm_set_data_seg data_segment;");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("data_segment.setup(1);");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");

                // Emits every input after the first two, each followed by its zero-based position
                // among those extra inputs. The constructor creates two inputs, so this loop does
                // not run. If there are fewer than two inputs, the bound is negative and the loop
                // is also skipped.
                for (int jump1 = 0; jump1 < input_AlgoNames.Count - 2; jump1++)
                {
                    code.AppendLine("" + input_AlgoNames[jump1 + 2] + ";");
                    code.AppendLine("" + jump1.ToString() + "");
                }

                code.AppendLine("" + RepCount.ToString() + ";");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("" + RepCount.ToString() + ";");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("data_segment.setup(1);");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                // These lines index inputs 0 and 1 and outputs 0 and 1 directly. PinDefinitions
                // must yield at least two targets and two sources, or an
                // ArgumentOutOfRangeException is thrown.
                code.AppendLine("" + input_AlgoNames[0] + ";");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("" + output_AlgoNames[0] + ";");
                code.AppendLine("" + input_AlgoNames[1] + ";");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("" + output_AlgoNames[1] + ";");
                code.AppendLine("data_segment.setup(1);");

                return code.ToString();
            }
        }

        /// <summary>
        /// Builds the same sequence as DoublePrecision, step for step. The only difference is the
        /// factor applied to the summed table length for the block value.
        /// </summary>
        private string SinglePrecision
        {
            get
            {
                StringBuilder code = new StringBuilder();

                List<string> input_AlgoNames = new List<string>();
                List<string> output_AlgoNames = new List<string>();
                
                code.AppendLine(".export_symbol DATA_" + Uid);
                foreach (PinDefinition item in PinDefinitions)
                {
                    if (item.IsTarget == true)
                    {
                        code.AppendLine(".import_symbol DATA_" + Uid + item.Name.ToString() + ";");
                        input_AlgoNames.Add(Uid + item.Name.ToString());
                    }
                    else if (item.IsSource == true)
                    {
                        code.AppendLine(".import_symbol DATA_" + Uid + item.Name.ToString() + ";");
                        output_AlgoNames.Add(Uid + item.Name.ToString());
                    }
                }

                code.AppendLine(string.Format("pm bool NotFirstFrame_{0}=0;\n", Uid));

                code.AppendLine("cm_set_data_seg data_segment;");

                code.AppendLine("ml0 = rept " + RepCount.ToString() + " (1, IO_incrementer+1)[2,1];");

                for (int rCount = 0; rCount < RepCount; rCount++)
                {
                    code.AppendLine("cma0 = " + rCount.ToString() + ";");
                }

                code.AppendLine("cm_set_cs " + RepCount.ToString() + ";");

                code.AppendLine("data_segment.setup(1);");

                int repCount = RepCount;
                List<int> lenList = new List<int>();
                for (int j = 0; j < repCount; j++)
                {
                    // This uses the same integer division by five as the double-precision path,
                    // and it carries the same requirement of at least RepCount tables.
                    lenList.Add(GendataTables[j][0].Count / 5);
                }
                double len_jump = 0;

                for (int j = 0; j < lenList.Count; j++)
                {
                    len_jump += lenList[j];
                }

                double jump = len_jump * 5;
                code.AppendLine("aml1 = " + jump.ToString(CultureInfo.InvariantCulture) + ";");
                code.AppendLine("aml4 = " + jump.ToString(CultureInfo.InvariantCulture) + ";");
                code.AppendLine("aml5 = " + jump.ToString(CultureInfo.InvariantCulture) + ";");
                code.AppendLine("aml6 = " + jump.ToString(CultureInfo.InvariantCulture) + ";");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("data_segment.setup(1);");

                // The single-precision factor is three where the double-precision path uses six.
                // With len_jump = 5, this gives 15 instead of 30.
                double blockJump = len_jump * 3;
                code.AppendLine("");
                code.AppendLine("" + blockJump.ToString(CultureInfo.InvariantCulture) + ";");
                code.AppendLine("" + blockJump.ToString(CultureInfo.InvariantCulture) + ";");
                code.AppendLine("data_segment.setup(1);");
                code.AppendLine("cm_set_data_seg data_segment;");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("data_segment.setup(1);");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");

                // As in DoublePrecision, only inputs beyond the second are emitted here, each
                // numbered from 0.
                for (int jump1 = 0; jump1 < input_AlgoNames.Count - 2; jump1++)
                {
                    code.AppendLine("" + input_AlgoNames[jump1 + 2] + ";");
                    code.AppendLine("" + jump1.ToString() + "");
                }

                code.AppendLine("" + RepCount.ToString() + ";");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("" + RepCount.ToString() + ";");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("data_segment.setup(1);");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("" + input_AlgoNames[0] + ";");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("" + output_AlgoNames[0] + ";");
                code.AppendLine("" + input_AlgoNames[1] + ";");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("" + output_AlgoNames[1] + ";");
                code.AppendLine("data_segment.setup(1);");

                return code.ToString();
            }
        }

        /// <summary>
        /// Builds a new one-element list on every read. The element is the double-precision or
        /// single-precision looping biquad subroutine, chosen by the same FilterType test as Code.
        /// </summary>
        public List<Subroutine> Subroutines
        {
            get
            {
                List<Subroutine> routines = new List<Subroutine>();
                if (GetFilterType().ToLower(CultureInfo.CurrentCulture) == "double precision")
                {
                    S300DPBiquadLoopingHoltersSubroutine subHolters = new S300DPBiquadLoopingHoltersSubroutine();
                    // The subroutine's code is turned into one string by
                    // BaseAlgorithm.ArrayListToString. Its recursive and overhead instruction
                    // counts are copied over unchanged.
                    Subroutine routine = new Subroutine(subHolters.Name, BaseAlgorithm.ArrayListToString(subHolters.Code), subHolters.RecursiveInstructionCount, subHolters.OverheadInstructionCount);
                    routines.Add(routine);
                    return routines;
                }
                else
                {
                    S300SPBiquadLoopingHoltersSubroutine subHolters = new S300SPBiquadLoopingHoltersSubroutine();
                    Subroutine routine = new Subroutine(subHolters.Name, BaseAlgorithm.ArrayListToString(subHolters.Code), subHolters.RecursiveInstructionCount, subHolters.OverheadInstructionCount);
                    routines.Add(routine);
                    return routines;
                }
            }
        }
        
        /// <summary>
        /// Returns the total number of five-value groups across all generated tables. The same
        /// total is returned for any ixSubroutine.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            try
            {
                int num_recursive_calls = 0;

                // This loop covers every table GendataArrCalc returns, not just the first RepCount
                // as the code generators do. Row lengths of 10 and 17 give 2 + 3 = 5.
                for (int j = 0; j < GendataTables.Count; j++)
                {
                    num_recursive_calls += GendataTables[j][0].Count / 5;
                }

                return num_recursive_calls;
            }
            catch
            {
                // Any exception, such as a table with no row 0, is reported as zero recursive
                // calls instead of being passed on.
                return 0;
            }
        }

        /// <summary>
        /// Adds two to the subroutine's own overhead count, so an overhead of 10 is reported as 12.
        /// Subroutines holds one entry, so only ixSubroutine 0 is valid, and every call rebuilds
        /// the list.
        /// </summary>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            return Subroutines[ixSubroutine].OverheadInstructionCount + 2;
        }

        /// <summary>
        /// Reads the recursive instruction count from a freshly built Subroutines list. Any index
        /// other than 0 throws.
        /// </summary>
        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            return Subroutines[ixSubroutine].RecursiveInstructionCount;
        }
        /// <summary>
        /// Reports one call of the subroutine whatever ixSubroutine is passed.
        /// </summary>
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            return 1;
        }
	}
}
