/*
 * Defines an audio filter plugin with one audio input pin and one audio output pin. It keeps a set
 * of five user properties for each rep (Cutoff, Check, Choice, CustomCheck, HideCheck), each named
 * with a zero-based index suffix. Plugin property changes go through the Configure override, which
 * sends added, updated and deleted properties to handlers. These handlers mirror the properties
 * into _abstractedParameters and create or drop three memory-write module parameters per rep.
 * Changing "Number of filters" makes the update handler build or collect whole rep sets and pass
 * them back into Configure, so growing and shrinking reuse the add and delete handlers.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace DortaTor.Plugins.Algorithms.Filters
{
    /// <summary>
    /// Abstract base for the first-order filter plugins; it sets up its pins and properties in the
    /// constructor and keeps the rep count field in step with the "Number of filters" property.
    /// </summary>
    public abstract class GeneralFirstOrder : BaseAlgorithm
    {
        /// <summary>
        /// Current rep count, mirroring the "Number of filters" property; the update handler
        /// compares it before and after a change to decide which rep property sets to add or
        /// delete.
        /// </summary>
        private int FIRST_ORDER_NUM_OF_REPS;
        /// <summary>
        /// The two precision type strings this filter offers; they replace the inherited
        /// _precisionTypes list and also serve as the choices for the precision property.
        /// </summary>
        private Collection<string> precisionTypes;
        public GeneralFirstOrder()
        {
            FIRST_ORDER_NUM_OF_REPS = 1;
            // Float64 comes first, so it is the first entry offered for the precision property.
            precisionTypes = new Collection<string>() { Compilers.FLOAT64_TYPE_STRING, Compilers.FIXED_32_0_TYPE_STRING };

            // Clearing before AddRange means the inherited list holds exactly these two types
            // rather than adding to earlier entries.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(precisionTypes);

            // Both pins use an AudioChannel name and sit at vertical middle, the input on the left
            // edge (x 0) and the output on the right edge (x 1).
            var pinsChangedArgs = new PinChangedEventArgs();
            pinsChangedArgs.NewPins.Add(new PinDefinition()
            {
                Name = "In1",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(DortaTor.TypeDefinitions.Plugins.IChannel)
            });
            pinsChangedArgs.NewPins.Add(new PinDefinition()
            {
                Name = "Out1",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(DortaTor.TypeDefinitions.Plugins.IChannel)
            });
            // This call passes pin arguments, not property arguments, so it goes to a Configure
            // overload other than the property override below.
            Configure(this, pinsChangedArgs);

            // The initial properties are gathered in one batch and applied by the single Configure
            // call at the end of the constructor.
            var pluginsChangedArgs = new PluginPropertyChangedEventArgs();
            pluginsChangedArgs.NewProperties.Add(new PluginProperty()
            {
                Name = Constants.PRECISION_TYPE_STRING,
                Value = PrecisionTypesSupported.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                OwnerUid = this.Uid,
                ItemSource = precisionTypes.Cast<object>().ToList(),
                Description = "The Precision Type"
            });

            // The rep count starts at 1 and can be chosen from the range given to
            // GenerateUIntCollection (1 to 10).
            pluginsChangedArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "Number of filters",
                Value = FIRST_ORDER_NUM_OF_REPS,
                OwnerUid = this.Uid,
                PropertyUsage = EPropertyUsage.UserSetting,
                ItemSource = GenerateUIntCollection(1, 10)
            });

            // Builds the five properties for each starting rep; with a count of 1 this creates
            // Cutoff0, Check0, Choice0, CustomCheck0 and HideCheck0, with Cutoff at 1000.
            for (var i = 0; i < FIRST_ORDER_NUM_OF_REPS; i++) {
                pluginsChangedArgs.NewProperties.Add(new PluginProperty()
                {
                    Name = "Cutoff" + i.ToString(CultureInfo.CurrentCulture),
                    Value = 1000,
                    OwnerUid = this.Uid,
                });

                pluginsChangedArgs.NewProperties.Add(new PluginProperty()
                {
                    Name = "Check" + i.ToString(CultureInfo.CurrentCulture),
                    Value = 0,
                    OwnerUid = this.Uid,
                });
                pluginsChangedArgs.NewProperties.Add(new PluginProperty()
                {
                    Name = "Choice" + i.ToString(CultureInfo.CurrentCulture),
                    Value = 0,
                    OwnerUid = this.Uid,
                });
                pluginsChangedArgs.NewProperties.Add(new PluginProperty()
                {
                    Name = "CustomCheck" + i.ToString(CultureInfo.CurrentCulture),
                    Value = true,
                    OwnerUid = this.Uid,
                });
                pluginsChangedArgs.NewProperties.Add(new PluginProperty()
                {
                    Name = "HideCheck" + i.ToString(CultureInfo.CurrentCulture),
                    Value = true,
                    OwnerUid = this.Uid,
                });
            }
            // This call runs the override below, so HandleAddProperty creates the abstract and
            // module parameters for the properties just listed.
            Configure(this, pluginsChangedArgs);
        }
        public override string ComputeReference => "firstorderfilter";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override int RepCount
        {
            get
            {
                // Returns 0 when the property has not been registered yet, instead of failing on a
                // missing entry.
                if (!_pluginProperties.Any(t => t.Name == "Number of filters"))
                {
                    return 0;
                }

                // Converts the stored value with the invariant culture, so a string value such as
                // "3" is read as 3.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Number of filters").Value, CultureInfo.InvariantCulture);
            }
        }

        public override string Caption => "1st_Order_LPF/HPF Filter";

        public override string UiReference => "firstorderfilter";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Documentation => @"<html>
                                <body>
                                <p>This algorithm implements a low pass or high pass filter of order 1.
                                The text boxes show the input parameters used for each rep. </p>
                                                                    
                                <h3>Using the RALDAREN 1st Order Filter Algorithm</h3>
                                <p>¥ Setting the cutoff frequency to below 1 Hz or above 100 kHz will increment
                    or decrement values to 1 or 100 kHz depending on the user's choice.</p>
                                <p>¥ Increasing the number of filters will not have any effect as they are atleast connected in series.
                                </p>
                                </body>
                                </html>";

        public override string TreeHierarchy => @"RALDAREN/<br />Filters/<br />1st Order Filter";

        public override string Description => "This algorithm provides a basic 1st order LPF or HPF IIR style filter Algorithm";

        /// <summary>
        /// Returns a new collection on each read.
        /// </summary>
        public override IReadOnlyCollection<string> AlternateNames => new Collection<string>() { "Low Pass Filter", "LPF", "Flange" };

        /// <summary>
        /// Runs base handling first, then sends each change kind to its handler only if at least
        /// one item in that list belongs to this plugin's Uid. A handler then processes every item
        /// in its list, not only the owned ones.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any(i => i.OwnerUid == this.Uid))
            {
                this.HandleAddProperty(args);
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == this.Uid))
            {
                this.HandleUpdateProperty(args);
            }

            if (args.DeletedProperties.Any(i => i.OwnerUid == this.Uid))
            {
                this.HandleDeleteProperty(args);
            }

            // Runs after every Configure call, even when no property in the arguments belonged to
            // this plugin.
            this.ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clears the two parameter lists this class fills, in addition to what the base class
        /// clears.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }
        /// <summary>
        /// Turns added properties into parameters. The guards on existing names mean adding the
        /// same property twice creates nothing new.
        /// </summary>
        private void HandleAddProperty(PluginPropertyChangedEventArgs i)
        {
            foreach (var property in i.NewProperties)
            {
                // Updates the rep count field from the property. The precision parameter is
                // created here too, once, with range 1 to 100000, from the plugin property whose
                // name contains the precision string.
                if (property.Name == "Number of filters")
                {
                    FIRST_ORDER_NUM_OF_REPS = Convert.ToInt32(property.Value, CultureInfo.InvariantCulture);
                    if (!_abstractedParameters.Any(t => t.Name == "Number of filters"))
                    {
                        _abstractedParameters.Add(new NumericParameter()
                        {
                            Name = property.Name,
                            Value = Convert.ToInt32(property.Value, CultureInfo.InvariantCulture),
                            ModuleId = this.Uid
                        });
                    }

                    if (!_abstractedParameters.Any(x => x.Name == Constants.PLUGIN_PROPERTY_PRECISION_STRING))
                    {
                        this.AddNumericParam(Constants.PLUGIN_PROPERTY_PRECISION_STRING, true, 1, 100000, Convert.ToUInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains(Constants.PLUGIN_PROPERTY_PRECISION_STRING)).Value, CultureInfo.CurrentCulture));
                    }
                }
                else if (property.Name.Contains("Cutoff") || property.Name.Contains("Check") || property.Name.Contains("Choice"))
                {
                    // The rep index comes from the regex match on the name, e.g. "Cutoff2" gives
                    // Rep 2.
                    var Rep = Convert.ToInt32(Regex.Match(property.Name, Constants.REG_EXP_STRING).Value, CultureInfo.CurrentCulture);

                    // Check, Choice, CustomCheck and HideCheck become boolean parameters: a stored
                    // 0 converts to false and true stays true.
                    if (property.Name.Contains("Check") || property.Name.Contains("Choice"))
                    {
                        if (!_abstractedParameters.Any(t => t.Name == property.Name))
                        {
                            this._abstractedParameters.Add(new BooleanParameter()
                            {
                                Name = property.Name,
                                Value = Convert.ToBoolean(property.Value, CultureInfo.InvariantCulture),
                                ModuleId = this.Uid
                            });
                        }
                    }
                    else
                    {
                        // Cutoff becomes a numeric parameter holding a double, e.g. 1000.0 for a
                        // new rep.
                        if (!(_abstractedParameters.Any(t => t.Name == property.Name)))
                        {
                            this._abstractedParameters.Add(new NumericParameter()
                            {
                                Name = property.Name,
                                Value = Convert.ToDouble(property.Value, CultureInfo.InvariantCulture),
                                ModuleId = this.Uid
                            });
                        }
                    }

                    // Module parameters use Rep + 1, so rep 0 gets _configData1, _fcIn1 and _fs1
                    // in group Config1. Only the _configData name is checked, so the first of the
                    // rep's five properties creates all three, and the rest skip this.
                    if (!(_moduleParameters.Any(t => t.Name == "_configData" + (Rep + 1).ToString(CultureInfo.InvariantCulture))))
                    {
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = "_configData" + (Rep + 1).ToString(CultureInfo.InvariantCulture),
                            Value = 0,
                            ModuleId = this.Uid,
                            Mode = EPackageMode.MemWrite,
                            Group = "Config" + (Rep + 1).ToString(CultureInfo.InvariantCulture)
                        });
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = "_fcIn" + (Rep + 1).ToString(CultureInfo.InvariantCulture),
                            Value = 1,
                            ModuleId = this.Uid,
                            Mode = EPackageMode.MemWrite,
                            Group = "Config" + (Rep + 1).ToString(CultureInfo.InvariantCulture)
                        });
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = "_fs" + (Rep + 1).ToString(CultureInfo.InvariantCulture),
                            Value = 0,
                            ModuleId = this.Uid,
                            Mode = EPackageMode.MemWrite,
                            Group = "Config" + (Rep + 1).ToString(CultureInfo.InvariantCulture)
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Applies updated values, then adds or deletes whole rep property sets when "Number of
        /// filters" changed. It does this by calling Configure again with new or deleted arguments.
        /// </summary>
        private void HandleUpdateProperty(PluginPropertyChangedEventArgs i)
        {
            // Keeps the count from before this update, so a rise or fall can be detected after the
            // loop.
            var oldFIRST_ORDER_NUM_OF_REPS = this.FIRST_ORDER_NUM_OF_REPS;

            this.UpdateAbstractParameters(i.UpdatedProperties);

            foreach (var item in i.UpdatedProperties)
            {
                if (item.Name == "Number of filters")
                {
                    // If several "Number of filters" items appear, this holds the count from
                    // before the last one.
                    oldFIRST_ORDER_NUM_OF_REPS = this.FIRST_ORDER_NUM_OF_REPS;
                    this.FIRST_ORDER_NUM_OF_REPS = Convert.ToInt32(item.Value, CultureInfo.InvariantCulture);
                    var pluginsUpdatedNumRepsPropChangedEventArgs = new PluginPropertyChangedEventArgs();
                    pluginsUpdatedNumRepsPropChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = "Number of filters",
                        Value = this.FIRST_ORDER_NUM_OF_REPS,
                        OwnerUid = this.Uid,
                    });
                    // This echo of the new count is sent with undo turned off.
                    pluginsUpdatedNumRepsPropChangedEventArgs.IsUndoRequired = false;
                    this.NotifyPropertyChanged(pluginsUpdatedNumRepsPropChangedEventArgs);
                }
            }

            // On a rise, e.g. from 1 to 3, creates property sets for indexes 1 and 2 with the same
            // defaults the constructor uses.
            if (this.FIRST_ORDER_NUM_OF_REPS > oldFIRST_ORDER_NUM_OF_REPS)
            {
                var pluginsAddedNumRepsPropChangedEventArgs = new PluginPropertyChangedEventArgs();
                for (var index = oldFIRST_ORDER_NUM_OF_REPS; index < this.FIRST_ORDER_NUM_OF_REPS; index++)
                {
                    pluginsAddedNumRepsPropChangedEventArgs.NewProperties.Add(new PluginProperty()
                    {
                        Name = "Cutoff" + index.ToString(CultureInfo.CurrentCulture),
                        Value = 1000,
                        OwnerUid = this.Uid,
                    });
                    pluginsAddedNumRepsPropChangedEventArgs.NewProperties.Add(new PluginProperty()
                    {
                        Name = "Check" + index.ToString(CultureInfo.CurrentCulture),
                        Value = 0,
                        OwnerUid = this.Uid,
                    });
                    pluginsAddedNumRepsPropChangedEventArgs.NewProperties.Add(new PluginProperty()
                    {
                        Name = "Choice" + index.ToString(CultureInfo.CurrentCulture),
                        Value = 0,
                        OwnerUid = this.Uid,
                    });
                    pluginsAddedNumRepsPropChangedEventArgs.NewProperties.Add(new PluginProperty()
                    {
                        Name = "CustomCheck" + index.ToString(CultureInfo.CurrentCulture),
                        Value = true,
                        OwnerUid = this.Uid,
                    });
                    pluginsAddedNumRepsPropChangedEventArgs.NewProperties.Add(new PluginProperty()
                    {
                        Name = "HideCheck" + index.ToString(CultureInfo.CurrentCulture),
                        Value = true,
                        OwnerUid = this.Uid,
                    });
                }

                // Configure runs HandleAddProperty on the new set before listeners are told, so
                // parameters exist when the notification goes out.
                this.Configure(this, pluginsAddedNumRepsPropChangedEventArgs);
                this.NotifyPropertyChanged(pluginsAddedNumRepsPropChangedEventArgs);
            }

            // On a fall, e.g. from 3 to 1, gathers the ten existing properties of reps 1 and 2 for
            // deletion.
            if (FIRST_ORDER_NUM_OF_REPS < oldFIRST_ORDER_NUM_OF_REPS)
            {
                var pluginsDeletedNumReps = new PluginPropertyChangedEventArgs();
                for (var rep = this.FIRST_ORDER_NUM_OF_REPS; rep < oldFIRST_ORDER_NUM_OF_REPS; rep++)
                {
                    // A rep is skipped if it has no Cutoff property. Single throws unless each of
                    // the five names matches exactly one property.
                    if (this._pluginProperties.Any(t => t.Name.Contains("Cutoff" + rep.ToString(CultureInfo.InvariantCulture))))
                    {
                        pluginsDeletedNumReps.DeletedProperties.Add(this._pluginProperties.Single(t => t.Name == "Cutoff" + rep.ToString(CultureInfo.InvariantCulture)));
                        pluginsDeletedNumReps.DeletedProperties.Add(this._pluginProperties.Single(t => t.Name == "Check" + rep.ToString(CultureInfo.InvariantCulture)));
                        pluginsDeletedNumReps.DeletedProperties.Add(this._pluginProperties.Single(t => t.Name == "Choice" + rep.ToString(CultureInfo.InvariantCulture)));
                        pluginsDeletedNumReps.DeletedProperties.Add(this._pluginProperties.Single(t => t.Name == "CustomCheck" + rep.ToString(CultureInfo.InvariantCulture)));
                        pluginsDeletedNumReps.DeletedProperties.Add(this._pluginProperties.Single(t => t.Name == "HideCheck" + rep.ToString(CultureInfo.InvariantCulture)));
                    }
                }

                // Passing the deleted set to Configure runs HandleDeleteProperty, which drops the
                // matching abstract and module parameters.
                this.Configure(this, pluginsDeletedNumReps);
                this.NotifyPropertyChanged(pluginsDeletedNumReps);
            }

        }

        /// <summary>
        /// Removes the abstract parameter with the deleted property's name, when one exists.
        /// </summary>
        private void HandleDeleteProperty(PluginPropertyChangedEventArgs i)
        {
            {
                foreach (var property in i.DeletedProperties)
                {
                    if (_abstractedParameters.Any(t => t.Name == property.Name))
                    {
                        this._abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == property.Name));
                    }

                    // Only deleting a Cutoff property removes the rep's three module parameters.
                    // Deleting the other four properties leaves them in place.
                    if (property.Name.Contains("Cutoff"))
                    {
                        var Rep = Convert.ToInt32(Regex.Match(property.Name, Constants.REG_EXP_STRING).Value, CultureInfo.CurrentCulture);
                        // Uses the same Rep + 1 naming as creation, so deleting Cutoff0 removes
                        // _configData1, _fcIn1 and _fs1. Single throws unless each of those three
                        // names exists exactly once.
                        if (this._moduleParameters.Any(t => t.Name == "_configData" + (Rep + 1).ToString(CultureInfo.InvariantCulture)))
                        {
                            this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == "_configData" + (Rep + 1).ToString(CultureInfo.InvariantCulture)));
                            this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == "_fcIn" + (Rep + 1).ToString(CultureInfo.InvariantCulture)));
                            this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == "_fs" + (Rep + 1).ToString(CultureInfo.InvariantCulture)));
                        }
                    }
                }
            }
        }
    }
}
