/*
 * Abstract processing shape that keeps a configurable number of taps, each with a gain and a delay
 * value, and keeps its pins and parameter lists in step with that count. The constructor creates
 * two pins and four plugin properties, then passes them through the Configure override. Configure
 * turns those properties into abstracted parameters (delay line size, gain array, delay array) and
 * into one named module parameter per tap for gains and delays. A later change to "Number of Taps"
 * grows or trims the tap lists and the per-tap module parameters, then AddRemovePin adds, moves or
 * deletes non-target pins to match. The tap lists are the same objects held by the array
 * parameters, so changes made to the lists in place show up in those parameters.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// Multi-tap gain shape allows scaling a selectable amounts of input samples and sending the sum to one output.
    /// </summary>
    public abstract class MultiTapGain : BaseAlgorithm
    {
        #region ClassWideVariables
        /// <summary>
        /// Current tap count; it sets how many per-tap module parameters are built and how many
        /// non-target pins AddRemovePin keeps.
        /// </summary>
        private int _numberOfTaps;
        /// <summary>
        /// Gain per tap, one entry per tap; this same object is the "Tap Gain Values" property
        /// value and the Values of the matching array parameter.
        /// </summary>
        private IList<double> _tapGainValues;
        /// <summary>
        /// Delay per tap, stored as doubles and filled by copying from the integer collection held
        /// in _delayTapRef.
        /// </summary>
        private IList<double> _tapDelayValues;
        /// <summary>
        /// Integer delay collection last received through the "Tap Delay Values" property; the
        /// constructor hands this object out as that property's value.
        /// </summary>
        private IList<int> _delayTapRef;
        /// <summary>
        /// Gain collection last received through the "Tap Gain Values" property; it is only
        /// compared by reference with _tapGainValues and read for copying.
        /// </summary>
        private IList<double> _gainTapRef;
        #endregion

        /// <summary>
        /// Starts with one tap at gain 1.0 and delay 0.0, so every per-tap list holds exactly one
        /// entry and agrees with _numberOfTaps.
        /// </summary>
        public MultiTapGain()
        {
            _numberOfTaps = 1;
            _tapGainValues = new System.Collections.ObjectModel.ObservableCollection<double> { 1.0 };
            _tapDelayValues = new System.Collections.ObjectModel.ObservableCollection<double> { 0.0 };
            _delayTapRef = new System.Collections.ObjectModel.ObservableCollection<int> { 0 };
            _gainTapRef = new System.Collections.ObjectModel.ObservableCollection<double> { 0.0 };

            PinChangedEventArgs pinArgs = new PinChangedEventArgs();
            pinArgs.NewPins.Add(
                InsertPin("Input", true, new Position(0.0, 0.5),
                    EPinType.Analog, EDataType.Audio)
            );
            pinArgs.NewPins.Add(
                 InsertPin("Output", false, new Position(1, 0.5),
                    EPinType.Analog, EDataType.Audio)
             );
            // Pins are registered before the properties so that, when "Number of Taps" is
            // processed at the end of the constructor, AddRemovePin already sees these two pins.
            Configure(this, pinArgs);

            PluginPropertyChangedEventArgs propertyArgs = new PluginPropertyChangedEventArgs();
            // "Number of Taps" is added first because Configure processes the list in order, and
            // the tap-array branches read _numberOfTaps to decide how many per-tap parameters to
            // create.
            propertyArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "Number of Taps",
                Value = _numberOfTaps,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Number Of Taps",
                ItemSource = GenerateUIntCollection(1, 20)
            }
            );
            // Hidden setting with a default of 10; Configure turns it into a NumericParameter with
            // bounds 1 to 10000, and MaxDelay reads it back as an integer.
            propertyArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "delayLineSize",
                Value = 10,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.None
            }
            );
            // The value is _tapGainValues itself, so Configure finds the same reference and skips
            // the copy step for this property.
            propertyArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "Tap Gain Values",
                Value = _tapGainValues,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting,
            }
            );
            // The value is the integer collection, not _tapDelayValues, so Configure copies its
            // entries into the double list.
            propertyArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "Tap Delay Values",
                Value = _delayTapRef,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting,
            }
            );
            // Runs the Configure override below, which creates the abstracted parameters, the
            // per-tap module parameters and the pin layout.
            Configure(this, propertyArgs);
        }

        public override string ComputeReference
        {
            get { return "Algorithms.BasicAlgorithms.MultiTapGain"; }
        }

        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        public override int RepCount
        {
            get
            {
                // Without a "Number of Taps" property, the repetition count is 0.
                if (!_pluginProperties.Any(t => t.Name == "Number of Taps"))
                {
                    return 0;
                }
                else
                {
                    // Parsed with the invariant culture; the stored value is the tap count that
                    // Configure also keeps in _numberOfTaps.
                    return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Number of Taps").Value, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
        }

        public override string Caption => "MultiTap Gain";

        public override string UiReference => "Algorithms/BasicAlgorithms;component/UIFiles/Caption.xaml";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "DortaTor/Algorithms/BasicAlgorithms";

        public override string Documentation => @"MultiTapGain Documentation
==========================

Description
-----------
MultiTapGain is a line-balancing utility. It allows for a single output signal to be generated from an arbitrary (and configurable) number of input signals. The number of input signals is a available as a user-programmable setting called ";

        public override string Description => "Multitap Gain shape allows scaling any number of inputs (presumably previously delayed versions of themselves) and sending the sum to one output. Can also be called as an Echo.";

        #region overrride functions
        /// <summary>
        /// Configures this instance from the specified new properties.
        /// </summary>
        /// <param name="args">properties and other configuration changes.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The guard checks only that at least one new property belongs to this instance; once
            // it passes, every new property in the args is matched by name.
            if (args.NewProperties.Any(v => v.OwnerUid == this.Uid))
            {
                foreach (PluginProperty pluginProperty in args.NewProperties)
                {
                    if (pluginProperty.Name == "Number of Taps")
                    {
                        // Setting the count here rebuilds the pin layout at once; the tap-array
                        // branches later in the same loop rely on this value.
                        _numberOfTaps = Convert.ToInt32(pluginProperty.Value, System.Globalization.CultureInfo.CurrentCulture);
                        PinChangedEventArgs pinHandler = AddRemovePin();

                        NotifyPinChange(pinHandler);
                    }
                    else if (pluginProperty.Name.Equals("delayLineSize", StringComparison.CurrentCultureIgnoreCase))
                    {
                        _abstractedParameters.Add(new NumericParameter()
                        {
                            Name = pluginProperty.Name,
                            Value = Convert.ToDouble(pluginProperty.Value, System.Globalization.CultureInfo.CurrentCulture),
                            ModuleId = Uid,
                            MinValue = 1,
                            MaxValue = 10000,
                        });
                    }
                    else if (pluginProperty.Name.Equals("Tap Gain Values", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // A value of another type makes this cast return null.
                        _gainTapRef = pluginProperty.Value as System.Collections.ObjectModel.ObservableCollection<double>;
                        // When the incoming collection is the same object as _tapGainValues, as in
                        // the constructor, it is left alone; clearing it would also empty the
                        // source before the copy.
                        if (!ReferenceEquals(_gainTapRef, _tapGainValues))
                        {
                            _tapGainValues.Clear();
                            for (int i = 0; i < _gainTapRef.Count; i++)
                            {
                                _tapGainValues.Add(_gainTapRef[i]);
                            }
                        }

                        // The array parameter holds the list object itself, so later Add and
                        // RemoveAt calls on _tapGainValues are visible through it.
                        _abstractedParameters.Add(new NumericArrayParameter()
                        {
                            Name = pluginProperty.Name,
                            Values = _tapGainValues,
                            ModuleId = Uid,
                        });

                        // Tap names are numbered from 1. For example, three taps give "Tap Gain
                        // Values1" to "Tap Gain Values3", each starting at gain 1.0.
                        for (int i = 1; i <= _numberOfTaps; i++)
                        {
                            _moduleParameters.Add(new NumericParameter()
                            {
                                Name = "Tap Gain Values" + i.ToString(System.Globalization.CultureInfo.CurrentCulture),
                                Value = 1.0,
                                ModuleId = Uid,
                                DataFormat = EDataFormat.TargetDefined,
                            });
                        }
                    }
                    else if (pluginProperty.Name.Equals("Tap Delay Values", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Each integer delay is copied into the double list, so {0, 5} becomes
                        // {0.0, 5.0}.
                        _delayTapRef = pluginProperty.Value as System.Collections.ObjectModel.ObservableCollection<int>;
                        _tapDelayValues.Clear();
                        for (int i = 0; i < _delayTapRef.Count; i++)
                        {
                            _tapDelayValues.Add(_delayTapRef[i]);
                        }
                        _abstractedParameters.Add(new NumericArrayParameter()
                        {
                            Name = pluginProperty.Name,
                            Values = _tapDelayValues,
                            ModuleId = Uid,
                        }
                            );

                        for (int i = 1; i <= _numberOfTaps; i++)
                        {
                            _moduleParameters.Add(new NumericParameter()
                            {
                                Name = "Tap Delay Values" + i.ToString(System.Globalization.CultureInfo.CurrentCulture),
                                Value = 0.0,
                                ModuleId = Uid,
                                DataFormat = EDataFormat.TargetDefined,
                            });
                        }
                    }
                }
            }

            // Updated properties first overwrite the stored value of the property with the same
            // name, then run the matching branch.
            if (args.UpdatedProperties.Any(v => v.OwnerUid == this.Uid))
            {
                foreach (PluginProperty newProperty in args.UpdatedProperties)
                {
                    if (_pluginProperties.Any(v => v.Name == newProperty.Name))
                    {
                        // SingleOrDefault throws if two stored properties share this name.
                        _pluginProperties.SingleOrDefault(v => v.Name == newProperty.Name).Value = newProperty.Value;
                    }
                    if (newProperty.Name == "Number of Taps")
                    {
                        // The old count is kept so that only the difference is added or removed.
                        int _tempnumberOfTaps = _numberOfTaps;
                        _numberOfTaps = Convert.ToInt32(newProperty.Value, System.Globalization.CultureInfo.CurrentCulture);
                        if (_tempnumberOfTaps < _numberOfTaps)
                        {
                            // Going from 2 to 4 taps, i takes the values 3 and 4. Each step
                            // appends gain 1.0 and delay 0.0 and creates both named module
                            // parameters for that index.
                            for (int i = _tempnumberOfTaps + 1; i <= _numberOfTaps; i++)
                            {
                                _tapGainValues.Add(1.0);
                                _tapDelayValues.Add(0.0);
                                _moduleParameters.Add(new NumericParameter()
                                {
                                    Name = "Tap Delay Values" + i.ToString(System.Globalization.CultureInfo.CurrentCulture),
                                    Value = 0.0,
                                    ModuleId = Uid,
                                    DataFormat = EDataFormat.TargetDefined,
                                });
                                _moduleParameters.Add(new NumericParameter()
                                {
                                    Name = "Tap Gain Values" + i.ToString(System.Globalization.CultureInfo.CurrentCulture),
                                    Value = 1.0,
                                    ModuleId = Uid,
                                    DataFormat = EDataFormat.TargetDefined,
                                });
                            }
                            (_abstractedParameters.Single(t => t.Name == "Tap Gain Values") as NumericArrayParameter).Values = _tapGainValues;
                            (_abstractedParameters.Single(t => t.Name == "Tap Delay Values") as NumericArrayParameter).Values = _tapDelayValues;
                        }

                        if (_tempnumberOfTaps > _numberOfTaps)
                        {
                            // Going from 4 to 2 taps, i takes the values 4 and 3. Entries come off
                            // the end of each list only when the matching named module parameter
                            // is found, so the lists and the parameters shrink together.
                            for (int i = _tempnumberOfTaps; i > _numberOfTaps; i--)
                            {
                                var toRemove = _moduleParameters.SingleOrDefault(t => t.Name == "Tap Gain Values" + i.ToString());
                                if (toRemove != null)
                                {
                                    _tapGainValues.RemoveAt(_tapGainValues.Count - 1);
                                    _moduleParameters.Remove(toRemove);
                                }

                                toRemove = _moduleParameters.SingleOrDefault(t => t.Name == "Tap Delay Values" + i.ToString());
                                if (toRemove != null)
                                {
                                    _tapDelayValues.RemoveAt(_tapDelayValues.Count - 1);
                                    _moduleParameters.Remove(toRemove);
                                }
                            }
                            (_abstractedParameters.Single(t => t.Name == "Tap Gain Values") as NumericArrayParameter).Values = _tapGainValues;
                            (_abstractedParameters.Single(t => t.Name == "Tap Delay Values") as NumericArrayParameter).Values = _tapDelayValues;
                        }
                        // The pin layout is recomputed after every count update, including one
                        // that leaves the count unchanged.
                        var pinHandler = AddRemovePin();
                        NotifyPinChange(pinHandler);
                    }
                    else if (newProperty.Name.Equals("delayLineSize", StringComparison.CurrentCultureIgnoreCase))
                    {
                        (_abstractedParameters.Single(t => t.Name == newProperty.Name) as NumericParameter).Value = Convert.ToDouble(newProperty.Value, System.Globalization.CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == newProperty.Name) as NumericParameter).ModuleId = Uid;
                    }
                    else if (newProperty.Name == "Tap Delay Values")
                    {
                        // Same copy as for new properties: the stored integer collection is
                        // replaced and the double list is refilled from it.
                        _delayTapRef = newProperty.Value as System.Collections.ObjectModel.ObservableCollection<int>;
                        _tapDelayValues.Clear();
                        for (int i = 0; i < _delayTapRef.Count; i++)
                        {
                            _tapDelayValues.Add(_delayTapRef[i]);
                        }
                        (_abstractedParameters.Single(t => t.Name == newProperty.Name) as NumericArrayParameter).Values = _tapDelayValues;
                        (_abstractedParameters.Single(t => t.Name == newProperty.Name) as NumericArrayParameter).ModuleId = Uid;
                    }
                    else if (newProperty.Name == "Tap Gain Values")
                    {
                        // The incoming collection itself becomes the gain list, without a copy.
                        // Later tap-count changes therefore append to and remove from that
                        // collection.
                        _tapGainValues = newProperty.Value as System.Collections.ObjectModel.ObservableCollection<double>;
                        (_abstractedParameters.Single(t => t.Name == newProperty.Name) as NumericArrayParameter).Values = _tapGainValues;
                        (_abstractedParameters.Single(t => t.Name == newProperty.Name) as NumericArrayParameter).ModuleId = Uid;
                    }
                }
            }
            // Stamps this instance's Uid on every module parameter of the three known types;
            // parameters of any other type are left as they are.
            foreach (IParameter param in _moduleParameters)
            {
                if (param is BooleanParameter boolParam)
                {
                    boolParam.ModuleId = Uid;
                }
                else if (param is NumericParameter numParam)
                {
                    numParam.ModuleId = Uid;
                }
                else if (param is NumericArrayParameter arrayParam)
                {
                    arrayParam.ModuleId = Uid;
                }
            }
            // Called once at the end, after both new and updated properties have been applied.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clears the properties.
        /// </summary>
        public override void ClearProperties()
        {
            // Clears both parameter lists as well, so a later Configure rebuilds them from scratch
            // instead of adding duplicates.
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }
        #endregion
        #region Helper Functions
        /// <summary>
        /// Gets the maximum number of delay samples
        /// </summary>
        protected int MaxDelay => Convert.ToInt32(PluginProperties.ToList().Single(t => t.Name.Equals("delayLineSize", StringComparison.InvariantCultureIgnoreCase)).Value, System.Globalization.CultureInfo.CurrentCulture);

        /// <summary>
        /// Builds one change set that makes the number of non-target pins equal _numberOfTaps and
        /// spaces them evenly at x = 1.0. It applies the set to this instance and returns it so the
        /// caller can broadcast it.
        /// </summary>
        PinChangedEventArgs AddRemovePin()
        {
            PinChangedEventArgs _pinHandler = new PinChangedEventArgs();
            int renderCount = 0;
            // Pins whose IsTarget is false are the ones matched against the tap count.
            int captureCount = 0;
            foreach (PinDefinition pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                {
                    renderCount++;
                }
                else
                {
                    captureCount++;
                }
            }

            // Pins are spaced evenly over the height. With 3 taps the step is 0.25, giving y
            // positions of 0.25, 0.5 and 0.75.
            double heightifpart = 1.0 / (_numberOfTaps + 1);

            var posCounter = -1;

            // The existing non-target pins are moved in list order; posCounter resumes the forward
            // scan after the last pin found, so each tap gets a different pin.
            for (int i = 0; i < Math.Min(_numberOfTaps, captureCount); i++)
            {
                for (int j = posCounter + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget == false)
                    {
                        posCounter = j;
                        break;
                    }
                }
                _pinDefinitions[posCounter].RelativePosition = new Position(1.0, (i + 1) * heightifpart);
                _pinHandler.UpdatedPins.Add(_pinDefinitions[posCounter]);
            }

            // Any taps beyond the existing non-target pins get new pins, each with a freshly
            // registered audio channel. For example, 2 existing pins and 4 taps add "Input2" and
            // "Input3" at 0.6 and 0.8 (step 0.2).
            for (int i = captureCount; i < _numberOfTaps; i++)
            {
                _pinHandler.NewPins.Add(new PinDefinition
                {
                    Name = "Input" + i.ToString(System.Globalization.CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1.0, (i + 1) * heightifpart),
                    ChannelName = PluginHelper.RegisterName(new DortaTor.Plugins.Channels.AudioChannel()),
                    type = typeof(IChannel),
                });
            }

            // The removal scan starts past the last pin and walks backward, so surplus pins are
            // taken from the end of the list.
            posCounter = _pinDefinitions.Count;

            // Each pass marks the next non-target pin from the end as deleted. For example, 3 such
            // pins with 1 tap delete the last two, while the first has already been moved to y =
            // 0.5.
            while (captureCount > _numberOfTaps)
            {
                for (int i = posCounter - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget == false)
                    {
                        posCounter = i;
                        break;
                    }
                }
                _pinHandler.DeletedPins.Add(_pinDefinitions[posCounter]);
                captureCount--;
            }
            // The changes are applied to this instance before the handler is returned for
            // notification.
            Configure(this, _pinHandler);

            return _pinHandler;
        }

        #endregion
    }
}
