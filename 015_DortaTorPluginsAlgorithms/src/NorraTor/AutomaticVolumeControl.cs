/*
 * Defines an abstract automatic volume control plugin that registers user-facing numeric and list
 * parameters, a fixed set of module parameters, four initial pins and a set of plugin properties,
 * then pushes them through Configure. Property changes reaching Configure go one at a time to
 * UpdatePluginProperty, which copies each value into the stored property and into the abstracted
 * parameter of the same name. A NumChannels change instead rebuilds the pin layout in ADIAVCPins,
 * which moves, adds or deletes pins so each side carries one pin per channel, and feeds the result
 * back into the pin overload of Configure. Every property Configure ends by stamping this
 * instance's Uid on the module parameters and calling ComputeAndTuneNotify.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Channels;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    /// <summary>
    /// Abstract base for the volume control algorithm; it supplies parameters, properties and pin
    /// handling, and leaves the remaining abstract members to derived classes.
    /// </summary>
    public abstract class AutomaticVolumeControl : BaseAlgorithm
    {
        #region Constructor

        /// <summary>
        /// Channel count that drives the pin layout; it starts at 2 and is replaced whenever a
        /// NumChannels property is processed.
        /// </summary>
        private int _numberOfChannels;
        /// <summary>
        /// Choices offered by the list parameter; the first entry is its initial selection.
        /// </summary>
        private List<String> _instructionSets;

        /// <summary>
        /// Constructor method
        /// </summary>
        public AutomaticVolumeControl()
        {
            _numberOfChannels = 2;
            _instructionSets = new List<string> { "8KHz CHIP", "16kHz CHIP", "24kHz CHIP", "44.1kHz CHIP", "48kHz CHIP" };


            // These names must match the strings tested in UpdatePluginProperty, because that
            // method finds parameters with Single, which throws when none or several match. The
            // last number of each call agrees with the initial property value set below for
            // Compression Ratio (4), Maximum Gain (18), Minimum Gain (-18), Tracking Speed (12)
            // and MPO (-36).
            AddNumericParam("Enabled", true, 0, 1, 0);
            AddNumericParam("Compression Ratio", true, 0.02, 12, 4);
            AddNumericParam("Maximum Gain (dB)", true, 11, 18, 18);
            AddNumericParam("Minimum Gain (dB)", true, -18, -3, -18);
            AddNumericParam("Tracking Speed (ms)", true, 0, 15, 12);
            AddNumericParam("MPO (dBFS)", true, -36, -20, -36);
            AddNumericParam("Fs (KHz)", true, 1, 100000, 48000);
            AddListParam("Chip Instruction Set", true, _instructionSets, new List<string> { _instructionSets.First() });


            // Must run before the Configure calls below, so that their loop over module parameters
            // finds them and stamps them with this Uid.
            SetupModuleParameters();

            var changedPins = new PinChangedEventArgs();

            // These positions do not last: processing the NumChannels property later in the
            // constructor runs ADIAVCPins, which with 2 channels moves the pins to heights 1/3 and
            // 2/3.
            changedPins.NewPins.Add(InsertPin("DELAY_OUT1", true, new Position(0, 0.35)));
            changedPins.NewPins.Add(InsertPin("DELAY_OUT2", true, new Position(0, 0.7)));
            changedPins.NewPins.Add(InsertPin("AVC_OUT1", false, new Position(1, 0.35)));
            changedPins.NewPins.Add(InsertPin("AVC_OUT2", false, new Position(1, 0.7)));
            Configure(this, changedPins);

            var newProperties = new PluginPropertyChangedEventArgs();
            // Channel count property; its value is read back by RepCount and, on update, by
            // UpdatePluginProperty to resize the pins.
            newProperties.NewProperties.Add(new PluginProperty()
            {
                Name = "NumChannels",
                Value = _numberOfChannels,
                OwnerUid = this.Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = null,
                ItemSource = GenerateUIntCollection(2, 8)
            });

            // The values mix types, such as the string "4.00" and the integer 18;
            // UpdatePluginProperty converts each one with Convert before storing it in a
            // parameter.
            newProperties.NewProperties.Add(AddPluginProperty("Enabled", true, default(EPluginPropertyType), EPropertyUsage.UserSetting));
            newProperties.NewProperties.Add(AddPluginProperty("Compression Ratio", "4.00", default(EPluginPropertyType), EPropertyUsage.UserSetting));
            newProperties.NewProperties.Add(AddPluginProperty("Maximum Gain (dB)", 18, default(EPluginPropertyType), EPropertyUsage.UserSetting));
            newProperties.NewProperties.Add(AddPluginProperty("Minimum Gain (dB)", -18, default(EPluginPropertyType), EPropertyUsage.UserSetting));
            newProperties.NewProperties.Add(AddPluginProperty("Tracking Speed (ms)", 12, default(EPluginPropertyType), EPropertyUsage.UserSetting));
            newProperties.NewProperties.Add(AddPluginProperty("MPO (dBFS)", -36, default(EPluginPropertyType), EPropertyUsage.UserSetting));
            newProperties.NewProperties.Add(AddPluginProperty("Chip Instruction Set", "8KHz CHIP", default(EPluginPropertyType), EPropertyUsage.UserSetting));

            // Processing these properties runs UpdatePluginProperty for each, including
            // NumChannels, which triggers the pin rebuild.
            Configure(this, newProperties);
        }

        #endregion

        #region Algorithm Specific

        public override string ComputeReference => "AutomaticVolumeControl";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Reports the channel count, or 0 when no NumChannels property has been stored yet.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (!_pluginProperties.Any(t => t.Name == "NumChannels"))
                {
                    return 0;
                }
                // Parses with the invariant culture, while UpdatePluginProperty parses the same
                // value with the current culture.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "NumChannels").Value, CultureInfo.InvariantCulture);
            }
        }

        public override string Caption => "Automatic Volume Control";

        public override string UiReference => "AutomaticVolumeControlUI";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => @"Plugins/General";
        public override string Documentation => @"<html><head></head><body><p style=""font-family:'MS Shell Dlg 2'; font-size:8.25pt;""><img src=""plugins/Gain/icon.gif""/></p><p style=""font-family:'MS Shell Dlg 2'; font-size:8.25pt;"">This algorithm has a single gain, which can be controlled either graphically through the inverter symbol on the output pin, or numerically through the property panel on the left. </p></body></html>";
        public override string Description => @"The automatic volume control (AVC) algorithm is designed to control signal levels based on the input level. In the CHIP tree, this algorithm controls the input signal levels that are sent to the component within the CHIP.

The parameter UI dialog for this algorithm will display a frame for each channel and the following parameters:
Enabled: This box controls whether the output signal of an algorithm in a CHIP is routed directly to the output pin, or processed first by the algorithm. The box is checked by default, and the algorithm will be inserted in the signal path. If you remove the check in the box, the algorithm will not be inserted in the CHIP, and the output will be routed directly from the input pin to the output pin. The function of the box is similar for a Filter Control parameter in the Parameter dialog box and a CrosStar algorithm; DSP gain, MP gain and peak gain algorithms and DSP Filter Blocks.

Compression Ratio: This parameter determines the amount of output level increase expected for a given input level increase range. For example, using the default values of 4dB for the ""max gain"" parameter and -18dB for the ""min gain"" parameter with a compression ratio of 2.0, providing a 0-dB gain, the AVC algorithm will adjust its gain as the input level increases from -52.0dB to 8.0dB. The minimum value allowed for this parameter is 0.2. A 0.2 compression ratio will produce a hundred-fold increase in internal AVC gain, which the IC's DSP cannot meet resolution requirements for audio processing. Therefore, for all practical implementations with reasonable gains, the 0.2 compression ratio should never be used. All IC's with AVC built in do not internally limit or process compression ratio values less than 0.2, so the user is responsible for inserting reasonable and allowable values for the compression ratio.

Max Gain (dB): This parameter sets the maximum gain of the algorithm. Typical values are between 0 and 18db, though +32 should be the limit of a typical AVC CHIP.

Minimum Gain: This parameter sets the minimum gain of the algorithm. Typical values are between 0 and -18db, though -64 should be the limit of a typical AVC CHIP.

Tracking Speed (ms): This parameter sets the rate at which the algorithm will adjust to compensate for changes in input level. Users may select a value from 0-15 ms.R

MPO (dBFS):	This parameter sets the maximum gain of the algorithm. Typical values are between 0 and -18db, though +18db should be the limit of a typical AVC CHIP.

Chip Instruction Set:	This parameter determines the sample rate/sets of the algorithm. Selecting a new sample rate/set will reload the algorithm memory with the presets associated to the selected instruction set.";

        /// <summary>
        /// Applies property changes, then refreshes module parameter ownership and notifies that
        /// recomputation and tuning are needed.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base runs first, so the stored property list is in its updated state before the
            // lookups below.
            base.Configure(sender, args);

            // Any additional plugin properties are setup/updated
            if (args.NewProperties.Any(e => e.OwnerUid == Uid))
            {
                // The check only requires one property owned by this Uid; once it passes, every
                // property in the list is applied, including any with another owner.
                foreach (PluginProperty p in args.NewProperties)
                {
                    UpdatePluginProperty(p);
                }
            }
            if (args.UpdatedProperties.Any(e => e.OwnerUid == Uid))
            {
                foreach (PluginProperty p in args.UpdatedProperties)
                {
                    UpdatePluginProperty(p);
                }
            }

            // Only boolean, numeric and numeric array parameters receive the Uid; parameters of
            // other types are left unchanged.
            foreach (IParameter p in _moduleParameters)
            {
                var test = p as BooleanParameter;
                if (test != null)
                {
                    test.ModuleId = Uid;
                    continue;
                }
                var test2 = p as NumericParameter;
                if (test2 != null)
                {
                    test2.ModuleId = Uid;
                    continue;
                }
                var test3 = p as NumericArrayParameter;
                if (test3 != null)
                {
                    test3.ModuleId = Uid;
                }
            }

            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Routes one property by name: it updates the stored copy, then either rebuilds pins or
        /// writes the value into the matching abstracted parameter. Names it does not recognise
        /// only update the stored copy.
        /// </summary>
        private void UpdatePluginProperty(PluginProperty p)
        {
            // The stored value changes only if a property with this name already exists;
            // SingleOrDefault throws if two share the name.
            if (_pluginProperties.Any(f => f.Name == p.Name))
            {
                _pluginProperties.SingleOrDefault(f => f.Name == p.Name).Value = p.Value;
            }

            if (p.Name == "NumChannels")
            {
                // A value that does not convert to an integer throws here, before any pins change.
                _numberOfChannels = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                // The rebuilt pin set is applied inside ADIAVCPins and then also passed to
                // NotifyPinChange.
                var pins = ADIAVCPins();
                NotifyPinChange(pins);
                return;
            }
            // For Enabled, a value of true converts to 1.0. The cast throws InvalidCastException
            // if the parameter with that name is not numeric.
            if (p.Name == "Enabled" || p.Name == "Maximum Gain (dB)" || p.Name == "Minimum Gain (dB)" || p.Name == "Tracking Speed (ms)" || p.Name == "MPO (dBFS)" || p.Name == "Fs (KHz)")
            {
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == p.Name)).Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture); ;
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == p.Name)).ModuleId = Uid;
                return;
            }
            if (p.Name == "Compression Ratio")
            {
                string sampleRate = Convert.ToString(p.Value, CultureInfo.InvariantCulture);
                sampleRate = sampleRate.Replace("kHz CHIP", "");
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == p.Name)).Value = Convert.ToDouble(sampleRate, CultureInfo.InvariantCulture);
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == p.Name)).ModuleId = Uid;
                return;
            }
            // The selection is cleared and then replaced with a single value, so the list
            // parameter always ends up with exactly one selected entry.
            if (p.Name == "Chip Instruction Set")
            {
                ((ListParameter)_abstractedParameters.Single(t => t.Name == p.Name)).SelectedValues.Clear();
                ((ListParameter)_abstractedParameters.Single(t => t.Name == p.Name)).SelectedValues.Add(Convert.ToString(p.Value, CultureInfo.CurrentCulture));
                ((ListParameter)_abstractedParameters.Single(t => t.Name == p.Name)).ModuleId = Uid;
            }
        }

        /// <summary>
        /// Builds the module parameter list: nine zero-valued target-defined numerics from the
        /// array, followed by individually named entries. Every entry is created with this Uid.
        /// </summary>
        private void SetupModuleParameters()
        {
            string[] inputSettings = new[] { "param_avc", "param_avc_shift", "param_avc_max", "param_avc_min", "param_mpo", 
                "param_avc_target_var", "param_avc_tc_var", "param_avc_ts_var", "param_avc_ct_var"};
            for (int i = 0; i < inputSettings.Count(); i++)
            {
                _moduleParameters.Add(new NumericParameter { Name = inputSettings[i], Value = 0, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
            }

            _moduleParameters.Add(new NumericParameter { Name = "param__slave_adr", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
            // A fixed array of 13 zeros; its length is set here and nothing in this class resizes
            // it.
            _moduleParameters.Add(new NumericArrayParameter { Name = "toIC", Values = new double[13], ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
            // Fs and IC_Ver are stored as 32-bit integers, while the other entries use the
            // target-defined format.
            _moduleParameters.Add(new NumericParameter { Name = "Fs", Value = 10, ModuleId = Uid, DataFormat = EDataFormat.Integer32 });
            _moduleParameters.Add(new NumericParameter { Name = "IC_Ver", Value = -1, ModuleId = Uid, DataFormat = EDataFormat.Integer32 });
            _moduleParameters.Add(new NumericParameter { Name = "IC_Reg_Write", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
            _moduleParameters.Add(new NumericParameter { Name = "IC_Reg_Read", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
            _moduleParameters.Add(new NumericParameter { Name = "IC_Cores_Used", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
            _moduleParameters.Add(new NumericParameter { Name = "IC_Sample_Rate", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
            _moduleParameters.Add(new NumericParameter { Name = "IC_Cores", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
            _moduleParameters.Add(new NumericParameter { Name = "SREst_raw", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
            _moduleParameters.Add(new NumericParameter { Name = "IC_FWLsb", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
            _moduleParameters.Add(new NumericParameter { Name = "IC_FWMsb", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
            _moduleParameters.Add(new NumericParameter { Name = "SR_Check", Value = 0.1, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
        }

        /// <summary>
        /// Rebuilds the pins so each side has one pin per channel. It repositions the existing
        /// pins, adds pairs when growing, deletes the last pins when shrinking, applies the change
        /// through Configure and returns it.
        /// </summary>
        private PinChangedEventArgs ADIAVCPins()
        {
            var p = new PinChangedEventArgs();
            int numOfTargetPins = 0;
            int numOfSourcePins = 0;
            // Every pin counts either as a target or, when IsTarget is false, as a source.
            foreach (PinDefinition d in _pinDefinitions)
            {
                if (d.IsTarget)
                {
                    numOfTargetPins++;
                }
                else
                {
                    numOfSourcePins++;
                }
            }

            // Pins are spread evenly with a gap of 1/(channels+1). For example, 4 channels give a
            // spacing of 0.2, so pins sit at heights 0.2, 0.4, 0.6 and 0.8.
            double targetIndex = (1.0 / (_numberOfChannels + 1));
            double sourceIndex = (1.0 / (_numberOfChannels + 1));

            // Each pass scans forward from the last pin found to the next target pin, so the first
            // pins in list order are repositioned, in that order.
            int index = -1;
            for (int i = 0; i < Math.Min(_numberOfChannels, numOfTargetPins); i++)
            {
                for (int j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                _pinDefinitions[index].RelativePosition = new Position(0, (i + 1) * targetIndex);
                p.UpdatedPins.Add(_pinDefinitions[index]);
            }

            // Same forward scan for source pins, which are placed on the right edge at x = 1.
            index = -1;
            for (int i = 0; i < Math.Min(_numberOfChannels, numOfSourcePins); i++)
            {
                for (int j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                _pinDefinitions[index].RelativePosition = new Position(1, (i + 1) * sourceIndex);
                p.UpdatedPins.Add(_pinDefinitions[index]);
            }

            // New pins are added only when both sides have the same count, one target and one
            // source per missing channel. Going from 2 to 4 channels adds PIN_I2, PIN_O2, PIN_I3
            // and PIN_O3 at heights 0.6 and 0.8.
            if (numOfTargetPins == numOfSourcePins)
            {
                for (int i = numOfTargetPins; i < _numberOfChannels; i++)
                {
                    p.NewPins.Add(new PinDefinition { Name = "PIN_I" + i.ToString(CultureInfo.CurrentCulture), PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, (i + 1) * targetIndex), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
                    p.NewPins.Add(new PinDefinition { Name = "PIN_O" + i.ToString(CultureInfo.CurrentCulture), PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, (i + 1) * sourceIndex), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
                }
            }

            // When shrinking, the loop scans backward from the end and deletes target pins from
            // the last one found. Going from 3 target pins to 1 deletes the last two, while the
            // first pin was already repositioned above.
            index = _pinDefinitions.Count;
            for (; numOfTargetPins > _numberOfChannels; numOfTargetPins--)
            {
                for (int j = index - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                p.DeletedPins.Add(_pinDefinitions[index]);
            }

            // Same backward deletion for surplus source pins; index restarts at the list end so
            // the scan starts again from the end.
            index = _pinDefinitions.Count;
            for (; numOfSourcePins > _numberOfChannels; numOfSourcePins--)
            {
                for (int j = index - 1; j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                p.DeletedPins.Add(_pinDefinitions[index]);
            }

            // The change is applied to this plugin here, before the caller receives the same
            // object.
            Configure(this, p);
            return p;
        }

        #endregion
    }
}
