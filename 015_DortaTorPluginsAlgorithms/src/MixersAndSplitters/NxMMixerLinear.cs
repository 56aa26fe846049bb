/*
 * Models a linear mixing block with a configurable number of input and output pins, where each
 * output's transfer function is the gain-weighted sum of the input transfer functions. The
 * constructor builds the initial property set and sends it through Configure. Configure dispatches
 * new, updated and deleted properties to handlers that keep these in step: the pin counts in
 * _pinsInput and _pinsOutput, the Gain[ properties, the abstracted and module parameters, the pin
 * layout and the _deviceGains matrix. Changing Nb Inputs or Nb Outputs repositions, adds or
 * deletes pins through CalculatePins, creates or deletes gain properties by re-entering Configure,
 * and resets every gain to 1.0. Input Type and sample rate control an extra module parameter and,
 * for Acceleration, a set of per-pair module gains, while CalculateTF combines the target pins'
 * transfer functions with the gains and publishes the sums on the source pins.
 */
using DortaTor.Plugins.Channels;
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
    /// <summary>
    /// Abstract, so it cannot be instantiated directly; all mixing, pin and parameter logic lives
    /// in this class.
    /// </summary>
    public abstract class NxMMixerLinear : BaseAlgorithm
    {
        /// <summary>
        /// Current input pin count, set from Nb Inputs by the new- and updated-property handlers;
        /// it sizes the pin layout, the gain grid and _deviceGains.
        /// </summary>
        private int _pinsInput;
        /// <summary>
        /// Current output pin count, set from Nb Outputs the same way; it gives the number of gain
        /// rows and right-edge pins.
        /// </summary>
        private int _pinsOutput;
        /// <summary>
        /// Gains in row-major order by output, so the gain from input j to output i sits at i *
        /// inputs + j. With 3 inputs, output 1 and input 2 use index 1 * 3 + 2 = 5. It is rebuilt
        /// with every entry at 1.0 whenever either pin count changes.
        /// </summary>
        private List<double> _deviceGains;


        /// <summary>
        /// Starts as a 2-input, 1-output mixer. All properties go into one event that is passed to
        /// Configure at the end, so the handlers see the whole set at once. Because the set
        /// contains Input Type, the Input Type setup in Configure also runs during construction.
        /// </summary>
        public NxMMixerLinear()
        {
            _pinsInput = 2;
            _pinsOutput = 1;
            _deviceGains = new List<double>();

            var args = new PluginPropertyChangedEventArgs();

            // The counts written here come from the fields, because nothing is stored in the
            // property list until Configure runs at the end of the constructor.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Nb Inputs",
                Value = _pinsInput,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings,
                Description = "Number of Inputs of the block",
                ItemSource = GenerateUIntCollection(1, 32)
            });

            // Stored as the string False; no method of this class reads it.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "MULTIPLE_AND_CASCADABLE",
                Value = "False",
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = "Nb Outputs",
                Value = _pinsOutput,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings,
                Description = "Number of Outputs of the block",
                ItemSource = GenerateUIntCollection(1, 32)
            });

            // One gain property per output/input pair, all starting at 1, named Gain[ then output
            // index, comma, input index, with no closing bracket. Every other method builds and
            // matches exactly this form. With the defaults this creates Gain[0,0 and Gain[0,1.
            for (var i = 0; i < _pinsOutput; i++)
            {
                for (var j = 0; j < _pinsInput; j++)
                {
                    args.NewProperties.Add(new PluginProperty
                    {
                        Name = "Gain[" + i.ToString(CultureInfo.CurrentCulture) + "," + j.ToString(CultureInfo.CurrentCulture),
                        Value = 1,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.Tune
                    });
                }
            }

            // Input Type has no PropertyType or UpdateDirection set. Its value drives the switches
            // in Configure, which only act for the listed strings.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Input Type",
                OwnerUid = Uid,
                PropertyUsage = EPropertyUsage.ModuleSettings,
                Value = "Voltage",
                ItemSource = new List<object>() {"Voltage", "Current", "Pressure", "Velocity", "Acceleration", "Force"}
            });

            // sample rate becomes the value of the Generate Large Number of Parameters parameter
            // when Input Type is Force.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "sample rate",
                OwnerUid = Uid,
                PropertyUsage = EPropertyUsage.UserSetting,
                Value = 6250
            });

            // The two data range bounds are stored as tuning properties; no method of this class
            // reads them.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Lower Data Range Bound",
                Value = -128,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = "Upper Data Range Bound",
                Value = 127.99,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune
            });

            // The base class stores the properties first. OnNewPropertyConfigure then registers
            // parameters and pins. NewLargeRangeAddition finds every gain already present and
            // creates nothing.
            Configure(this, args);
        }

        #region Plugin Properties

        public override string ComputeReference => "MixersAndSplitters.NxMMixer.TuningAlgorithm";
        /// <summary>
        /// Reads Nb Inputs with the invariant culture and falls back to 0 when the property is
        /// absent. CalculateTF uses it as the row width when indexing _deviceGains.
        /// </summary>
        public override int RepCount => _pluginProperties.Any(x => x.Name == "Nb Inputs")
            ? Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name == "Nb Inputs").Value,
                CultureInfo.InvariantCulture)
            : 0;
        /// <summary>
        /// Output count, read the same way with a fallback of 0; it bounds CalculateTF's loop over
        /// outputs.
        /// </summary>
        public override int RepCount2 => _pluginProperties.Any(x => x.Name == "Nb Outputs")
            ? Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name == "Nb Outputs").Value,
                CultureInfo.InvariantCulture)
            : 0;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        /// <summary>
        /// Calculates the block's overall transfer function. 
        /// </summary>
        protected override void CalculateTF()
        {
            // Create the event definition. This will be used to inform the system about the TF's pins, data, and chart format.
            var args = new TransferFunctionEventArgs(Uid);

            // One slot per output, starting as null, so an output that no input contributes to
            // stays null and is left out of the event.
            var calculatedTransferFunction = new List<ComplexArray>();

            for (var i = 0; i < RepCount2; i++)
            {
                calculatedTransferFunction.Add(null);
            }

            // For each output, the target pins are walked in list order. cnt is the input column
            // and also advances past target pins with no transfer function, which keeps gain
            // columns aligned with pin order. With 2 inputs, 1 output and gains 0.5 and 2, output
            // 0 becomes the seed plus 0.5*H0 + 2*H1.
            for (var oIndex = 0; oIndex < RepCount2; oIndex++)
            {
                var cnt = 0;

                for (var i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        continue;
                    }

                    if (_pinDefinitions[i].TransferFunction != null)
                    {
                        if (calculatedTransferFunction[oIndex] == null)
                        {
                            // The first contributing input seeds the sum with zeros on its
                            // frequency grid; the gained term is then added to that seed.
                            calculatedTransferFunction[oIndex] =
                                new ComplexArray(_pinDefinitions[i].TransferFunction);
                        }

                        // The row offset uses RepCount, so _deviceGains must hold at least
                        // RepCount * RepCount2 entries laid out with that row width.
                        calculatedTransferFunction[oIndex] = calculatedTransferFunction[oIndex] +
                                                             _deviceGains[oIndex * RepCount + cnt] *
                                                             _pinDefinitions[i].TransferFunction;
                    }

                    cnt++;
                }
            }
            
            // The sums are matched to source pins by order, so the nth source pin in
            // _pinDefinitions receives output n's result. Only pins whose result is not null are
            // added to the event.
            var n = 0;

            for (var i = 0; i < _pinDefinitions.Count; i++)
            {
                if (!_pinDefinitions[i].IsSource)
                {
                    continue;
                }

                if (calculatedTransferFunction[n] != null)
                {
                    _pinDefinitions[i].TransferFunction = calculatedTransferFunction[n];
                    args.Pins.Add(_pinDefinitions[i]);
                }

                n++;
            }
            
            // The event is sent even when no pin was added to it.
            NotifyTransferFunctionEvent(args);
        }
        #endregion

        #region IPlugin Properties
        public override string Caption => "Linear Multiple and Cascadable Mixer";
        public override string UiReference =>
            "DortaTor.Plugins.Tuning.Algorithms.MixersAndSplitters.NxMMixerLinear.NxMMixerLv";
        public override string DefaultExpandedUiReference => String.Empty;
        public override string Documentation => "Plugins/Algorithms/MixersAndSplitters/NxMMixerLinear/index.html";
        public override string TreeHierarchy => "Tuning/Algorithms";
        public override string Description => "Multiple and Cascadable Mixer - Linear";
        #endregion

        #region Property Changed Notification
        /// <summary>
        /// Manages the block's overall configuration, and all of its pin and parameter configuration. 
        /// </summary>
        /// <param name="sender">The object initiating the communication</param>
        /// <param name="args">The event arguments encapsulating the property and pin administration requests</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Allow base class to transfer plugin properties into the PluginProperties list.
            base.Configure(sender, args);

            // Only properties owned by this block trigger the handlers. New properties are
            // registered first, and then the gain set is reconciled against the pin counts.
            if (args.NewProperties.Any(x => x.OwnerUid == Uid))
            {
                OnNewPropertyConfigure(args);
                NewLargeRangeAddition(args);
            }

            if (args.UpdatedProperties.Any(x => x.OwnerUid == Uid))
            {
                OnUpdatedProperties(args);
            }

            if (args.DeletedProperties.Any(x => x.OwnerUid == Uid))
            {
                OnDeletedProperties(args);
            }

            // This block runs only when Input Type arrives as a new property, as at construction.
            // It is also skipped when the module parameter Generate Large Number of Parameters
            // already exists.
            if (args.NewProperties.Any(p => p.Name == "Input Type"))
            {
                if (!_moduleParameters.Any(p => p.Name == "Generate Large Number of Parameters"))
                {
                    if (!_moduleParameters.Any(p => p.Name == "Generate Large Number of Parameters"))
                    {
                        // The module parameter is created as a 32-bit integer; the abstracted
                        // parameter of the same name carries the value set by the switch below.
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = "Generate Large Number of Parameters",
                            DataFormat = EDataFormat.Integer32,
                            ModuleId = Uid
                        });
                    }

                    if (!_abstractedParameters.Any(p => p.Name == "Generate Large Number of Parameters"))
                    {
                        _abstractedParameters.Add(new NumericParameter()
                        {
                            Name = "Generate Large Number of Parameters",
                            ModuleId = Uid,
                        });
                    }

                    // Voltage removes the module parameter just added. Pressure, Current and
                    // Velocity set fixed values on the abstracted parameter. Acceleration sets a
                    // fixed value and adds per-pair module gains. Force copies sample rate. Any
                    // other string leaves both parameters as created.
                    switch (Input_TypeValue)
                    {
                        case "Voltage":
                        {
                            if (_moduleParameters.Any(p => p.Name == "Generate Large Number of Parameters"))
                            {
                                _moduleParameters.Remove(_moduleParameters.Single(p => p.Name == "Generate Large Number of Parameters"));
                            }
                            break;
                        }
                        case "Pressure":
                        {
                            (_abstractedParameters.Single(p => p.Name == "Generate Large Number of Parameters") as NumericParameter).Value =
                                6245d;
                            break;
                        }
                        case "Current":
                        {
                            (_abstractedParameters.Single(p => p.Name == "Generate Large Number of Parameters") as NumericParameter).Value =
                                6250d;
                            break;
                        }
                        case "Velocity":
                        {
                            (_abstractedParameters.Single(p => p.Name == "Generate Large Number of Parameters") as NumericParameter).Value =
                                6240d;
                            break;
                        }
                        case "Acceleration":
                        {
                            (_abstractedParameters.Single(p => p.Name == "Generate Large Number of Parameters") as NumericParameter).Value =
                                6255d;

                            // These module gains are named Gain, then output index, comma and
                            // input index, with no bracket. That makes them separate entries from
                            // the Gain[ module parameters made in OnNewPropertyConfigure. They
                            // start at -1 and are added only when missing.
                            for (var i = 0; i < Nb_Outputs; i++)
                            {
                                for (var j = 0; j < Nb_Inputs; j++)
                                {
                                    if (!_moduleParameters.Any(t => t.Name == "Gain" + i + "," + j))
                                    {
                                        _moduleParameters.Add(new NumericParameter()
                                        {
                                            Name = "Gain" + i + "," + j,
                                            Value = -1,
                                            ModuleId = Uid,
                                            DataFormat = EDataFormat.Integer32
                                        });
                                    }
                                }
                            }
                            break;
                        }
                        // sample rate is read with Single, so exactly one such property must be
                        // stored; it is parsed with the current culture.
                        case "Force":
                        {
                            (_abstractedParameters.Single(p => p.Name == "Generate Large Number of Parameters") as NumericParameter).Value =
                                Convert.ToInt32(_pluginProperties.Single(p => p.Name == "sample rate").Value,
                                    CultureInfo.CurrentCulture);
                            break;
                        }
                    }
                }
            }
            
            // An update to Input Type or sample rate re-runs the selection: the module parameter
            // is recreated for any type other than Voltage, then the same switch sets the
            // abstracted value. This path relies on the abstracted parameter that the block above
            // creates when Input Type first arrives.
            if (args.UpdatedProperties.Any(p => p.Name == "Input Type") ||
                args.UpdatedProperties.Any(p => p.Name == "sample rate"))
            {
                if (Input_TypeValue != "Voltage")
                {
                    if (!_moduleParameters.Any(p => p.Name == "Generate Large Number of Parameters"))
                    {
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = "Generate Large Number of Parameters",
                            DataFormat = EDataFormat.Integer32,
                            ModuleId = Uid,
                        });
                    }
                }
                
                switch (Input_TypeValue)
                {
                    case "Voltage":
                    {
                        if (_moduleParameters.Any(p => p.Name == "Generate Large Number of Parameters"))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(p => p.Name == "Generate Large Number of Parameters"));
                        }
                        break;
                    }
                    case "Pressure":
                    {
                        (_abstractedParameters.Single(p => p.Name == "Generate Large Number of Parameters") as NumericParameter).Value =
                            6245d;
                        break;
                    }
                    case "Current":
                    {
                        (_abstractedParameters.Single(p => p.Name == "Generate Large Number of Parameters") as NumericParameter).Value =
                            6250d;
                        break;
                    }
                    case "Velocity":
                    {
                        (_abstractedParameters.Single(p => p.Name == "Generate Large Number of Parameters") as NumericParameter).Value =
                            6240d;
                        break;
                    }
                    case "Acceleration":
                    {
                        (_abstractedParameters.Single(p => p.Name == "Generate Large Number of Parameters") as NumericParameter).Value =
                            6255d;
                        break;
                    }
                    case "Force":
                    {
                        (_abstractedParameters.Single(p => p.Name == "Generate Large Number of Parameters") as NumericParameter).Value =
                            Convert.ToInt32(_pluginProperties.Single(p => p.Name == "sample rate").Value,
                                CultureInfo.CurrentCulture);
                        break;
                    }
                }
                
                // The bracketless per-pair module gains exist only while Input Type is
                // Acceleration; any other type removes those inside the current grid. With 2
                // outputs and 3 inputs, the six names Gain0,0 through Gain1,2 are checked.
                for (var i = 0; i < Nb_Outputs; i++)
                {
                    for (var j = 0; j < Nb_Inputs; j++)
                    {
                        if (Input_TypeValue == "Acceleration")
                        {
                            if (!_moduleParameters.Any(t => t.Name == "Gain" + i + "," + j))
                            {
                                _moduleParameters.Add(new NumericParameter()
                                {
                                    Name = "Gain" + i + "," + j,
                                    Value = -1,
                                    ModuleId = Uid,
                                    DataFormat = EDataFormat.Integer32
                                });
                            }
                        }
                        else
                        {
                            if (_moduleParameters.Any(t => t.Name == "Gain" + i + "," + j))
                            {
                                _moduleParameters.Remove(_moduleParameters.Single(
                                    t => t.Name == "Gain" + i + "," + j));
                            }
                        }
                    }
                }
            }

            // Reached at the end of every Configure call, including those re-entered from the
            // handlers with created or deleted gain properties, so a single resize reaches it
            // several times.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clearing both parameter lists lets a later Configure rebuild them, because its existence
        /// checks would otherwise find the old entries and skip re-creating them.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();

            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #endregion

        /// <summary>
        /// Helper property to get the value of the equation property "Input_Type"
        /// </summary>
        private string Input_TypeValue
        {
            get
            {
                // Single throws unless exactly one Input Type property is stored.
                return _pluginProperties.Single(p => p.Name == "Input Type").Value.ToString();
            }
        }

        /// <summary>
        /// Helper property to get the value of the number of outputs
        /// </summary>
        private int Nb_Outputs
        {
            get
            {
                // Parsed with the current culture, whereas RepCount2 reads the same property with
                // the invariant culture.
                return Convert.ToInt32(_pluginProperties.Single(p => p.Name == "Nb Outputs").Value,
                    CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Helper property to get the value of the number of inputs
        /// </summary>
        private int Nb_Inputs
        {
            get
            {
                // Parsed with the current culture; Single requires exactly one stored Nb Inputs
                // property.
                return Convert.ToInt32(_pluginProperties.Single(p => p.Name == "Nb Inputs").Value,
                    CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Registers new properties as parameters. Count properties update the pin fields and get
        /// an abstracted parameter. Each new gain property inside the current grid gets an
        /// abstracted parameter ranging from -16 to 15.999, plus a module parameter starting at 0.
        /// Matching uses Contains, so any name that includes Nb Inputs or Nb Outputs counts.
        /// </summary>
        private void OnNewPropertyConfigure(PluginPropertyChangedEventArgs args)
        {
            foreach (var pluginProperty in args.NewProperties)
            {
                if (pluginProperty.Name.Contains("Nb Inputs"))
                {
                    _pinsInput = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);

                    // The abstracted input count is bounded 2 to 32, while the output count below
                    // allows 1 to 32.
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = pluginProperty.Name,
                        Value = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 2,
                        MaxValue = 32
                    });
                }
                else if (pluginProperty.Name.Contains("Nb Outputs"))
                {
                    _pinsOutput = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);

                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = pluginProperty.Name,
                        Value = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 32
                    });
                }
            }

            // Only gain names inside the current outputs-by-inputs grid are matched here. A gain
            // property outside the grid gets no parameters, and NewLargeRangeAddition deletes it
            // afterwards.
            for (var j = 0; j < _pinsOutput; j++)
            {
                for (var i = 0; i < _pinsInput; i++)
                {
                    var gainName = "Gain[" + j.ToString(CultureInfo.CurrentCulture) + "," +
                                   i.ToString(CultureInfo.CurrentCulture);

                    foreach (var pluginProperty in args.NewProperties)
                    {
                        // Names are compared case-insensitively with the current culture. An
                        // existing abstracted parameter of the same name is left alone, so gains
                        // that are sent again keep their parameters.
                        if (!pluginProperty.Name.Equals(gainName, StringComparison.CurrentCultureIgnoreCase) ||
                            _abstractedParameters.Any(p => p.Name == pluginProperty.Name))
                        {
                            continue;
                        }

                        _abstractedParameters.Add(new NumericParameter()
                        {
                            Name = pluginProperty.Name,
                            Value = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid,
                            MinValue = -16,
                            MaxValue = 15.999
                        });

                        // The module name uses the invariant culture and the property name the
                        // current culture; for non-negative integer indices both give the same
                        // digits.
                        var moduleGainName = "Gain[" + j.ToString(CultureInfo.InvariantCulture) + "," +
                                             i.ToString(CultureInfo.InvariantCulture);

                        if (_moduleParameters.Any(p => p.Name == moduleGainName))
                        {
                            continue;
                        }

                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = moduleGainName,
                            Value = 0,
                            ModuleId = Uid
                        });
                    }
                }
            }

            // Gains are reset only when a count property was among the new properties; gain
            // additions on their own leave _deviceGains untouched.
            var parameterChanged = false;

            foreach (var pluginProperty in args.NewProperties)
            {
                if (pluginProperty.Name.Contains("Nb Inputs") ||
                    pluginProperty.Name.Contains("Nb Outputs"))
                {
                    parameterChanged = true;
                    break;
                }
            }

            if (!parameterChanged)
            {
                return;
            }

            // Every entry starts at 1.0, so the new matrix sums inputs unweighted; 3 inputs and 2
            // outputs give six entries. Values carried by the new gain properties are not copied
            // in here.
            var arraySize = _pinsInput * _pinsOutput;
            var newGains = new double[arraySize];

            var newGainsCounter = 0;

            for (var i = 0; i < _pinsOutput; i++)
            {
                for (var j = 0; j < _pinsInput; j++)
                {
                    newGains[newGainsCounter] = 1.0;
                    newGainsCounter++;
                }
            }

            _deviceGains = newGains.ToList();

            // CalculatePins sets positions, passes the change event to Configure and returns it;
            // the event is then broadcast.
            var evt = CalculatePins();

            NotifyPinChange(evt);
        }

        /// <summary>
        /// Applies changed values, resizes pins and gain properties when a count changes, and
        /// writes gain edits into _deviceGains. The old counts are captured first so the resize
        /// branches below know which rows and columns appeared or vanished.
        /// </summary>
        private void OnUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            var lstCreatedProperties = new PluginPropertyChangedEventArgs();

            int oldNum_Inputs = _pinsInput;
            int oldNum_Outputs = _pinsOutput;

            foreach (var pluginProperty in args.UpdatedProperties)
            {
                // The stored property takes the new value before anything reads it, so helpers
                // such as Input_TypeValue and Nb_Inputs see the update.
                var property = _pluginProperties.SingleOrDefault(p => p.Name == pluginProperty.Name);

                if (property != null)
                {
                    property.Value = pluginProperty.Value;
                }

                // The abstracted parameter must already exist, because Single throws otherwise.
                // Pins are recalculated at once, before gain properties for the new size are
                // created, and the count change is re-broadcast without undo.
                if (pluginProperty.Name.Contains("Nb Inputs"))
                {
                    (_abstractedParameters.Single(p => p.Name == pluginProperty.Name) 
                            as NumericParameter).Value =
                        Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(p => p.Name == pluginProperty.Name) 
                            as NumericParameter).ModuleId = Uid;

                    // Because the old count is taken from the field here, a second count entry in
                    // the same event is compared against the first entry's value rather than the
                    // value at entry.
                    oldNum_Inputs = _pinsInput;
                    _pinsInput = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);

                    var evt = CalculatePins();
                    NotifyPinChange(evt);

                    var e = new PluginPropertyChangedEventArgs()
                    {
                        IsUndoRequired = false
                    };

                    e.UpdatedProperties.Add(pluginProperty);
                    NotifyPropertyChanged(e);

                }
                else if (pluginProperty.Name.Contains("Nb Outputs"))
                {
                    (_abstractedParameters.Single(p => p.Name == pluginProperty.Name) 
                            as NumericParameter).Value =
                        Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(p => p.Name == pluginProperty.Name) 
                            as NumericParameter).ModuleId = Uid;

                    oldNum_Outputs = _pinsOutput;
                    _pinsOutput = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);

                    var evt = CalculatePins();
                    NotifyPinChange(evt);

                    var e = new PluginPropertyChangedEventArgs()
                    {
                        IsUndoRequired = false
                    };

                    e.UpdatedProperties.Add(pluginProperty);
                    NotifyPropertyChanged(e);
                }
            }

            // Gain edits are matched against the grid after any count change above, so a gain
            // outside the new size is ignored.
            foreach (var pluginProperty in args.UpdatedProperties)
            {
                for (var i = 0; i < _pinsOutput; i++)
                {
                    for (var j = 0; j < _pinsInput; j++)
                    {
                        var gainName = "Gain[" + i.ToString(CultureInfo.CurrentCulture) + "," +
                                       j.ToString(CultureInfo.CurrentCulture);
                        
                        if (!pluginProperty.Name.Equals(gainName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            continue;
                        }

                        (_abstractedParameters.Single(p => p.Name == pluginProperty.Name) 
                                as NumericParameter).Value =
                            Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(p => p.Name == pluginProperty.Name) 
                                as NumericParameter).ModuleId = Uid;

                        // The bounds check matters because _deviceGains still has its old size
                        // here and is only rebuilt at the end. With 3 inputs, Gain[1,2 writes
                        // index 1 * 3 + 2 = 5.
                        if (i * _pinsInput + j < _deviceGains.Count)
                        {
                            _deviceGains[i * _pinsInput + j] =
                                Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture);
                        }
                    }
                }
            }

            // Growing outputs adds complete new rows, each as wide as the new input count and
            // valued 1. Passing them through Configure registers their parameters before they are
            // broadcast.
            if (_pinsOutput > oldNum_Outputs)
            {
                // create and add filter gains
                for (var i = oldNum_Outputs; i < _pinsOutput; i++)
                {
                    for (var j = 0; j < _pinsInput; j++)
                    {
                        // plugin property
                        lstCreatedProperties.NewProperties.Add(new PluginProperty
                        {
                            Name = "Gain[" + i.ToString(CultureInfo.CurrentCulture) + "," +
                                   j.ToString(CultureInfo.CurrentCulture),
                            Value = 1,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.Tune
                        });
                    }
                }

                // lstCreatedProperties is replaced before the input-resize branch, so entries added
                // here are not passed again.
                Configure(this, lstCreatedProperties);
                NotifyPropertyChanged(lstCreatedProperties);
            }
            else if (_pinsOutput < oldNum_Outputs)
            {
                // remove gains
                for (var i = _pinsOutput; i < oldNum_Outputs; i++)
                {
                    for (var j = 0; j < _pinsInput; j++)
                    {
                        // plugin property
                        var gainName = "Gain[" + i.ToString(CultureInfo.CurrentCulture) + "," +
                                       j.ToString(CultureInfo.CurrentCulture);
                        // Single requires each removed gain property to be stored. The deletion
                        // goes through Configure, so OnDeletedProperties drops the matching
                        // abstracted parameters, while the module parameters are removed here
                        // directly.
                        var prop = _pluginProperties.Single(p => p.Name == gainName);

                        lstCreatedProperties.DeletedProperties.Add(prop);

                        var moduleGainName = "Gain[" + i.ToString(CultureInfo.InvariantCulture) + "," +
                                             j.ToString(CultureInfo.InvariantCulture);

                        if (_moduleParameters.Any(p => p.Name == moduleGainName))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(p => p.Name == moduleGainName));
                        }
                    }
                }
                Configure(this, lstCreatedProperties);
                NotifyPropertyChanged(lstCreatedProperties);
            }

            lstCreatedProperties = new PluginPropertyChangedEventArgs();

            // New columns are added only to rows that existed before and still exist, because rows
            // created by output growth already have full width. From 2 inputs and 1 output to 3
            // inputs and 2 outputs, the output branch creates Gain[1,0 to Gain[1,2 and this branch
            // creates only Gain[0,2.
            if (_pinsInput > oldNum_Inputs)
            {
                // create and add gains
                for (var i = 0; i < Math.Min(_pinsOutput, oldNum_Outputs); i++)
                {
                    for (var j = oldNum_Inputs; j < _pinsInput; j++)
                    {
                        // plugin property
                        lstCreatedProperties.NewProperties.Add(new PluginProperty
                        {
                            Name = "Gain[" + i.ToString(CultureInfo.CurrentCulture) + "," +
                                   j.ToString(CultureInfo.CurrentCulture),
                            Value = 1,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.Tune
                        });
                    }
                }
                Configure(this, lstCreatedProperties);
                NotifyPropertyChanged(lstCreatedProperties);
            }
            else if (_pinsInput < oldNum_Inputs)
            {
                // remove gains
                for (var i = 0; i < _pinsOutput; i++)
                {
                    // Removing columns walks every current row and deletes columns from the new
                    // input count up to the old one. Property and module parameter handling is the
                    // same as for row removal.
                    for (var j = _pinsInput; j < oldNum_Inputs; j++)
                    {
                        // plugin property
                        var gainName = "Gain[" + i.ToString(CultureInfo.CurrentCulture) + "," +
                                       j.ToString(CultureInfo.CurrentCulture);
                        var prop = _pluginProperties.Single(p => p.Name == gainName);

                        lstCreatedProperties.DeletedProperties.Add(prop);

                        var moduleGainName = "Gain[" + i.ToString(CultureInfo.InvariantCulture) + "," +
                                             j.ToString(CultureInfo.InvariantCulture);

                        if (_moduleParameters.Any(p => p.Name == moduleGainName))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(p => p.Name == moduleGainName));
                        }
                    }
                }
                Configure(this, lstCreatedProperties);
                NotifyPropertyChanged(lstCreatedProperties);
            }

            // Any change in either count resets every gain to 1.0. This replaces the earlier
            // values, including any written by the gain loop above in this same call.
            if (_pinsOutput > oldNum_Outputs || _pinsOutput < oldNum_Outputs ||
                _pinsInput > oldNum_Inputs || _pinsInput < oldNum_Inputs)
            {
                var newGains = new double[_pinsInput * _pinsOutput];
                var newGainsCounter = 0;

                for (var i = 0; i < _pinsOutput; i++)
                {
                    for (var j = 0; j < _pinsInput; j++)
                    {
                        newGains[newGainsCounter] = 1.0;
                        newGainsCounter++;
                    }
                }

                _deviceGains = newGains.ToList();
            }
        }

        /// <summary>
        /// Only abstracted parameters are removed here. Names starting with Gain[ or Create Gains,
        /// compared case-insensitively, qualify, and a name with no matching parameter is ignored.
        /// Module parameters for removed gains are dropped in OnUpdatedProperties before the
        /// deletion is sent.
        /// </summary>
        private void OnDeletedProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var pluginProperty in args.DeletedProperties)
            {
                if (pluginProperty.Name.StartsWith("Gain[", StringComparison.CurrentCultureIgnoreCase) ||
                    pluginProperty.Name.StartsWith("Create Gains",
                        StringComparison.CurrentCultureIgnoreCase))
                {
                    var param =
                        _abstractedParameters.SingleOrDefault(p => p.Name == pluginProperty.Name);

                    if (param != null)
                    {
                        _abstractedParameters.Remove(param);
                    }
                }
            }
        }
        
        /// <summary>
        /// Brings the pins to _pinsInput target pins on the left edge and _pinsOutput other pins on
        /// the right edge. Existing pins are repositioned in list order, missing ones are created
        /// to follow them, and surplus ones are deleted from the end. It passes the changes to
        /// Configure and returns them for the caller to broadcast.
        /// </summary>
        private PinChangedEventArgs CalculatePins()
        {
            var evt = new PinChangedEventArgs();

            var n = 0;
            var m = 0;

            // n counts target pins and m counts every other pin; all non-target pins are treated
            // as outputs.
            foreach (var p in _pinDefinitions)
            {
                if (p.IsTarget)
                {
                    n++;
                }
                else
                {
                    m++;
                }
            }

            // Pins are spaced evenly with one step of margin at each end: 3 inputs give a step of
            // 0.25 and positions 0.25, 0.5 and 0.75.
            var mixIncr = 1d / (_pinsInput + 1d);
            var splitIncr = 1d / (_pinsOutput + 1d);

            var index = -1;

            // index keeps the last pin found, so each pass resumes the search after it and visits
            // target pins in list order.
            for (var i = 0; i < Math.Min(_pinsInput, n); i++)
            {
                for (var j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }

                _pinDefinitions[index].RelativePosition = new Position(0, (i + 1) * mixIncr);
                evt.UpdatedPins.Add(_pinDefinitions[index]);
            }

            index = -1;

            for (var i = 0; i < Math.Min(_pinsOutput, m); i++)
            {
                for (var j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }

                _pinDefinitions[index].RelativePosition = new Position(1, (i + 1) * splitIncr);
                evt.UpdatedPins.Add(_pinDefinitions[index]);
            }

            // New input pins continue numbering from the existing count. Each is named in[ plus
            // its index and gets its own registered channel name.
            for (var i = n; i < _pinsInput; i++)
            {
                evt.NewPins.Add(new PinDefinition
                {
                    Name = "in[" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 1) * mixIncr),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            for (var i = m; i < _pinsOutput; i++)
            {
                evt.NewPins.Add(new PinDefinition
                {
                    Name = "out[" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1, (i + 1) * splitIncr),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Deletions search backward from the end, each pass starting before the pin found
            // last, so surplus pins are taken from the end of the list. With 4 target pins and 2
            // inputs, the last two target pins are deleted.
            index = _pinDefinitions.Count;

            for (; n > _pinsInput; n--)
            {
                for (int i = index - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        index = i;
                        break;
                    }
                }

                evt.DeletedPins.Add(_pinDefinitions[index]);
            }

            index = _pinDefinitions.Count;

            for (; m > _pinsOutput; m--)
            {
                for (int i = index - 1; i >= 0; i--)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        index = i;
                        break;
                    }
                }
                evt.DeletedPins.Add(_pinDefinitions[index]);
            }

            // Existing pins had their positions set directly above; additions and deletions exist
            // only in the event handed to Configure.
            Configure(this, evt);

            return evt;
        }

        /// <summary>
        /// Reconciles gain properties with the pin counts when counts or gains arrive as new
        /// properties. A count creates any missing Gain[ properties for the full grid, and a gain
        /// whose indices fall outside the grid is collected for deletion. Both sets go through
        /// Configure and are then broadcast.
        /// </summary>
        private void NewLargeRangeAddition(PluginPropertyChangedEventArgs args)
        {
            var deletions = new PluginPropertyChangedEventArgs();

            foreach (var plugProp in args.NewProperties)
            {
                if (plugProp.Name.Contains("Nb Inputs"))
                {
                    var gains = new PluginPropertyChangedEventArgs();

                    _pinsInput = Convert.ToInt32(plugProp.Value, CultureInfo.CurrentCulture);
                    // The other count is read from the stored properties so the grid uses both
                    // current sizes; Nb Outputs must already be stored.
                    _pinsOutput = Convert.ToInt32(PluginProperties.SingleOrDefault(p => p.Name == "Nb Outputs").Value,
                        CultureInfo.CurrentCulture);

                    for (var j = 0; j < _pinsOutput; j++)
                    {
                        for (var i = 0; i < _pinsInput; i++)
                        {
                            var gainName = "Gain[" + j.ToString(CultureInfo.CurrentCulture) + "," +
                                           i.ToString(CultureInfo.CurrentCulture);

                            // Existing gains are skipped, so nothing is created at construction,
                            // where every gain was supplied.
                            if (PluginProperties.Any(t => t.Name == gainName))
                            {
                                continue;
                            }

                            gains.NewProperties.Add(new PluginProperty
                            {
                                Name = "Gain[" + j.ToString(CultureInfo.CurrentCulture) + "," +
                                       i.ToString(CultureInfo.CurrentCulture),
                                Value = 1,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.Tune
                            });
                        }
                    }

                    // Configure registers the created gains, and its nested call returns to this
                    // method, which checks them against the grid again.
                    if (gains.NewProperties.Any())
                    {
                        Configure(this, gains);
                        NotifyPropertyChanged(gains);
                    }
                }

                // Mirrors the Nb Inputs branch with the roles swapped; when both counts arrive
                // together, each branch reads the other count from the stored properties.
                if (plugProp.Name.Contains("Nb Outputs"))
                {
                    var gains = new PluginPropertyChangedEventArgs();

                    _pinsOutput = Convert.ToInt32(plugProp.Value, CultureInfo.CurrentCulture);
                    _pinsInput =
                        Convert.ToInt32(PluginProperties.SingleOrDefault(p => p.Name == "Nb Inputs").Value,
                            CultureInfo.CurrentCulture);

                    for (var j = 0; j < _pinsOutput; j++)
                    {
                        for (var i = 0; i < _pinsInput; i++)
                        {
                            var gainName = "Gain[" + j.ToString(CultureInfo.CurrentCulture) + "," +
                                           i.ToString(CultureInfo.CurrentCulture);

                            if (PluginProperties.Any(t => t.Name == gainName))
                            {
                                continue;
                            }

                            gains.NewProperties.Add(new PluginProperty
                            {
                                Name = "Gain[" + j.ToString(CultureInfo.CurrentCulture) + "," +
                                       i.ToString(CultureInfo.CurrentCulture),
                                Value = 1,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.Tune
                            });
                        }
                    }

                    if (gains.NewProperties.Any())
                    {
                        Configure(this, gains);
                        NotifyPropertyChanged(gains);
                    }
                }
                
                if (!plugProp.Name.StartsWith("Gain[", StringComparison.CurrentCultureIgnoreCase)) 
                {
                    continue;
                }

                // Splitting on Gain[ and the comma, with empty entries dropped, leaves the output
                // index and then the input index: Gain[2,1 gives 2 and 1. With 2 outputs, the
                // output index 2 exceeds 1, so the property is collected for deletion.
                var property = plugProp.Name.Split(new[] {"Gain[",","}, StringSplitOptions.RemoveEmptyEntries);
                
                var outNum = Convert.ToInt32(property[0], CultureInfo.CurrentCulture);
                var inNum = Convert.ToInt32(property[1], CultureInfo.CurrentCulture);
                if (outNum > _pinsOutput - 1 || inNum > _pinsInput -1)
                {
                     deletions.DeletedProperties.Add(plugProp);
                }
            }

            // Nothing is sent when every gain fits the grid.
            if (!deletions.DeletedProperties.Any())
            {
                return;
            }

            // The deletion goes through Configure, so OnDeletedProperties drops the matching
            // abstracted parameters before the change is broadcast.
            Configure(this, deletions);
            NotifyPropertyChanged(deletions);
        }
    }
}
