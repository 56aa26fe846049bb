/*
 * Defines an abstract register-read algorithm plugin whose output pins and indexed data properties
 * follow a count the user chooses. The constructor adds a sync output pin and three plugin
 * properties, then passes them through Configure, which sends new, updated and deleted properties
 * to AdditionalMaca, Update and Delete. When the count changes, Update rebuilds the output pins
 * through UpdatePinsNo and then adds or removes indexed data properties. It feeds those back
 * through Configure so that AdditionalMaca and Delete keep the numeric parameter lists in step.
 * The field pins carries the requested count between these steps.
 */
using DortaTor.TypeDefinitions;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// Register Read Algorithm.
    /// This is the base definition for the Register Read Algorithm
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1201:ElementsMustAppearInTheCorrectOrder", Justification = "Reviewed. Suppression is OK here.")]
    public abstract class RegisterRead: BaseAlgorithm
    {
        /// <summary>
        /// Requested number of output pins, copied from the AdditionalMACAs property; UpdatePinsNo
        /// uses it both as the target pin count and to space the pins vertically.
        /// </summary>
        private int pins;

        /// <summary>
        /// Initializes a new instance of the <see cref="RegisterRead" /> class.
	/// Initial configuration of the Register Read Plugin
        /// </summary>
        public RegisterRead()
        {
            // Set before the properties are configured, since the AdditionalMACAs property below
            // is initialised from this value and is later read back into it.
            pins = 1;
            var pinArgs = new PinChangedEventArgs();
            pinArgs.NewPins.Add(InsertPin("Sync Output", false, new Position(1, 0.5), EPinType.Digital, EDataType.Control));
            Configure(this, pinArgs);
            var changeArgs = new PluginPropertyChangedEventArgs(); 
            // The count is offered as a choice from GenerateUIntCollection(1, 15) and starts equal
            // to pins.
            changeArgs.NewProperties.Add(new PluginProperty { Name = "AdditionalMACAs", Value = pins, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting, ItemSource = GenerateUIntCollection(1, 15) });
            changeArgs.NewProperties.Add(new PluginProperty { OwnerUid = Uid, Name = "SigmaValue", Value = false, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            changeArgs.NewProperties.Add(new PluginProperty { OwnerUid = Uid, Name = "MACAAdditionalDataMemStartAddress", Value = 61440, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            // Passing the properties through the overridden Configure makes AdditionalMaca handle
            // AdditionalMACAs at once, which sets pins and publishes the initial pin layout.
            Configure(this, changeArgs);
        }

        #region Properties

        /// <summary>
        /// Gets the name of the plugin
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                return "REGISTER_READ";
            }
        }

        /// <summary>
        /// Gets the shape category of the plugin
        /// </summary>
        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

	/// <summary>
        /// Get for the current MACA instance count
        /// </summary>
        public override int RepCount
        {
            get
            {
                // get the value of the ItemSource and return
                if (!_pluginProperties.Any(t => t.Name == "AdditionalMACAs"))
                {
                    // A plugin without the count property reports zero instances.
                    return 0;
                }

                // The Any check above uses the same predicate, so FirstOrDefault here always finds
                // a match; the stored object value is converted to an int.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "AdditionalMACAs").Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Gets the caption of the plugin
        /// </summary>
        public override string Caption
        {
            get
            {
                // retrieve the caption
                return "Register Read";
            }
        }

        /// <summary>
        /// Gets the UI reference (UI based on TXML)
        /// </summary>
        public override string UiReference
        {
            get
            {
                return "IExpandedUI_MACA";
            }
        }

        /// <summary>
        /// Gets the UI reference used when the Plugin is expanded in Diagram Designer
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get
            {
	    	// there is no expanded UI for this plugin
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the documentation
        /// </summary>
        public override string Documentation
        {
            get
            {
                return
                    "https://wiki.vendor.example/resources/tools-software/cesium-core_help/cesium_plugins/algorithms/base_algorithms/maca";
            }
        }

        /// <summary>
        /// Gets the tree hierarchy for the Plugin in the plugin tree
        /// </summary>
        public override string TreeHierarchy
        {
            get
            {
                return "Basic Algorithms";
            }
        }

        /// <summary>
        /// Gets the description of the plugin
        /// </summary>
        public override string Description
        {
            get
            {
                return
                    "An algorithm to read the blob registers from the chip, outputting the result.";
            }
        }

        #endregion Properties

        /// <summary>
        /// Configure the Plugin
        /// </summary>
        /// <param name="sender">sender, should be the GUI</param>
        /// <param name="args">the added, updated and deleted plugin properties</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs first, then this instance's additions, updates and deletions in
            // that order, and ComputeAndTuneNotify runs after all three.
            base.Configure(sender, args);
            
            // Only a property whose OwnerUid matches this plugin triggers a handler, but each
            // handler then iterates every entry in its list.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                AdditionalMaca(args);
     
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                Update(args);
            }
            
            if (args.DeletedProperties.Any(i => i.OwnerUid == Uid))
            {
                Delete(args);
            } 

            ComputeAndTuneNotify();
        }

        private void Update(PluginPropertyChangedEventArgs args)
        {
            UpdateAbstractParameters(args.UpdatedProperties);
            foreach (var i in args.UpdatedProperties)
            {
                // In the case of adding macas
                if (i.Name.Equals("AdditionalMACAs", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Example: the count goes from 1 to 3 with one data entry present; pins
                    // becomes 3, UpdatePinsNo lays out three output pins, and the loop below adds
                    // AdditionalMACAData1, AdditionalMACA1, AdditionalMACAData2 and
                    // AdditionalMACA2.
                    pins = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    NotifyPinChange(UpdatePinsNo());
                    var changed = new PluginPropertyChangedEventArgs();
                    // _moduleParameters.Count serves as the number of existing data entries,
                    // because AdditionalMaca adds and Delete removes one hex parameter per
                    // AdditionalMACAData property; each new index gets a data value defaulting to
                    // 61440 and a boolean flag.
                    for (var j = _moduleParameters.Count; j < pins; j++)
                    {
                        changed.NewProperties.Add(new PluginProperty { OwnerUid = Uid, Name = "AdditionalMACAData" + j.ToString(CultureInfo.CurrentCulture), Value = 61440, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
                        changed.NewProperties.Add(new PluginProperty { OwnerUid = Uid, Name = "AdditionalMACA" + j.ToString(CultureInfo.CurrentCulture), Value = false, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
                    }

                    // Shrinking walks down from the highest index, so going from 3 to 1 deletes
                    // the data and flag properties with index 2 and then index 1.
                    for (var i1 = _moduleParameters.Count; i1 > pins; i1--)
                    {
                        changed.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == "AdditionalMACAData" + (i1 - 1).ToString(CultureInfo.CurrentCulture)));
                        changed.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == "AdditionalMACA" + (i1 - 1).ToString(CultureInfo.CurrentCulture)));
                    }

                    if (changed.NewProperties.Any() || changed.DeletedProperties.Any())
                    {
                        // Re-entering Configure sends the new entries through AdditionalMaca and
                        // the deleted ones through Delete, which updates the numeric parameter
                        // lists; NotifyPropertyChanged then publishes the same change set.
                        Configure(this, changed);
                        NotifyPropertyChanged(changed);
                    }
                }
            }
        }

        private void AdditionalMaca(PluginPropertyChangedEventArgs i)
        {
            if (i.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                // If these are the ones that we added
                // The control library will have already created the corresponding property
                foreach (var k in i.NewProperties)
                {
                    // Each data entry gets two parameters: an editable one limited to 61440 to
                    // 63632, and a hex-formatted copy whose name swaps the prefix to
                    // AdditionalMACAHexData, which Delete uses to find it again.
                    if (k.Name.StartsWith("AdditionalMACAData", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _abstractedParameters.Add(new NumericParameter { Name = k.Name, Value = Convert.ToDouble(k.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 61440, MaxValue = 63632 });

                        // We need also to add this abstract parameter in Hex representation
                        _moduleParameters.Add(new NumericParameter { Name = k.Name.Replace("AdditionalMACAData", "AdditionalMACAHexData"), Value = Convert.ToDouble(k.Value, CultureInfo.CurrentCulture), ModuleId = Uid, DataFormat = EDataFormat.Hexadecimal });
                    }
                    else if (k.Name.Equals("AdditionalMACAs", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // A new AdditionalMACAs value, as in the constructor, sets the count and
                        // lays out the pins; unlike Update, this path adds no indexed data
                        // properties.
                        pins = Convert.ToInt32(k.Value, CultureInfo.CurrentCulture);
                        NotifyPinChange(UpdatePinsNo());
                    }
                }
            }
        }

        private void Delete(PluginPropertyChangedEventArgs i)
        {
            // Remove the MACA data
            if (i.DeletedProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var k in i.DeletedProperties)
                {
                    if (k.Name.StartsWith("AdditionalMACAData", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Both removals look up by name; the hex entry is found by applying the
                        // same prefix swap used when it was added.
                        _abstractedParameters.Remove(_abstractedParameters.FirstOrDefault(t => t.Name == k.Name));
                        _moduleParameters.Remove(_moduleParameters.FirstOrDefault(t => t.Name == k.Name.Replace("AdditionalMACAData", "AdditionalMACAHexData")));
                    }
                }
            }
        }

        private PinChangedEventArgs UpdatePinsNo()
        {
            var pinsChanged = new PinChangedEventArgs();
            // pinCount tallies target pins; actualCount tallies every other pin, and those are the
            // pins this method moves, adds or deletes.
            int pinCount = 0;
            int actualCount = 0;
            foreach (var i in _pinDefinitions)
            {
                if (i.IsTarget)
                {
                    pinCount++;
                }
                else
                {
                    actualCount++;
                }
            }

            // Pins are spread evenly along the right edge: with pins = 3, delta = 0.25 and the
            // pins sit at heights 0.25, 0.5 and 0.75.
            var delta = 1d / (pins + 1d);
            int current = -1;
            // Reuses existing non-target pins in list order, scanning forward from the last one
            // found, and moves each to its new slot.
            for (int i = 0; i < Math.Min(pins, actualCount); i++)
            {
                for (int j = current + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        current = j;
                        break;
                    }
                }

                _pinDefinitions[current].RelativePosition = new Position(1, (i + 1) * delta);
                pinsChanged.UpdatedPins.Add(_pinDefinitions[current]);
            }

            // When more pins are wanted than exist, new source pins named Maca plus their index
            // fill the remaining slots; for example, actualCount 1 and pins 3 add Maca1 and Maca2.
            for (int i = actualCount; i < pins; i++)
            {
                pinsChanged.NewPins.Add(new PinDefinition()
                {
                    Name = "Maca" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Digital,
                    DataType = EDataType.Control,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1, (i + 1) * delta),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Deletion scans backward from the end of the list, so the surplus comes from the last
            // non-target pins; with actualCount 4 and pins 2, the last two are marked deleted.
            current = _pinDefinitions.Count;
            for (int i = actualCount; i > pins; i--)
            {
                for (int j = current - 1; j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        current = j;
                        break;
                    }
                }

                pinsChanged.DeletedPins.Add(_pinDefinitions[current]);
            }

            // The change set is applied to this plugin through Configure and then returned for the
            // caller to pass to NotifyPinChange.
            Configure(this, pinsChanged);
            return pinsChanged;
        }


        /// <summary>
        /// Remove all parameters from algorithm
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            // Clearing both lists resets _moduleParameters.Count to zero, which Update then treats
            // as no existing data entries.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }


    }
}
