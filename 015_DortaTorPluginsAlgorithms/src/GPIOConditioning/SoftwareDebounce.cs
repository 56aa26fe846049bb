/*
 * Sets up a processing block with one control input pin, one control output pin, a user-editable
 * channel count and a 20 ms debounce-time module parameter. When the channel count changes, it
 * grows or shrinks its pin array to match. The constructor pushes pins and properties through the
 * same Configure overloads used at run time, so the property handler already runs during
 * construction. When "Channels count" arrives, Handle_NewProperties stores it in _channelsCount.
 * PinArrayUpdate then repositions existing pins, adds new input/output pairs or drops surplus
 * ones, applies the change through Configure, and returns it for NotifyPinChange.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.GPIOConditioning
{
    public abstract class  SoftwareDebounce : BaseAlgorithm
    {
        /// <summary>
        /// Holds the requested number of channels. It starts at 1 and is overwritten whenever a
        /// "Channels count" property is handled, and it then drives both pin spacing and how many
        /// pins PinArrayUpdate keeps.
        /// </summary>
        int _channelsCount;

        public SoftwareDebounce()
        {
            _channelsCount = 1;

            // Handle_NewProperties later looks up a parameter with exactly this name in
            // _abstractedParameters using Single, which throws unless exactly one matches, so the
            // name must stay identical to the property of the same name.
            AddNumericParam("Number of channels", true, 1, 1500, 1);
            // Added directly to _moduleParameters with a default of 20 stored as a 32-bit integer;
            // Handle_NewProperties re-stamps its ModuleId but never changes its value.
            _moduleParameters.Add(new NumericParameter
            {
                Name = "Debounce time (ms)",
                Value = 20,
                ModuleId = Uid,
                DataFormat = EDataFormat.Integer32
            });

            var pinArgs = new PinChangedEventArgs();
            pinArgs.NewPins.Add(InsertPin("Input", true, new Position(0, 0.5), EPinType.SampleAnalog, EDataType.Control));
            pinArgs.NewPins.Add(InsertPin("Output", false, new Position(1, 0.5), EPinType.SampleAnalog, EDataType.Control));
            // Calls the pin-change overload of Configure, which is not overridden here, so the two
            // default pins exist before any property is handled.
            Configure(this, pinArgs);

            var propArgs = new PluginPropertyChangedEventArgs();
            // This property carries the channel count that Handle_NewProperties acts on, with
            // selectable values generated from 1 to 20; the next property feeds the numeric
            // parameter of the same name.
            propArgs.NewProperties.Add(new PluginProperty
            {
                Name = "Channels count",
                Value = _channelsCount,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Contains the number of channels",
                ItemSource = GenerateUIntCollection(1, 20)
            });
            propArgs.NewProperties.Add(AddPluginProperty("Number of channels",
                _channelsCount,
                EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));
            // Running the property overload here sends both properties through
            // Handle_NewProperties, so PinArrayUpdate already runs once in the constructor with
            // _channelsCount of 1.
            Configure(this, propArgs);
        }
        public override string ComputeReference => "ad636e21-a448-4822-9f79-f34ff4bf0169";
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        /// <summary>
        /// Reads the "Channels count" property from the property list, not _channelsCount,
        /// converting it with the invariant culture; returns 0 while no such property exists.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (!_pluginProperties.Any(t => t.Name == "Channels count"))
                    return 0;

                return Convert.ToInt32(
                    _pluginProperties.FirstOrDefault(t => t.Name == "Channels count")
                        .Value, CultureInfo.InvariantCulture);
            }
        }

        public override string Caption => "Software Debounce";
        public override string UiReference => "b1c7e8ba-497b-4714-9f48-ffdf463216ea";
        public override string DefaultExpandedUiReference => "";
        public override string TreeHierarchy => "_GPIO Conditioning";
        public override string Documentation => "https://docs.example/resources/eval/user-guides/circuits-from-the-lab/cn0379";
        public override string Description => "Software Debounce";
        #region Plugin specifics

        /// <summary>
        ///     Determine when to refresh presentation pins and preferences
        /// </summary>
        /// <param name="sender">An instance of a module which should correspond to the processing owner</param>
        /// <param name="args">Event argument, exposing the specifics of an event</param>
        /// <seealso cref="EPluginPropertyType" />
        /// <seealso cref="EPluginProperties" />
        /// <seealso cref="PluginPropertyChangedEventArgs" />
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs first; new and updated properties then go through the same
            // handler, and ComputeAndTuneNotify runs once afterwards even if no name matched.
            base.Configure(sender, args);
            foreach (var r in args.NewProperties)
            {
                Handle_NewProperties(r);
            }

            foreach (var e in args.UpdatedProperties)
            {
                Handle_NewProperties(e);
            }
            ComputeAndTuneNotify();
        }

        private void Handle_NewProperties(PluginProperty pp)
        {
            // Matched case-insensitively, unlike the ordinal comparison for "Number of channels";
            // the value is parsed with the current culture, whereas RepCount uses the invariant
            // culture.
            if (pp.Name.Equals("Channels count", StringComparison.CurrentCultureIgnoreCase))
            {
                _channelsCount = Convert.ToInt32(pp.Value, CultureInfo.CurrentCulture);
                var pinArgs = PinArrayUpdate();
                NotifyPinChange(pinArgs);
            }
            else if (pp.Name == "Number of channels")
            {
                // Copies the property value into the matching parameter and sets its owner; Single
                // throws InvalidOperationException if zero or several parameters share the name.
                _abstractedParameters.Where(t => t.Name == pp.Name).Single<IParameter>().As<NumericParameter>()
                    .Value =
                    Convert.ToDouble(pp.Value, CultureInfo.CurrentCulture);
                _abstractedParameters.Where(t => t.Name == pp.Name).Single<IParameter>().As<NumericParameter>()
                    .ModuleId = Uid;

                // Also stamps the debounce-time parameter with this module's Uid whenever the
                // channel-number property is handled.
                _moduleParameters.Where(t => t.Name == "Debounce time (ms)").Single<IParameter>().As<NumericParameter>().ModuleId = Uid;
            }
        }

        /// <summary>
        /// Lays pins out for _channelsCount channels: up to that many inputs on the left edge and
        /// outputs on the right, evenly spaced, then adds missing pairs and marks surplus pins for
        /// deletion. Example: one existing pair and _channelsCount 3 gives spacing 0.25. The pair
        /// moves to y 0.25, and inChannel1/outChannel1 are added at 0.5 and inChannel2/outChannel2
        /// at 0.75.
        /// </summary>
        private PinChangedEventArgs PinArrayUpdate()
        {
            var pinsEventArgs = new PinChangedEventArgs();
            int inCount = 0;
            int outCount = 0;

            // Inputs are pins with IsTarget set; every other pin is counted as an output.
            foreach (var p in _pinDefinitions)
            {
                if (p.IsTarget)
                    inCount++;
                else
                    outCount++;
            }


            // Splits the edge into _channelsCount + 1 gaps so pins sit at 1/(n+1), 2/(n+1) and so
            // on, never on the corners.
            var yIn = 1.0 / (_channelsCount + 1.0);
            var yOut = 1.0 / (_channelsCount + 1.0);

            // j keeps the index of the last matched pin so each inner search resumes after it,
            // visiting input pins in list order.
            int j = -1;

            for (var i = 0; i < Math.Min(_channelsCount, inCount); i++)
            {
                for (var k = j + 1; k < _pinDefinitions.Count; k++)
                {
                    if (_pinDefinitions[k].IsTarget)
                    {
                        j = k;
                        break;
                    }
                }

                _pinDefinitions[j].RelativePosition = new Position(0, (i + 1) * yIn);
                pinsEventArgs.UpdatedPins.Add(_pinDefinitions[j]);
            }

            j = -1;

            for (var i = 0; i < Math.Min(_channelsCount, outCount); i++)
            {
                for (var k = j + 1; k < _pinDefinitions.Count; k++)
                {
                    if (!_pinDefinitions[k].IsTarget)
                    {
                        j = k;
                        break;
                    }
                }

                _pinDefinitions[j].RelativePosition = new Position(1, (i + 1) * yOut);
                pinsEventArgs.UpdatedPins.Add(_pinDefinitions[j]);
            }

            // New pairs are added only when input and output counts are equal. Numbering continues
            // from the existing input count, and each new pin registers a fresh channel name.
            if (inCount == outCount)
            {
                for (var i = inCount; i < _channelsCount; i++)
                {
                    pinsEventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "inChannel" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.SampleAnalog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * yIn),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    pinsEventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "outChannel" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.SampleAnalog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (i + 1) * yOut),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Surplus inputs are chosen by searching backwards from the end of the list. For
            // example, 4 inputs with _channelsCount 2 marks the last two inputs for deletion.
            j = _pinDefinitions.Count;
            for (var i = inCount; i > _channelsCount; i--)
            {
                for (var k = j - 1; k >= 0; k--)
                {
                    if (_pinDefinitions[k].IsTarget)
                    {
                        j = k;
                        break;
                    }
                }

                pinsEventArgs.DeletedPins.Add(_pinDefinitions[j]);
            }

            j = _pinDefinitions.Count;
            // Outputs are trimmed the same way, independently of the input count, starting again
            // from the end of the list.
            for (var i = outCount; i > _channelsCount; i--)
            {
                for (var k = j - 1; k >= 0; k--)
                {
                    if (!_pinDefinitions[k].IsTarget)
                    {
                        j = k;
                        break;
                    }
                }

                pinsEventArgs.DeletedPins.Add(_pinDefinitions[j]);
            }

            // Applies the collected additions, updates and deletions through the pin overload of
            // Configure; the caller then also passes the same arguments to NotifyPinChange.
            Configure(this, pinsEventArgs);
            return pinsEventArgs;
        }

        #endregion
    }
}
