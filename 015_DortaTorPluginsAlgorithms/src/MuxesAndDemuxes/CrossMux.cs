/*
 * Provides the shared configuration logic for cross multiplexer and demultiplexer modules. It
 * keeps the input and output counts as plugin properties, mirrors each per-input value into
 * numeric parameters, and lays out matching pins. The constructor seeds NumberOfInputs,
 * NumberOfOutputs and Simd and routes them through Configure. Configure sends new, updated and
 * deleted properties owned by this module to the private handlers and then calls
 * ComputeAndTuneNotify. Count changes flow into UpdatePinDefinitions, and its result is raised
 * through NotifyPinChange. Growing or shrinking the input count builds a follow-up change set of
 * Input properties and feeds it back into Configure, so the handlers are re-entered recursively.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{
    /// <summary>
    /// The class containing all common logic and UI/3DPN descriptions for all multiplexers and demultiplexers.
    /// </summary>
    [ModuleId("A04005")]
    public abstract class CrossMux : BaseAlgorithm
    {
        /// <summary>
        /// Current input count. It decides which Input{n} property names are recognised and how
        /// many target pins are laid out.
        /// </summary>
        private int _numberOfInputs;
        /// <summary>
        /// Current output count, used for source pin layout and mirrored into the NumberOfOutputs
        /// property.
        /// </summary>
        private int _numberOfOutputs;

        /// <summary>
        /// Gets or sets the number of outputs of the cross mux module.
        /// </summary>
        protected int NumberOfOutputs { get; set; }

        /// <summary>
        /// A default constructor. Initializes the base plugin. Configures the specific properties for the cross mux module:
        /// 1. The number of inputs property.
        /// 2. The number of outputs property.
        /// 3. The simd property.
        /// </summary>
        public CrossMux()
        {
            // The counts are set before Configure runs because InitializeNewProperties compares
            // incoming Input names against _numberOfInputs, and UpdatePinDefinitions divides by
            // count + 1.
            _numberOfInputs = 1;
            _numberOfOutputs = 1;

            // All three seed properties carry this module's Uid, so Configure takes its
            // new-property branch for them and builds descriptions, parameters and pins.
            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty { Name = "NumberOfInputs", Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty { Name = "NumberOfOutputs", Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty { Name = "Simd", Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            Configure(this, args);
        }
        #region Properties
        /// <summary>
        /// Gets the compute reference of the rectangular cross mux3 function module. DAN text file reference.
        /// </summary>
        public override string ComputeReference => "a04005.dan";
        /// <summary>
        /// Gets the shape category.
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        /// <summary>
        /// Gets the repetition count, i.e. the number of inputs.
        /// </summary>
        public override int RepCount
        {
            get
            {
                // Reads the count from the property list rather than the field, parsed with the
                // invariant culture. It returns 0 while no NumberOfInputs property is present.
                if (!_pluginProperties.Any(t => t.Name == "NumberOfInputs"))
                {
                    return 0;
                }
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "NumberOfInputs").Value, CultureInfo.InvariantCulture);
            }
        }
        /// <summary>
        /// Gets the second repetition count, i.e. the number of outputs.
        /// </summary>
        public override int RepCount2
        {
            get
            {
                // Same lookup as RepCount, but for the NumberOfOutputs property.
                if (!_pluginProperties.Any(t => t.Name == "NumberOfOutputs"))
                {
                    return 0;
                }
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "NumberOfOutputs").Value, CultureInfo.InvariantCulture);
            }
        }
        /// <summary>
        /// Gets the caption of a cross mux, which is displayed on the label next to 3DPN UI.
        /// </summary>
        public override string Caption => "3 - X";
        /// <summary>
        /// Gets the 3DPN UI reference of the cross mux module.
        /// </summary>
        public override string UiReference => "3-x node.3dpn";
        
        
        /// <summary>
        /// Gets an empty string because the module has no expanded UI.
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;
        /// <summary>
        /// Gets the tree hierarcy of the cross mux module.
        /// </summary>
        public override string TreeHierarchy => "Mux & DeMux";
        /// <summary>
        /// Gets the documentation of the cross mux module.
        /// </summary>
        public override string Documentation
        {
            get
            {
                    return @"The 3xX Multiplexer combines x input signals into one single output signal.
                            Note the switched input method, which has an interlaced behavior:
                            for each sample on Channel 1, a sample on Channel 2 will be forwarded to the last selected input.
                     
                            Therefore the output alternates between Channel 1 (unchanged) and the sample of the last chosen channel.
                            Channel 1 remains unchanged, making this behavior different for digital and N-Ary Switches.
                            So for 3 inputs, the multiplexer switches every 2-3rd position, using the third input only every 4th sample.";
            }
        }
        /// <summary>
        /// Gets the description of the cross mux module.
        /// </summary>
        public override string Description
        {
            get
            {
                    return @"The 3xX Multiplexer and DeMultiplexer module";
            }
        }
        #endregion

        #region Methods

        #region Configure
        /// <summary>
        /// Entry point for every property change; the constructor and the handlers below also call
        /// it recursively. Only properties whose OwnerUid equals this module's Uid trigger the
        /// handlers.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Runs before the branches below. The Single lookups that follow throw unless
            // _pluginProperties then holds exactly one NumberOfInputs and one NumberOfOutputs
            // entry.
            base.Configure(sender, args);

            // Any owned property re-enters this branch, including Input{n} properties fed back
            // from UpdateExistingProperties or InitializePinProperties, so the descriptions and
            // item sources are reassigned each time.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                // Parameters and pins are built first. InitializePinProperties then reads
                // NumberOfInputs again and may call Configure recursively to add or remove Input
                // properties.
                InitializeNewProperties(args);
                _pluginProperties.Single(t => t.Name == "NumberOfInputs").Description =
                    "Defines the number of samples the cross mux module processes, at once. Docan + 3-x node.3dpn";
                // Both counts get a choice list that GenerateUIntCollection builds from the
                // arguments 1 and 20.
                _pluginProperties.Single(t => t.Name == "NumberOfInputs").ItemSource = GenerateUIntCollection(1,20);
                _pluginProperties.Single(t => t.Name == "NumberOfOutputs").Description =
                    "Defines the number of inputs of a cross mux & demux module. 3-x node.3dpn";
                _pluginProperties.Single(t => t.Name == "NumberOfOutputs").ItemSource = GenerateUIntCollection(1,20);
                InitializePinProperties(args);
            }
            
            // Within one call, additions are handled first, then updates, then deletions.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                UpdateExistingProperties(args);
            }

            if (args.DeletedProperties.Any(i => i.OwnerUid == Uid))
            {
                DeleteExistingProperties(args);
            }
            // Called on every Configure, including the recursive ones, even when no property in
            // args belongs to this module.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Cleans current plugin properties, abstracted parameters and module parameters.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();

            // Both parameter lists are filled only from new properties in InitializeNewProperties,
            // so they stay empty until properties are added again through Configure.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }
        #endregion

        #region Configure-related
        /// <summary>
        /// Initializes the new properties after the cross mux module is added. These are:
        /// 1. The number of inputs and the number of outputs properties.
        /// 2. Any new input property. Defined by a user.
        /// </summary>
        /// <param name="i">Arguments, containing the added properties.</param>
        private void InitializeNewProperties(PluginPropertyChangedEventArgs i)
        {
            // An Input{j} property is mirrored only when j is below the count at the moment it is
            // seen. Example: with count 1, the batch [Input1, NumberOfInputs=2] skips Input1,
            // because only j = 0 is checked before the count rises.
            foreach (var plugin in i.NewProperties)
            {
                for (var j = 0; j < _numberOfInputs; j++)
                {
                    var name = "Input" + j.ToString(CultureInfo.CurrentCulture);

                    if (plugin.Name.Equals(name, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Each Input value is stored twice: once as an abstracted parameter, and
                        // once as a module parameter. The module parameter also records the input
                        // index as Offset, read-write mode, an Input{j} group and extended
                        // precision format. The update and delete handlers expect one entry per
                        // name in each list.
                        _abstractedParameters.Add(new NumericParameter { Name = plugin.Name, Value = Convert.ToDouble(plugin.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                        _moduleParameters.Add(new NumericParameter { Name = plugin.Name, Value = Convert.ToDouble(plugin.Value, CultureInfo.CurrentCulture), ModuleId = Uid, Offset = Convert.ToUInt32(j), Mode = EPackageMode.ReadWrite, Group = "Input" + j.ToString(CultureInfo.CurrentCulture), DataFormat = EDataFormat.ExtendedPrecisionFloat });
                    }
                }

                if (plugin.Name.Equals("NumberOfInputs", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Only NumberOfInputs gets an abstracted parameter. UpdateExistingProperties
                    // later finds it with Single, which throws if this entry is absent.
                    _numberOfInputs = Convert.ToInt32(plugin.Value,CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter { Name = plugin.Name, Value = Convert.ToInt32(plugin.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                    // The pin layout is recomputed right after the count changes, and the
                    // resulting change set is published.
                    PinChangedEventArgs args = UpdatePinDefinitions();
                    NotifyPinChange(args);
                }

                if (plugin.Name.Equals("NumberOfOutputs", StringComparison.CurrentCultureIgnoreCase))
                {
                    _numberOfOutputs = Convert.ToInt32(plugin.Value, CultureInfo.CurrentCulture);
                    // The output count goes both into the field used for pin layout and into the
                    // protected property that derived classes read; it gets no abstracted
                    // parameter.
                    NumberOfOutputs = _numberOfOutputs;
                    PinChangedEventArgs args = UpdatePinDefinitions();
                    NotifyPinChange(args);
                }
            }
        }

        /// <summary>
        /// Updates the existing cross mux module properties. These are:
        /// 1. The number of inputs and the number of outputs properties.
        /// 2. The input property, if its name starts with the "Input". The other cases are covered by the BasePlugin.
        /// </summary>
        /// <param name="i">Arguments, containing the updated properties.</param>
        private void UpdateExistingProperties(PluginPropertyChangedEventArgs i)
        {
            // Count before this batch. After the loops it decides whether Input properties must be
            // added or removed.
            var oldInputs = _numberOfInputs;

            foreach (var plugin in i.UpdatedProperties)
            {
                // Copies the new value into the stored property of the same name; names that are
                // not stored are ignored here.
                if (_pluginProperties.Any(t => t.Name == plugin.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == plugin.Name).Value = plugin.Value;
                }

                // A new input count updates the abstracted parameter, the field and the pins, then
                // re-raises a change carrying just this property. Because oldInputs is re-read
                // here, a batch holding NumberOfInputs twice compares against the count before its
                // last entry.
                if (plugin.Name.Equals("NumberOfInputs", StringComparison.CurrentCultureIgnoreCase))
                {
                    ((_abstractedParameters.Single(t => t.Name == plugin.Name)) as NumericParameter).Value = Convert.ToInt32(plugin.Value, CultureInfo.CurrentCulture);
                    ((_abstractedParameters.Single(t => t.Name == plugin.Name)) as NumericParameter).ModuleId = Uid;

                    oldInputs = _numberOfInputs;
                    _numberOfInputs = Convert.ToInt32(plugin.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs args = UpdatePinDefinitions();
                    NotifyPinChange(args);
                    var propertyChangeEventArgs = new PluginPropertyChangedEventArgs();
                    propertyChangeEventArgs.UpdatedProperties.Add(plugin);
                    NotifyPropertyChanged(propertyChangeEventArgs);
                }

                // Same sequence for outputs, but without an abstracted parameter. Output
                // properties are never created or removed by count changes.
                if (plugin.Name.Equals("NumberOfOutputs", StringComparison.CurrentCultureIgnoreCase))
                {
                    _numberOfOutputs = Convert.ToInt32(plugin.Value, CultureInfo.CurrentCulture);

                    NumberOfOutputs = _numberOfOutputs;
                    PinChangedEventArgs args = UpdatePinDefinitions();
                    NotifyPinChange(args);
                    var  propertyChangeEventArgs = new PluginPropertyChangedEventArgs();
                    propertyChangeEventArgs.UpdatedProperties.Add(plugin);
                    NotifyPropertyChanged(propertyChangeEventArgs);
                }
            }

            // Runs after the count loop, so Input names are matched against the new count. An
            // Input at or above the new count is not updated. Single throws if either parameter
            // list lacks the name.
            foreach (var plugin in i.UpdatedProperties)
            {
                for (int j = 0; j < _numberOfInputs; j++)
                {
                    var name = "Input" + j.ToString(CultureInfo.CurrentCulture);

                    if (plugin.Name.Equals(name, StringComparison.CurrentCultureIgnoreCase))
                    {                       
                        ((_abstractedParameters.Single(t => t.Name == plugin.Name)) as NumericParameter).Value = Convert.ToDouble(plugin.Value, CultureInfo.CurrentCulture);
                        ((_abstractedParameters.Single(t => t.Name == plugin.Name)) as NumericParameter).ModuleId = Uid;
                        ((_moduleParameters.Single(t => t.Name == plugin.Name)) as NumericParameter).Value = Convert.ToDouble(plugin.Value, CultureInfo.CurrentCulture);
                        ((_moduleParameters.Single(t => t.Name == plugin.Name)) as NumericParameter).ModuleId = Uid;
                    }
                }
            }

            // Example: raising the count from 2 to 4 creates Input2 and Input3 with value 0.
            // InitializeNewProperties now accepts indices below 4 and adds their parameters.
            // Lowering from 4 to 2 instead deletes Input2 and Input3.
            if (_numberOfInputs > oldInputs)
            {
                var p = new PluginPropertyChangedEventArgs();

                for (int j = oldInputs; j < _numberOfInputs; j++)
                {
                    var name = "Input" + j.ToString(CultureInfo.CurrentCulture);

                    // Unlike the Input properties created in InitializePinProperties, these set no
                    // PropertyUsage.
                    p.NewProperties.Add(new PluginProperty
                    {
                        Name = name,
                        Value = 0,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    });
                }                

                // Feeding the set back into Configure builds parameters for the new inputs; the
                // notification that follows tells listeners the properties exist.
                Configure(this, p);

                NotifyPropertyChanged(p);
            }
            else if (_numberOfInputs < oldInputs)
            {
                var p = new PluginPropertyChangedEventArgs();

                for (int j = _numberOfInputs; j < oldInputs; j++)
                {
                    var name = "Input" + j.ToString(CultureInfo.CurrentCulture);

                    // The stored property instances are collected by exact name. Configure then
                    // routes them to DeleteExistingProperties, which drops their parameters.
                    p.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == name));
                }

                Configure(this, p);

                NotifyPropertyChanged(p);
            }
        }

        /// <summary>
        /// Deletes an input property when it is removed.
        /// </summary>
        /// <param name="i">Arguments, containing the deleted properties.</param>
        private void DeleteExistingProperties(PluginPropertyChangedEventArgs i)
        {
            // Matches the Input prefix case-insensitively and removes the abstracted parameter
            // with the same exact name, if one exists. SingleOrDefault throws if two parameters
            // share that name. NumberOfInputs and other names pass through untouched.
            foreach (var plugin in i.DeletedProperties)
            {
                //This is TRUE for inputs.
                if (plugin.Name.StartsWith("Input", StringComparison.CurrentCultureIgnoreCase))
                {
                    var name = _abstractedParameters.SingleOrDefault(t => t.Name == plugin.Name);

                    if (name != null)
                    {
                        _abstractedParameters.Remove(name);
                    }
                }
            }

            // A second pass removes the matching module parameter, so both lists lose the entry
            // for each deleted input.
            foreach (var plugin in i.DeletedProperties)
            {
                //This is TRUE for inputs.
                if (plugin.Name.StartsWith("Input", StringComparison.CurrentCultureIgnoreCase))
                {
                    var name = _moduleParameters.SingleOrDefault(t => t.Name == plugin.Name);

                    if (name != null)
                    {
                        _moduleParameters.Remove(name);
                    }
                }
            }
        }

        /// <summary>
        /// Updates the pin definitions for cross mux modules, specifically when the number of inputs or outputs changes.
        /// Updates target and source pins (inputs and output). 
        /// </summary>
        private PinChangedEventArgs UpdatePinDefinitions()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();

            // Counts existing pins by side; every pin that is not a target counts as a source.
            int currentTarget = 0, currentSource = 0;

            foreach (var pin in _pinDefinitions)
            {
                if (pin.IsTarget) currentTarget++;
                else currentSource++;
            }

            // Pins are spaced evenly, with one step of margin at each end. Example: 3 inputs give
            // a step of 0.25, placing targets at y 0.25, 0.5 and 0.75, while 1 output sits at y
            // 0.5.
            double offsetTarget = 1.0 / (_numberOfInputs + 1);
            double offsetSource = 1.0 / (_numberOfOutputs + 1);

            // k walks forward, so the i-th existing target pin in list order moves to slot i on
            // the left edge (x 0). Only as many as fit the new count are moved, and each moved pin
            // is reported as updated.
            int k = -1;
            for (int i = 0; i < Math.Min(_numberOfInputs, currentTarget); i++)
            {
                for (int j = k+1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        k = j;
                        break;
                    }
                }

                _pinDefinitions[k].RelativePosition = new Position(0, (i + 1) * offsetTarget);
                args.UpdatedPins.Add(_pinDefinitions[k]);

            }
            k = -1;
            // Same forward walk for source pins, which are placed on the right edge (x 1).
            for (int i = 0; i < Math.Min(_numberOfOutputs, currentSource); i++)
            {
                
                for (int j = k+1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        k = j;
                        break;
                    }
                }

                _pinDefinitions[k].RelativePosition = new Position(1, (i + 1) * offsetSource);
                args.UpdatedPins.Add(_pinDefinitions[k]);
            }

            // Missing target pins are appended with indices continuing after the existing ones.
            // Their names have a space before the index ("Input 2"), unlike the property names
            // ("Input2"). Each pin gets a channel name that PluginHelper.RegisterName returns for
            // a new AudioChannel.
            for (int i = currentTarget; i < _numberOfInputs; i++)
            {
                args.NewPins.Add(new PinDefinition
                {
                    Name = "Input " + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 1) * offsetTarget),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Missing source pins are appended the same way on the right edge.
            for (int i = currentSource; i < _numberOfOutputs; i++)
            {
                args.NewPins.Add(new PinDefinition
                {
                    Name = "Output " + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1, (i + 1) * offsetSource),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Surplus pins are removed from the end: k scans backward, so the last target pins in
            // list order are deleted. Example: with 4 target pins and a new count of 2, the two
            // highest-indexed target pins are marked.
            k = _pinDefinitions.Count;

            for (; currentTarget > _numberOfInputs; currentTarget--)
            {
                for (int j = k - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        k = j;
                        break;
                    }
                }

                args.DeletedPins.Add(_pinDefinitions[k]);
            }

            // Same backward scan for surplus source pins.
            k = _pinDefinitions.Count;

            for (; currentSource > _numberOfOutputs; currentSource--)
            {
                for (int j = k - 1; j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        k = j;
                        break;
                    }
                }

                args.DeletedPins.Add(_pinDefinitions[k]);
            }

            // The change set goes to the base class before it is returned for NotifyPinChange.
            // Before this call, the only change this method makes to _pinDefinitions is the
            // RelativePosition of existing pins.
            base.Configure(this, args);

            return args;
        }

        /// <summary>
        /// Reconciles Input properties with NumberOfInputs. It creates each missing Input{j} below
        /// the count and queues for deletion every Input whose number is at or above the count. One
        /// args object collects both kinds of change across the whole loop, and each Configure call
        /// with it re-enters this class.
        /// </summary>
        private void InitializePinProperties(PluginPropertyChangedEventArgs i)
        {
            var args = new PluginPropertyChangedEventArgs();
            foreach (var plugin in i.NewProperties)
            {
                if (plugin.Name.Equals("NumberOfInputs", StringComparison.CurrentCultureIgnoreCase))
                {
                    _numberOfInputs = Convert.ToInt32(plugin.Value, CultureInfo.CurrentCulture);

                    for (int j = 0; j < _numberOfInputs; j++)
                    {
                        var name = "Input" + j.ToString(CultureInfo.CurrentCulture);

                        // Existing Input properties are skipped, which keeps their values and
                        // avoids duplicate names that the Single lookups elsewhere would reject.
                        if (base.PluginProperties.Any(x => x.Name == name))
                            continue;

                        args.NewProperties.Add(new PluginProperty
                        {
                            Name = name,
                            Value = 0,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });
                    }

                    // Configure is called even when nothing was missing. Any new properties reach
                    // InitializeNewProperties there, which builds their parameters.
                    Configure(this, args);
                    NotifyPropertyChanged(args);
                }

                // The index is the first run of digits in the name. Example: Input12 yields 12, so
                // it is deleted when the count is 12 or less. A name starting with Input must
                // contain digits, or converting the empty match throws.
                if (plugin.Name.StartsWith("Input", StringComparison.CurrentCultureIgnoreCase) && Convert.ToInt32(Regex.Match(plugin.Name, @"\d+").Value, CultureInfo.CurrentCulture) > (_numberOfInputs - 1))
                {
                    args.DeletedProperties.Add(plugin);
                }

                // Deletions go through Configure, which routes them to DeleteExistingProperties to
                // drop both parameters.
                if (args.DeletedProperties.Any())
                {
                    Configure(this, args);
                    NotifyPropertyChanged(args);
                }
            }
        }
#endregion Configure-related
#endregion Methods
    }
}
