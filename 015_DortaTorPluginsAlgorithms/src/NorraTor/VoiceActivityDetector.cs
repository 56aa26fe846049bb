/*
 * Defines a signal-processing plugin block with one input pin, four output pins and five
 * user-editable numeric properties whose defaults come from the private fields. The constructor
 * registers the pins and then the properties through the two Configure overloads. The property
 * overload sends new properties owned by this plugin to AddNewProperties and updated ones to
 * UpdateProperties, then calls ComputeAndTuneNotify. AddNewProperties turns each recognised
 * property into an entry in _abstractedParameters, which carries the user value, and an entry in
 * _moduleParameters, which carries a fixed module-side name and gets no value here.
 */
using System;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    /// <summary>
    /// Declared abstract, so instances exist only through derived classes, and this constructor
    /// runs for each of them.
    /// </summary>
    public abstract class VoiceActivityDetector : BaseAlgorithm
    {
        public VoiceActivityDetector()
        {
            // All pins are collected into one args object and passed in a single Configure call.
            // The input sits at x 0, and the four outputs sit at x 1, spaced 0.2 apart from 0.2 to
            // 0.8. The boolean is true only for In1.
            var initArgs = new PinChangedEventArgs();
            initArgs.NewPins.Add(InsertPin("In1", true, new Position(0, 0.5)));
            initArgs.NewPins.Add(InsertPin("Level_Flag", false, new Position(1, 0.2)));
            initArgs.NewPins.Add(InsertPin("Duration_Flag", false, new Position(1, 0.4)));
            initArgs.NewPins.Add(InsertPin("Output2", false, new Position(1, 0.6)));
            initArgs.NewPins.Add(InsertPin("Output3", false, new Position(1, 0.8)));
            Configure(this, initArgs);

            // Field initializers run before the constructor body, so these values are the field
            // defaults, for example 30 for SamplingFrequency. Setting OwnerUid to Uid makes the
            // ownership check in Configure pass.
            var initProperties = new PluginPropertyChangedEventArgs();
            initProperties.NewProperties.Add(new PluginProperty {Name = "SamplingFrequency", Value = _sampleRate, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting});
            initProperties.NewProperties.Add(new PluginProperty {Name = "NoiseLevel", Value = _noiseLevel, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting});
            initProperties.NewProperties.Add(new PluginProperty {Name = "ThresholdFactor", Value = _thresholdFactor, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting});
            initProperties.NewProperties.Add(new PluginProperty {Name = "HangOverTime", Value = _hangOverTC, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting});
            initProperties.NewProperties.Add(new PluginProperty {Name = "MinShortSpeechTime", Value = _minShortSpeech, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting});
            // This call reaches AddNewProperties. Its SamplingFrequency branch needs a property
            // whose name contains "Address" to already be in _pluginProperties; otherwise
            // FirstOrDefault yields null and reading .Name throws a NullReferenceException.
            Configure(this, initProperties);
        }

        /// <summary>
        /// In the shown code these defaults are read only by the constructor. Later property
        /// changes do not write back to them.
        /// </summary>
        private double _sampleRate = 30;
        private double _noiseLevel = 1000;
        private double _thresholdFactor = 20;
        private double _hangOverTC = 2;
        private double _minShortSpeech = 500;

        public override string ComputeReference { get; } = "VAD_rev4_20_30_50_120_2_1K_Flag";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Voice Activity Detector";

        public override string UiReference => "/AlgorithmsInterfaces;component/NorraTor/VoiceActivityDetector_UI.xaml";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy { get; } = "Base;RALDARENSignalProcessing;Detectors;Data_Detection;Voice_Activity_Detector";

        public override string Documentation => "Voice Activity Detector (VAD) can be an essential building block in many voice applications, by detecting the processes also for noise assessment. RALDAREN provides its own reference implementation of a Voice Activity Detector (VAD) algorithm on its CROSScore® VoiceDSP and SHARC+ processors for different audio filter and frame rates. This is part of the SOS-VoIP software library available for the Audio & Voice processors. RALDAREN's VAD is based on activity based noise smoothing concept: the gain is reduced by a factor that depends on inbound frame energy and the least mean squares (LMS) estimate of the noise. It has configurable threshold factor that works best with 3 dB.";

        public override string Description => "Voice Activity Detector";

        /// <summary>
        /// The steps run in a fixed order: base handling first, then additions, then updates.
        /// ComputeAndTuneNotify runs on every call, even when no property belongs to this plugin.
        /// The Any checks only gate the calls: once one owned property is present, all entries in
        /// the args are processed.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                AddNewProperties(args);
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                UpdateProperties(args);
            }

            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Both lists are filled with Add. Clearing them stops a later round of new properties from
        /// adding duplicate entries next to the old ones.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        private void AddNewProperties(PluginPropertyChangedEventArgs i)
        {
            foreach (PluginProperty propertyReference in i.NewProperties)
            {
                if (propertyReference.Name.Equals("SamplingFrequency", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = propertyReference.Name,
                        Value = Convert.ToDouble(propertyReference.Value),
                        ModuleId = Uid
                    });
                    // The second abstracted entry copies the name and the integer value of the
                    // first "Address" property, with an allowed range of 1 to 100000. If that
                    // value is not an integer, Convert.ToInt32 rounds or throws.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = _pluginProperties.FirstOrDefault(x => x.Name.Contains("Address")).Name,
                        Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("Address")).Value),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 100000
                    });
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "_sFrequency",
                        ModuleId = Uid
                    });
                    // This fixed four-element table is added with the sampling-frequency entries
                    // and does not depend on any property value.
                    var pTable = new[] {0.25, 0.25, 0.5, 0.5};
                    _moduleParameters.Add(new NumericArrayParameter
                    {
                        Name = "_pTable",
                        Values = pTable,
                        ModuleId = Uid
                    });
                }
                else if (propertyReference.Name.Equals("NoiseLevel", StringComparison.CurrentCultureIgnoreCase))
                {
                    // NoiseLevel maps to the module name "_noiseLevel". Each branch below follows
                    // the same pattern with its own module name.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = propertyReference.Name,
                        Value = Convert.ToDouble(propertyReference.Value),
                        ModuleId = Uid
                    });
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "_noiseLevel",
                        ModuleId = Uid
                    });
                }
                else if (propertyReference.Name.Equals("ThresholdFactor", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = propertyReference.Name,
                        Value = Convert.ToDouble(propertyReference.Value),
                        ModuleId = Uid
                    });
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "_thFactor",
                        ModuleId = Uid
                    });
                }
                else if (propertyReference.Name.Equals("HangOverTime", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = propertyReference.Name,
                        Value = Convert.ToDouble(propertyReference.Value),
                        ModuleId = Uid
                    });
                    // The module-side name is spelled "_speechHoldoVerTC", and any consumer that
                    // matches by name must use exactly this spelling.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "_speechHoldoVerTC",
                        ModuleId = Uid
                    });
                }
                else if (propertyReference.Name.Equals("MinShortSpeechTime", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = propertyReference.Name,
                        Value = Convert.ToDouble(propertyReference.Value),
                        ModuleId = Uid
                    });
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "_minShortSpeech",
                        ModuleId = Uid
                    });
                }
            }
        }

        /// <summary>
        /// Only the abstracted parameters are refreshed, through the base helper. The
        /// _moduleParameters entries keep the names set in AddNewProperties.
        /// </summary>
        private void UpdateProperties(PluginPropertyChangedEventArgs i)
        {
            UpdateAbstractParameters(i.UpdatedProperties);
        }
    }
}
