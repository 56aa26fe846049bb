/*
 * Defines the design-time shape of a DC blocking processing module whose one setting, pins, sets
 * how many parallel input and output pairs it shows. The constructor seeds pins at 1 and routes it
 * through Configure. Configure passes owned new or updated properties to handlers that store the
 * count, rebuild the pin layout in CalculatePins and publish it through NotifyPinChange.
 * CalculatePins spaces existing pins evenly down each side, adds matching IN_/OUT_ pairs when
 * growing and drops the last-listed pins when shrinking. RepCount reads the same setting back from
 * the stored property list.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

#pragma warning disable S3244

namespace DortaTor.Plugins.Algorithms.Filters
{
    [ModuleId("A10005")]
    public abstract class DCBlockingAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Pin pair count last applied from the pins property; it starts at 1 and drives the
        /// spacing and the add and delete counts in CalculatePins.
        /// </summary>
        private int _pins;

        public DCBlockingAlgorithm()
        {
            _pins = 1;

            PluginPropertyChangedEventArgs ppc = new PluginPropertyChangedEventArgs();

            // Both branches register a pins property owned by this instance; only when the name
            // lacks DC~Blocking does it also carry a description and an item source built from the
            // bounds 1 and 20.
            if (!Name.Contains("DC~Blocking"))
            {
                ppc.NewProperties.Add(new PluginProperty()
                {
                    Name = "pins",
                    Value = _pins,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.ModuleSettings,
                    Description = "Number of parallel processing paths",
                    ItemSource = BaseAlgorithm.GenerateUIntCollection(1, 20)
                });

            }
            else if (Name.Contains("DC~Blocking"))
            {
                ppc.NewProperties.Add(new PluginProperty()
                {
                    Name = "pins",
                    Value = _pins,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.ModuleSettings
                });

            }

            // Sending the seed through Configure, rather than only setting the field, makes the
            // initial value take the same path as later edits, so the first pin layout is built
            // here.
            Configure(this, ppc);

        }
        #region Base Properties
        public override string ComputeReference { get { return string.Empty; } }
        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }

        /// <summary>
        /// Returns 0 while no pins property is stored; otherwise it returns the stored value
        /// converted with the invariant culture, so a stored 3 gives 3.
        /// </summary>
        public override int RepCount { get { if (!_pluginProperties.Any(t => t.Name == "pins")) { return 0; } return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "pins").Value, CultureInfo.InvariantCulture); } }




        public override string Caption { get { return "DC Blocking"; } }
        public override string UiReference { get { return "BaseAlgorithms/Filters/UI/DCBlocking.xaml"; } }
        public override string DefaultExpandedUiReference { get { return string.Empty; } }
        public override string TreeHierarchy { get { return "Parameters/Filters/DC Blocking"; } }
        public override string Documentation { get { return "https://wiki.analog.com/resources/tools-software/sigmastudio/plugin/filters#dc-blocking"; } }
        public override string Description { get { return "Removes a constant from all samples"; } }
        #endregion

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The handlers run only when at least one property in the batch has this instance's
            // Uid as its owner.
            if (args.NewProperties.Any(p => OwnsProperty(p)))
            {
                HandleDesignTimeProperties(args);
            }

            if (args.UpdatedProperties.Any(p => OwnsProperty(p)))
            {
                HandleDesignTimeUpdatedProperties(args);
            }
        }

        /// <summary>
        /// Handles new design time properties
        /// </summary>
        private void HandleDesignTimeProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty p in args.NewProperties)
            {
                if (p.Name.Equals("pins", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The new count is stored before CalculatePins reads it, and the resulting
                    // add, move and delete lists are then published.
                    _pins = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs e = CalculatePins();
                    NotifyPinChange(e);
                }
            }

        }

        /// <summary>
        /// Handles updated design time properties.
        /// </summary>
        private void HandleDesignTimeUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty p in args.UpdatedProperties)
            {
                if (p.Name.Equals("pins", StringComparison.CurrentCultureIgnoreCase))
                {
                    // These are the same steps as for new properties, so editing pins from 2 to 4
                    // rebuilds the layout the same way the constructor's seed did.
                    _pins = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs e = CalculatePins();
                    NotifyPinChange(e);
                }
            }
        }

        /// <summary>
        /// Calculates the pin counts based on the pins property.
        /// </summary>
        private PinChangedEventArgs CalculatePins()
        {
            PinChangedEventArgs e = new PinChangedEventArgs();

            // Counts existing pins by side: IsTarget pins are inputs, and all other pins are
            // outputs.
            int inputCount = 0, outputCount = 0;

            foreach (PinDefinition p in _pinDefinitions)
            {
                if (p.IsTarget)
                {
                    inputCount++;
                }
                else
                {
                    outputCount++;
                }
            }

            // Pins sit at (i + 1) / (pins + 1) of the height, leaving equal gaps at both ends;
            // with pins = 3 the step is 0.25, giving 0.25, 0.5 and 0.75.
            double deltaIn = 1.0 / (_pins + 1);
            double deltaOut = 1.0 / (_pins + 1);

            int lastFoundSinkIndex = -1;

            //target pins
            for (int i = 0; i < Math.Min(_pins, inputCount); i++)
            {
                // Each search resumes after the previous match, so each pass takes the next target
                // pin in list order; the Math.Min bound ensures that such a pin exists.
                for (int s = lastFoundSinkIndex + 1; s < _pinDefinitions.Count; s++)
                {
                    if (_pinDefinitions[s].IsTarget)
                    {
                        lastFoundSinkIndex = s;
                        break;
                    }
                }


                // Inputs go on the left edge at x = 0.0; the matching loop below puts outputs on
                // the right edge at x = 1.0.
                _pinDefinitions[lastFoundSinkIndex].RelativePosition = new Position(0.0, (i + 1) * deltaIn);
                e.UpdatedPins.Add(_pinDefinitions[lastFoundSinkIndex]);
            }

            lastFoundSinkIndex = -1;

            //source pins
            for (int i = 0; i < Math.Min(_pins, outputCount); i++)
            {
                for (int s = lastFoundSinkIndex + 1; s < _pinDefinitions.Count; s++)
                {
                    if (!_pinDefinitions[s].IsTarget)
                    {
                        lastFoundSinkIndex = s;
                        break;
                    }
                }


                _pinDefinitions[lastFoundSinkIndex].RelativePosition = new Position(1.0, (i + 1) * deltaOut);
                e.UpdatedPins.Add(_pinDefinitions[lastFoundSinkIndex]);
            }

            // New pins are added only while both sides have equal counts, and always as an
            // IN_/OUT_ pair numbered from the current count; growing 2 pairs to 4 uses a 0.2 step
            // and adds IN_2/OUT_2 at 0.6 and IN_3/OUT_3 at 0.8.
            if (inputCount == outputCount)
            {
                for (int i = inputCount; i < _pins; i++)
                {
                    // Each new pin gets the name that PluginHelper.RegisterName returns for a new
                    // AudioChannel.
                    e.NewPins.Add(new PinDefinition()
                    {
                        Name = "IN_" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, (i + 1) * deltaIn),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    e.NewPins.Add(new PinDefinition()
                    {
                        Name = "OUT_" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1.0, (i + 1) * deltaOut),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }


            // Deletion walks backward from the end of the list, and each search starts below the
            // last match, so the last-listed excess pins are removed and none is listed twice;
            // shrinking 3 inputs to 1 deletes the two final targets, while the first was already
            // moved to 0.5.
            lastFoundSinkIndex = _pinDefinitions.Count;

            for (; inputCount > _pins; inputCount--)
            {
                for (int s = lastFoundSinkIndex - 1; s >= 0; s--)
                {
                    if (_pinDefinitions[s].IsTarget)
                    {
                        lastFoundSinkIndex = s;
                        break;
                    }
                }
                e.DeletedPins.Add(_pinDefinitions[lastFoundSinkIndex]);
            }

            lastFoundSinkIndex = _pinDefinitions.Count;
            for (; outputCount > _pins; outputCount--)
            {
                for (int s = lastFoundSinkIndex - 1; s >= 0; s--)
                {
                    if (!_pinDefinitions[s].IsTarget)
                    {
                        lastFoundSinkIndex = s;
                        break;
                    }
                }
                e.DeletedPins.Add(_pinDefinitions[lastFoundSinkIndex]);
            }

            // Applies the pin changes to this module through the Configure overload that takes pin
            // change args, before the same args go back to the caller for notification.
            Configure(this, e);
            return e;
        }

        /// <summary>
        /// Ownership is decided only by comparing OwnerUid with this instance's Uid.
        /// </summary>
        private bool OwnsProperty(PluginProperty p) { return p.OwnerUid == Uid; }
    }
}
