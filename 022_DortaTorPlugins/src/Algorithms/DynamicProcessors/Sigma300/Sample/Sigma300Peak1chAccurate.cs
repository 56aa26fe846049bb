/*
 * Defines a single-channel peak-table limiter block for Sigma300 processing and emits the text
 * program that describes it. The constructor sets a 61-entry table and registers parameters. It
 * then rebuilds the pin list as one input and two outputs, and pushes preset values for matching
 * properties back through Configure and NotifyPropertyChanged. Configure removes any "Size"
 * property whenever new properties arrive, so Size does not survive later property additions. The
 * Code getter reads pin names by position and uses TableSize to assemble the program lines, so it
 * depends on the pin order set in the constructor.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using static DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample.PeakTableCodeText;

#endregion

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample

{
    /// <summary>
    /// Sealed block that joins the inherited peak behaviour with the Sigma300 code interface; Code
    /// is implemented explicitly, so callers reach it only through an ISigma300Algorithm reference.
    /// </summary>
    public sealed class Sigma300Peak1chAccurate : PeakNoExtInputAlgorithm, ISigma300Algorithm
    {
        /// <summary>
        /// Tags the block for Sigma300 processing, matching the ISigma300Algorithm code it
        /// supplies.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Sigma300;

        public override string Caption => "Sigma300 Peak Limiter";
        public override string Name => "Sigma300PeakTable";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        #region Ctor

        public Sigma300Peak1chAccurate()
        {
            // TableSize drives the Size preset (TableSize - 1 = 60), the emitted size line
            // (TableSize + 1 = 62) and the branch taken by the switch in Code.
            TableSize = 61;
            AddNumericArrayParam("TableValues", false, new[] {
                1.0,
                0.775,
                -0.775,
                1.0,
                0.577,
                -0.577,
                1.0,
                0.378,
                -0.378
            });
            AddBooleanParam("PeakDetect", true, true);

            // Clearing first makes the three inserted pins indices 0, 1 and 2, which Code reads as
            // the input, output and auxiliary names; reordering these inserts changes which name
            // lands in which generated variable.
            _pinDefinitions.Clear();
            // Collects the new pins so that a single Configure call registers all three together.
            PinChangedEventArgs pinBack = new PinChangedEventArgs();
            pinBack.NewPins.Add( InsertPin(SIGIN, true, new Position(0, .5)));
            pinBack.NewPins.Add( InsertPin(SIGOUT, false, new Position(1, .33)));
            pinBack.NewPins.Add( InsertPin(AUX, false, new Position(1, .66), EPinType.Analog, EDataType.Audio));
            
            Configure(this, pinBack);

            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            // Each property is matched against one preset. The Contains checks come first, so a
            // name holding several of these fragments takes the earliest matching branch, while
            // Size and TableValues need an exact name.
            foreach (PluginProperty prop in _pluginProperties)
            {
                if (prop.Name.Contains("MinTableValueDB"))
                {
                    args.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = prop.Name,
                        OwnerUid = Uid,
                        Value = -140
                    });
                }
                else if (prop.Name.Contains("MinGain"))
                {
                    args.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = prop.Name,
                        OwnerUid = Uid,
                        Value = 40
                    });
                }
                else if (prop.Name.Contains("MaxGain"))
                {
                    args.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = prop.Name,
                        OwnerUid = Uid,
                        Value = 40
                    });
                }
                else if (prop.Name.Contains("TableMaxDB"))
                {
                    args.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = prop.Name,
                        OwnerUid = Uid,
                        Value = -140
                    });
                }
                else if (prop.Name == "Size")
                {
                    // Reports TableSize - 1, which is 60 for the 61-entry table.
                    args.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = prop.Name,
                        OwnerUid = Uid,
                        Value = (TableSize - 1)
                    });
                }

                else if (prop.Name == "TableValues")
                {
                    // A list shorter than TableSize - 1 (fewer than 60 entries) is replaced by
                    // TableSize values of 1.0, giving 61 entries; a list of 60 or more entries is
                    // passed on unchanged.
                    if ( tableValues.Count < (TableSize-1))
                    {                 
                        tableValues = new List<double>();
                        for (int i = 0; i < TableSize; i++)
                        {
                            tableValues.Add(1.0);
                        }
                    }
                    args.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = prop.Name,
                        OwnerUid = Uid,
                        Value = tableValues
                    });
                }
            }
            // Configure and the notification run only when at least one property matched, so a
            // block without any of these properties raises no change event.
            if (args.UpdatedProperties.Any())
            {
                Configure(this, args);
                NotifyPropertyChanged(args);
            }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class applies the incoming change first, so the Size lookup below sees the
            // properties as they stand after these args.
            base.Configure(sender, args);
            if (args.NewProperties.Any())
            {
                // When new properties arrive and a Size property exists, it is removed by a second
                // Configure pass and the removal is announced; Single throws if more than one
                // property is named Size.
                if ( _pluginProperties.Any(t => t.Name == "Size") )
                {
                    PluginPropertyChangedEventArgs argsBlack = new PluginPropertyChangedEventArgs();
                    argsBlack.DeletedProperties.Add(_pluginProperties.Single(t => t.Name == "Size"));
                    Configure(this, argsBlack);
                    NotifyPropertyChanged(argsBlack);
                }
            }
        }
        #endregion

        string ISigma300Algorithm.Code
        {
            get
            {
                // Lines are collected in order and joined by ArrayListToString at the end, so the
                // order of the Add calls is the order of the emitted program.
                var code = new ArrayList();
                code.Add(string.Format(COD_INIT + Uid));

                List<string> outList = new List<string>();
                List<string> tmpList = new List<string>();

                // Prefixing pin names with Uid keeps variable names distinct between block
                // instances; for example, a Uid "A1" and a pin named "In" give "A1In".
                string dataSigin = Uid + _pinDefinitions[0].Name;
                string dataSigout = Uid + _pinDefinitions[1].Name;
                string dataTemp = Uid + _pinDefinitions[2].Name;
                outList.Add(dataSigin);
                tmpList.Add(dataTemp);

                //Instatiate variables
                code.Add(SPT_DT + dataSigin + SPT_DT_END);
                code.Add(SPT_DT + dataSigout + SPT_DT_END);
                code.Add(SPT_DT + dataTemp + SPT_DT_END);

                code.Add(string.Format(COD_TABLE, Uid));
                // Emits TableSize + 1, which is 62 for the 61-entry table, between the size and
                // level fragments.
                code.Add($"{COD_SIZE}{TableSize+1}{COD_LEVEL_NORMAL}");

                code.Add(COD_CORE);
               
                code.Add(MIX_SEL);
                code.Add(Sigma300Globals.MIX8IN1);
                code.Add(Sigma300Globals.DATA3_RAM);
                code.Add(Sigma300Globals.LEVEL_SOURCE_MULTIPLICATION);
                code.Add(Sigma300Globals.HEX7FFFFF);
                code.Add("");
                code.Add(Sigma300Globals.ADAU144X);
                code.Add("");
                code.Add(Sigma300Globals.HEX000000);
                code.Add(@"MIXER2.MIX5=MCNFG");
                code.Add(Sigma300Globals.DATA3_RAM);
                code.Add("");
                code.Add(Sigma300Globals.HEX710200);
                code.Add(Sigma300Globals.HEX000000);
                code.Add(@"MIXER2.MIX5=MCNFG");
                code.Add(Sigma300Globals.DATA3_RAM);
                code.Add("");
                code.Add($"OUTPUT{READ_PARAM}");
                code.Add(GAIN_HD + Sigma300Globals.GAIN1TO2_RAM + @"> = OUTPUT");
                code.Add(@"GAIN 6");
                code.Add(Sigma300Globals.MINUS12);
                code.Add(Sigma300Globals.PLUS20);
                code.Add(Sigma300Globals.HEX000000);
                code.Add(Sigma300Globals.NOMINAL);
                code.Add("");
                // The input signal name taken from outList is written here and again further down.
                code.Add("" + outList[0] + "");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");

                // Only sizes 31, 61 and 121 add a line here; any other TableSize adds none, which
                // changes the position of every later line.
                switch (TableSize)
                {
                    case 31:
                        code.Add("");
                        break;
                    case 61:
                        code.Add("");
                        break;
                    case 121:
                        code.Add("");
                        break;
                }

                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("" + outList[0] + "");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add(string.Format("", tmpList[0]));
                code.Add(string.Format("", dataSigout));
                code.Add("");
                return ArrayListToString(code);
            }
        }

        /// <summary>
        /// Always true for this block, whatever its configuration.
        /// </summary>
        public bool DebugVisible => true;

    }
}
