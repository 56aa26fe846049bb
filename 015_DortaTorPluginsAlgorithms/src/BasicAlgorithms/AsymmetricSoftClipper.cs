/*
 * Defines a configurable audio processing block whose Order setting sets how many matching input
 * and output pins it exposes, with Upper and Lower as user settings. The constructor sets up three
 * properties and sends them through Configure, the one entry point for both new and updated
 * properties. New properties fill the module and abstracted parameter lists once, while an Order
 * value rebuilds the pin layout. Pin rebuilding works out which pins to move, add or delete,
 * reports the change, and hands the same event back to Configure. Each Configure call ends with
 * ComputeAndTuneNotify.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <inheritdoc />
    public abstract class AsymmetricSoftClipper : DortaTor.TypeDefinitions.Plugins.BaseAlgorithm
    {
        /// <summary>
        /// Pin count per side used by GenerateExpandedPins; it must be set before that method runs
        /// because it drives both spacing and how many pins are kept.
        /// </summary>
        private int _order;

        /// <summary>
        /// Creates an instance of the <see cref="AsymmetricSoftClipper" /> class
        /// </summary>
        public AsymmetricSoftClipper()
        {
            // The field is set before the properties are built because the Order property takes
            // its initial value from it.
            _order = 1;
            var eventProps = new PluginPropertyChangedEventArgs();
            eventProps.NewProperties.Add(new PluginProperty
            {
                Name              = "Order",
                Value             = _order,
                OwnerUid          = Uid,
                PropertyType      = EPluginPropertyType.PluginSpecific,
                UpdateDirection   = EPropertyUpdateDirection.Samelevel,
                PropertyUsage     = EPropertyUsage.None
            });
            // Upper and Lower both start at 1 and are marked as user settings, unlike Order, whose
            // usage is None.
            eventProps.NewProperties.Add(new PluginProperty
            {
                Name              = "Upper",
                Value             = 1,
                OwnerUid          = Uid,
                PropertyType      = EPluginPropertyType.PluginSpecific,
                UpdateDirection   = EPropertyUpdateDirection.Samelevel,
                PropertyUsage     = EPropertyUsage.UserSetting
            });
            eventProps.NewProperties.Add(new PluginProperty
            {
                Name              = "Lower",
                Value             = 1,
                OwnerUid          = Uid,
                PropertyType      = EPluginPropertyType.PluginSpecific,
                UpdateDirection   = EPropertyUpdateDirection.Samelevel,
                PropertyUsage     = EPropertyUsage.UserSetting
            });
            // Running the initial properties through Configure builds the parameter lists and the
            // first pin layout right away, with the same code path that handles later changes.
            Configure(this, eventProps);
        }
        /// <summary>
        /// Gets the <see cref="RepCount" />
        /// </summary>
        public override int RepCount
        {
            get
            {
                // Returns 0 rather than throwing when Order is absent; Single below still throws
                // if more than one property is named Order.
                if (!_pluginProperties.Any(testc => testc.Name == "Order")) return 0;
                return Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == "Order").Value,
                                       CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Gets the ComputeReference
        /// </summary>
        public override string ComputeReference => "DortaTor.Plugins.Algorithms.BasicAlgorithms.AsymmetricSoftClipper, BaseAlgorithms";

        /// <summary>
        /// Gets the ShapeCategory
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Gets the Caption
        /// </summary>
        public override string Caption => "Asymmetric Soft Clipper";

        /// <summary>
        /// Gets the UiReference
        /// </summary>
        public override string UiReference => "DortaTor.Plugins.Algorithms.BasicAlgorithms.AsymmetricSoftClipper, BaseAlgorithms";

        /// <summary>
        /// Gets the Documentation
        /// </summary>
        public override string Documentation => "DortaTor.Plugins.Shapes.Basic.AsymmetricSoftClipper.md";

        /// <summary>
        /// Gets the TreeHierarchy
        /// </summary>
        public override string TreeHierarchy => "AudioWeaver/Algorithms/Basic/Asymmetric Soft Clipper";

        /// <summary>
        /// Gets the DefaultExpandedUiReference
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Gets the Description
        /// </summary>
        public override string Description => "Provides double slope soft clipping";

        /// <summary>
        /// Configure shape instance
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="args">Property Changed Event Args</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handling runs first, and the Order lookups below rely on a property named
            // Order being present in _pluginProperties.
            base.Configure(sender, args);


            // Only properties owned by this instance start initialization, so events carrying only
            // another plugin's properties skip it.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                InitializeConfigurationFromNewProperties(args);

                // Single throws unless exactly one Order property exists; the item source limits
                // the offered choices to the range 1 to 16.
                _pluginProperties.Single(t => t.Name == "Order").Description = "Order or number of taps in both upper and lower FIR";
                _pluginProperties.Single(t => t.Name == "Order").ItemSource = GenerateUIntCollection(1, 16);
            }
            
            //if order changes, we to update # of pins
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                // Updates go through a separate path so that a changed Order rebuilds the pins
                // without adding parameters again.
                RevalidateNewProperties(args);
            }

            // Runs on every Configure call, whether or not any property here belonged to this
            // instance.
            ComputeAndTuneNotify();
        }

        /// <inheritdoc />
        public override void ClearProperties()
        {
            base.ClearProperties();
            // Emptying both lists lets a later set of new properties add every parameter again,
            // because each add below is guarded by a check that the name is absent.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Walks the new properties once; an Order entry rebuilds the pins and makes sure the
        /// module parameters exist, and Upper and Lower entries become abstracted parameters.
        /// </summary>
        private void InitializeConfigurationFromNewProperties(PluginPropertyChangedEventArgs i)
        {

            foreach (var testp in i.NewProperties)
            {
                // Order is matched ignoring case, while Upper and Lower below are matched
                // case-sensitively.
                if (testp.Name.Equals("Order", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Set before the pin rebuild because GenerateExpandedPins reads the field for
                    // spacing and counts.
                    _order = Convert.ToInt32(testp.Value, CultureInfo.CurrentCulture);

                    var updateEvent = GenerateExpandedPins();
                    NotifyPinChange(updateEvent);

                    // Each module parameter is added only when its name is missing, so repeated
                    // Order properties do not create duplicates and keep the values already
                    // stored.
                    if (!_moduleParameters.Any(t => t.Name == "Order"))
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name       = "Order",
                            Value      = 0d,
                            ModuleId = Uid
                        });
                    }
                    if (!_moduleParameters.Any(t => t.Name == "Lower"))
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name       = "Lower",
                            Value      = 0d,
                            ModuleId = Uid
                        });
                    }
                    if (!_moduleParameters.Any(t => t.Name == "Count"))
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name       = "Count",
                            Value      = 0d,
                            ModuleId = Uid
                        });
                    }
                    if (!_moduleParameters.Any(t => t.Name == "Vectortemp"))
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name       = "Vectortemp",
                            Value      = 0d,
                            ModuleId = Uid
                        });
                    }
                    if (!_moduleParameters.Any(t => t.Name == "FirDataTempIndex"))
                    {
                        // Unlike the other module parameters, which start at 0, this one and
                        // SaturatedUpperValue start at the fractions written here.
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name       = "FirDataTempIndex",
                            Value      = 1d/3d,
                            ModuleId = Uid
                        });
                    }
                    if (!_moduleParameters.Any(t => t.Name == "SaturatedUpperValue"))
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name       = "SaturatedUpperValue",
                            Value      = 2d/3d,
                            ModuleId = Uid
                        });
                    }
                }

                if (testp.Name == "Upper" || testp.Name == "Lower")
                {
                    // When a name already exists, the first value stays and later new properties
                    // with that name are ignored; changed values arrive through the update path
                    // instead.
                    if (!_abstractedParameters.Any(t => t.Name == testp.Name))
                    {
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name       = testp.Name,
                            Value      = Convert.ToDouble(testp.Value, CultureInfo.InvariantCulture),
                            ModuleId = Uid
                        });
                    }
                }
            }
        }

        private void RevalidateNewProperties(PluginPropertyChangedEventArgs i)
        {
            //pass in parameter updates to shape
            base.UpdateAbstractParameters(i.UpdatedProperties);
            foreach (var testp in i.UpdatedProperties)
            {
                if (testp.Name.Equals("Order", StringComparison.CurrentCultureIgnoreCase))
                {
                    _order = Convert.ToInt32(testp.Value, CultureInfo.CurrentCulture);
                    var updateEvent = GenerateExpandedPins();
                    NotifyPinChange(updateEvent);
                }
            }
        }

        /// <summary>
        /// Generate and manage pins
        /// </summary>
        private PinChangedEventArgs GenerateExpandedPins()
        {
            // One event collects moved, added and deleted pins, so listeners get the whole layout
            // change in one notification.
            var updateEvent = new PinChangedEventArgs();

            var targetCount = 0;
            var sourceCount = 0;
            
            // Every pin is counted as either a target or not a target, so the two counts always
            // add up to the total pin count.
            foreach (var testPin in _pinDefinitions)
            {
                if (testPin.IsTarget) targetCount++;
                else sourceCount++;
            }
            
            // Pins are spread evenly between the edges: for Order 3 the step is 1/4, so pins sit
            // at 0.25, 0.5 and 0.75.
            var dTargetPos = 1d/(_order + 1.0);
            var dSourcePos = 1d/(_order + 1.0);
            var lastFoundIndex = -1;
            // Only the first Order pins of each side, in list order, get moved; pins beyond that
            // are handled by the delete loops below.
            for (var i = 0; i < Math.Min(_order, targetCount); i++)
            {
                // The search continues after the last match, so each pass picks the next target
                // pin in the list; the count limit ensures one is always found.
                for (var j = (lastFoundIndex + 1); j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget) continue;
                    lastFoundIndex = j;
                    break;
                }
                // Targets sit on the left edge (x 0), and the matching sources below sit on the
                // right edge (x 1).
                _pinDefinitions[lastFoundIndex].RelativePosition = new Position(0, (i + 1)*dTargetPos);
                updateEvent.UpdatedPins.Add(_pinDefinitions[lastFoundIndex]);
            }
            lastFoundIndex = -1;
            for (var i = 0; i < Math.Min(_order, sourceCount); i++)
            {
                for (var j = (lastFoundIndex + 1); j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget) continue;
                    lastFoundIndex = j;
                    break;
                }
                _pinDefinitions[lastFoundIndex].RelativePosition = new Position(1, (i + 1)*dSourcePos);
                updateEvent.UpdatedPins.Add(_pinDefinitions[lastFoundIndex]);
            }
            // New pins are added only when both sides have the same count, and always in input and
            // output pairs. For example, with 2 pins per side and Order 4 the step is 0.2, the two
            // existing pairs move to 0.2 and 0.4, and pairs 2 and 3 are added at 0.6 and 0.8.
            if (targetCount == sourceCount)
            {
				for (var i = targetCount; i < _order; i++)
				{
					// The name suffix is the zero-based pair index, continuing the numbering from
					// the existing count.
					updateEvent.NewPins.Add(new PinDefinition
					{
					    Name             = "AudioInput" + i.ToString(CultureInfo.CurrentCulture),
					    PinType          = EPinType.Digital,
					    DataType         = EDataType.Control,
					    IsTarget         = true,
					    IsSource         = false,
					    IsEnabled        = true,
						RelativePosition = new Position(0, (i +1)*dTargetPos),
					    ChannelName      = PluginHelper.RegisterName(new AudioChannel()),
					    type             = typeof(IChannel)
					});
					updateEvent.NewPins.Add(new PinDefinition
					{
					    Name             = "AudioOutput"  + i.ToString(CultureInfo.CurrentCulture),
					    PinType          = EPinType.Digital,
					    DataType         = EDataType.Control,
					    IsTarget         = false,
					    IsSource         = true,
					    IsEnabled        = true,
						RelativePosition = new Position(1, (i +1)*dSourcePos),
					    ChannelName      = PluginHelper.RegisterName(new AudioChannel()),
					    type             = typeof(IChannel)
					});
				}
            }

            // Extra pins are removed starting from the end of the list. Going from 3 pins per side
            // to Order 1, the first target is moved to 0.5 and the last two targets are marked for
            // deletion.
            lastFoundIndex = _pinDefinitions.Count;
            for (; targetCount > _order; targetCount--)
            {
                // Each backward search starts just before the previous match, so the same pin is
                // never deleted twice.
                for (var j = (lastFoundIndex - 1); j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget) continue;
                    lastFoundIndex = j;
                    break;
                }
                updateEvent.DeletedPins.Add(_pinDefinitions[lastFoundIndex]);
            }
            lastFoundIndex = _pinDefinitions.Count;
            // Sources are trimmed with their own count, so an uneven starting layout is reduced on
            // each side separately.
            for (; sourceCount > _order; sourceCount--)
            {
                for (var j = (lastFoundIndex - 1); j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget) continue;
                    lastFoundIndex = j;
                    break;
                }
                updateEvent.DeletedPins.Add(_pinDefinitions[lastFoundIndex]);
            }
            // The finished event goes through Configure before it is returned, so the change is
            // applied here as well as being passed to NotifyPinChange by the caller.
            Configure(this, updateEvent);
            return updateEvent;
        }
    }
}
