/*
 * Implements a processing module that multiplies audio inputs by a list of scalars. It also keeps
 * one pair of input and output pins for each repetition. The constructor builds the default
 * settings and passes them to Configure. Configure dispatches new and updated properties to
 * OnNewProperty and OnPropertyChanged, which turn settings into abstracted and module parameters.
 * Changes to the repetition count lay out, add or remove pins through ChangeReputationCount and
 * announce the result with NotifyPinChange. The module keeps its state in the base lists
 * _pluginProperties, _pinDefinitions, _abstractedParameters and _moduleParameters, which these
 * methods read and rewrite in place.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    /// <summary>
    /// Implements an arithmetic module that multiplies inputs with a given numerical value.
    /// </summary>
    /// <seealso cref="DortaTor.TypeDefinitions.Plugins.BaseAlgorithm" />
    public abstract class ScalarMultiplication : BaseAlgorithm
    {
        /// <summary>
        /// Contains the repetition count.
        /// </summary>
        private int _repCount = 1;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScalarMultiplication" /> class.
        /// </summary>
        public ScalarMultiplication()
        {
            // Collects the default settings into one event so they can be registered through the
            // same Configure path that later updates use.
            var args = new PluginPropertyChangedEventArgs();
            // The repetition count starts at the field default of 1, and its choice list comes
            // from GenerateUIntCollection(1, 20).
            args.NewProperties.Add(new PluginProperty { Name = "RepCount_", Value = _repCount, PropertyUsage = EPropertyUsage.UserSetting, Description = "RepCountDescription" ,ItemSource = GenerateUIntCollection(1, 20)});
            args.NewProperties.Add(new PluginProperty { Name = "StaticScalar_", Value = 64, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific});
            // Builds 64 scalar slots, matching the StaticScalar_ value of 64: the first slot is 1
            // and the other 63 are 0, so by default only the first entry is non-zero.
            var scalarValues = new List<double>();
            scalarValues.Add(1);
            for (var i = 1; i < 64; i++)
            {
                scalarValues.Add(Convert.ToDouble("0", CultureInfo.CurrentCulture));
            }
            
            args.NewProperties.Add(new PluginProperty { Name = "Scalars_", Value = scalarValues, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific});
            args.NewProperties.Add(new PluginProperty { Name = "TransparentMode_", Value = false, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific});

            // These last two properties set OwnerUid to this instance's Uid, and Configure needs
            // at least one new property with that Uid before it calls OnNewProperty.
            args.NewProperties.Add(new PluginProperty { Name = "ShowAllDynamicPinName_", Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting});
            args.NewProperties.Add(new PluginProperty { Name = "ComputeReference_", Value = "Plugin", OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting});

            // Runs the normal configuration path on the defaults, so parameters and pins are
            // created exactly as they would be for later incoming properties.
            Configure(this, args);
        }

        /// <summary>
        /// Gets the compute reference
        /// </summary>
        public override string ComputeReference => "ComputeReference_";

        /// <summary>
        /// Gets the shape category of the arithmetic module.
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Gets the repetition count of the module.
        /// </summary>
        public override int RepCount
        {
            get
            {
                // Reads the count from the stored plugin properties rather than from _repCount,
                // and returns 0 while no RepCount_ property is present.
                if (!_pluginProperties.Any(t=>t.Name == "RepCount_"))
                {
                    return 0;
                }

                // FirstOrDefault cannot return null here because the Any check above found a
                // match; the stored value is parsed with the invariant culture.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "RepCount_").Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Gets the caption of the configuration drop-down box.
        /// </summary>
        public override string Caption => "ScalarMultiplicationTitle";

        /// <summary>
        /// Gets the reference to the user interface plug-in.
        /// </summary>
        public override string UiReference => "DortaTor.Plugins.Algorithms.ArithmeticAndLogic.ScalarMultiplication.ScalarMultiplicationUI.dll";

        /// <summary>
        /// Gets the reference to the expanded user interface plug-in.
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Gets the plug-in documentation URL.
        /// </summary>
        public override string Documentation => "https://dortatorinc.github.io/do-sw-documentation/";

        /// <summary>
        /// Gets the tree representation of the plug-in.
        /// </summary>
        public override string TreeHierarchy => "Invalid";

        /// <summary>
        /// Gets the description of the plug-in.
        /// </summary>
        public override string Description => "ScalarMultiplicationModuleDescription";

        /// <summary>
        /// Configures the algorithm with the specified properties.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="PluginPropertyChangedEventArgs" /> instance containing the event data.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles the arguments first, before this module builds its own
            // parameters and pins.
            base.Configure(sender, args);
            // The check only gates the call: once any new property carries this Uid, OnNewProperty
            // processes every property in NewProperties, including ones without an owner.
            if (args.NewProperties.Any(t=>t.OwnerUid == Uid))
            {
                OnNewProperty(args);
            }

            if (args.UpdatedProperties.Any(t=>t.OwnerUid == Uid))
            {
                OnPropertyChanged(args);
            }

            // Runs after every Configure call, even when neither branch above ran.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clears the properties.
        /// </summary>
        public override void ClearProperties()
        {
            // Clears the module's pin and parameter lists after the base clear, so a later
            // Configure rebuilds them from empty.
            base.ClearProperties();
            _pinDefinitions.Clear();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Called when a new property is registered.
        /// </summary>
        /// <param name="args">The new property.</param>
        private void OnNewProperty(PluginPropertyChangedEventArgs args)
        {
            // Names are matched with Contains, so any name holding one of these fragments is
            // accepted, and only the first matching branch applies.
            foreach (var item in args.NewProperties)
            {
                if (item.Name.Contains("StaticScalar_"))
                {
                    // The static scalar is stored as an integer parameter and converted with the
                    // current culture.
                    _abstractedParameters.Add(new NumericParameter { Name = item.Name, Value = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                }
                else if (item.Name.Contains("TransparentMode_"))
                {
                    _abstractedParameters.Add(new BooleanParameter { Name = item.Name, Value = Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                }
                else if (item.Name.Contains("Scalars_"))
                {
                    // A value that is not a List<double>, or an empty list, is skipped, and no
                    // scalar parameters are created.
                    var temp = item.Value as List<double>;
                    if (temp != null && temp.Count > 0)
                    {
                        var newScalarParameters = new double[temp.Count];

                        for (var index = 0; index < temp.Count; index++)
                        {
                            newScalarParameters[index] = Convert.ToDouble(temp[index], CultureInfo.CurrentCulture);
                        }

                        // The user-facing parameter and the CurrentScalars_ module parameter each
                        // get their own list from ToList. Later edits replace each list separately
                        // rather than sharing one.
                        var scalars = new NumericArrayParameter
                        {
                            Name = item.Name,
                            Values = newScalarParameters.ToList(),
                            ModuleId = Uid
                        };

                        var compute = new NumericArrayParameter
                        {
                            Name = "CurrentScalars_",
                            Values = newScalarParameters.ToList(),
                            ModuleId = Uid,
                            Offset = 0,
                        };

                        _abstractedParameters.Add(scalars);
                        // OnPropertyChanged later looks up CurrentScalars_ with Single, so a
                        // scalar update expects this entry to exist.
                        _moduleParameters.Add(compute);
                    }
                }
                else if (item.Name.Contains("RepCount_"))
                {
                    // _repCount must be set before ChangeReputationCount, which reads it to size
                    // and place the pins.
                    _repCount = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    var newPins = ChangeReputationCount();
                    NotifyPinChange(newPins);
                }
            }
        }

        /// <summary>
        /// Called when already defined property must be updated.
        /// </summary>
        /// <param name="args">The property to be updated.</param>
        private void OnPropertyChanged(PluginPropertyChangedEventArgs args)
        {
            // Each update is first copied into the stored plugin properties when a property with
            // that name exists. The getters, such as RepCount, then return the new value.
            foreach (var item in args.UpdatedProperties)
            {
                if (_pluginProperties.Any(t => t.Name == item.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == item.Name).Value = item.Value;
                }

                // The Single lookups below throw unless OnNewProperty registered exactly one
                // parameter with this name, so updates must follow registration.
                if (item.Name.Contains("StaticScalar_"))
                {
                    (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter).Value = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter).ModuleId = Uid;
                    // The module parameter is only touched when one with this name exists and is a
                    // NumericParameter; otherwise only the abstracted parameter changes.
                    if (_moduleParameters.SingleOrDefault(t => t.Name == item.Name) is NumericParameter)
                    {
                        (_moduleParameters.Single(t => t.Name == item.Name) as NumericParameter).ModuleId = Uid;
                    }
                }
                else if (item.Name.Contains("TransparentMode_"))
                {
                    (_abstractedParameters.Single(t => t.Name == item.Name) as BooleanParameter).Value = Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == item.Name) as BooleanParameter).ModuleId = Uid;
                }
                else if (item.Name.Contains("Scalars_"))
                {
                    // The incoming list is converted into a fresh array, so both parameters below
                    // receive new lists rather than the caller's list.
                    var temp = item.Value as List<double>;
                    var newScalarParameters = new double[temp.Count];

                    for (var index = 0; index < temp.Count; index++)
                    {
                        newScalarParameters[index] = Convert.ToDouble(temp[index], CultureInfo.CurrentCulture);
                    }

                    (_abstractedParameters.Single(t => t.Name == item.Name) as NumericArrayParameter).Values = newScalarParameters.ToList();
                    (_abstractedParameters.Single(t => t.Name == item.Name) as NumericArrayParameter).ModuleId = Uid;
                    (_moduleParameters.Single(t => t.Name == "CurrentScalars_") as NumericArrayParameter).Values = newScalarParameters.ToList();
                    (_moduleParameters.Single(t => t.Name == "CurrentScalars_") as NumericArrayParameter).ModuleId = Uid;
                }
                else if (item.Name.Contains("RepCount_"))
                {
                    // Same steps as on first registration: store the count, rebuild the pin layout
                    // and publish the pin changes.
                    _repCount = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    var newPins = ChangeReputationCount();
                    NotifyPinChange(newPins);
                }
            }

            // Stamps this Uid on every numeric module parameter after the updates, including ones
            // no branch above touched.
            FixParameterIDs();
        }

        /// <summary>
        /// Changes the repetition count and creates the pin configuration.
        /// </summary>
        /// <returns>Pin configuration.</returns>
        private PinChangedEventArgs ChangeReputationCount()
        {
            // The returned event lists pins that were moved, created or marked for deletion. The
            // caller passes it to NotifyPinChange.
            var pinChanged = new PinChangedEventArgs();

            // Counts the existing inputs (targets) and outputs (sources) separately. Their sum is
            // the full list length, because every pin falls into exactly one of the two groups.
            var currentTargetCount = 0;
            var currentSourceCount = 0;
            foreach (var item in _pinDefinitions)
            {
                if (item.IsTarget)
                {
                    currentTargetCount++;
                }
                else
                {
                    currentSourceCount++;
                }
            }

            // Pins are spaced evenly in relative height: with a count of 3 the step is 1/4, giving
            // heights 0.25, 0.5 and 0.75 and leaving equal margins at top and bottom.
            var targetHeight = 1.0 / (_repCount + 1);
            var sourceHeight = 1.0 / (_repCount + 1);

            // inc remembers where the previous target was found, so each pass resumes after it and
            // visits targets in list order.
            var inc = -1;
            for (var index = 0; index < Math.Min(_repCount, currentTargetCount); index++)
            {
                for (var temp = inc + 1; temp < _pinDefinitions.Count; temp++)
                {
                    if (_pinDefinitions[temp].IsTarget)
                    {
                        inc = temp;
                        break;
                    }
                }

                // Inputs sit on the left edge (x = 0.0) at the index-th step. Only the first
                // min(count, existing targets) are moved.
                _pinDefinitions[inc].RelativePosition = new Position(0.0, (index + 1) * targetHeight);
                pinChanged.UpdatedPins.Add(_pinDefinitions[inc]);
            }

            // Same walk for outputs, which are placed on the right edge (x = 1.0).
            inc = -1;
            for (var index = 0; index < Math.Min(_repCount, currentSourceCount); index++)
            {
                for (var temp = inc + 1; temp < _pinDefinitions.Count; temp++)
                {
                    if (!_pinDefinitions[temp].IsTarget)
                    {
                        inc = temp;
                        break;
                    }
                }

                _pinDefinitions[inc].RelativePosition = new Position(1.0, (index + 1) * sourceHeight);
                pinChanged.UpdatedPins.Add(_pinDefinitions[inc]);
            }

            // New pins are only created when inputs and outputs are already balanced. For example,
            // with 2 of each and a count of 4, the step is 0.2, the existing pins move to 0.2 and
            // 0.4, and Load_2/Result_2 and Load_3/Result_3 are added at 0.6 and 0.8.
            if (currentTargetCount == currentSourceCount)
            {
                for (var index = currentTargetCount; index < _repCount; index++)
                {
                    // Each new input gets its own registered audio channel name.
                    pinChanged.NewPins.Add(new PinDefinition
                    {
                        Name = "Load_" + index.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, (index + 1) * targetHeight),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    // Each new output is paired with the input of the same index and placed at the
                    // same height.
                    pinChanged.NewPins.Add(new PinDefinition
                    {
                        Name = "Result_" + index.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1.0, (index + 1) * sourceHeight),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // source starts past the end and moves backward, so the surplus inputs are taken from
            // the end of the list. With 5 inputs and a count of 3, the fifth and fourth are marked
            // for deletion.
            var source = _pinDefinitions.Count;
            while (currentTargetCount > _repCount)
            {
                for (var index = source - 1; index >= 0; index--)
                {
                    if (_pinDefinitions[index].IsTarget)
                    {
                        source = index;
                        break;
                    }
                }

                // Pins are only listed as deleted here and stay in _pinDefinitions; the event
                // carries the removal.
                pinChanged.DeletedPins.Add(_pinDefinitions[source]);
                currentTargetCount--;
            }

            // Same backward trim for surplus outputs, restarting from the end of the list.
            source = _pinDefinitions.Count;
            while (currentSourceCount > _repCount)
            {
                for (var index = source - 1; index >= 0; index--)
                {
                    if (!_pinDefinitions[index].IsTarget)
                    {
                        source = index;
                        break;
                    }
                }

                pinChanged.DeletedPins.Add(_pinDefinitions[source]);
                currentSourceCount--;
            }

            // The pin changes go to the base Configure overload before they are returned to the
            // caller.
            base.Configure(this, pinChanged);
            return pinChanged;
        }

        /// <summary>
        /// Fixes the parameter ids.
        /// </summary>
        private void FixParameterIDs()
        {
            // Only NumericParameter and NumericArrayParameter entries get the Uid; module
            // parameters of other types are left as they are.
            foreach (var item in _moduleParameters)
            {
                if (item is NumericParameter compute)
                {
                    compute.ModuleId = Uid;
                }

                if (item is NumericArrayParameter computeArray)
                {
                    computeArray.ModuleId = Uid;
                }
            }
        }
    }
}
