using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    /// Mixer with the ability to increase pins

    /// <summary>

    /// Mixer with the ability to increase pins

    /// </summary>
    public abstract class MixerLinear4x1 : BaseAlgorithm
    {
        /// <summary>

        /// The current number of input pins

        /// </summary>
        private int _inputCount;

        /// <summary>

        /// The current number of output pins

        /// </summary>
        private int _outputCount;

        /// <summary>

        /// The number of columns

        /// </summary>
        private int _columnCount;

        /// <summary>

        /// The list of linear gains

        /// </summary>
        private List<double> _linearGainsList;

        public MixerLinear4x1()
        {
            // These defaults give four inputs feeding one output. The pins themselves are built
            // only when Configure sees the Columns property.
            _inputCount = 4;
            _outputCount = 1;
            _columnCount = 1;

            _linearGainsList = new List<double>();

            var args = new PluginPropertyChangedEventArgs();

            // LinearGains is added with an empty value, and nothing in this class reads it back.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "LinearGains",
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Value = string.Empty
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = "Columns",
                Value = _columnCount,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings,
                Description = "Add two sinks to both branches",
                ItemSource = GenerateUIntCollection(1, 20),
            });

            // One gain property is created for each input of each output, named MixVector followed
            // by the output and input numbers, all starting at 1.
            for (int col = 0; col < _outputCount; col++)
            {
                for (int row = 0; row < _inputCount; row++)
                {
                    args.NewProperties.Add(new PluginProperty
                    {
                        Name = "MixVector" + col.ToString(CultureInfo.CurrentCulture) + "_" + row.ToString(CultureInfo.CurrentCulture),
                        Value = 1,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting
                    });
                }
            }

            // Running Configure on the constructor's own arguments sets up parameters and pins in
            // the same way as a later property change.
            Configure(this, args);
        }

        /// <summary>

        /// Gets a string corresponding to the algorithm for use in file generation

        /// </summary>
        /// <returns>

        /// The string that identifies this module

        /// </returns>
        public override string ComputeReference => "MixerLinear4x1";

        /// <summary>

        /// Gets the rep count for any repeatable module

        /// </summary>
        /// <returns>

        /// The number of columns as an int

        /// </returns>
        public override int RepCount
        {
            get
            {
                // This returns 0 until a Columns property exists. During that time CalculateTF
                // processes no columns.
                if (_pluginProperties.Any(t => t.Name == "Columns") == false)
                {
                    return 0;
                }

                // Columns is parsed with the invariant culture here, while the configuration paths
                // parse it with the current culture.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Columns").Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>

        /// Gets the module shape category

        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>

        /// Calculates the transfer function of each output from its weighted inputs

        /// </summary>
        protected override void CalculateTF()
        {
            // The arguments carry this module's Uid, so listeners can tell which module's pins
            // changed.
            var tfArgs = new TransferFunctionEventArgs(Uid);
            var outputFunctions = new List<ComplexArray>();

            // One slot per column is filled with null first, so that a column whose inputs all
            // lack a transfer function can be told apart below and skipped.
            for (var i = 0; i < RepCount; i++)
            {
                outputFunctions.Add(null);
            }

            for (var col = 0; col < RepCount; col++)
            {
                var inputIndex = 0;

                // Column c reads the c-th group of _inputCount target pins, taken in their order in
                // _pinDefinitions, whatever output pins sit between them. For example, with four
                // inputs per column, column 2 reads the ninth to twelfth target pins.
                var targetPins = Enumerable.Range(0, _pinDefinitions.Count).Where(k => _pinDefinitions[k].IsTarget).ToList();
                foreach (var pin in targetPins.Skip(_inputCount * col).Take(_inputCount))
                {
                    if (_pinDefinitions[pin].IsTarget)
                    {
                        if (!(_pinDefinitions[pin].TransferFunction is null))
                        {
                            if (outputFunctions[col] is null)
                            {
                                // The first input that has a transfer function sets the output's
                                // starting value to zero, and every weighted input is added to it.
                                outputFunctions[col] = 0.0 * _pinDefinitions[pin].TransferFunction;
                            }

                            if (!(_pinDefinitions[pin].TransferFunction is null) && _linearGainsList != null)
                            {
                                // The gain applied depends on the column and on the input's
                                // position within that column.
                                outputFunctions[col] = outputFunctions[col] + _linearGainsList[col * _inputCount + inputIndex] * _pinDefinitions[pin].TransferFunction;
                            }
                        }

                        // The gain index advances for every target pin, even one with no transfer
                        // function, so a gain stays tied to its pin position and not to how many
                        // inputs happen to be connected.
                        inputIndex++;
                    }
                }
            }

            var outputIndex = 0;

            // Source pins are matched to columns in the order they appear in the pin list. The
            // first source pin gets column 0's result, the second gets column 1's, and so on.
            for (var pin = 0; pin < _pinDefinitions.Count; pin++)
            {
                if (_pinDefinitions[pin].IsSource)
                {
                    // Outputs with no result keep their previous transfer function and are left
                    // out of the notification, so only the pins that changed are reported.
                    if (!(outputFunctions[outputIndex] is null))
                    {
                        _pinDefinitions[pin].TransferFunction = outputFunctions[outputIndex];
                        tfArgs.Pins.Add(_pinDefinitions[pin]);
                    }

                    outputIndex++;
                }
            }

            NotifyTransferFunctionEvent(tfArgs);
        }

        /// <summary>

        /// Configures the parameters and pins of this module when its properties change

        /// </summary>
        /// <param name="sender">

        /// The object that fired the event, not used

        /// </param>
        /// <param name="args">

        /// The arguments detailing which parameters have changed and in what way

        /// </param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Obeys the base class functionality
            base.Configure(sender, args);

            // If this module's properties are new, configure the parameters and pins
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                // New, updated and deleted properties are handled in that order, so that
                // parameters created in this call exist before updates look for them with Single.
                ConfigureNewProperties(args);
            }

            // If the updated property belongs to this module, update the parameters and pins
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                ConfigureUpdatedProperties(args);
            }

            // If this module's properties have been deleted, update the parameters
            if (args.DeletedProperties.Any(t => t.OwnerUid == Uid))
            {
                ConfigureDeletedProperties(args);
            }

            // A recompute is requested after every configuration, even when none of the properties
            // belonged to this module.
            ComputeAndTuneNotify();
        }

        /// <summary>

        /// Clears the properties in the base class, and the module specific abstracted parameters

        /// </summary>
        public override void ClearProperties()
        {
            // Base class
            base.ClearProperties();

            // Module specific
            _abstractedParameters.Clear();
            // Module gain parameters are cleared along with the abstracted ones, so a later
            // Configure can recreate both sets without duplicates.
            _moduleParameters.Clear();
        }

        /// <summary>

        /// Configures any new properties

        /// </summary>
        /// <param name="args">

        /// The arguments detailing which parameters have changed and in what way

        /// </param>
        private void ConfigureNewProperties(PluginPropertyChangedEventArgs args)
        {
            string linearGainName;
            var dirty = false;

            foreach (var property in args.NewProperties)
            {
                // Update property global data
                if (property.Name.Contains("Columns"))
                {
                    dirty = true;

                    // The Columns value sets both the output count and the column count, so the
                    // two stay equal from the moment the module is created.
                    _outputCount = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    _columnCount = _outputCount;

                    // InputsPerOutput always starts at 4, which matches the input count set in the
                    // constructor.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = "InputsPerOutput",
                        Value = 4,
                        ModuleId = Uid,
                        MinValue = 2,
                        MaxValue = 32
                    });

                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = "Outputs",
                        Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 32
                    });

                    // Pins are rebuilt inside this loop, after the counts above are set, because
                    // GeneratePinChange reads them.
                    var pinChanged = GeneratePinChange();

                    NotifyPinChange(pinChanged);
                }
            }

            // Configure any gain parameters that we need to
            for (var col = 0; col < _outputCount; col++)
            {
                for (var row = 0; row < _inputCount; row++)
                {
                    linearGainName = "MixVector" + col.ToString(CultureInfo.CurrentCulture) + "_" + row.ToString(CultureInfo.CurrentCulture);

                    // Compare the new properties with the existing properties, create new parameters, essentially this is a majority of what configure needs to do
                    foreach (var property in args.NewProperties)
                    {
                        // If a new property has been found for this particular gain, add the gain as an abstracted property
                        if (property.Name.Equals(linearGainName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Checking for the name first means that delivering the same property
                            // twice does not create a duplicate parameter.
                            if (!_abstractedParameters.Any(t => t.Name == property.Name))
                            {
                                _abstractedParameters.Add(new NumericParameter
                                {
                                    Name = property.Name,
                                    Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                                    ModuleId = Uid,
                                    MinValue = -16,
                                    MaxValue = 15.999
                                });
                            }

                            // Create the module specific parameters
                            if (!_moduleParameters.Any(t => t.Name == "gain_linear_" + col.ToString(CultureInfo.InvariantCulture) + "_" + row.ToString(CultureInfo.InvariantCulture)))
                            {
                                _moduleParameters.Add(new NumericParameter
                                {
                                    Name = "gain_linear_" + col.ToString(CultureInfo.InvariantCulture) + "_" + row.ToString(CultureInfo.InvariantCulture),
                                    DataFormat = EDataFormat.FixPoint28d4,
                                    Value = 0,
                                    ModuleId = Uid
                                });
                            }
                        }
                    }
                }
            }

            // Add the default mixer if any parameters have been added
            if (dirty)
            {
                // The gain list is reset to all ones, sized inputs times outputs. With 4 inputs
                // and 1 output that is four gains of 1.0, and any gains set earlier are lost.
                var mixer = new double[_inputCount * _outputCount];
                var index = 0;

                for (var i = 0; i < _inputCount; i++)
                {
                    for (var j = 0; j < _outputCount; j++)
                    {
                        mixer[index] = 1.0;
                        index++;
                    }
                }

                _linearGainsList = mixer.ToList();
            }
        }

        /// <summary>

        /// Configures any updated properties

        /// </summary>
        /// <param name="args">

        /// The arguments detailing which parameters have changed and in what way

        /// </param>
        private void ConfigureUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            var dargs = new PluginPropertyChangedEventArgs();

            // Check to see if the Input and Outputs are different
            int oldInputs, oldOuputs;
            // Both counts are saved before the loop, so the growth and shrink steps below can
            // compare the old size with the new one.
            oldInputs = _inputCount;
            oldOuputs = _outputCount;

            foreach (var property in args.UpdatedProperties)
            {
                // Update general module parameters if they've been updated
                if (property.Name.Contains("InputsPerOutput"))
                {
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;

                    // The previous input count is taken again here, so with several
                    // InputsPerOutput updates in one batch, the comparison below uses the last
                    // value before the final one.
                    oldInputs = _inputCount;
                    _inputCount = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                }
                else if (property.Name.Contains("Outputs"))
                {
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;

                    oldOuputs = _outputCount;
                    _outputCount = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                }
                else if (property.Name.Contains("Columns"))
                {
                    // Changing Columns also sets Outputs and the output count, so the same rule as
                    // at creation holds: the column count equals the output count.
                    _columnCount = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);

                    (_abstractedParameters.Single(t => t.Name == "Outputs") as NumericParameter).Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == "Outputs") as NumericParameter).ModuleId = Uid;

                    _outputCount = _columnCount;

                    // Pins are regenerated straight away for a Columns change. Changes made
                    // through InputsPerOutput or Outputs alone do not rebuild pins here.
                    var pinChanged = GeneratePinChange();

                    NotifyPinChange(pinChanged);

                    // The Columns change is passed on with IsUndoRequired set to false, so this
                    // follow-on notification is not recorded as a separate undo step.
                    var fargs = new PluginPropertyChangedEventArgs
                    {
                        IsUndoRequired = false
                    };

                    fargs.UpdatedProperties.Add(property);

                    NotifyPropertyChanged(fargs);
                }
            }

            // Check the Gain Dividers
            foreach (var property in args.UpdatedProperties)
            {
                for (var col = 0; col < _outputCount; col++)
                {
                    for (var row = 0; row < _inputCount; row++)
                    {
                        var gainName = "MixVector" + col.ToString(CultureInfo.CurrentCulture) + "_" + row.ToString(CultureInfo.CurrentCulture);

                        if (property.Name.Equals(gainName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                            (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                            // The gain used by CalculateTF follows the edit; a resize in the same
                            // batch resets the whole list below.
                            if (col * _inputCount + row < _linearGainsList.Count)
                            {
                                _linearGainsList[col * _inputCount + row] = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                            }
                        }
                    }
                }
            }

            // Apply the changes
            if (_outputCount > oldOuputs)
            {
                // There are more gains than the UpdatedProperties had to offer, create the new properties and add the module specific gain parameters
                for (var i = oldOuputs; i < _outputCount; i++)
                {
                    for (var j = 0; j < _inputCount; j++)
                    {
                        // Add the plugin property
                        dargs.NewProperties.Add(new PluginProperty
                        {
                            Name = "MixVector" + i.ToString(CultureInfo.CurrentCulture) + "_" + j.ToString(CultureInfo.CurrentCulture),
                            Value = 1,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });
                    }
                }

                // Apply these changes to this module and notify them
                Configure(this, dargs);
                NotifyPropertyChanged(dargs);
            }
            else if (_outputCount < oldOuputs)
            {
                // Remove the old module specific properties
                for (var i = _outputCount; i < oldOuputs; i++)
                {
                    for (var j = 0; j < _inputCount; j++)
                    {
                        var linearGainName = "MixVector" + i.ToString(CultureInfo.CurrentCulture) + "_" + j.ToString(CultureInfo.CurrentCulture);

                        // Remove the plugin property
                        if (_pluginProperties.Any(t => t.Name == linearGainName))
                        {
                            var dp = _pluginProperties.Single(t => t.Name == linearGainName);
                            dargs.DeletedProperties.Add(dp);
                        }

                        // Remove the module specific gain parameter
                        if (_moduleParameters.Any(t => t.Name == "gain_linear_" + i.ToString(CultureInfo.InvariantCulture) + "_" + j.ToString(CultureInfo.InvariantCulture)))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "gain_linear_" + i.ToString(CultureInfo.InvariantCulture) + "_" + j.ToString(CultureInfo.InvariantCulture)));
                        }
                    }
                }

                // Apply these changes to this module and notify them
                Configure(this, dargs);
                NotifyPropertyChanged(dargs);
            }

            // The shared dargs object still holds the entries from the output step, so when both
            // dimensions change, those entries are applied and notified again along with the new
            // ones.
            if (_inputCount > oldInputs)
            {
                for (var i = 0; i < _outputCount; i++)
                {
                    // New inputs are added to every current output, using the updated output
                    // count.
                    for (var j = oldInputs; j < _inputCount; j++)
                    {
                        // Add the plugin property
                        dargs.NewProperties.Add(new PluginProperty
                        {
                            Name = "MixVector" + i.ToString(CultureInfo.CurrentCulture) + "_" + j.ToString(CultureInfo.CurrentCulture),
                            Value = 1,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });
                    }
                }

                // Apply these changes to this module and notify them
                Configure(this, dargs);
                NotifyPropertyChanged(dargs);
            }
            else if (_inputCount < oldInputs)
            {
                // Remove the old module specific properties
                for (var i = 0; i < _outputCount; i++)
                {
                    for (var j = _inputCount; j < oldInputs; j++)
                    {
                        var linearGainName = "MixVector" + i.ToString(CultureInfo.CurrentCulture) + "_" + j.ToString(CultureInfo.CurrentCulture);

                        // remove the plugin property
                        if (_pluginProperties.Any(t => t.Name == linearGainName))
                        {
                            var dp = _pluginProperties.Single(t => t.Name == linearGainName);
                            dargs.DeletedProperties.Add(dp);
                        }

                        // remove the module specific gain parameter
                        if (_moduleParameters.Any(t => t.Name == "gain_linear_" + i.ToString(CultureInfo.InvariantCulture) + "_" + j.ToString(CultureInfo.InvariantCulture)))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "gain_linear_" + i.ToString(CultureInfo.InvariantCulture) + "_" + j.ToString(CultureInfo.InvariantCulture)));
                        }
                    }
                }

                // Apply these changes to this module and notify them
                Configure(this, dargs);
                NotifyPropertyChanged(dargs);
            }

            // Reset the default mixer if the dimensions have changed
            if ((_outputCount > oldOuputs) || (_outputCount < oldOuputs) || (_inputCount > oldInputs) || (_inputCount < oldInputs))
            {
                var mixer = new double[_inputCount * _outputCount];
                var index = 0;

                for (var i = 0; i < _inputCount; i++)
                {
                    for (var j = 0; j < _outputCount; j++)
                    {
                        mixer[index] = 1.0;
                        index++;
                    }
                }

                _linearGainsList = mixer.ToList();
            }
        }

        /// <summary>

        /// Configures any deleted properties

        /// </summary>
        /// <param name="args">

        /// The arguments detailing which parameters have changed and in what way

        /// </param>
        private void ConfigureDeletedProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var property in args.DeletedProperties)
            {
                // We can remove these parameters because we have already removed the gains from the plugin property, and hence will not try to compare against something which doesn't exist
                if (property.Name.StartsWith("MixVector", StringComparison.CurrentCultureIgnoreCase) || property.Name.StartsWith("gain_linear_", StringComparison.CurrentCultureIgnoreCase))
                {
                    // SingleOrDefault together with the null check makes deleting a name that is
                    // not present do nothing.
                    var parameter = _abstractedParameters.SingleOrDefault(t => t.Name == property.Name);
                    if (parameter != null)
                    {
                        _abstractedParameters.Remove(parameter);
                    }
                }
            }
        }

        /// <summary>

        /// Generates the new pinlist

        /// </summary>
        /// <returns>

        /// The full pin definition list

        /// </returns>
        private PinChangedEventArgs GeneratePinChange()
        {
            // The number of input pins is the column count times the inputs per column. For
            // example, 3 columns of 4 inputs give 12 input pins.
            var totalChannels = _columnCount * _inputCount;

            var pinChanged = new PinChangedEventArgs();
            // Any pin that is not a target is counted as a source, so the two counts always add up
            // to the full pin list.
            int oldNumPins = 0, oldSourcePins = 0;

            // Determine the size of the current collection
            foreach (var pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                {
                    oldNumPins++;
                }
                else
                {
                    oldSourcePins++;
                }
            }

            // Redo the layout of the existing pins
            var scalar = 1.0 / (totalChannels + 1.0);
            // Output pins are spaced the same way on the right edge. With 2 outputs they sit at
            // 1/3 and 2/3.
            var scalar2 = 1.0 / (_outputCount + 1.0);
            int index;

            index = -1;
            // Only pins that exist both before and after the change are moved here. The scan
            // carries on from the last index found, so the n-th target pin in list order gets slot
            // n.
            for (var targetPinCounter = 0; targetPinCounter < Math.Min(totalChannels, oldNumPins); targetPinCounter++)
            {
                for (var k = index + 1; k < _pinDefinitions.Count; k++)
                {
                    if (_pinDefinitions[k].IsTarget)
                    {
                        index = k;
                        break;
                    }
                }

                _pinDefinitions[index].RelativePosition = new Position(0, (targetPinCounter + 1) * scalar);
                pinChanged.UpdatedPins.Add(_pinDefinitions[index]);
            }

            index = -1;
            for (var sourcePinCounter = 0; sourcePinCounter < Math.Min(_outputCount, oldSourcePins); sourcePinCounter++)
            {
                for (var k = index + 1; k < _pinDefinitions.Count; k++)
                {
                    if (_pinDefinitions[k].IsTarget == false)
                    {
                        index = k;
                        break;
                    }
                }

                _pinDefinitions[index].RelativePosition = new Position(1, (sourcePinCounter + 1) * scalar2);
                pinChanged.UpdatedPins.Add(_pinDefinitions[index]);
            }

            // Add the correct target pins if needed
            for (var i = oldNumPins; i < totalChannels; i++)
            {
                pinChanged.NewPins.Add(new PinDefinition()
                {
                    Name = "Input " + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 1) * scalar),
                    ChannelName = PluginHelper.RegisterName(
                new Plugins.Channels.AudioChannel()),
                    type = typeof(IChannel),
                });
            }

            // Add the correct output pins
            for (var i = oldSourcePins; i < _outputCount; i++)
            {
                pinChanged.NewPins.Add(new PinDefinition()
                {
                    Name = "Output " + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1, (i + 1) * scalar2),
                    ChannelName = PluginHelper.RegisterName(
                new Plugins.Channels.AudioChannel()),
                    type = typeof(IChannel),
                });
            }

            // Start deleting the target pins from the bottom up
            index = _pinDefinitions.Count;
            // Surplus target pins are taken from the end of the pin list first. The search starts
            // again from the last pin found, so each pass picks a different pin and each surplus
            // pin is added to DeletedPins only once.
            while (totalChannels < oldNumPins)
            {
                for (var j = index - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }

                pinChanged.DeletedPins.Add(_pinDefinitions[index]);
                oldNumPins--;
            }

            // Start deleting the source pins, this time starting from the bottom up
            index = _pinDefinitions.Count;
            // Source pins are trimmed the same way, from the end of the list backwards. Starting
            // again from the full count means the search never returns a target pin that was
            // already picked above.
            while (oldSourcePins > _outputCount)
            {
                for (var j = index - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget == false)
                    {
                        index = j;
                        break;
                    }
                }

                pinChanged.DeletedPins.Add(_pinDefinitions[index]);
                oldSourcePins--;
            }

            // The module applies its own pin change before handing the same arguments back to the
            // caller, which then notifies the host.
            Configure(this, pinChanged);

            return pinChanged;
        }

        public override string Caption { get => "MixerLinear4x1"; }

        public override string UiReference { get => "u_513"; }

        public override string DefaultExpandedUiReference { get => string.Empty; }

        public override string Documentation { get => "http://docs.example/new-signal-processing-manager/teensy/documentation/Plugins/Algorithms/MixersAndSplitters/Docs/MixerLinear4x1.html"; }

        public override string TreeHierarchy { get => "IO/OutputChannel/Wire"; }

        public override string Description { get => "Tile description"; }
    }
}
