/*
 * Implements a router plugin with N input pins, M output pins and one or more subsystems. Each
 * subsystem holds a value and status cell per input and per output, plus an input-by-output matrix
 * of cells, all stored as plugin properties. Configure is the single entry point: it hands added,
 * updated and deleted properties to three handlers, then calls ComputeAndTuneNotify. Count and
 * label changes rebuild double arrays that back the abstracted and module parameters, reading only
 * the subsystem whose index equals the label value. Count changes also reshape pins in ConfigPins
 * and push follow-up add or delete batches back through Configure recursively.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    /// <summary>
    /// Abstract base that keeps the current counts in fields mirroring the count properties, so the
    /// array, cell and pin loops can run without re-reading properties. The handlers update these
    /// fields before any array or pin work that depends on them.
    /// </summary>
    public abstract class AudioSignalRouter : BaseAlgorithm
    {
        /// <summary>
        /// Input count N, mirrored from NrOfInputPins; sizes inputConns and the matrix arrays and
        /// sets how many target pins ConfigPins keeps.
        /// </summary>
        private int NumberOfInputs_Router;
        /// <summary>
        /// Output count M, mirrored from NrOfOutputPins; sizes the output arrays, the matrix arrays
        /// and the number of source pins.
        /// </summary>
        private int NumberOfOutPuts_Router;
        /// <summary>
        /// Subsystem count, mirrored from NoOfSubsystems; cells exist for subsystem indices 0 up to
        /// this count minus one.
        /// </summary>
        private int CurrentSubsystemNo_Router;
        /// <summary>
        /// Mirrored from AudioSubsysRepCt; default 12, also published as a numeric module parameter
        /// at Offset 0.
        /// </summary>
        private int NDimensionLength_Router;
        /// <summary>
        /// Mirrored from AudioSubsystemLabel and compared with each subsystem index to pick the one
        /// subsystem read into the arrays; the constructor never assigns it, so it starts at 0.
        /// </summary>
        private int MDimensionLength_Router;

        /// <summary>
        /// Value of each input cell of the selected subsystem, indexed by input number.
        /// </summary>
        private double[] inputConns;
        /// <summary>
        /// 1 or 0 per input, from the boolean status cell of the selected subsystem.
        /// </summary>
        private double[] inputConnStatus;
        /// <summary>
        /// Value of each output cell of the selected subsystem, indexed by output number.
        /// </summary>
        private double[] outputConns;
        /// <summary>
        /// 1 or 0 per output, from the boolean status cell of the selected subsystem.
        /// </summary>
        private double[] outputConnStatus;
        /// <summary>
        /// Matrix values stored input-major: the cell for input j and output i sits at j*M+i. With
        /// 3 inputs and 2 outputs, input 2 against output 1 is index 5 of 6.
        /// </summary>
        private double[] intConns;
        /// <summary>
        /// Network-flag matrix in the same j*M+i layout, holding 1 for true and 0 for false.
        /// </summary>
        private double[] intConnsStatus;
        /// <summary>
        /// Scratch names shared between each driver loop and its filter method: the driver writes
        /// the names it is looking for, the filter compares every stored property against them.
        /// Several methods reuse the same fields for different names, so a value is only meaningful
        /// until the next assignment.
        /// </summary>
        private string propName = null;
        private string propName1 = null;
        /// <summary>
        /// propName2 and propName3 hold output cell names while reading outputs, and matrix cell
        /// names inside PropFilter_IntConns.
        /// </summary>
        private string propName2 = null;
        private string propName3 = null;
        /// <summary>
        /// propName4 and propName5 hold input cell names while reading inputs, and output cell
        /// names while shrinking the output count.
        /// </summary>
        private string propName4 = null;
        private string propName5 = null;

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public AudioSignalRouter() : base()
        {
            // Defaults give a router with 2 inputs, 1 output and one subsystem; because
            // MDimensionLength_Router stays 0, subsystem 0 is the one read into the arrays.
            NumberOfInputs_Router = 2;
            NumberOfOutPuts_Router = 1;
            CurrentSubsystemNo_Router = 1;
            NDimensionLength_Router = 12;

            // Builds one batch with the five count and label properties followed by every cell of
            // each subsystem. With the defaults that is 5 + 4 input + 2 output + 4 matrix = 15
            // properties.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // ConfigPropertyAdded builds arrays only after reading the whole batch, so the order
            // of the count properties within this batch does not change the array sizes.
            args.NewProperties.Add(new PluginProperty { Name = ClassConstants.NoOfSubsystems, Value = CurrentSubsystemNo_Router, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty { Name = ClassConstants.NrOfInputPins, Value = NumberOfInputs_Router, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty { Name = ClassConstants.NrOfOutputPins, Value = NumberOfOutPuts_Router, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            // The label property carries MDimensionLength_Router, which is still 0 at this point.
            args.NewProperties.Add(new PluginProperty { Name = ClassConstants.AudioSubsystemLabel, Value = MDimensionLength_Router, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty { Name = ClassConstants.AudioSubsysRepCt, Value = NDimensionLength_Router, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            // Cell names join a prefix constant, the pin index, the StaticConnVal separator and
            // the subsystem index. Lookups elsewhere rebuild the same strings with CurrentCulture,
            // so the formatting must match in every place or cells will not be found.
            for (int i = 0; i < CurrentSubsystemNo_Router; i++)
            {
                for (int j = 0; j < NumberOfInputs_Router; j++)
                {
                    // Each input cell starts with value 0 and status false.
                    args.NewProperties.Add(new PluginProperty { Name = ClassConstants.StaticConnCell + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + i.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                    args.NewProperties.Add(new PluginProperty { Name = ClassConstants.StaticConnStatus + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + i.ToString(CultureInfo.CurrentCulture), Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                }

                for (int j = 0; j < NumberOfOutPuts_Router; j++)
                {
                    // Each output cell starts with value 0 and status false.
                    args.NewProperties.Add(new PluginProperty { Name = ClassConstants.StaticOutConnCell + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + i.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                    args.NewProperties.Add(new PluginProperty { Name = ClassConstants.StaticOutConnStatus + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + i.ToString(CultureInfo.CurrentCulture), Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                }

                // Matrix cells, outputs in the outer loop and inputs in the inner loop, each with
                // a value cell and a network-flag cell.
                for (int j = 0; j < NumberOfOutPuts_Router; j++)
                {
                    for (int k = 0; k < NumberOfInputs_Router; k++)
                    {
                        // True when input and output index differ: input 0 against output 0 gets
                        // false, input 1 against output 0 gets true.
                        bool sameIndex = k == j ? false : true;
                        args.NewProperties.Add(new PluginProperty { Name = ClassConstants.LabelInputConnCell + k.ToString(CultureInfo.CurrentCulture) + ClassConstants.IntMtxIn + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + i.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                        args.NewProperties.Add(new PluginProperty { Name = ClassConstants.LabelNetworkConnMat + k.ToString(CultureInfo.CurrentCulture) + ClassConstants.IntMtxIn + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + i.ToString(CultureInfo.CurrentCulture), Value = sameIndex, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                    }
                }
            }

            // Sends the defaults through the same path as any later change, so ConfigPropertyAdded
            // sets descriptions, parameters, arrays and pins for them.
            Configure(this, args);
        }
        #endregion
        #region Plugin Methods
        /// <summary>
        /// computes ReferenceString
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                // Fixed reference string, the same for every configuration.
                return "IntMixSplitLast";
            }
        }

        /// <summary>
        /// Shape category
        /// </summary>
        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        /// <summary>
        /// computes RepeatSection
        /// </summary>
        public override int RepCount
        {
            get
            {
                // Returns 0 before any input count property exists; the Any check keeps the
                // FirstOrDefault below from yielding null.
                if (!_pluginProperties.Any(t => t.Name == ClassConstants.NrOfInputPins))
                {
                    return 0;
                }

                // Reads the input count with InvariantCulture, while the other count getters use
                // CurrentCulture.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == ClassConstants.NrOfInputPins).Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// computes RepeatSection2
        /// </summary>
        public override int RepCount2
        {
            get
            {
                // Returns 0 before any output count property exists, mirroring RepCount for
                // outputs.
                if (!_pluginProperties.Any(t => t.Name == ClassConstants.NrOfOutputPins))
                {
                    return 0;
                }

                // Reads the output count with InvariantCulture.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == ClassConstants.NrOfOutputPins).Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Computed caption string
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Audio Signal Router";
            }
        }

        /// <summary>
        /// Hardcoded UI default rule
        /// </summary>
        public override string UiReference
        {
            get
            {
                // Fixed XAML template name for the UI of this plugin.
                return "AudioMixerSplitterTemplate.xaml";
            }
        }

        /// <summary>
        /// DefaultExpandedUiReference
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get
            {
                // No expanded UI view is given; the value is an empty string.
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets documentation url
        /// </summary>
        public override string Documentation
        {
            get
            {
                return "https://docs.example/Michelangelo/group__MixersandSplitters.html";
            }
        }

        /// <summary>
        /// Gets TreeHierarchy string
        /// </summary>
        public override string TreeHierarchy
        {
            get
            {
                return "\\Audio\\Mixers and Splitters\\Audio Signal Router";
            }
        }

        /// <summary>
        /// Gets description of plugin
        /// </summary>
        public override string Description
        {
            get
            {
                return "<md>This plugin provides a Router with n signal inputs and m signal ouputs in an i-dimensional subsystem. Our sample modules like a ca-share_IR or a Wavecake II are represented as varying subsystem having N-Input Pins and M-Output Pins. It supports the audio, acoustic, and RF signal paths that we push on our EvalBoards.<br/>You can dynamically choose the numer of subsystems to start off with and then the number of inputs and ouputs of a subsystem. A intMatrix will generated depending on configurations for an individual subsystem.<br/>More information about the functionality of this plugin is available <md-link href=\"https://docs.example/Michelangelo/doc_AudioChannelHelp.html\">here</md-link>.</md>";
            }
        }

        /// <summary>
        /// Configure function
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs before the handlers below; ConfigPropertyAdded then looks up the
            // new count properties in _pluginProperties with Single, which needs exactly one match
            // by name.
            base.Configure(sender, args);
            // A handler runs only if at least one entry in its list belongs to this plugin, but
            // once running it walks every entry of that list. The order is added, then updated,
            // then deleted.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                ConfigPropertyAdded(args);
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                ConfigPropertyValueChanged(args);
            }

            if (args.DeletedProperties.Any(t => t.OwnerUid == Uid))
            {
                ConfigPropertyDeleted(args);
            }

            // Runs at the end of every call, including the nested Configure calls made by the
            // handlers, so one user change can trigger it several times.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// ClearProperties
        /// </summary>
        public override void ClearProperties()
        {
            // Also empties both parameter lists, which ConfigPropertyAdded otherwise keeps
            // appending to for each add batch.
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }
        #endregion
        #region Properties
        /// <summary>
        /// Get CurrentInputPins
        /// </summary>
        protected int GetCurrentInputPins
        {
            get
            {
                // Single throws when the input count property is missing or appears twice.
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == ClassConstants.NrOfInputPins).Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Get CurrentOutputPins
        /// </summary>
        protected int GetCurrentOutputPins
        {
            get
            {
                // Single throws when the output count property is missing or appears twice.
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == ClassConstants.NrOfOutputPins).Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Get NCount
        /// </summary>
        protected int NCount
        {
            get
            {
                // Reads the same property as GetCurrentInputPins and returns the same value.
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == ClassConstants.NrOfInputPins).Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Get MCount
        /// </summary>
        protected int MCount
        {
            get
            {
                // Reads the same property as GetCurrentOutputPins and returns the same value.
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == ClassConstants.NrOfOutputPins).Value, CultureInfo.CurrentCulture);
            }
        }
        #endregion
        #region Properties handling
        /// <summary>
        /// Handle property additions
        /// </summary>
        /// <param name="args">The args to parse</param>
        private void ConfigPropertyAdded(PluginPropertyChangedEventArgs args)
        {
            // The flags defer array and pin work until the whole batch is read, so counts and
            // label arriving in the same batch are all applied first.
            bool addedNewSubsystem = false;
            bool addedNewInConColsOutRows = false;
            foreach (PluginProperty p in args.NewProperties)
            {
                // Substring match on the name: any property whose name contains the constant takes
                // this branch.
                if (p.Name.Contains(ClassConstants.NrOfInputPins))
                {
                    _pluginProperties.Single(x => x.Name == ClassConstants.NrOfInputPins).Description = "The number of logical input pins that the audio router will provide.";
                    // The choices offered run from 2 to 32, the same range as the parameter
                    // created below.
                    _pluginProperties.Single(x => x.Name == ClassConstants.NrOfInputPins).ItemSource = GenerateUIntCollection(2, 32);
                    NumberOfInputs_Router = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    // Each add appends to _abstractedParameters; ConfigPropertyValueChanged later
                    // finds these entries with Single by name, so that lookup needs exactly one
                    // entry per name.
                    _abstractedParameters.Add(new NumericParameter { Name = p.Name, Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 2, MaxValue = 32 });
                    // The InternalFs parameter is created together with the input count, at 48000
                    // within 1 to 1000000; its later updates go through the exact-name branch in
                    // ConfigPropertyValueChanged.
                    _abstractedParameters.Add(new NumericParameter { Name = ClassConstants.InternalFs, Value = 48000, ModuleId = Uid, MinValue = 1, MaxValue = 1000000 });
                    // Marks the input arrays for rebuilding after the loop.
                    addedNewSubsystem = true;
                }

                if (p.Name.Contains(ClassConstants.NrOfOutputPins))
                {
                    _pluginProperties.Single(x => x.Name == ClassConstants.NrOfOutputPins).Description = "The number of logical output pins that the audio router will provide.";
                    // Output choices run from 1 to 32, matching the parameter range below.
                    _pluginProperties.Single(x => x.Name == ClassConstants.NrOfOutputPins).ItemSource = GenerateUIntCollection(1, 32);
                    NumberOfOutPuts_Router = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter { Name = p.Name, Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1, MaxValue = 32 });
                    // Marks the output and matrix arrays for rebuilding; the matrix size also uses
                    // the input count.
                    addedNewInConColsOutRows = true;
                }

                if (p.Name.Contains(ClassConstants.NoOfSubsystems))
                {
                    CurrentSubsystemNo_Router = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    // Subsystem count is limited to 1 to 8 in its parameter.
                    _abstractedParameters.Add(new NumericParameter { Name = p.Name, Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1, MaxValue = 8 });
                }

                if (p.Name.Contains(ClassConstants.AudioSubsystemLabel))
                {
                    MDimensionLength_Router = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    // Label range is 0 to 32; its value picks which subsystem index gets read into
                    // the arrays.
                    _abstractedParameters.Add(new NumericParameter { Name = p.Name, Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 0, MaxValue = 32 });
                }

                if (p.Name.Contains(ClassConstants.AudioSubsysRepCt))
                {
                    NDimensionLength_Router = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter { Name = p.Name, Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1, MaxValue = 24 });
                    // Of the numeric values, only this one is also a module parameter, at Offset
                    // 0, ahead of the array blocks placed after it.
                    _moduleParameters.Add(new NumericParameter { Name = p.Name, Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1, MaxValue = 24, Offset = 0 });
                }
            }

            if (addedNewSubsystem)
            {
                // Fresh arrays sized by the input count. They are filled only when some subsystem
                // index equals MDimensionLength_Router: label 0 with 1 subsystem reads subsystem
                // 0, while label 1 with 1 subsystem reads none and leaves zeros.
                inputConns = new double[NumberOfInputs_Router];
                inputConnStatus = new double[NumberOfInputs_Router];
                for (int ds = 0; ds < CurrentSubsystemNo_Router; ds++)
                {
                    // At most one index can match, so at most one set of input parameters is added
                    // per call.
                    if (ds == MDimensionLength_Router)
                    {
                        ConfigDriver_StaticInputSwitchConns(ds);
                        _abstractedParameters.Add(new NumericArrayParameter { Name = ClassConstants.InputConns, Values = inputConns, ModuleId = Uid });
                        _abstractedParameters.Add(new NumericArrayParameter { Name = ClassConstants.InputConnStatus, Values = inputConnStatus, ModuleId = Uid });
                        // Input values start at module Offset 1, right after the rep-count
                        // parameter at 0.
                        _moduleParameters.Add(new NumericArrayParameter { Name = ClassConstants.InputConns, Values = inputConns, ModuleId = Uid, Offset = Convert.ToUInt32(1) });
                    }
                }
            }

            if (addedNewInConColsOutRows)
            {
                outputConns = new double[NumberOfOutPuts_Router];
                outputConnStatus = new double[NumberOfOutPuts_Router];
                // Matrix arrays hold N*M entries; 2 inputs and 1 output give 2 entries.
                intConns = new double[NumberOfInputs_Router * NumberOfOutPuts_Router];
                intConnsStatus = new double[NumberOfInputs_Router * NumberOfOutPuts_Router];
                for (int ds = 0; ds < CurrentSubsystemNo_Router; ds++)
                {
                    if (ds == MDimensionLength_Router)
                    {
                        // Outputs are read before the matrix; both fill the arrays just allocated
                        // above.
                        ConfigDriver_StaticOutputSwitchConns(ds);
                        IntMxConns(ds);

                        _abstractedParameters.Add(new NumericArrayParameter { Name = ClassConstants.OutputConns, Values = outputConns, ModuleId = Uid });
                        _abstractedParameters.Add(new NumericArrayParameter { Name = ClassConstants.OutputConnStatus, Values = outputConnStatus, ModuleId = Uid });
                        // Output values follow the input block, so with 2 inputs their offset is
                        // 3.
                        _moduleParameters.Add(new NumericArrayParameter { Name = ClassConstants.OutputConns, Values = outputConns, ModuleId = Uid, Offset = Convert.ToUInt32(1 + NumberOfInputs_Router) });

                        _abstractedParameters.Add(new NumericArrayParameter { Name = ClassConstants.InternalConns, Values = intConns, ModuleId = Uid });
                        _abstractedParameters.Add(new NumericArrayParameter { Name = ClassConstants.InternalConnsStatus, Values = intConnsStatus, ModuleId = Uid });
                        // Matrix values follow both blocks: 2 inputs and 1 output put them at
                        // offset 4.
                        _moduleParameters.Add(new NumericArrayParameter { Name = ClassConstants.InternalConns, Values = intConns, ModuleId = Uid, Offset = Convert.ToUInt32(1 + NumberOfInputs_Router + NumberOfOutPuts_Router) });
                    }
                }
            }

            // Pins are reshaped once for the batch if either count arrived in it.
            if (addedNewSubsystem || addedNewInConColsOutRows)
            {
                // ConfigPins returns the lists of updated, new and deleted pins, which are then
                // handed to NotifyPinChange.
                PinChangedEventArgs eventArgs = ConfigPins();
                NotifyPinChange(eventArgs);
            }
        }

        /// <summary>
        /// Fills intConns and intConnsStatus for one subsystem. For each input and output pair it
        /// builds the two expected cell names into propName and propName1 and scans every stored
        /// property, so the cost grows with N*M times the number of properties.
        /// </summary>
        private void IntMxConns(int dSubsys)
        {
            for (int j = 0; j < NumberOfInputs_Router; j++)
            {
                for (int i = 0; i < NumberOfOutPuts_Router; i++)
                {
                    propName = ClassConstants.LabelInputConnCell + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.IntMtxIn + i.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + dSubsys.ToString(CultureInfo.CurrentCulture);
                    propName1 = ClassConstants.LabelNetworkConnMat + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.IntMtxIn + i.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + dSubsys.ToString(CultureInfo.CurrentCulture);
                    foreach (var ps in _pluginProperties)
                    {
                        PropFilter__IntMxConns(j, i, ps);
                    }
                }
            }
        }

        /// <summary>
        /// Compares names ignoring case under the current culture. A value cell is stored as a
        /// double, a network flag as 1 or 0, both at j*M+i; with M=1, input 1 against output 0
        /// lands at index 1.
        /// </summary>
        private void PropFilter__IntMxConns(int j, int i, PluginProperty ps)
        {
            if (ps.Name.Equals(propName, StringComparison.CurrentCultureIgnoreCase))
            {
                intConns[j * NumberOfOutPuts_Router + i] = Convert.ToDouble(ps.Value, CultureInfo.CurrentCulture);
            }
            else if (ps.Name.Equals(propName1, StringComparison.CurrentCultureIgnoreCase))
            {
                bool temp = Convert.ToBoolean(ps.Value, CultureInfo.CurrentCulture);
                intConnsStatus[j * NumberOfOutPuts_Router + i] = temp ? 1 : 0;
            }
        }

        /// <summary>
        /// Reads the value and status cells of every output of one subsystem into outputConns and
        /// outputConnStatus, using propName2 and propName3 as the names searched for.
        /// </summary>
        private void ConfigDriver_StaticOutputSwitchConns(int dSubsys)
        {
            for (int i = 0; i < NumberOfOutPuts_Router; i++)
            {
                propName2 = ClassConstants.StaticOutConnCell + i.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + dSubsys.ToString(CultureInfo.CurrentCulture);
                propName3 = ClassConstants.StaticOutConnStatus + i.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + dSubsys.ToString(CultureInfo.CurrentCulture);
                foreach (var ps in _pluginProperties)
                {
                    PropFilter__StaticOutputSwitchConns(i, ps);
                }
            }
        }

        /// <summary>
        /// A property matches at most one of the two names; a true status becomes 1 and false
        /// becomes 0.
        /// </summary>
        private void PropFilter__StaticOutputSwitchConns(int i, PluginProperty ps)
        {
            if (ps.Name.Equals(propName2, StringComparison.CurrentCultureIgnoreCase))
            {
                outputConns[i] = Convert.ToDouble(ps.Value, CultureInfo.CurrentCulture);
            }
            else if (ps.Name.Equals(propName3, StringComparison.CurrentCultureIgnoreCase))
            {
                bool temp = Convert.ToBoolean(ps.Value, CultureInfo.CurrentCulture);
                outputConnStatus[i] = temp ? 1 : 0;
            }
        }

        /// <summary>
        /// Reads the value and status cells of every input of one subsystem into inputConns and
        /// inputConnStatus, using propName4 and propName5 as the names searched for.
        /// </summary>
        private void ConfigDriver_StaticInputSwitchConns(int dSubsys)
        {
            for (int i = 0; i < NumberOfInputs_Router; i++)
            {
                propName4 = ClassConstants.StaticConnCell + i.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + dSubsys.ToString(CultureInfo.CurrentCulture);
                propName5 = ClassConstants.StaticConnStatus + i.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + dSubsys.ToString(CultureInfo.CurrentCulture);
                foreach (var ps in _pluginProperties)
                {
                    PropFilter__StaticInputSwitchConns(i, ps);
                }
            }
        }

        /// <summary>
        /// Once the value name matched, the early return skips the status comparison for that
        /// property.
        /// </summary>
        private void PropFilter__StaticInputSwitchConns(int i, PluginProperty ps)
        {
            if (ps.Name.Equals(propName4, StringComparison.CurrentCultureIgnoreCase))
            {
                inputConns[i] = Convert.ToDouble(ps.Value, CultureInfo.CurrentCulture);
                return;
            }
            else if (ps.Name.Equals(propName5, StringComparison.CurrentCultureIgnoreCase))
            {
                bool temp = Convert.ToBoolean(ps.Value, CultureInfo.CurrentCulture);
                inputConnStatus[i] = temp ? 1 : 0;
            }
        }

        /// <summary>
        /// Handle property value changes
        /// </summary>
        /// <param name="args">The args to parse</param>
        private void ConfigPropertyValueChanged(PluginPropertyChangedEventArgs args)
        {
            // One args object gathers the added and deleted properties for the subsystem step. Each
            // later step starts a new one.
            PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
            // Old counts start as the current ones, so when the batch leaves a count unchanged the
            // grow and shrink steps below compare equal and do nothing.
            int oldCols = NumberOfInputs_Router;
            int oldRows = NumberOfOutPuts_Router;
            int oldSubsystems = CurrentSubsystemNo_Router;
            foreach (PluginProperty p in args.UpdatedProperties)
            {
                // Copies the new value into the stored property of the same name; names not yet
                // stored are skipped here.
                if (_pluginProperties.Any(t => t.Name == p.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == p.Name).Value = p.Value;
                }

                // The branches form one else-if chain, so a name is handled by the first constant
                // it contains in this order.
                if (p.Name.Contains(ClassConstants.NrOfInputPins))
                {
                    ((NumericParameter)_abstractedParameters.Single(t => t.Name == p.Name)).Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    ((NumericParameter)_abstractedParameters.SingleOrDefault(t => t.Name == p.Name)).ModuleId = Uid;
                    // Keeps the count from before the update so the later steps know which indices
                    // were added or removed.
                    oldCols = NumberOfInputs_Router;
                    NumberOfInputs_Router = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);

                    // Pins are reshaped right away for the new input count, before any cell
                    // properties change.
                    PinChangedEventArgs eventArgsPintChange = ConfigPins();
                    NotifyPinChange(eventArgsPintChange);

                    // Sends this single update to listeners with IsUndoRequired set to false.
                    PluginPropertyChangedEventArgs additionUpdateEventArgs = new PluginPropertyChangedEventArgs();
                    additionUpdateEventArgs.IsUndoRequired = false;
                    additionUpdateEventArgs.UpdatedProperties.Add(p);
                    NotifyPropertyChanged(additionUpdateEventArgs);
                }
                else if (p.Name.Contains(ClassConstants.NrOfOutputPins))
                {
                    ((NumericParameter)_abstractedParameters.Single(t => t.Name == p.Name)).Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    ((NumericParameter)_abstractedParameters.SingleOrDefault(t => t.Name == p.Name)).ModuleId = Uid;
                    oldRows = NumberOfOutPuts_Router;
                    // The output count is applied the same way, with the old value kept in
                    // oldRows.
                    NumberOfOutPuts_Router = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);

                    // Output pins are reshaped right away, as for inputs.
                    PinChangedEventArgs eventArgsPintChange = ConfigPins();
                    NotifyPinChange(eventArgsPintChange);

                    PluginPropertyChangedEventArgs additionUpdateEventArgs = new PluginPropertyChangedEventArgs();
                    additionUpdateEventArgs.IsUndoRequired = false;
                    additionUpdateEventArgs.UpdatedProperties.Add(p);
                    NotifyPropertyChanged(additionUpdateEventArgs);
                }
                else if (p.Name.Contains(ClassConstants.NoOfSubsystems))
                {
                    ((NumericParameter)_abstractedParameters.Single(t => t.Name == p.Name)).Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    ((NumericParameter)_abstractedParameters.SingleOrDefault(t => t.Name == p.Name)).ModuleId = Uid;
                    oldSubsystems = CurrentSubsystemNo_Router;
                    // The subsystem count is only recorded here; cells for added or removed
                    // subsystems are handled after the arrays are rebuilt.
                    CurrentSubsystemNo_Router = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                }
                else if (p.Name.Contains(ClassConstants.AudioSubsystemLabel))
                {
                    ((NumericParameter)_abstractedParameters.SingleOrDefault(t => t.Name == p.Name)).Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    ((NumericParameter)_abstractedParameters.SingleOrDefault(t => t.Name == p.Name)).ModuleId = Uid;
                    // A new label value changes which subsystem index the rebuild below reads.
                    MDimensionLength_Router = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                }
                else if (p.Name.Contains(ClassConstants.AudioSubsysRepCt))
                {
                    ((NumericParameter)_abstractedParameters.SingleOrDefault(t => t.Name == p.Name)).Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    ((NumericParameter)_abstractedParameters.SingleOrDefault(t => t.Name == p.Name)).ModuleId = Uid;
                    NDimensionLength_Router = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                }
                else if (p.Name == ClassConstants.InternalFs)
                {
                    ((NumericParameter)_abstractedParameters.SingleOrDefault(t => t.Name == p.Name)).Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    ((NumericParameter)_abstractedParameters.SingleOrDefault(t => t.Name == p.Name)).ModuleId = Uid;
                }

                // Both array offsets depend on the input count and the matrix offset also on the
                // output count: at 3 inputs and 2 outputs OutputConns moves to 4 and InternalConns
                // to 6.
                if (p.Name.Contains(ClassConstants.NrOfInputPins) || p.Name.Contains(ClassConstants.NrOfOutputPins))
                {
                    ((NumericArrayParameter)_moduleParameters.SingleOrDefault(t => t.Name == ClassConstants.OutputConns)).Offset = Convert.ToUInt32(1 + NumberOfInputs_Router);
                    ((NumericArrayParameter)_moduleParameters.SingleOrDefault(t => t.Name == ClassConstants.InternalConns)).Offset = Convert.ToUInt32(1 + NumberOfInputs_Router + NumberOfOutPuts_Router);
                }
            }

            // All six arrays are rebuilt at the current sizes for every update batch and refilled
            // from the selected subsystem's stored cells. Cells created later in this method do
            // not exist yet, so their entries read 0 here.
            inputConns = new double[NumberOfInputs_Router];
            inputConnStatus = new double[NumberOfInputs_Router];
            outputConns = new double[NumberOfOutPuts_Router];
            outputConnStatus = new double[NumberOfOutPuts_Router];
            intConns = new double[NumberOfInputs_Router * NumberOfOutPuts_Router];
            intConnsStatus = new double[NumberOfInputs_Router * NumberOfOutPuts_Router];
            // Inputs are read in their own pass over the subsystem indices; only the index equal
            // to the label is read.
            for (int ds = 0; ds < CurrentSubsystemNo_Router; ds++)
            {
                if (ds == MDimensionLength_Router)
                {
                    ConfigDriver_StaticInputSwitchConns(ds);
                }
            }

            // Outputs and matrix are read in a second pass with the same index test.
            for (int ds = 0; ds < CurrentSubsystemNo_Router; ds++)
            {
                if (ds == MDimensionLength_Router)
                {
                    ConfigDriver_StaticOutputSwitchConns(ds);
                    IntMxConns(ds);
                }
            }

            ((NumericArrayParameter)_abstractedParameters.SingleOrDefault(t => t.Name == ClassConstants.InputConns)).Values = inputConns;
            ((NumericArrayParameter)_abstractedParameters.SingleOrDefault(t => t.Name == ClassConstants.InputConnStatus)).Values = inputConnStatus;
            ((NumericArrayParameter)_abstractedParameters.SingleOrDefault(t => t.Name == ClassConstants.OutputConns)).Values = outputConns;
            ((NumericArrayParameter)_abstractedParameters.SingleOrDefault(t => t.Name == ClassConstants.OutputConnStatus)).Values = outputConnStatus;
            ((NumericArrayParameter)_abstractedParameters.SingleOrDefault(t => t.Name == ClassConstants.InternalConns)).Values = intConns;
            ((NumericArrayParameter)_abstractedParameters.SingleOrDefault(t => t.Name == ClassConstants.InternalConnsStatus)).Values = intConnsStatus;

            // For each updated name that contains one of the label constants, the matching
            // parameter gets the current array and this plugin's Uid again.
            foreach (PluginProperty p in args.UpdatedProperties)
            {
                if (p.Name.Contains(ClassConstants.LabelInputConns))
                {
                    ((NumericArrayParameter)_abstractedParameters.SingleOrDefault(t => t.Name == ClassConstants.InputConns)).Values = inputConns;
                    ((NumericArrayParameter)_abstractedParameters.SingleOrDefault(t => t.Name == ClassConstants.InputConns)).ModuleId = Uid;
                }
                else if (p.Name.Contains(ClassConstants.LabelInputConnStatus))
                {
                    ((NumericArrayParameter)_abstractedParameters.SingleOrDefault(t => t.Name == ClassConstants.InputConnStatus)).Values = inputConnStatus;
                    ((NumericArrayParameter)_abstractedParameters.SingleOrDefault(t => t.Name == ClassConstants.InputConnStatus)).ModuleId = Uid;
                }
                else if (p.Name.Contains(ClassConstants.LabelLabelOutputConns))
                {
                    ((NumericArrayParameter)_abstractedParameters.SingleOrDefault(t => t.Name == ClassConstants.OutputConns)).Values = outputConns;
                    ((NumericArrayParameter)_abstractedParameters.SingleOrDefault(t => t.Name == ClassConstants.OutputConns)).ModuleId = Uid;
                }
                else if (p.Name.Contains(ClassConstants.LabelOutputConnStatus))
                {
                    ((NumericArrayParameter)_abstractedParameters.SingleOrDefault(t => t.Name == ClassConstants.OutputConnStatus)).Values = outputConnStatus;
                    ((NumericArrayParameter)_abstractedParameters.SingleOrDefault(t => t.Name == ClassConstants.OutputConnStatus)).ModuleId = Uid;
                }
                else if (p.Name.Contains(ClassConstants.LabelIntConns))
                {
                    ((NumericArrayParameter)_abstractedParameters.SingleOrDefault(t => t.Name == ClassConstants.InternalConns)).Values = intConns;
                    ((NumericArrayParameter)_abstractedParameters.SingleOrDefault(t => t.Name == ClassConstants.InternalConns)).ModuleId = Uid;
                }
                else if (p.Name.Contains(ClassConstants.LabelIntConnStatus))
                {
                    ((NumericArrayParameter)_abstractedParameters.SingleOrDefault(t => t.Name == ClassConstants.InternalConnsStatus)).Values = intConnsStatus;
                    ((NumericArrayParameter)_abstractedParameters.SingleOrDefault(t => t.Name == ClassConstants.InternalConnsStatus)).ModuleId = Uid;
                }
            }

            // Each new subsystem index, from the old count up, gets the full default cell set with
            // the current N and M, the same layout the constructor creates.
            if (CurrentSubsystemNo_Router > oldSubsystems)
            {
                for (int i = oldSubsystems; i < CurrentSubsystemNo_Router; i++)
                {
                    for (int j = 0; j < NumberOfInputs_Router; j++)
                    {
                        eventArgs.NewProperties.Add(new PluginProperty { Name = ClassConstants.StaticConnCell + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + i.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                        eventArgs.NewProperties.Add(new PluginProperty { Name = ClassConstants.StaticConnStatus + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + i.ToString(CultureInfo.CurrentCulture), Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                    }

                    for (int j = 0; j < NumberOfOutPuts_Router; j++)
                    {
                        eventArgs.NewProperties.Add(new PluginProperty { Name = ClassConstants.StaticOutConnCell + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + i.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                        eventArgs.NewProperties.Add(new PluginProperty { Name = ClassConstants.StaticOutConnStatus + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + i.ToString(CultureInfo.CurrentCulture), Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                    }

                    for (int j = 0; j < NumberOfOutPuts_Router; j++)
                    {
                        for (int k = 0; k < NumberOfInputs_Router; k++)
                        {
                            // As in the constructor, the network flag is false only where input
                            // and output index match.
                            bool sameIndex = k == j ? false : true;
                            eventArgs.NewProperties.Add(new PluginProperty { Name = ClassConstants.LabelInputConnCell + k.ToString(CultureInfo.CurrentCulture) + ClassConstants.IntMtxIn + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + i.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                            eventArgs.NewProperties.Add(new PluginProperty { Name = ClassConstants.LabelNetworkConnMat + k.ToString(CultureInfo.CurrentCulture) + ClassConstants.IntMtxIn + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + i.ToString(CultureInfo.CurrentCulture), Value = sameIndex, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                        }
                    }
                }

                // The nested Configure hands the new cells to ConfigPropertyAdded and
                // ComputeAndTuneNotify, and listeners then receive the same batch.
                Configure(this, eventArgs);
                NotifyPropertyChanged(eventArgs);
            }
            else if (CurrentSubsystemNo_Router < oldSubsystems)
            {
                // Removed indices run from the new count up to the old one; each cell found by
                // exact name is queued for deletion, and names not found are skipped.
                for (int ds = CurrentSubsystemNo_Router; ds < oldSubsystems; ds++)
                {
                    for (int j = 0; j < NumberOfInputs_Router; j++)
                    {
                        // Here propName1 holds the value cell name and propName the status cell
                        // name, the reverse of their roles in IntMxConns.
                        propName1 = ClassConstants.StaticConnCell + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + ds.ToString(CultureInfo.CurrentCulture);
                        propName = ClassConstants.StaticConnStatus + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + ds.ToString(CultureInfo.CurrentCulture);
                        PluginProperty p2 = _pluginProperties.SingleOrDefault(t => t.Name == propName1);
                        PluginProperty p3 = _pluginProperties.SingleOrDefault(t => t.Name == propName);
                        if (p2 != null)
                        {
                            eventArgs.DeletedProperties.Add(p2);
                        }

                        if (p3 != null)
                        {
                            eventArgs.DeletedProperties.Add(p3);
                        }
                    }

                    for (int j = 0; j < NumberOfOutPuts_Router; j++)
                    {
                        // Here propName3 holds the output value cell name and propName2 the status
                        // name.
                        propName3 = ClassConstants.StaticOutConnCell + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + ds.ToString(CultureInfo.CurrentCulture);
                        propName2 = ClassConstants.StaticOutConnStatus + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + ds.ToString(CultureInfo.CurrentCulture);
                        PluginProperty p2 = _pluginProperties.SingleOrDefault(t => t.Name == propName3);
                        PluginProperty p3 = _pluginProperties.SingleOrDefault(t => t.Name == propName2);
                        if (p2 != null)
                        {
                            eventArgs.DeletedProperties.Add(p2);
                        }

                        if (p3 != null)
                        {
                            eventArgs.DeletedProperties.Add(p3);
                        }
                    }

                    for (int j = 0; j < NumberOfOutPuts_Router; j++)
                    {
                        for (int k = 0; k < NumberOfInputs_Router; k++)
                        {
                            // Queues the matrix cells of the removed subsystem, output j against
                            // input k.
                            PropFilter_IntConns(j, k, ds, eventArgs);
                        }
                    }
                }

                // The nested Configure removes the queued properties through
                // ConfigPropertyDeleted.
                Configure(this, eventArgs);
                NotifyPropertyChanged(eventArgs);
            }

            // A new eventArgs is started for each step below, so each Configure receives only the
            // changes of its own block.
            eventArgs = new PluginPropertyChangedEventArgs();
            // New output indices get value and status cells in every current subsystem.
            if (NumberOfOutPuts_Router > oldRows)
            {
                for (int ds = 0; ds < CurrentSubsystemNo_Router; ds++)
                {
                    for (int i = oldRows; i < NumberOfOutPuts_Router; i++)
                    {
                        eventArgs.NewProperties.Add(new PluginProperty { Name = ClassConstants.StaticOutConnCell + i.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + ds.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                        eventArgs.NewProperties.Add(new PluginProperty { Name = ClassConstants.StaticOutConnStatus + i.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + ds.ToString(CultureInfo.CurrentCulture), Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                    }
                }

                // Only the new output cells go through this nested Configure and notification.
                Configure(this, eventArgs);
                NotifyPropertyChanged(eventArgs);
            }
            else if (NumberOfOutPuts_Router < oldRows)
            {
                // Output indices from the new count up to the old one lose their value and status
                // cells in each subsystem.
                for (int ds = 0; ds < CurrentSubsystemNo_Router; ds++)
                {
                    for (int i = NumberOfOutPuts_Router; i < oldRows; i++)
                    {
                        propName4 = ClassConstants.StaticOutConnCell + i.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + ds.ToString(CultureInfo.CurrentCulture);
                        propName5 = ClassConstants.StaticOutConnStatus + i.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + ds.ToString(CultureInfo.CurrentCulture);
                        PluginProperty p = _pluginProperties.SingleOrDefault(t => t.Name == propName4);
                        PluginProperty p1 = _pluginProperties.SingleOrDefault(t => t.Name == propName5);
                        if (p != null)
                        {
                            eventArgs.DeletedProperties.Add(p);
                        }

                        if (p1 != null)
                        {
                            eventArgs.DeletedProperties.Add(p1);
                        }
                    }
                }

                Configure(this, eventArgs);
                NotifyPropertyChanged(eventArgs);
            }

            eventArgs = new PluginPropertyChangedEventArgs();
            // New input indices get value and status cells in every current subsystem.
            if (NumberOfInputs_Router > oldCols)
            {
                for (int ds = 0; ds < CurrentSubsystemNo_Router; ds++)
                {
                    for (int i = oldCols; i < NumberOfInputs_Router; i++)
                    {
                        eventArgs.NewProperties.Add(new PluginProperty { Name = ClassConstants.StaticConnCell + i.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + ds.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                        eventArgs.NewProperties.Add(new PluginProperty { Name = ClassConstants.StaticConnStatus + i.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + ds.ToString(CultureInfo.CurrentCulture), Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                    }
                }

                Configure(this, eventArgs);
                NotifyPropertyChanged(eventArgs);
            }
            else if (NumberOfInputs_Router < oldCols)
            {
                // Input indices from the new count up to the old one lose their value and status
                // cells in each subsystem.
                for (int ds = 0; ds < CurrentSubsystemNo_Router; ds++)
                {
                    for (int i = NumberOfInputs_Router; i < oldCols; i++)
                    {
                        propName = ClassConstants.StaticConnCell + i.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + ds.ToString(CultureInfo.CurrentCulture);
                        propName1 = ClassConstants.StaticConnStatus + i.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + ds.ToString(CultureInfo.CurrentCulture);
                        PluginProperty p = _pluginProperties.SingleOrDefault(t => t.Name == propName);
                        PluginProperty p1 = _pluginProperties.SingleOrDefault(t => t.Name == propName1);
                        if (p != null)
                        {
                            eventArgs.DeletedProperties.Add(p);
                        }

                        if (p1 != null)
                        {
                            eventArgs.DeletedProperties.Add(p1);
                        }
                    }
                }

                Configure(this, eventArgs);
                NotifyPropertyChanged(eventArgs);
            }

            eventArgs = new PluginPropertyChangedEventArgs();
            // The matrix grows in two strips. First come new input columns for the old output
            // rows, then new output rows for all current input columns.
            if (NumberOfInputs_Router > oldCols || NumberOfOutPuts_Router > oldRows)
            {
                for (int ds = 0; ds < CurrentSubsystemNo_Router; ds++)
                {
                    if (NumberOfInputs_Router > oldCols)
                    {
                        // Going from 2 inputs and 1 output to 3 inputs and 2 outputs, this strip
                        // adds only input 2 against output 0, since it covers old output rows
                        // only.
                        for (int i = 0; i < oldRows; i++)
                        {
                            for (int j = oldCols; j < NumberOfInputs_Router; j++)
                            {
                                // The flag is false only where the input index equals the output
                                // index.
                                bool sameIndex = j == i ? false : true;
                                eventArgs.NewProperties.Add(new PluginProperty { Name = ClassConstants.LabelInputConnCell + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.IntMtxIn + i.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + ds.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                                eventArgs.NewProperties.Add(new PluginProperty { Name = ClassConstants.LabelNetworkConnMat + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.IntMtxIn + i.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + ds.ToString(CultureInfo.CurrentCulture), Value = sameIndex, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                            }
                        }
                    }

                    if (NumberOfOutPuts_Router > oldRows)
                    {
                        // This pass covers all current columns. In the same 2x1 to 3x2 case it
                        // adds inputs 0, 1 and 2 against output 1, including the corner cell.
                        for (int i = 0; i < NumberOfInputs_Router; i++)
                        {
                            for (int j = oldRows; j < NumberOfOutPuts_Router; j++)
                            {
                                bool sameIndex = j == i ? false : true;
                                eventArgs.NewProperties.Add(new PluginProperty { Name = ClassConstants.LabelInputConnCell + i.ToString(CultureInfo.CurrentCulture) + ClassConstants.IntMtxIn + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + ds.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                                eventArgs.NewProperties.Add(new PluginProperty { Name = ClassConstants.LabelNetworkConnMat + i.ToString(CultureInfo.CurrentCulture) + ClassConstants.IntMtxIn + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + ds.ToString(CultureInfo.CurrentCulture), Value = sameIndex, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                            }
                        }
                    }
                }

                Configure(this, eventArgs);
                NotifyPropertyChanged(eventArgs);
            }
            else if (NumberOfInputs_Router < oldCols || NumberOfOutPuts_Router < oldRows)
            {
                for (int ds = 0; ds < CurrentSubsystemNo_Router; ds++)
                {
                    // Removes input columns beyond the new count for every old output row.
                    if (NumberOfInputs_Router < oldCols)
                    {
                        for (int i = 0; i < oldRows; i++)
                        {
                            for (int j = NumberOfInputs_Router; j < oldCols; j++)
                            {
                                PropFilter_IntConns(i, j, ds, eventArgs);
                            }
                        }
                    }

                    // Removes output rows beyond the new count for every old input column. Going
                    // from 3x2 to 2x1, both strips queue input 2 against output 1;
                    // ConfigPropertyDeleted finds it gone on the second entry and skips it.
                    if (NumberOfOutPuts_Router < oldRows)
                    {
                        for (int i = 0; i < oldCols; i++)
                        {
                            for (int j = NumberOfOutPuts_Router; j < oldRows; j++)
                            {
                                PropFilter_IntConns(j, i, ds, eventArgs);
                            }
                        }
                    }
                }

                Configure(this, eventArgs);
                NotifyPropertyChanged(eventArgs);
            }

            // Sets this plugin's Uid on every module parameter by its concrete type; parameters of
            // any other type are left unchanged.
            System.Collections.Generic.ICollection<IParameter> moduleParams = _moduleParameters;
            foreach (var param in moduleParams)
            {
                switch (param)
                {
                    case BooleanParameter boolParam:
                        boolParam.ModuleId = Uid;
                        break;
                    case NumericParameter numParam:
                        numParam.ModuleId = Uid;
                        break;
                    case NumericArrayParameter numArrayParams:
                        numArrayParams.ModuleId = Uid;
                        break;
                }
            }
        }

        /// <summary>
        /// In the names built here i is the output index and j the input index, so callers pass the
        /// output first. Queues whichever of the value and network-flag cells exist, using
        /// propName2 and propName3 as scratch.
        /// </summary>
        private void PropFilter_IntConns(int i, int j, int ds, PluginPropertyChangedEventArgs eventArgs)
        {
            propName2 = ClassConstants.LabelInputConnCell + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.IntMtxIn + i.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + ds.ToString(CultureInfo.CurrentCulture);
            propName3 = ClassConstants.LabelNetworkConnMat + j.ToString(CultureInfo.CurrentCulture) + ClassConstants.IntMtxIn + i.ToString(CultureInfo.CurrentCulture) + ClassConstants.StaticConnVal + ds.ToString(CultureInfo.CurrentCulture);
            PluginProperty p2 = _pluginProperties.SingleOrDefault(t => t.Name == propName2);
            PluginProperty p3 = _pluginProperties.SingleOrDefault(t => t.Name == propName3);
            if (p2 != null)
            {
                eventArgs.DeletedProperties.Add(p2);
            }

            if (p3 != null)
            {
                eventArgs.DeletedProperties.Add(p3);
            }
        }

        /// <summary>
        /// Handle property deletions
        /// </summary>
        /// <param name="args">The args to parse</param>
        private void ConfigPropertyDeleted(PluginPropertyChangedEventArgs args)
        {
            // Removes stored properties by exact name; names with no stored match, including
            // duplicates already removed earlier in the same list, are ignored. The arrays and
            // parameters are left as they are.
            foreach (PluginProperty p in args.DeletedProperties)
            {
                PluginProperty del = _pluginProperties.SingleOrDefault(t => t.Name == p.Name);
                if (del != null)
                {
                    _pluginProperties.Remove(del);
                }
            }
        }

        /// <summary>
        /// Counts existing target and source pins, moves the ones kept, creates missing ones and
        /// lists surplus ones for deletion, all collected in one PinChangedEventArgs.
        /// </summary>
        private PinChangedEventArgs ConfigPins()
        {
            PinChangedEventArgs eventArgsPinChange = new PinChangedEventArgs();

            int targetPinCount = 0;
            int sourcePinCount = 0;
            foreach (PinDefinition pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                {
                    targetPinCount++;
                }
                else
                {
                    sourcePinCount++;
                }
            }

            // Pins are spaced evenly: N inputs sit at heights 1/(N+1) up to N/(N+1), so 2 inputs
            // give 1/3 and 2/3, and 1 output sits at 0.5.
            var yOffsetIn = 1d / (NumberOfInputs_Router + 1);
            var yOffsetOut = 1d / (NumberOfOutPuts_Router + 1);
            // startIndex walks forward through _pinDefinitions so each pass picks the next target
            // pin in list order.
            int startIndex = -1;

            // Only as many existing pins as both the old count and the new N allow are moved;
            // inputs go to x 0 and outputs to x 1.
            for (int i = 0; i < Math.Min(NumberOfInputs_Router, targetPinCount); i++)
            {
                for (int k = startIndex + 1; k < _pinDefinitions.Count; k++)
                {
                    if (_pinDefinitions[k].IsTarget)
                    {
                        startIndex = k;
                        break;
                    }
                }

                _pinDefinitions[startIndex].RelativePosition = new TypeDefinitions.Position(0, (i + 1) * yOffsetIn);
                eventArgsPinChange.UpdatedPins.Add(_pinDefinitions[startIndex]);
            }

            startIndex = -1;

            // The same forward walk picks the next source pin for each kept output.
            for (int i = 0; i < Math.Min(NumberOfOutPuts_Router, sourcePinCount); i++)
            {
                for (int k = startIndex + 1; k < _pinDefinitions.Count; k++)
                {
                    if (!_pinDefinitions[k].IsTarget)
                    {
                        startIndex = k;
                        break;
                    }
                }

                _pinDefinitions[startIndex].RelativePosition = new TypeDefinitions.Position(1, (i + 1) * yOffsetOut);
                eventArgsPinChange.UpdatedPins.Add(_pinDefinitions[startIndex]);
            }

            // Missing inputs get new target pins named from PinIn plus the index: 2 existing pins
            // and N=4 create PinIn2 and PinIn3.
            for (int i = targetPinCount; i < NumberOfInputs_Router; i++)
            {
                eventArgsPinChange.NewPins.Add(new PinDefinition { Name = ClassConstants.PinIn + i.ToString(CultureInfo.CurrentCulture), PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new TypeDefinitions.Position(0, (i + 1) * yOffsetIn), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            }

            // Missing outputs get new source pins named from PinOut plus the index.
            for (int i = sourcePinCount; i < NumberOfOutPuts_Router; i++)
            {
                eventArgsPinChange.NewPins.Add(new PinDefinition { Name = ClassConstants.PinOut + i.ToString(CultureInfo.CurrentCulture), PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new TypeDefinitions.Position(1, (i + 1) * yOffsetOut), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            }

            // Deletion scans backward from the end, so the last target pins in the list are
            // removed first: 3 targets and N=2 delete only the last target.
            startIndex = _pinDefinitions.Count;

            // Counts targetPinCount down to N, listing one pin per step.
            for (; targetPinCount > NumberOfInputs_Router; targetPinCount--)
            {
                for (int k = startIndex - 1; k >= 0; k--)
                {
                    if (_pinDefinitions[k].IsTarget)
                    {
                        startIndex = k;
                        break;
                    }
                }

                eventArgsPinChange.DeletedPins.Add(_pinDefinitions[startIndex]);
            }

            startIndex = _pinDefinitions.Count;

            // Surplus source pins are picked the same way, from the end of the list backward.
            for (; sourcePinCount > NumberOfOutPuts_Router; sourcePinCount--)
            {
                for (int k = startIndex - 1; k >= 0; k--)
                {
                    if (!_pinDefinitions[k].IsTarget)
                    {
                        startIndex = k;
                        break;
                    }
                }

                eventArgsPinChange.DeletedPins.Add(_pinDefinitions[startIndex]);
            }

            // Pin changes go through the Configure overload taking PinChangedEventArgs before the
            // caller forwards the same args to NotifyPinChange.
            Configure(this, eventArgsPinChange);
            return eventArgsPinChange;
        }
        #endregion
    }
}
