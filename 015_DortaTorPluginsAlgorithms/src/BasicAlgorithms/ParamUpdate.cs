/*
 * Implements an abstract processing plugin that exposes a user-chosen count of numeric parameters,
 * from 1 to 16, each with its own analog control input pin. The constructor registers one input
 * pin and four plugin-specific properties and feeds them back through Configure. Configure sends
 * newly created properties to newProperties and later edits to updatedProperties. Both keep
 * _numInputs, the _parameterN module parameters and the target pins in step, with
 * CreateRefreshPins working out which pins to move, add and delete. A JSON text held in
 * _ParamDescriptions is parsed by DeserializeHelper, and ApplyParamAddresses copies its
 * ParamAddress values onto the _parameterN entries.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    public abstract class ParamUpdate : BaseAlgorithm
    {
        #region Attributes

        /// <summary>
        /// Current parameter count, which decides how many _parameterN module parameters and target
        /// pins exist; updatedProperties compares its old and new value to add or remove entries.
        /// </summary>
        private int _numInputs;

        /// <summary>
        /// Raw JSON text from the _ParamDescriptionsHidden property, parsed into _paramProps by
        /// DeserializeHelper.
        /// </summary>
        private string _ParamDescriptions;

        // container with parameter information from Json structure
        private Dictionary<string, ParamEntry> _paramProps;

        #endregion Attributes

        #region Constructors

        /// <summary>
        /// Builds the default state of one parameter: one input pin and four properties, each
        /// applied through Configure so the same code paths handle startup and later edits.
        /// </summary>
        public ParamUpdate()
        {
            _numInputs = 1;
            _ParamDescriptions = string.Empty;

            var ped = new PinChangedEventArgs();
            ped.NewPins.Add(InsertPin("Input", true, new Position(0.0, 0.5), EPinType.Analog, EDataType.Control));
            // The pin is configured before the properties so it is already in place when the
            // property Configure below refreshes the pins.
            Configure(this, ped);

            var ppc = new PluginPropertyChangedEventArgs();

            // The item source 1 to 16 matches the MinValue and MaxValue that newProperties gives
            // the abstracted parameter of the same name.
            ppc.NewProperties.Add(new PluginProperty()
            {
                Name = "_ParamNumberUI",
                Value = _numInputs,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                ItemSource = GenerateUIntCollection(1u, 16u)
            });

            // Unlike _ParamNumberUI, this and the two properties after it are not marked as user
            // settings.
            ppc.NewProperties.Add(new PluginProperty()
            {
                Name = "_ParamDescriptionsHidden",
                Value = _ParamDescriptions,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });

            ppc.NewProperties.Add(new PluginProperty()
            {
                Name = "_ParamInfoHidden",
                Value = string.Empty,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });

            // Its value 0 becomes a module parameter of the same name in newProperties, and later
            // updates overwrite it in Configure.
            ppc.NewProperties.Add(new PluginProperty()
            {
                Name = "_ParamValueHidden",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });

            // All four properties carry this plugin's Uid, so Configure routes them to
            // newProperties, which creates _parameter0, _size_register and the _ParamValueHidden
            // module parameter.
            Configure(this, ppc);
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// With this reference, the system recognizes a new module.
        /// </summary>
        public override string ComputeReference => string.Empty;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Param Update";

        public override string UiReference => "UI GOES HERE";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => @"Audio/Test";

        public override string Documentation => @"<html>
  <head>
    <meta charset='utf-8'>
    <meta name='viewport' content='width=device-width'>
    <style>
        * { margin: 0; padding: 0; box-sizing: border-box; }
        html { font-size: 14px; }
        img { max-width:100%; max-height: 100%; }
        p {margin: 1em 0;}
        table { border-collapse: collapse; }
        table td, table th { border: 1px #ccc solid; padding: .5em; }
    </style>
  </head>
  <body>
    <h1>About Module</h1> 
    <p><strong>Module Name: </strong>Tone Generator</p>
    <h2>Description</h2>
    <p>To be written....</p>
  </body>
</html>";

        public override string Description => Caption;

        #endregion Properties

        #region Methods

        /// <summary>
        /// Configure method invoked by ML. Provides pin and property information.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs first; the checks below are independent of each other, so one
            // batch can match several of them.
            base.Configure(sender, args);

            // Is our Plugin created
            if (args.NewProperties.Any(x => x.OwnerUid == Uid))
            {
                // newProperties then walks every entry of NewProperties once any one of them
                // belongs to this plugin.
                newProperties(args);
            }

            // Is a response from UI to a property change
            if (args.UpdatedProperties.Any(x => x.OwnerUid == Uid))
            {
                updatedProperties(args);
            }

            // Response from uiComms
            if (args.UpdatedProperties.Any(t => t.PropertyType == EPluginPropertyType.PluginSpecific && t.Name == "_MesgParaNumb"))
            {
                // Only the value of this update is read, and it is passed on as the text of an
                // intra-plugin message under the same key.
                var str = args.UpdatedProperties.Single(t => t.Name == "_MesgParaNumb").Value.ToString();

                NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("_MesgParaNumb", str));
            }

            // From JSON
            if (args.UpdatedProperties.Any(t => t.PropertyType == EPluginPropertyType.PluginSpecific && t.Name == "_ParamValueHidden"))
            {
                (_moduleParameters.Single(t => t.Name == "_ParamValueHidden") as NumericParameter).Value = Convert.ToInt32(args.UpdatedProperties.Single(t => t.Name == "_ParamValueHidden").Value, CultureInfo.InvariantCulture);
            }

            // Runs after every call, whether or not a branch above matched. By then an updated
            // _ParamValueHidden has been written into the module parameter of that name, which
            // newProperties must have created, since Single requires exactly one such entry.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Receives internal information about this algorithm
        /// Decoupled. Tailored for this type of Algorithms.
        /// Hardcoded!
        /// </summary>
        /// <param name="args"></param>
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Only the key matters here; the message text is not read, and the property sent on
            // carries no value.
            if (args.Messages.Any(t => t.Key == "_MesgParaNumb"))
            {
                // We cannot call Configure directly, since properties arguments are not reboot proof
                var ppc = new PluginPropertyChangedEventArgs();

                ppc.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "_MesgParaNumb",
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

                // The update is sent outward as a property change rather than being applied here.
                NotifyPropertyChanged(ppc);
            }
        }

        /// <summary>
        /// Clears the properties of the algorithm.
        /// </summary>
        public override void ClearProperties()
        {
            // Both parameter lists are filled only by newProperties and updatedProperties, so they
            // are emptied together with the base properties.
            base.ClearProperties();

            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Reads the live _ParamNumberUI value rather than _numInputs. It is 0 before that property
        /// exists, and a stored value of 4 gives 4.
        /// </summary>
        public override int RepCount => !_pluginProperties.Any(t => t.Name == "_ParamNumberUI")
                        ? 0
                        : Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "_ParamNumberUI").Value,
                            CultureInfo.InvariantCulture);

        /// <summary>
        /// Handles first-time creation. Names are matched ignoring case here, while
        /// updatedProperties compares them exactly.
        /// </summary>
        private void newProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var propertyDescriptor in args.NewProperties)
            {
                if (propertyDescriptor.Name.Equals("_ParamNumberUI", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(
                        new NumericParameter
                        {
                            Name = propertyDescriptor.Name,
                            Value = Convert.ToInt32(propertyDescriptor.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid,
                            MinValue = 1,
                            MaxValue = 16
                        });

                    _numInputs = Convert.ToInt32(propertyDescriptor.Value, CultureInfo.CurrentCulture);
                    // Pins are refreshed first, then the module parameters. For a count of 3 this
                    // adds _parameter0 to _parameter2, each starting at 0, followed by
                    // _size_register at 15.
                    var ped = CreateRefreshPins();

                    NotifyPinChange(ped);

                    for (var i = 0; i < _numInputs; i++)
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "_parameter" + i.ToString(),
                            Value = 0,
                            ModuleId = Uid,
                            DataFormat = EDataFormat.ExtendedPrecisionFloat
                        });
                    }

                    // Added once per creation and never touched by updatedProperties, so a later
                    // count change leaves it in place.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "_size_register",
                        Value = 15,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.ExtendedPrecisionFloat
                    });
                }
                else if (propertyDescriptor.Name.Equals("_ParamValueHidden", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Seeds the module parameter that Configure later overwrites from updates with
                    // the same name.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = propertyDescriptor.Name,
                        Value = Convert.ToInt32(propertyDescriptor.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        DataFormat = EDataFormat.ExtendedPrecisionFloat
                    });
                }
            }
        }

        /// <summary>
        /// Applies edits. The old count is kept in tempInt so the parameter list can be resized
        /// after the whole batch is read. If the count changes more than once in one batch, only
        /// the last value is compared against the count from before the batch.
        /// </summary>
        private void updatedProperties(PluginPropertyChangedEventArgs args)
        {
            var tempInt = _numInputs;

            var applyAddresses = false;

            UpdateAbstractParameters(args.UpdatedProperties);

            foreach (PluginProperty pp in args.UpdatedProperties)
            {
                if (pp.Name == "_ParamNumberUI")
                {
                    _numInputs = Convert.ToInt32(pp.Value, CultureInfo.CurrentCulture);
                    // Pins follow each count change at once, before the parameter list is resized
                    // below.
                    var ped = CreateRefreshPins();

                    NotifyPinChange(ped);
                }

                else if (pp.Name == "_ParamDescriptionsHidden")
                {
                    _ParamDescriptions = Convert.ToString(pp.Value, CultureInfo.CurrentCulture);
                    // The addresses are written after the count change below, so the _parameterN
                    // entries a count change in the same batch adds get theirs too.
                    applyAddresses = true;
                }
            }

            // is new value greater?
            if (_numInputs > tempInt)
            {
                // Growing from 3 to 5 appends _parameter3 and _parameter4, each starting at 0.
                for (var i = tempInt; i < _numInputs; i++)
                {
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "_parameter" + i.ToString(CultureInfo.InvariantCulture),
                        Value = 0,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.ExtendedPrecisionFloat
                    });
                }
            }
            else if (_numInputs < tempInt)
            {
                // Shrinking from 5 to 2 removes _parameter2 to _parameter4, skipping any that are
                // already missing.
                for (var i = _numInputs; i < tempInt; i++)
                {
                    if (_moduleParameters.Any(t => t.Name == "_parameter" + i.ToString(CultureInfo.InvariantCulture)))
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "_parameter" + i.ToString(CultureInfo.InvariantCulture)));
                }
            }

            // A count change without new descriptions leaves the addresses already written
            // untouched, and newly added entries keep 0.
            if (applyAddresses)
                ApplyParamAddresses();
        }

        /// <summary>
        /// Parses _ParamDescriptions into _paramProps. Any exception is swallowed, so a parse
        /// failure leaves _paramProps as it was before the call.
        /// </summary>
        public void DeserializeHelper()
        {
            try
            {
                _paramProps = JsonConvert.DeserializeObject<Dictionary<string, ParamEntry>>(_ParamDescriptions);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps the JSON entries in dictionary order onto _parameter0, _parameter1 and so on.
        /// Entries without a matching _parameterN are skipped.
        /// </summary>
        private void ApplyParamAddresses()
        {
            // The text is parsed again on each call, so _paramProps reflects the last parse that
            // did not throw.
            DeserializeHelper();

            if (_paramProps == null)
                return;

            // index advances for every entry, so a skipped entry does not shift later entries onto
            // lower-numbered parameters.
            var index = 0;
            foreach (var entry in _paramProps)
            {
                // SingleOrDefault yields null when the name is absent, and the as cast gives null
                // for a non-numeric parameter, so both cases are skipped. It throws if two entries
                // share the name.
                var parameter = _moduleParameters.SingleOrDefault(t => t.Name == "_parameter" + index.ToString(CultureInfo.CurrentCulture)) as NumericParameter;
                if (parameter != null)
                    parameter.Value = entry.Value.ParamAddress;
                index++;
            }
        }

        /// <summary>
        /// Create the input pins. Unused pins are deleted
        /// </summary>
        /// <returns></returns>
        private PinChangedEventArgs CreateRefreshPins()
        {
            // Builds one change set for the target pins: existing ones are spaced evenly, missing
            // ones are added and surplus ones are deleted.
            var ped = new PinChangedEventArgs();
            var demote = 0;
            // promote counts the existing target pins.
            var promote = 0;
            double yPos;
            int i;

            foreach (var pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                {
                    promote += 1;
                }
            }

            // The height is divided into count plus one gaps. With 3 inputs yPos is 0.25, and the
            // pins sit at 0.25, 0.5 and 0.75.
            yPos = 1.0 / (_numInputs + 1.0);
            // k remembers the last reused pin, so each pass finds the next target pin after it.
            // Because j stays below promote, such a pin always exists.
            var k = -1;
            for (var j = 0; j < Math.Min(_numInputs, promote);
                    j++)
            {
                for (i = k + 1;
                        i < _pinDefinitions.Count;
                        i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        k = i;
                        break;
                    }
                }

                _pinDefinitions[k].RelativePosition = new Position(0.0, (j + 1) * yPos);
                ped.UpdatedPins.Add(_pinDefinitions[k]);
            }

            // New pins continue the numbering from the number of existing target pins. With 2
            // existing and 4 wanted, yPos is 0.2 and Par_2 and Par_3 are added at 0.6 and 0.8.
            for (i = promote;
                    i < _numInputs;
                    i++)
            {
                ped.NewPins.Add(new PinDefinition
                {
                    Name = "Par_" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 1) * yPos),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Surplus target pins are removed from the end. With 5 target pins and 2 wanted, the
            // loop runs three times, each scan starting below the last pin chosen, so the last
            // three target pins are deleted.
            k = _pinDefinitions.Count;
            for (; promote > _numInputs; promote--)
            {
                for (i = k - 1;
                        i >= 0;
                        i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        k = i;
                        break;
                    }
                }

                ped.DeletedPins.Add(_pinDefinitions[k]);
            }


            k = _pinDefinitions.Count;
            for (; demote > _numInputs; demote--)
            {
                for (i = k - 1;
                        i >= 0;
                        i--)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        k = i;
                        break;
                    }
                }

                ped.DeletedPins.Add(_pinDefinitions[k]);
            }

            // The change set is applied through the pin overload of Configure before it is
            // returned, and callers then pass the same set to NotifyPinChange.
            Configure(this, ped);
            return ped;
        }

        #endregion Methods
    }
}
