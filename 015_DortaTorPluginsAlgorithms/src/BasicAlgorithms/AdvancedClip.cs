/*
 * Defines a processing-block plugin whose user-chosen level count decides how many paired input
 * and output pins it exposes and where they sit on its shape. The constructor registers the
 * tunable parameters and four user settings, then pushes those settings through Configure, so the
 * defaults go through the same routing as later edits. Configure hands each new or updated setting
 * to ConfigureAlgorithm. That method copies the threshold and boost settings into the matching
 * parameter objects and, for NumLevels, rebuilds the pin layout through UpdatePinDefinitions. The
 * rebuild repositions existing pins, adds or lists pins for deletion, and returns the change set
 * that is then announced with NotifyPinChange. Parameters are looked up by exact name, so the
 * names used in the constructor and in ConfigureAlgorithm must stay identical.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// The identity strings below tie the block to its compute routine, UI view and tree location,
    /// while both the pin count and RepCount follow the NumLevels setting.
    /// </summary>
    public abstract class AdvancedClip : BaseAlgorithm
    {
        /// <summary>
        /// Cached level count read by UpdatePinDefinitions; it starts at 1, matching the NumLevels
        /// default, and is overwritten whenever a NumLevels setting arrives.
        /// </summary>
        private int _numLevels = 1;

        public AdvancedClip()
        {
            // A fixed set of 24 coefficients, registered below as an array parameter; this class
            // never reads the values itself.
            var elipLo = new[]
            {
                -0.04596177559955278, 0.003473246368434003, 0.00022319426456463537, 0.000009737621548835053,
                0.267377396852577, -0.051838967230922264, -0.004956121324966876, -0.00029267043574182435,
                -0.506259991207779, 0.318044488382684, 0.04445807342105452, 0.003537426012560279,
                0.0527953531196875, -1.0102505514051718, -0.20188412962952388, -0.02151506622707472,
                0.9934944056907902, 1.6761046026490151, 0.4655068466096278, 0.06593065049937634,
                0.0001824948095, -0.17325224270091976, 0.5623471401811034, 0.918443316500435
            };

            // Three cutoff values, likewise only handed to AddNumericArrayParam.
            var ellipCd = new[]
            {
                1.5615744305514822, 3.1354447227608505, 4.709315014970218
            };

            // These registrations must come before the Configure call at the end of the
            // constructor, because ConfigureAlgorithm looks up Threshold (dB) and Boost by name
            // and dereferences the SingleOrDefault result without a null check.
            AddNumericParam("Threshold (dB)", true, 0.1, 0.9, 0.1);
            AddBooleanParam("Boost", true, true);
            AddNumericArrayParam("Elliptical Filter Coefficient", false, elipLo);
            AddNumericArrayParam("Elliptical Filter Cutoff Frequency", false, ellipCd);

            // Module-level parameters, each seeded at 1.0 and stamped with this instance's Uid; of
            // these, only Threshold (dB) has its ModuleId refreshed later, in ConfigureAlgorithm.
            _moduleParameters.Add(new NumericParameter
            {
                Name = "Threshold (dB)",
                Value = 1.0,
                ModuleId = Uid
            });

            _moduleParameters.Add(new NumericParameter
            {
                Name = "Scaling Factor (scaling peak)",
                Value = 1.0,
                ModuleId = Uid
            });

            _moduleParameters.Add(new NumericParameter
            {
                Name = "Scaling factor (preventing clipping)",
                Value = 1.0,
                ModuleId = Uid
            });

            // The four user settings are bundled as new properties so that Configure handles the
            // defaults like a user edit: NumLevels builds the initial pins, Noise Threshold (dB)
            // and Boost are copied into parameters, and Resilience matches no branch in
            // ConfigureAlgorithm.
            var config = new PluginPropertyChangedEventArgs();
            config.NewProperties.Add(AddPluginProperty("Boost", true, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));
            config.NewProperties.Add(AddPluginProperty("Noise Threshold (dB)", 0.5,
                EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            config.NewProperties.Add(AddPluginProperty("Resilience", 0.9, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));
            config.NewProperties.Add(AddPluginProperty("NumLevels", _numLevels,
                EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            Configure(this, config);

            // This runs after Configure so that the NumLevels property already exists; Single
            // throws if it is missing or duplicated. The item source limits the UI choice to the
            // collection GenerateUIntCollection builds for 1 and 20.
            _pluginProperties.Single(x => x.Name == "NumLevels").Description = "Number of Unique Channel Names";
            _pluginProperties.Single(x => x.Name == "NumLevels").ItemSource = GenerateUIntCollection(1, 20);
        }

        public override string ComputeReference => "BasicAlgorithms.AdvClipCore";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Reads the NumLevels value with invariant culture; if no property of that name exists,
        /// the count is 0.
        /// </summary>
        public override int RepCount => _pluginProperties.Any(t => t.Name == "NumLevels") ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "NumLevels")?.Value, CultureInfo.InvariantCulture) : 0;

        public override string Caption => "Advanced Clipping and Limiting";

        public override string UiReference => "BasicAlgorithms.AdvancedClip";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => @"BasicAlgorithms.AdvClipCore";

        public override string Documentation => 
            "The Advanced Clip algorithm is used to attenuate signal levels above a specified threshold (Threshold (%FS)) via " +
            "a clipping function, after low passing the signal to remove high-frequency components. The arctangent function is " +
            "used to scale the amplitude of the signal before zero filtering and clipping, after which the function value is " +
            " smoothly reduced back to unity. An optional boost function creates a frequency-dependent gain that selectively " +
            "amplifies low-level components of the signal by a factor defined by the ratio of the full-scale value (+/- 1) and " +
            "the clipping threshold. This operation is conducted after auto-whitening the signal by dividing out its power in " +
            "a smoothly time-varying way, and applying a calibrated, low-order, elliptical bandpass filter-this provides the " +
            "boosted target a smooth onset without affecting the transient response within a reasonable bandwidth." +
            "\n" +
            "[Review] The boost operation, from code review, obscures the portion of the output signal above the threshold by " +
            "amplifying song syllables so that they no longer provide effective training examples for definition of the target. " +
            "This is actually an issue, since several similar syllables can get amplified enough to be masked at the output." +
            "\n" +
            "[Review] If the boost option is used, that is, boost is set to True then once the clipping procedure is performed," +
            "a normalized elliptical filter is applied to the clipped signal to enhance certain frequencies from the clipped" +
            " signal." +
            "\n" +
            "Inputs" +
            "Input: Source waveform." +
            "Parameters" +
            "Attack Time (Sec): The amount of time taken at the start of a clip for the process to kick-in, generally a small portion will be left out and that is the attack time." +
            "Boosting Factor: The amplitude factor used to boost clipped data." +
            "Boosting Parameters: Elliptical filter parameters." +
            "Threshold (%FS): The maximum peak-peak voltage the signal can have." +
            "Outdir: The channel name to render the transformed output on.";

        public override string Description => 
            "Threshold (%FS) >> Set the maximum value that the signal amplitude can have." +
            "Attack Time (Sec) >> Set value of attack time constant (s) used in an exponentially decaying window shape applied " +
            "during spectral auto-whitening pre-filter, which smoothly reduces the first values of the input signal down to the " +
            "noise floor before a high-pass filter is performed to zero the leading portion of the signal." +
            "Boost Factor >> The boosting factor that scales the power and minimum-value estimates from the auto-whitening " +
            "output signal equally, making it independent of the auto-whitening itself; increasing this factor amplifies the " +
            "minimum power and, in turn, amplifies the filtered auto-whitening boosting signal by the same amount." +
            "Boost Parameters >> the parameters to the elliptical band-pass filter. Listed as a vector of zeros, poles, and gain." +
            "\n" +
            "[Review] The parameters for the Boosting Elliptical Bandpass Filter are hard coded, which means that " +
            "customization to specific tasks cannot be easily realized." +
            "[Review] The Boost command is confusing and should be removed if possible.This function boosts low-level song " +
            "syllables which should be considered background and not included here." +
            "Output Channel within Dashboard tree >> Children of the algorithm that are connected to the algorithm output pins." +
            "\n";

        /// <summary>
        /// Base handling runs first, then new properties are applied before updated ones, and
        /// ComputeAndTuneNotify fires once the whole batch is applied.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            foreach (var property in args.NewProperties)
            {
                ConfigureAlgorithm(property);
            }

            foreach (var property in args.UpdatedProperties)
            {
                ConfigureAlgorithm(property);
            }
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Maps one setting onto internal state by name. NumLevels is matched ignoring case, but
        /// the other names must match exactly. Noise Threshold (dB) is written into the Threshold
        /// (dB) parameter value, and Boost into the Boost parameter, each restamped with Uid. An
        /// unmatched name changes nothing here.
        /// </summary>
        private void ConfigureAlgorithm(PluginProperty property)
        {
            if (property.Name.Equals("NumLevels", StringComparison.CurrentCultureIgnoreCase))
            {
                // For example, a value of "4" sets four levels; the pin rebuild that follows reads
                // this field, so it must be assigned first.
                _numLevels = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);

                // The change set is built and applied inside UpdatePinDefinitions, then announced
                // to listeners here.
                var args = UpdatePinDefinitions();
                NotifyPinChange(args);
            }
            else if (property.Name == "Noise Threshold (dB)")
            {
                (_abstractedParameters.SingleOrDefault(t => t.Name == "Threshold (dB)") as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.SingleOrDefault(t => t.Name == "Threshold (dB)") as NumericParameter).ModuleId = Uid;
                (_moduleParameters.SingleOrDefault(t => t.Name == "Threshold (dB)") as NumericParameter).ModuleId = Uid;
            }

            else if (property.Name == "Boost")
            {
                (_abstractedParameters.SingleOrDefault(t => t.Name == "Boost") as BooleanParameter).Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.SingleOrDefault(t => t.Name == "Boost") as BooleanParameter).ModuleId = Uid;
            }
            // Runs for every property, whether or not a branch matched.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Brings the pin list in line with _numLevels: inputs sit on the left edge (x = 0) and
        /// outputs on the right (x = 1), spaced evenly. Pins are not removed from _pinDefinitions
        /// here; surplus ones are only listed in DeletedPins of the returned args.
        /// </summary>
        private PinChangedEventArgs UpdatePinDefinitions()
        {
            var config = new PinChangedEventArgs();

            int targetLength = 0;
            int sourceLength = 0;

            // Every pin is counted as either a target (input) or a source (output).
            foreach (var pin in _pinDefinitions)
            {
                if (pin.IsTarget) targetLength++;
                else sourceLength++;
            }
            // Vertical spacing between pins. With 3 levels it is 1/4, giving positions 0.25, 0.5
            // and 0.75; the +1 keeps the last pin off the bottom edge.
            double multiplierInput = 1 / ((double)_numLevels + 1);
            double multiplierOutput = 1 / ((double)_numLevels + 1);

            // Index of the last matched pin, so each inner search resumes after it and walks the
            // inputs in list order.
            int tempIndex = -1;

            // Only the first min(levels, existing inputs) inputs are repositioned; any surplus
            // inputs keep their old position because they are listed for deletion further down.
            for (int i = 0; i < Math.Min(_numLevels, targetLength); i++)
            {
                for (int j = tempIndex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        tempIndex = j;
                        break;
                    }
                }
                // The i-th input goes to height (i+1) times the spacing, so existing and new pins
                // share one evenly spaced column.
                _pinDefinitions[tempIndex].RelativePosition = new Position(0, (i + 1) * multiplierInput);
                config.UpdatedPins.Add(_pinDefinitions[tempIndex]);
            }

            tempIndex = -1;
            // Same pass for outputs on the right edge, restarting the search from the start of the
            // list.
            for (int i = 0; i < Math.Min(_numLevels, sourceLength); i++)
            {
                for (int j = tempIndex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        tempIndex = j;
                        break;
                    }
                }
                _pinDefinitions[tempIndex].RelativePosition = new Position(1, (i + 1) * multiplierOutput);
                config.UpdatedPins.Add(_pinDefinitions[tempIndex]);
            }

            // New pins are added only when the input and output counts are equal, and always in
            // Input/Output pairs, so the counts stay equal; if they differ, nothing is added.
            // Example: with 2 of each and 4 levels, the spacing is 0.2, the existing pins move to
            // 0.2 and 0.4, Input2/Output2 land at 0.6 and Input3/Output3 at 0.8.
            if (targetLength == sourceLength)
            {
                // Names and positions continue from the existing count, so the index starts at
                // targetLength.
                for (int i = targetLength; i < _numLevels; i++)
                {
                    config.NewPins.Add(new PinDefinition()
                    {
                        Name = "Input" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * multiplierInput),
                        ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });

                    config.NewPins.Add(new PinDefinition()
                    {
                        Name = "Output" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (i + 1) * multiplierOutput),
                        ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Surplus inputs are taken from the end of the list, with each search stepping
            // backward from the previous match. For example, with 4 inputs and 1 level, the last
            // three inputs are listed for deletion and the first, repositioned above at 0.5,
            // stays.
            tempIndex = _pinDefinitions.Count;
            for (int i = targetLength; i > _numLevels; i--)
            {
                for (int j = tempIndex - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        tempIndex = j;
                        break;
                    }
                }
                config.DeletedPins.Add(_pinDefinitions[tempIndex]);
            }

            // Same backward selection for surplus outputs.
            tempIndex = _pinDefinitions.Count;
            for (int i = sourceLength; i > _numLevels; i--)
            {
                for (int j = tempIndex - 1; j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        tempIndex = j;
                        break;
                    }
                }
                config.DeletedPins.Add(_pinDefinitions[tempIndex]);
            }
            // The pin change set is passed to Configure before the same args are returned to the
            // caller for NotifyPinChange.
            Configure(this, config);
            return config;
        }
    }
}
