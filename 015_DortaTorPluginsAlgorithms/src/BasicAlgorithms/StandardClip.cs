/*
 * Defines an abstract clip processing plugin that exposes six user settings and turns them into
 * module parameters and input/output pins, keeping these in step as the settings change. The
 * constructor builds the default settings and sends them through Configure, the same entry point
 * that later changes use. Configure passes new settings to
 * GenerateNewAbstractedPropertiesAndParameters and changed settings to ConfigureUpdatedProperties.
 * Both read current values back from _pluginProperties by name, add or drop the "Num Float 1" and
 * "X_In" parameters according to "Clipping Type", and set their data format from "BitWidth". A
 * change of the pin count goes through GeneratePinProperty, which positions, adds or deletes pins
 * and reports the result through NotifyPinChange.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// Implements the StandardSclip Algorithm
    /// </summary>
    /// <seealso cref="BaseAlgorithm" />
    /// <seealso cref="DortaTor.TypeDefinitions.Plugins.BaseAlgorithm" />
    public abstract class StandardClip : BaseAlgorithm
    {
        /// <summary>
        /// The available Channel Count
        /// </summary>
        private int channelCount;

        /// <summary>
        /// Initializes a new instance of the <see cref="StandardClip" /> class.
        /// </summary>
        public StandardClip()
        {
            // Set before the properties are built so the pin-count property below starts with the
            // same value, 1, that GeneratePinProperty will use.
            channelCount = 1;

            // Every default setting goes into one NewProperties batch owned by Uid, so Configure
            // treats them as this plugin's own new properties and builds parameters and pins in a
            // single pass.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // The pin-count setting is listed first. Its handler reads "Clipping Type", "BitWidth"
            // and "Float_Fixed" by name, so those values must already be reachable through
            // _pluginProperties when this entry is processed.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Number of AE (Auxillary Effect) Pins",
                Value = channelCount,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = 0,
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting
            });
            // "Clip High" and "Clip Low" start at 1 and -1. Together with "Clipping Type", they
            // are copied into abstracted parameters when first added.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Clip High",
                Value = 1,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = 0,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Clip Low",
                Value = -1,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = 0,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // "Clipping Type" 0 yields only "Num Float 1", 1 yields only "X_In", and 2 yields both
            // parameters in the handlers below.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Clipping Type",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = 0,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // "BitWidth" 5 gives the parameters EDataFormat.FixPoint1d31. The other values
            // handled, 2 and 8, and any other value give EDataFormat.TargetDefined, so the default
            // of 8 yields TargetDefined.
            args.NewProperties.Add(new PluginProperty
            {
                OwnerUid = Uid,
                Name = "BitWidth",
                Value = 8,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = 0,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // "Float_Fixed" is read into a local in both handlers, but no branch of this file
            // depends on its value.
            args.NewProperties.Add(new PluginProperty
            {
                OwnerUid = Uid,
                Name = "Float_Fixed",
                Value = 24,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = 0,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Runs the normal configuration path on the defaults, so a freshly built instance
            // already has its parameters and its initial pin layout.
            Configure(this, args);
        }

        /// <summary>
        /// Gets the count of parameters.
        /// </summary>
        /// <value>
        /// The number of parameters this exports
        /// </value>
        /// <returns></returns>
        public override int RepCount => _pluginProperties.Any(testc => testc.Name == "Number of AE (Auxillary Effect) Pins") ? Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == "Number of AE (Auxillary Effect) Pins").Value, CultureInfo.CurrentCulture) : 0;

        /// <summary>
        /// Gets the type of the algorithm.
        /// </summary>
        /// <value>
        /// The type of the algorithm.
        /// </value>
        public override string ComputeReference => "Ok.Plugins.Algorithms.BasicAlgorithms.StandardClip";

        /// <summary>
        /// Gets the shape category.
        /// </summary>
        /// <value> the type of shape this master plugin is</value>
        /// <returns></returns>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// The caption that will appear on the GUI
        /// </summary>
        /// <value>
        /// The caption.
        /// </value>
        /// <returns>
        /// A string containing the caption
        /// </returns>
        public override string Caption => "Standard Clip";

        /// <summary>
        /// The matching UI plugin Type reference
        /// </summary>
        /// <value>
        /// The type of the UI plugin.
        /// </value>
        /// <returns>
        /// A string contain the plugin UI type
        /// </returns>
        public override string UiReference => "Ok.Plugins.Algorithms.UserControls.StandardClipUserControl";

        /// <summary>
        /// The documentation.
        /// </summary>
        /// <value>
        /// The documentation.
        /// </value>
        /// <returns>
        /// A string containing the documentation
        /// </returns>
        public override string Documentation => "http://docs.example/resources/plugins/standardclip";

        /// <summary>
        /// Location of this module in the tree hierarchy of algorithm modules
        /// </summary>
        /// <value>
        /// The tree hierarchy.
        /// </value>
        public override string TreeHierarchy => "Input";

        /// <summary>
        /// Gets the default UI plugin type reference on expanded tab.
        /// </summary>
        /// <value>
        /// The default expanded UI reference.
        /// </value>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        /// <returns> A string containing a description</returns>
        public override string Description => "Simple clipping algorithm to limit data amplitudes should not be used as a stand alone plugin ";

        /// <summary>
        /// Configures the specified parameter.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="PluginPropertyChangedEventArgs" /> instance containing the event data.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles the arguments first. The lookups in the helpers below then
            // work on _pluginProperties after the base has processed this same batch.
            base.Configure(sender, args);
            // Only batches that contain at least one property owned by this instance trigger
            // parameter and pin generation. Batches aimed at other plugins skip straight to the
            // update check.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                // Builds the parameters and pins for the new properties before the pin-count
                // property's UI data is set, so the pins already match the chosen count.
                GenerateNewAbstractedPropertiesAndParameters(args);
                // Single throws if the pin-count property is absent or present twice, so this line
                // requires exactly one such property after the base configuration.
                _pluginProperties.Single(t => t.Name == "Number of AE (Auxillary Effect) Pins").Description = "0xSTD;0XZERO;0xABS";
                // Gives the pin-count setting a list of choices generated from the bounds 1 and
                // 16, which the UI can offer in place of free input.
                _pluginProperties.Single(t => t.Name == "Number of AE (Auxillary Effect) Pins").ItemSource = GenerateUIntCollection(1, 16);
            }

            // Checked independently of the new-property branch, so one batch can both add and
            // update properties of this instance.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                // Applied only to updates owned by this instance. Updates for other plugins still
                // reach base.Configure and ComputeAndTuneNotify.
                ConfigureUpdatedProperties(args);
            }

            // Called on every Configure call, including ones that changed nothing owned by this
            // instance.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clears the properties.
        /// </summary>
        public override void ClearProperties()
        {
            // The base clears its own state first. The two parameter lists are then emptied so the
            // next Configure rebuilds them from scratch rather than finding old names and skipping
            // the add.
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Generates the new abstracted properties and parameters based on user input
        /// </summary>
        /// <param name="i">The <see cref="PluginPropertyChangedEventArgs" /> instance containing the event data.</param>
        private void GenerateNewAbstractedPropertiesAndParameters(PluginPropertyChangedEventArgs i)
        {
            // Each new property is checked against two independent groups: the pin count, and the
            // three clip values. A property can only match one group by name.
            foreach (PluginProperty newProperty in i.NewProperties)
            {
                // This match ignores case under the current culture, unlike the exact comparisons
                // used for the clip values further down.
                if (newProperty.Name.Equals("Number of AE (Auxillary Effect) Pins", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Must be stored before GeneratePinProperty, because that method sizes and
                    // positions the pins from channelCount.
                    channelCount = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture);

                    // Builds the pin changes and passes them to Configure itself, then the same
                    // arguments are sent out through NotifyPinChange.
                    PinChangedEventArgs args = GeneratePinProperty();
                    NotifyPinChange(args);

                    // Read from _pluginProperties rather than from the batch, so the current
                    // stored values are used even when only the pin count appears in the
                    // arguments.
                    int dataFormatValue = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "Clipping Type").Value, CultureInfo.InvariantCulture);
                    int bitWidth = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "BitWidth").Value, CultureInfo.InvariantCulture);

                    int floatFixedMinusBitWidth = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "Float_Fixed").Value, CultureInfo.InvariantCulture);
                    // On first creation, parameters are only ever added and never removed. The Any
                    // checks make repeated calls add each name at most once, and values other than
                    // 0, 1 and 2 add nothing.
                    switch (dataFormatValue)
                    {
                        // Clipping type 0 needs only the "Num Float 1" parameter.
                        case 0:
                            if (!_moduleParameters.Any(t => t.Name == "Num Float 1"))
                            {
                                _moduleParameters.Add(new NumericParameter
                                {
                                    Name = "Num Float 1",
                                    Value = 0,
                                    ModuleId = Uid
                                });
                            }
                            break;
                        // Clipping type 1 needs only the "X_In" parameter.
                        case 1:
                            if (!_moduleParameters.Any(t => t.Name == "X_In"))
                            {
                                _moduleParameters.Add(new NumericParameter
                                {
                                    Name = "X_In",
                                    Value = 0,
                                    ModuleId = Uid
                                });
                            }
                            break;

                        // Clipping type 2 needs both parameters, each added only if not already
                        // present.
                        case 2:
                            if (!_moduleParameters.Any(t => t.Name == "Num Float 1"))
                            {
                                _moduleParameters.Add(new NumericParameter
                                {
                                    Name = "Num Float 1",
                                    Value = 0,
                                    ModuleId = Uid
                                });
                            }

                            if (!_moduleParameters.Any(t => t.Name == "X_In"))
                            {
                                _moduleParameters.Add(new NumericParameter
                                {
                                    Name = "X_In",
                                    Value = 0,
                                    ModuleId = Uid
                                });
                            }

                            break;
                    }

                    // Applies one data format to whichever of the two parameters exist. A missing
                    // parameter is skipped, so the switch order after the clipping-type switch
                    // matters.
                    switch (bitWidth)
                    {
                        case 2:
                            if (_moduleParameters.Any(t => t.Name == "Num Float 1"))
                            {
                                _moduleParameters.Single(t => t.Name == "Num Float 1").UpdateDataFormat(EDataFormat.TargetDefined);
                            }

                            if (_moduleParameters.Any(t => t.Name == "X_In"))
                            {
                                _moduleParameters.Single(t => t.Name == "X_In").UpdateDataFormat(EDataFormat.TargetDefined);
                            }

                            break;

                        // Only bit width 5 selects the fixed-point format. For example, BitWidth 5
                        // with clipping type 2 sets both "Num Float 1" and "X_In" to FixPoint1d31.
                        case 5:

                            if (_moduleParameters.Any(t => t.Name == "Num Float 1"))
                            {
                                _moduleParameters.Single(t => t.Name == "Num Float 1").UpdateDataFormat(EDataFormat.FixPoint1d31);
                            }

                            if (_moduleParameters.Any(t => t.Name == "X_In"))
                            {
                                _moduleParameters.Single(t => t.Name == "X_In").UpdateDataFormat(EDataFormat.FixPoint1d31);
                            }

                            break;

                        case 8:
                            if (_moduleParameters.Any(t => t.Name == "Num Float 1"))
                            {
                                _moduleParameters.Single(t => t.Name == "Num Float 1").UpdateDataFormat(EDataFormat.TargetDefined);
                            }

                            if (_moduleParameters.Any(t => t.Name == "X_In"))
                            {
                                _moduleParameters.Single(t => t.Name == "X_In").UpdateDataFormat(EDataFormat.TargetDefined);
                            }

                            break;

                        // Every bit width not listed above falls back to TargetDefined, the same
                        // result as cases 2 and 8.
                        default:

                            if (_moduleParameters.Any(t => t.Name == "Num Float 1"))
                            {
                                _moduleParameters.Single(t => t.Name == "Num Float 1").UpdateDataFormat(EDataFormat.TargetDefined);
                            }

                            if (_moduleParameters.Any(t => t.Name == "X_In"))
                            {
                                _moduleParameters.Single(t => t.Name == "X_In").UpdateDataFormat(EDataFormat.TargetDefined);
                            }

                            break;
                    }
                }

                // These three properties become abstracted parameters under the same name. Exact
                // case-sensitive comparison is used here.
                if (newProperty.Name == "Clip High" || newProperty.Name == "Clip Low" ||
                     newProperty.Name == "Clipping Type")
                {
                    // Skips names that already exist, so a repeated new-property batch does not
                    // duplicate a parameter. A value given the second time is not applied here.
                    if (!_abstractedParameters.Any(t => t.Name == newProperty.Name))
                    {
                        // The value is converted with the invariant culture, so an integer default
                        // such as -1 becomes -1.0. A value that cannot convert to double throws.
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = newProperty.Name,
                            Value = Convert.ToDouble(newProperty.Value, CultureInfo.InvariantCulture),
                            ModuleId = Uid
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Configures the updated properties.
        /// </summary>
        /// <param name="i">The <see cref="PluginPropertyChangedEventArgs" /> instance containing the event data.</param>
        private void ConfigureUpdatedProperties(PluginPropertyChangedEventArgs i)
        {
            // Existing abstracted parameters are refreshed from the whole update batch before any
            // parameter or pin rebuilding happens.
            UpdateAbstractParameters(i.UpdatedProperties);
            // Each updated property is handled in order. A batch changing several format-related
            // properties reruns the rebuild for each of them, and the last pass decides the final
            // state.
            foreach (PluginProperty newProperty in i.UpdatedProperties)
            {
                // Same case-insensitive match as on creation. Here only the pins are rebuilt;
                // parameters follow only if a format-related property is also in the batch.
                if (newProperty.Name.Equals("Number of AE (Auxillary Effect) Pins", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Stored first so GeneratePinProperty adds or deletes pins toward the new
                    // count.
                    channelCount = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture);

                    PinChangedEventArgs args = GeneratePinProperty();
                    NotifyPinChange(args);
                }

                // Any of these three changes rebuilds the parameter set from the current stored
                // values of all three, not only from the property that changed.
                if (newProperty.Name == "BitWidth" || newProperty.Name == "Float_Fixed" || newProperty.Name == "Clipping Type")
                {
                    int dataFormatValue = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "Clipping Type").Value, CultureInfo.InvariantCulture);
                    int bitWidth = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "BitWidth").Value, CultureInfo.InvariantCulture);

                    int floatFixedMinusBitWidth = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "Float_Fixed").Value, CultureInfo.InvariantCulture);

                    // Unlike the creation path, this switch also removes the parameter the chosen
                    // type does not use. For example, switching from type 2 to type 0 keeps "Num
                    // Float 1" and removes "X_In".
                    switch (dataFormatValue)
                    {
                        case 0:
                            if (!_moduleParameters.Any(t => t.Name == "Num Float 1"))
                            {
                                _moduleParameters.Add(new NumericParameter
                                {
                                    Name = "Num Float 1",
                                    Value = 0,
                                    ModuleId = Uid
                                });
                            }

                            // Single after the Any check removes the one matching entry. It would
                            // throw if two parameters shared the name "X_In".
                            if (_moduleParameters.Any(t => t.Name == "X_In"))
                            {
                                _moduleParameters.Remove(
                                    _moduleParameters.Single(t => t.Name == "X_In"));
                            }

                            break;

                        case 1:

                            if (!_moduleParameters.Any(t => t.Name == "X_In"))
                            {
                                _moduleParameters.Add(new NumericParameter
                                {
                                    Name = "X_In",
                                    Value = 0,
                                    ModuleId = Uid
                                });
                            }

                            // Type 1 removes "Num Float 1" so only "X_In" remains.
                            if (_moduleParameters.Any(t => t.Name == "Num Float 1"))
                            {
                                _moduleParameters.Remove(
                                    _moduleParameters.Single(t => t.Name == "Num Float 1"));
                            }

                            break;

                        // Type 2 only adds what is missing and removes nothing. Values outside 0
                        // to 2 leave the parameter list unchanged.
                        case 2:
                            if (!_moduleParameters.Any(t => t.Name == "Num Float 1"))
                            {
                                _moduleParameters.Add(new NumericParameter
                                {
                                    Name = "Num Float 1",
                                    Value = 0,
                                    ModuleId = Uid
                                });
                            }

                            if (!_moduleParameters.Any(t => t.Name == "X_In"))
                            {
                                _moduleParameters.Add(new NumericParameter
                                {
                                    Name = "X_In",
                                    Value = 0,
                                    ModuleId = Uid
                                });
                            }

                            break;
                    }

                    // Runs after the add/remove switch, so the format is applied to exactly the
                    // parameters that remain, including ones just added with default settings.
                    switch (bitWidth)
                    {
                        case 2:
                            if (_moduleParameters.Any(t => t.Name == "Num Float 1"))
                            {
                                _moduleParameters.Single(t => t.Name == "Num Float 1")
                                    .UpdateDataFormat(EDataFormat.TargetDefined);
                            }

                            if (_moduleParameters.Any(t => t.Name == "X_In"))
                            {
                                _moduleParameters.Single(t => t.Name == "X_In")
                                    .UpdateDataFormat(EDataFormat.TargetDefined);
                            }

                            break;

                        // As on creation, only BitWidth 5 yields FixPoint1d31.
                        case 5:

                            if (_moduleParameters.Any(t => t.Name == "Num Float 1"))
                            {
                                _moduleParameters.Single(t => t.Name == "Num Float 1")
                                    .UpdateDataFormat(EDataFormat.FixPoint1d31);
                            }

                            if (_moduleParameters.Any(t => t.Name == "X_In"))
                            {
                                _moduleParameters.Single(t => t.Name == "X_In")
                                    .UpdateDataFormat(EDataFormat.FixPoint1d31);
                            }

                            break;

                        case 8:

                            if (_moduleParameters.Any(t => t.Name == "Num Float 1"))
                            {
                                _moduleParameters.Single(t => t.Name == "Num Float 1")
                                    .UpdateDataFormat(EDataFormat.TargetDefined);
                            }

                            if (_moduleParameters.Any(t => t.Name == "X_In"))
                            {
                                _moduleParameters.Single(t => t.Name == "X_In")
                                    .UpdateDataFormat(EDataFormat.TargetDefined);
                            }

                            break;

                        default:

                            if (_moduleParameters.Any(t => t.Name == "Num Float 1"))
                            {
                                _moduleParameters.Single(t => t.Name == "Num Float 1")
                                    .UpdateDataFormat(EDataFormat.TargetDefined);
                            }

                            if (_moduleParameters.Any(t => t.Name == "X_In"))
                            {
                                _moduleParameters.Single(t => t.Name == "X_In")
                                    .UpdateDataFormat(EDataFormat.TargetDefined);
                            }

                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the pin model
        /// </summary>
        /// <returns>
        /// The pin model
        /// </returns>
        private PinChangedEventArgs GeneratePinProperty()
        {
            // Collects the repositioned, new and deleted pins into one set of arguments, leaving
            // _pinDefinitions to be changed by whoever consumes them.
            PinChangedEventArgs args = new PinChangedEventArgs();
            int numberOfInputs = 0;
            int numberOfOutputs = 0;

            // Counts existing pins by direction. Any pin that is not a target is counted as an
            // output.
            foreach (PinDefinition a in _pinDefinitions)
            {
                if (a.IsTarget)
                {
                    numberOfInputs++;
                }
                else
                {
                    numberOfOutputs++;
                }
            }

            // Spaces pins evenly in the unit height. With channelCount 3, the step is 1/4, so pins
            // land at y 0.25, 0.5 and 0.75 with equal margins at both ends.
            double inputYValues = 1.0 / (channelCount + 1);
            double outputYValues = 1.0 / (channelCount + 1);

            // The count variable holds the index of the last target pin found, so each pass of the
            // outer loop picks the next target pin in list order.
            int count = -1;
            for (int i = 0; i < Math.Min(channelCount, numberOfInputs); i++)
            {
                // The search is bounded by Math.Min(channelCount, numberOfInputs), so a next
                // target pin always exists and count is never left at -1 when indexed.
                for (int j = count + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        count = j;
                        break;
                    }
                }

                // Existing inputs sit on the left edge (x 0). The i-th target pin gets height (i +
                // 1) times the step, matching the slots used for new pins.
                _pinDefinitions[count]
                    .RelativePosition = new Position(0, (i + 1) * inputYValues);
                args.UpdatedPins.Add(_pinDefinitions[count]);
            }

            // Same walk for non-target pins, which are placed on the right edge (x 1).
            count = -1;
            for (int i = 0; i < Math.Min(channelCount, numberOfOutputs); i++)
            {
                for (int j = count + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        count = j;

                        break;
                    }
                }

                _pinDefinitions[count].RelativePosition = new Position(1, (i + 1) * outputYValues);
                args.UpdatedPins.Add(_pinDefinitions[count]);
            }

            // New pins are created only when existing inputs and outputs are balanced, and they
            // are always added as an input/output pair per channel.
            if (numberOfInputs == numberOfOutputs)
            {
                // Starts numbering at the current input count. For example, with 1 pair and
                // channelCount 3, this adds SignalIn1/SignalOut1 at y 0.5 and SignalIn2/SignalOut2
                // at y 0.75.
                for (int i = numberOfInputs; i < channelCount; i++)
                {
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "SignalIn" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition =
                            new Position(0, (i + 1) * inputYValues),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    // The output twin uses the same index and height as its input, on the right
                    // edge, so pairs line up across the shape.
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "SignalOut" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition =
                            new Position(1, (i + 1) * outputYValues),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Deletion scans backwards from the end of the list, so surplus pins are taken from
            // the highest indices first.
            count = _pinDefinitions.Count;

            // Runs once per input above channelCount. For example, 3 inputs with channelCount 1
            // deletes the last two target pins in list order.
            for (; numberOfInputs > channelCount; numberOfInputs--)
            {
                // Starting from count - 1 continues below the pin just chosen, so each pass picks
                // a different, earlier target pin.
                for (int j = count - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        count = j;

                        break;
                    }
                }

                // Pins are only listed for deletion here. _pinDefinitions is unchanged, so the
                // index-based scans above stay valid.
                args.DeletedPins.Add(_pinDefinitions[count]);
            }

            // The backward scan restarts from the end for outputs, independent of where the input
            // scan stopped.
            count = _pinDefinitions.Count;
            for (; numberOfOutputs > channelCount; numberOfOutputs--)
            {
                for (int j = count - 1; j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        count = j;

                        break;
                    }
                }

                args.DeletedPins.Add(_pinDefinitions[count]);
            }

            // The pin changes are applied through Configure before being returned, so the caller's
            // NotifyPinChange reports a layout this instance has already taken.
            Configure(this, args);

            return args;
        }
    }
}
