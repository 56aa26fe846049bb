using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{
    /// <summary>
    /// Cross fade algorithm.
    /// </summary>
    [ModuleId("A04004")]
    public abstract class CrossFadeAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// The initial values must satisfy _targets = 2 * _rep_count + 1: one trigger pin plus two
        /// inputs per pair.
        /// </summary>
        private uint _targets = 2 * 1 + 1;

        private uint _rep_count = 1;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CrossFadeAlgorithm()
        {
            // Add the REP_COUNT property, needs to be done to configure the TunePinsNumber in the setup compilation part
            PluginPropertyChangedEventArgs ppceArgs = new PluginPropertyChangedEventArgs();
            // REP_COUNT is offered as a choice from 1 to 20, so _targets ranges from 3 to 41. It
            // is registered before the TUNE_PIN_COUNT parameters are added, so the constructor's
            // Configure call already lays out the pins for one pair.
            ppceArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "REP_COUNT",
                Value = this._rep_count,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "The number of input/output pairs of pins. The number of target pins will temporarely be twice the number inputted in this pin.",
                ItemSource = GenerateUIntCollection(1, 20)
            });

            ppceArgs.NewProperties.Add(AddPluginProperty("TUNE_PIN_COUNT", 12, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            Configure(this, ppceArgs);

            // Two numeric parameters share the TUNE_PIN_COUNT name, and both have default 12. The
            // first has range 1 to 23 and the second has range 0 to 23.
            AddNumericParam("TUNE_PIN_COUNT", true, 1, 23, 12); 
            AddNumericParam("TUNE_PIN_COUNT", false, 0, 23, 12);

            ((NumericParameter)(_moduleParameters.Single(t => t.Name == "TUNE_PIN_COUNT"))).Offset = 0;
        }

        #region IDefine
        /// <summary>
        /// The reference corresponding to the role of the define compiler.
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                return "Mux_CrossFade";
            }
        }

        #endregion IDefine

        /// <summary>
        /// Grouping category of the module.
        /// </summary>
        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        /// <summary>
        /// A positive value when the plugin is a multiplexer that uses sharing input or output task compositing.
        /// Represent how many iteration the user wants to do in the repetition block.
        /// </summary>
        public override int RepCount
        {
            get
            {
                // If REP_COUNT has not been registered yet, for example during construction, a
                // count of 0 is reported instead of failing.
                if (!_pluginProperties.Any(t => t.Name == "REP_COUNT"))
                {
                    return 0;
                }
                // The value is converted with the invariant culture, so text values parse the same
                // way on every machine locale.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "REP_COUNT").Value, CultureInfo.InvariantCulture);
            }
        }

        #region IBase
        /// <summary>
        /// The caption of the module to be displayed. In case this information is displayed, it will overwrite the short name.
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Cross Fade";
            }
        }
        #endregion IBase

        #region IUserInterface

        /// <summary>
        /// Reference for the ui. this reference must be in the user interface plugin dll (at .NET assembly level and html page level)
        /// </summary>
        public override string UiReference
        {
            get
            {
                return "ui_xfade_template.html";
            }
        }

        /// <summary>
        /// Reference for the ui expanded mode. this reference must be in the user interface plugin dll (at .NET assembly level and html page level)
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Define where the module is located in the Hierarchy tree of the UI
        /// </summary>
        public override string TreeHierarchy
        {
            get
            {
                return "Muxes and DeMuxes";
            }
        }
        #endregion IUserInterface

        #region IDocumentation
        /// <summary>
        /// Documentation text of the module.
        /// </summary>
        public override string Documentation
        {
            get
            {
                return "XFADE\n"
                     + "\n"
                     + "Mix different representations of signals.\n"
                     + "The parameter ”Signals count” defines the number of target pins.\n"
                     + "During the initialization phase, this module is in its passthrough state.\n"
                     + "This means that the single output reproduces the signal of the first target and ignores second target.\n"
                     + "This module is designed to prepare a stable and configurable structure to receive the upcoming instructions: fade-in and fade-out calls.\n"
                     + "During the initialization phase, this module is in its passthrough state.\n"
                     + "This means that the single output reproduces the signal of the first target and ignores second target.\n"
                     + "This module is designed to prepare a stable and configurable structure to receive the upcoming instructions: fade-in and fade-out calls.";
            }
        }

        /// <summary>
        /// The description text to be displayed.
        /// </summary>
        public override string Description
        {
            get
            {
                return "Mix different representations of signals.";
            }
        }
        #endregion IDocumentation
        #region IPlugin

        /// <summary>
        /// This method is called when a plugin property value is updated.
        /// </summary>
        /// <param name="args">It containts the plugin property list</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Only properties owned by this instance trigger a pin re-layout. Property names are
            // matched by prefix, ignoring case.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (PluginProperty i in args.NewProperties)
                {
                    if (i.Name.StartsWith("REP_COUNT", StringComparison.InvariantCultureIgnoreCase))
                    {
                        ConfigureRepCount(i);
                    }
                }
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (PluginProperty i in args.UpdatedProperties)
                {
                    if (i.Name.StartsWith("REP_COUNT", StringComparison.InvariantCultureIgnoreCase))
                    {
                        ConfigureRepCount(i);
                    }
                }
            }

            // Parameters are updated after any pin re-layout, and pins and tune counts are
            // recomputed last so they see the new REP_COUNT.
            UpdateParameters(args.NewProperties);
            UpdateParameters(args.UpdatedProperties);

            // Compute pins and tune parameters number
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// This method is called when the algorithm is deleted
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();

            // Pin definitions are cleared together with the properties when the module is removed.
            _pinDefinitions.Clear();
        }
        #endregion IPlugin

        /// <summary>
        /// This method is called when the rep count property is updated by UI to set display
        /// </summary>
        /// <param name="i"></param>
        private void ConfigureRepCount(PluginProperty i)
        {
            // rep_count
            _rep_count = Convert.ToUInt32(i.Value, CultureInfo.InvariantCulture);

            // Recalculating the nuber of targets
            _targets = _rep_count * 2 + 1;

            // _targets must be recomputed before this call, because it drives both the pin count
            // and the spacing.
            PinChangedEventArgs args = ChangePinNumber();

            UpdatePinPositions(true);
            // Positions are refreshed before listeners are notified of the added, moved and
            // deleted pins.
            NotifyPinChange(args);
        }

        /// <summary>
        /// This method handle the count of pins when the target number is changed per property
        /// </summary>
        private PinChangedEventArgs ChangePinNumber()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();

            int currentTargetCount = 0;
            int currentSourcesCount = 0;

            foreach (PinDefinition pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                {
                    currentTargetCount++;
                }
                else
                {
                    currentSourcesCount++;
                }
            }

            // Vertical spacing splits the left edge into _targets + 1 equal gaps. With REP_COUNT
            // 1, _targets is 3 and targets sit at 0.25, 0.5 and 0.75. With REP_COUNT 20 there are
            // 41 targets, spaced 1/42 apart.
            double targetYPos = 1d / (_targets + 1);
            // Sources use their own spacing, based on REP_COUNT rather than _targets. With
            // REP_COUNT 1 the single output sits at 0.5, and with REP_COUNT 3 the outputs sit at
            // 0.25, 0.5 and 0.75.
            double sourcesYPos = 1d / (_rep_count + 1);

            // Search a PinDefinition with IsTarget == true and update its y coordinate accordingly, until it reaches the expected number of pins.
            int index = -1;
            // Only pins that already exist are repositioned, up to the new target count. The inner
            // scan resumes after the previous match, so the n-th target pin in list order gets the
            // n-th slot.
            for (int i = 0; i < Math.Min(_targets, currentTargetCount); i++)
            {
                for (int j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }

                _pinDefinitions[index].RelativePosition = new Position(0, (i + 1) * targetYPos);
                args.UpdatedPins.Add(_pinDefinitions[index]);
            }

            // Search a PinDefinition with IsTarget == false and update its y coordinate accordingly, until it reaches the expected number of pins.
            index = -1;
            // This mirrors the target pass: each existing non-target pin in list order takes the
            // next slot on the right edge, up to REP_COUNT of them.
            for (int i = 0; i < Math.Min(_rep_count, currentSourcesCount); i++)
            {
                for (int j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }

                _pinDefinitions[index].RelativePosition = new Position(1, (i + 1) * sourcesYPos);
                args.UpdatedPins.Add(_pinDefinitions[index]);
            }

            // If there isn't enough current pins, add some
            for (int i = currentTargetCount; i < _targets; i++)
            {
                // Slot 0 is always the fade trigger, so audio inputs start at slot 1 and are
                // numbered i - 1. With _targets 3 this gives Fade_In_Activate, Input_0 and
                // Input_1.
                if (i == 0)
                {
                    //  pin for fade_in trigger
                    args.NewPins.Add(new PinDefinition()
                    {
                        Name = "Fade_In_Activate",
                        PinType = EPinType.Audio,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * targetYPos),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
                else
                {
                    args.NewPins.Add(new PinDefinition()
                    {
                        Name = "Input_" + (i - 1).ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Audio,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * targetYPos),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    // Each even slot completes an input pair, so one output is added per pair. At
                    // i = 2 this adds Output_0 at y = 1 * sourcesYPos, and at i = 4 it adds
                    // Output_1 at y = 2 * sourcesYPos. This matches the positions the
                    // repositioning pass gives existing sources.
                    if (i % 2 == 0)
                    {
                        args.NewPins.Add(new PinDefinition()
                        {
                            Name = "Output_" + ((i / 2) - 1).ToString(CultureInfo.CurrentCulture),
                            PinType = EPinType.Audio,
                            DataType = EDataType.Control,
                            IsTarget = false,
                            IsSource = true,
                            IsEnabled = true,
                            RelativePosition = new Position(1, (i / 2) * sourcesYPos),
                            ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                            type = typeof(IChannel)
                        });
                    }
                }
            }

            int list_index = _pinDefinitions.Count;

            // If there are to many target pins, delete some
            while (currentTargetCount > _targets)
            {
                // The scan starts below the last match, so each round marks the next target pin
                // further toward the front of the list. Surplus pins are therefore taken from the
                // end. They are only listed in DeletedPins here, and _pinDefinitions itself is
                // left unchanged.
                for (int i = list_index - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        list_index = i;
                        break;
                    }
                }

                args.DeletedPins.Add(_pinDefinitions[list_index]);
                currentTargetCount--;
            }

            // The index is reset so the source scan starts again from the end of the full list,
            // independently of the target scan.
            list_index = _pinDefinitions.Count;

            // If there are to many source pins, delete some
            while (currentSourcesCount > _rep_count)
            {
                // Surplus sources are also taken from the end of the list, one per round, moving
                // toward the front.
                for (int i = list_index - 1; i >= 0; i--)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        list_index = i;
                        break;
                    }
                }

                args.DeletedPins.Add(_pinDefinitions[list_index]);
                currentSourcesCount--;
            }

            // Without testing the number of pins is displayed in the ui
            Configure(this, args);
            return args;
        }
    }
}
