/*
 * Builds a processing block with one control input plus a user-chosen number of audio input/output
 * pairs, and keeps its pin list in step with that number. The constructor registers the two
 * settings and pushes them through `Configure`, which passes every new or updated setting to
 * `PropertyChanged`. A change to the control-source count recomputes the target and source counts,
 * then `PinDefinitionUpdate` repositions, adds and deletes pins and returns the change set that is
 * sent on through `NotifyPinChange`. A change to the affected-sources count writes into the stored
 * parameters and sets `MaxDelay`.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Events;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    [DortaTor.TypeDefinitions.Plugins.ModuleId("A07007")]
    public abstract class VoltageControlledDelayAlgorithm : BaseAlgorithm
    {
        // Names this block reads (missing from the file).
        private const string Audio_TEXT = "Audio_TEXT";
        private const string Control_TEXT = "Control_TEXT";
        private const string ControlledDelay_TEXT = "ControlledDelay_TEXT";
        private const string Delay_TEXT = "Delay_TEXT";
        private const string NumOfAffectedSources_TEXT = "NumOfAffectedSources_TEXT";
        private const string NumOfControlSources_TEXT = "NumOfControlSources_TEXT";
        private const string Output_TEXT = "Output_TEXT";

        /// <summary>
        /// Set from the affected-sources setting in `PropertyChanged`, using invariant-culture
        /// integer conversion.
        /// </summary>
        protected int MaxDelay { get; set; }
        /// <summary>
        /// Set only in the constructor; it supplies the initial value of the control-source
        /// setting.
        /// </summary>
        private uint _numControl;
        /// <summary>
        /// Target pin count: the control-source setting plus one, for the single control pin placed
        /// ahead of the audio inputs.
        /// </summary>
        private uint _numTarget;
        /// <summary>
        /// Source pin count, equal to the control-source setting, giving one output per audio
        /// input.
        /// </summary>
        private uint _numSource;
        /// <summary>
        /// Sets counts for one audio pair, registers the affected-sources parameter (range 1 to
        /// 1500), then runs the new settings through `Configure`. That call builds the initial pins
        /// and applies the starting values.
        /// </summary>
        public VoltageControlledDelayAlgorithm() : base()
        {

            _numControl = 1;
            _numTarget = 2;
            _numSource = 1;

            AddNumericParam(NumOfAffectedSources_TEXT, true, 1, 1500, 1);
            // The module parameter exists only when the instance name contains the delay name;
            // `PropertyChanged` checks the same condition before touching it.
            if (this.Name.Contains(Delay_TEXT))
            {
                _moduleParameters.Add(new NumericParameter { Name = NumOfAffectedSources_TEXT, Value = 1, ModuleId = Uid, Offset = 0, DataFormat = EDataFormat.TargetDefined, Mode = EPackageMode.MemWrite, Group = "General" });
            }
            var args = new PluginPropertyChangedEventArgs();
            // The control-source setting offers whole numbers from 1 to 20 and starts at
            // `_numControl`.
            args.NewProperties.Add(new PluginProperty { Name = NumOfControlSources_TEXT, Value = _numControl, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting, Description = "Controls the number of control signals connected to the module", ItemSource = BaseAlgorithm.GenerateUIntCollection(1, 20) });
            args.NewProperties.Add(AddPluginProperty(NumOfAffectedSources_TEXT, 1, EPluginPropertyType.PluginSpecific));
            // Both properties carry this instance's `Uid`, so the ownership check in `Configure`
            // passes and each one reaches `PropertyChanged`.
            Configure(this, args);
        }
        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        /// <summary>
        /// Reads the control-source setting back from the stored properties and returns 0 when it
        /// has not been registered yet.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (!_pluginProperties.Any(t => t.Name == NumOfControlSources_TEXT))
                {
                    return 0;
                }
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == NumOfControlSources_TEXT).Value, CultureInfo.InvariantCulture);
            }
        }

        public override string Caption => "GENERIC FUNCTION";
        public override string UiReference => "/ToolboxElements/FunctionGeneric";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "/Function/Function";
        public override string Documentation
        {
            get
            {
                return ControlledDelay_TEXT;
            }
        }

        public override string Description
        {
            get
            {
                return ControlledDelay_TEXT;
            }
        }

        /// <summary>
        /// The base call runs first. Each list is then handled whole, but only when at least one of
        /// its entries is owned by this instance.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var property in args.NewProperties)
                {
                    PropertyChanged(property);
                }
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var property in args.UpdatedProperties)
                {
                    PropertyChanged(property);
                }
            }
        }

        /// <summary>
        /// Pins are cleared with the properties, so the next control-source change starts from zero
        /// counters and rebuilds every pin.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _pinDefinitions.Clear();
        }

        private void PropertyChanged(PluginProperty property)
        {
            // A prefix match with case ignored, unlike the exact match used for the
            // affected-sources name below. For a value of 3 this gives 4 targets (control plus
            // three audio inputs) and 3 sources.
            if (property.Name.StartsWith(NumOfControlSources_TEXT, StringComparison.InvariantCultureIgnoreCase))
            {
                _numTarget = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture) + 1;
                _numSource = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture);
                var pinArgs = PinDefinitionUpdate();
                NotifyPinChange(pinArgs);
            }
            // The stored abstracted parameter takes the value and this `Uid`. For delay-named
            // instances the module parameter also takes the `Uid` and `ComputeAndTuneNotify` runs.
            // The same value then becomes `MaxDelay`.
            if (property.Name == NumOfAffectedSources_TEXT)
            {
                (_abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                if (Name.Contains(Delay_TEXT))
                {
                    (_moduleParameters.SingleOrDefault(t => t.Name == NumOfAffectedSources_TEXT) as NumericParameter).ModuleId = Uid;
                    ComputeAndTuneNotify();
                }
                MaxDelay = Convert.ToInt32(property.Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Works from the current pin list and the counts set just before. It produces updated, new
        /// and deleted pins in one set, hands that set to the base class, and returns it for
        /// notification.
        /// </summary>
        private PinChangedEventArgs PinDefinitionUpdate()
        {
            var args = new PinChangedEventArgs();

            // Counts the existing inputs (targets) and outputs (sources) so the code below knows
            // what to move, add or remove.
            int targetCounter = 0;
            int sourceCounter = 0;
            foreach (var pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                {
                    targetCounter++;
                }
                else
                {
                    sourceCounter++;
                }
            }

            // Spacing for even vertical layout. With 3 targets, `deltaY1` is 0.25, placing inputs
            // at 0.25, 0.5 and 0.75. With 2 sources, `deltaY2` is 1/3, placing outputs at 1/3 and
            // 2/3.
            double deltaY1 = 1.0 / (_numTarget + 1);
            double deltaY2 = 1.0 / (_numSource + 1);

            // Each pass resumes the scan after the last match, so the existing inputs are placed
            // in list order on the left edge (x = 0).
            int searcher = -1;
            for (int i = 0; i < Math.Min(_numTarget, targetCounter); i++)
            {
                for (int j = searcher + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        searcher = j;
                        break;
                    }
                }
                _pinDefinitions[searcher].RelativePosition = new Position(0, (i + 1) * deltaY1);
                args.UpdatedPins.Add(_pinDefinitions[searcher]);
            }

            // The scan restarts for outputs, which go on the right edge (x = 1).
            searcher = -1;
            for (int i = 0; i < Math.Min(_numSource, sourceCounter); i++)
            {
                for (int j = searcher + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        searcher = j;
                        break;
                    }
                }
                _pinDefinitions[searcher].RelativePosition = new Position(1, (i + 1) * deltaY2);
                args.UpdatedPins.Add(_pinDefinitions[searcher]);
            }

            // Adds only the missing inputs. Index 0 is the control pin. Each later index i adds
            // audio input i-1 together with its output i-1, placed at `i * deltaY2`. Starting from
            // no pins with a setting of 1, this gives control at 1/3, `Audio_TEXT0` at 2/3 and
            // `Output_TEXT0` at 0.5.
            for (int i = targetCounter; i < _numTarget; i++)
            {
                if (i == 0)
                {
                    args.NewPins.Add(new PinDefinition { Name = Control_TEXT, PinType = EPinType.Digital, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, (i + 1) * deltaY1), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
                }
                else
                {
                    args.NewPins.Add(new PinDefinition { Name = Audio_TEXT + (i - 1).ToString(CultureInfo.CurrentCulture), PinType = EPinType.Digital, DataType = EDataType.Audio, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, (i + 1) * deltaY1), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
                    args.NewPins.Add(new PinDefinition { Name = Output_TEXT + (i - 1).ToString(CultureInfo.CurrentCulture), PinType = EPinType.Digital, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, i * deltaY2), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
                }
            }
            // Surplus inputs are chosen from the end of the list. Each pass searches below the
            // last index found, so the highest-indexed inputs are listed for deletion first.
            int count = _pinDefinitions.Count;

            for (; targetCounter > _numTarget; targetCounter--)
            {
                for (int i = count - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        count = i;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[count]);
            }

            // The same backward search runs again from the end of the list, this time for surplus
            // outputs.
            count = _pinDefinitions.Count;

            for (; sourceCounter > _numSource; sourceCounter--)
            {
                for (int i = count - 1; i >= 0; i--)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        count = i;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[count]);
            }

            // Hands the assembled pin changes to the base class before the caller sends them out
            // through `NotifyPinChange`.
            base.Configure(this, args);

            return args;
        }
    }
}
