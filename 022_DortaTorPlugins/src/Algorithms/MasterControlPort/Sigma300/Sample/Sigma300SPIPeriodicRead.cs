/*
 * Builds a Sigma300 SPI read module that runs periodically on an external trigger and drives the
 * master control port. The constructor seeds two plugin properties, UseSpdif set to true and
 * DelayCount set to 50, and pushes them through Configure. On the first DelayCount it sees,
 * Configure adds one abstracted parameter and two module parameters, then triggers
 * ComputeAndTuneNotify. Code reads the current DelayCount from the plugin properties each time it
 * is built and embeds it in the module text. Subroutines supplies the write and read ISR bodies,
 * and ComputeReference calls the read one. The recursive-algorithm members report no recursion and
 * one call per subroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;
namespace DortaTor.Plugins.Algorithms.MasterControlPort.Sigma300.Sample
{
    public sealed class Sigma300SPIPeriodicRead : SPIReadExternalTrigger, ISigma300Algorithm,ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// These names serve as keys in _pluginProperties, and DelayCount also names the abstracted
        /// parameter.
        /// </summary>
        private const string s_PropertyUseSpdif = "UseSpdif";
        private const string s_PropertyDelayCount = "DelayCount";

        /// <summary>
        /// Gets the delay count.
        /// </summary>
        int _delayCount
        {
            // Single throws InvalidOperationException unless exactly one property has this name.
            // With the default stored value of 50, Convert.ToInt32 returns 50.
            get { return Convert.ToInt32(_pluginProperties.Single(t => t.Name == Sigma300SPIPeriodicRead.s_PropertyDelayCount).Value); }
        }

        public Sigma300SPIPeriodicRead()
        {
            // Both properties carry OwnerUid = Uid, so the ownership check in Configure treats
            // them as this instance's own.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty
            {
                Name = Sigma300SPIPeriodicRead.s_PropertyUseSpdif,
                Value = true,
                OwnerUid = Uid
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Sigma300SPIPeriodicRead.s_PropertyDelayCount,
                Value = 50,
                OwnerUid = Uid
            });
            // Running Configure here means the DelayCount parameters exist before Code or the
            // parameter lists are first read.
            Configure(this, args);
        }

        public override string Name
        {
            get
            {
                return "spiReadPeriodic";
            }
        }
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        /// <summary>
        /// Base configuration runs first, and ComputeAndTuneNotify runs last even when none of the
        /// new properties belong to this instance. Only a property named DelayCount adds
        /// parameters; UseSpdif passes through untouched here.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            //Call the base method to configure
            base.Configure(sender, args);
            //Check if the properties are created
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                //Go through all the new properties
                foreach (PluginProperty p in args.NewProperties)
                {
                    //Check if it is the delay count property and set parameter accordingly
                    if (p.Name == Sigma300SPIPeriodicRead.s_PropertyDelayCount)
                    {
                        // This guard keeps repeated Configure calls from adding the three
                        // parameters twice. Once they exist, a later DelayCount leaves the stored
                        // abstracted Value as it was, although Code still reads the newest
                        // property value.
                        if (!_abstractedParameters.Any(t => t.Name == Sigma300SPIPeriodicRead.s_PropertyDelayCount))
                        {
                            // The property value is converted to double; for example, the default
                            // 50 becomes 50.0 stored in FixPoint5d27 format.
                            _abstractedParameters.Add(new NumericParameter
                            {
                                Name = Sigma300SPIPeriodicRead.s_PropertyDelayCount,
                                ModuleId = Uid,
                                DataFormat = EDataFormat.FixPoint5d27,
                                Value = Convert.ToDouble(p.Value)
                            });
                            // The module parameter name is built as "_x_" followed by "GP3",
                            // giving "_x_GP3".
                            _moduleParameters.Add(new NumericParameter()
                            {
                                Name = "_x_" + "GP3",
                                ModuleId = Uid,
                                DataFormat = EDataFormat.FixPoint5d27
                            });
                            // This parameter starts at 1, unlike _x_GP3, which is given no Value.
                            _moduleParameters.Add(new NumericParameter()
                            {
                                Name = "mod_modifyPeriodPulse",
                                ModuleId = Uid,
                                Value = 1,
                                DataFormat = EDataFormat.FixPoint5d27
                            });
                        }
                    }
                }
            }
            //Update the Parameter Lists
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Like the status module, this one is processed per block.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Gets the module code to be appended to the base specification
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                // This names the read subroutine that Subroutines supplies as
                // S300MasterCtrlReadISRSub.
                return "S300MasterCtrlReadISRSub();";
            }
        }


        /// <summary>
        /// Gets the algorithm caption.
        /// </summary>
        public override string Caption
        {
            get
            {
                // Caption is the human-readable label, separate from Name.
                return "SPI Read -> MasterControlPort";
            }
        }



        /// <summary>
        /// The module text opens with a .module header and closes with .endmodule, and its lines
        /// are emitted in list order.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                ArrayList arrayList = new ArrayList();
                // Only the first pin definition is used, prefixed with Uid to keep the name unique
                // to this instance.
                string pinName = Uid + _pinDefinitions[0].Name;

                // The header and pin variable come first, so the declaration precedes every use in
                // the body.
                arrayList.Add(".module " + Uid);
                arrayList.Add(".var $ " + pinName + ";");
                // The counterPeriodInSamples line embeds the current DelayCount, so the default
                // gives "counterPeriodInSamples = 50;". Several lines splice Uid directly into
                // variable names, such as MasterCtrlIndex plus Uid.
                arrayList.AddRange(new ArrayList()
                {
                    ".var $ temp;",
                    ".var $ frac2TogglesMap;",
                    ".var $ counter1;",
                    ".var $ finalCounter;",
                    ".var $ frequency;",
                    ".var $ zero = fractional(0);",
                    string.Format("MOD_MASMUTE_SEL   = 0b{0};", Uid),
                    ".param/dm _x_MasterCtrlIndex;",
                    ".param/dm MasterCtrlIndex = 0x000000;",
                    ".param/dm _x_MasterCtrlMaskSamplingPeriod;",
                    ".param/dm/exp_all _x_Mux_counterPeriodInSamples;",
                    ".param/ms/exp_all counterPeriodInSamples = " + _delayCount.ToString() + ";",
                    ".param/dm MasterCtrlMaskSamplingPeriod = 0x000000;",
                    ".param/dm _x_MasterCtrlStepSize;",
                    ".param/dm MasterCtrlStepSize = 0x000000;",
                    ".param/dm _x_MasterCtrlIndexPeriod;",
                    ".param/dm MasterCtrlIndexPeriod = 0x000000;",
                    ".param/dm _x_MasterCtrlDataPeriod;",
                    ".param/dm MasterCtrlDataPeriod = 0x000000;",
                    ".param/dm _y_MasterCtrlDataPeriod;",
                    ".param/ms/exp_all MasterCtrlDataPeriod = 0x000000;",
                    "MasterCtrlIndexPeriod = BINARY_OR_MASK + MasterCtrlIndexPeriod + 1;",
                    "MasterCtrlDataPeriod = BINARY_OR_MASK + MasterCtrlDataPeriod + 1;",
                    "setMasterCtrlPortDirection(1, MCP_OUT);",
                    "",
                    "MasterCtrlIndex" + Uid + " = 0x100001;",
                    "",
                    "MasterCtrlStepSize = BINARY_OR_MASK + MasterCtrlStepSize + 0b110;",
                    "",
                    "MasterCtrlMaskSamplingPeriod" + Uid + " = 0x100001;",
                    "",
                    "temp = 0;",
                    "frac2TogglesMap = 0;",
                    "counter1 = 0;",
                    "finalCounter = 0;",
                    "_x_" + Uid + "_frequency = 2*_x_MasterCtrlStepSize - 1;",
                    "MasterCtrlDataPeriod = MasterCtrlDataPeriod + 1;",
                    "temp = (_x_RedirectSample) * (frequency + 1);",
                    "MasterCtrlDataPeriod" + Uid + " = BINARY_OR_MASK + MasterCtrlDataPeriod + 1;",
                    "",
                    "counter1 = counter1 + 1;",
                    "",
                    "finalCounter = frac2TogglesMap + ~(_x_EventCounter & _x_MasterCtrlMaskSamplingPeriod) + frequency * _x_EventCounter;",
                    "MasterCtrlDataPeriod" + Uid + " = BINARY_OR_MASK + MasterCtrlDataPeriod + 1;",
                    "",
                    "_x_MasterCtrlIndex = finalCounter + 0x000001;",
                    "temp = _x_RedirectSample * MasterCtrlStepSize;",
                    "frac2TogglesMap = temp;",
                    "counter1 = counter1 + frequency;",
                    "finalCounter = counter1;",
                    "_x_MasterCtrlIndexPeriod = finalCounter;",
                    "_x_MasterCtrlDataPeriod = finalCounter;",
                    "_y_MasterCtrlDataPeriod = _x_MasterCtrlDataPeriod;",
                    "setMasterCtrlPort(1, 1);",
                    "MasterCtrlIndexPeriod = MasterCtrlIndexPeriod + 1;",
                    "MasterCtrlStepSize = MasterCtrlStepSize + 1;",
                    "temp = temp + 1;",
                    "frac2TogglesMap = frac2TogglesMap + 1;",
                    "finalCounter = finalCounter + 1;",
                    "frequency = frequency + 1;",
                    "_x_MasterCtrlStepSize = MasterCtrlStepSize;",
                    "_x_MasterCtrlMaskSamplingPeriod = MasterCtrlMaskSamplingPeriod;",
                    "_x_Mux_counterPeriodInSamples = counterPeriodInSamples;",
                    "counter1 = counter1 - 1;",
                    "finalCounter = finalCounter - 1;",
                    "temp = temp - 1;",
                    "frac2TogglesMap = frac2TogglesMap - 1;",
                    "frequency = frequency - 1;",
                    "MasterCtrlIndexPeriod = MasterCtrlIndexPeriod - 1;",
                    "MasterCtrlDataPeriod = MasterCtrlDataPeriod - 1;",
                    "MasterCtrlStepSize = MasterCtrlStepSize - 1;",
                    "setMasterCtrlPort(1, 0);",
                    "setMasterCtrlPortDirection(1, MCP_IN);",
                    "counter1 = 0;",
                    "finalCounter = 0;",
                    "frequency = 0;",
                    "",
                    "_x_" + Uid + " = temp;",
                    "MasterCtrlIndex = 0x000000;",
                    "MasterCtrlMaskSamplingPeriod = 0x000000;",
                    "MasterCtrlStepSize = 0x000000;",
                    "DM1(MOD_MASMUTE_SEL, " + pinName + ") ;",
                    ".endmodule;"
                });
                // The static ArrayListToString joins the items into a single code string.
                return BaseAlgorithm.ArrayListToString(arrayList);
            }
        }

        /// <summary>
        /// Unlike Code, this is public, so it can be read without casting to the interface.
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }



        /// <summary>
        /// Each read builds a new list with fresh subroutine objects, always holding the write ISR
        /// at index 0 and the read ISR at index 1.
        /// </summary>
        public List<Subroutine> Subroutines
        {
            get
            {
                List<Subroutine> Subroutines = new List<Subroutine>();
                ArrayList SubroutineCode = new ArrayList();


                // The subroutine's Name and its joined Code lines become the Subroutine entry.
                S300MasterCtrlWriteISRSub S300MasterCtrlWriteISRSub = new S300MasterCtrlWriteISRSub();
                Subroutine wIsrSubroutine = new Subroutine(
                  S300MasterCtrlWriteISRSub.Name,
                  BaseAlgorithm.ArrayListToString(S300MasterCtrlWriteISRSub.Code)
                  );
                Subroutines.Add(wIsrSubroutine);


                // This is the routine that ComputeReference calls by name.
                S300MasterCtrlReadISRSub S300MasterCtrlReadISRSub = new S300MasterCtrlReadISRSub();
                Subroutine rIsrSubroutine = new Subroutine(
                  S300MasterCtrlReadISRSub.Name,
                  BaseAlgorithm.ArrayListToString(S300MasterCtrlReadISRSub.Code)
                  );
                Subroutines.Add(rIsrSubroutine);


                return Subroutines;
            }
        }

        /// <summary>
        /// Zero here, and in the next two methods, whatever ixSubroutine is, reports no recursive
        /// calls or recursive instruction cost.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            return 0;
        }
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            return 0;
        }
        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            return 0;
        }
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // Every subroutine index reports exactly one call.
            long numberOfSubroutineCalls = 1;
            return numberOfSubroutineCalls;
        }
    }
}
