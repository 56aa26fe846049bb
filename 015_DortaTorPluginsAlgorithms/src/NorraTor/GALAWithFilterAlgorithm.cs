/*
 * Defines an abstract plugin algorithm module whose constructor registers, in order, its tunable
 * parameters, nine numeric module parameters at offsets 0 to 8, one analog audio "Reference" input
 * pin and a set of user-setting plugin properties with matching bounds. The pin and property
 * definitions are passed back through Configure, so the initial setup takes the same path as later
 * changes. The Configure override pushes new and updated properties into plugin properties,
 * abstract parameters and module parameters, then rebuilds channels from _numberOfChannels and
 * ends with ComputeAndTuneNotify. RepCount and the fixed-string overrides expose the module to its
 * host.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    [ModuleId("A09009")]
    public abstract class GALAWithFilterAlgorithm : BaseAlgorithm
    {
        #region Private Members

        /// <summary>
        /// Number of channels
        /// </summary>
        private uint _numberOfChannels;

        /// <summary>
        /// Number of reps
        /// </summary>
        private List<string> _eStandardRepNumbers;

        #endregion Private Members

        /// <summary>
        /// The three regions run in a fixed order: parameters first, then the pin, then the
        /// properties, whose Configure call also forwards them to the parameter update methods.
        /// </summary>
        public GALAWithFilterAlgorithm()
        {
            #region 1 - Module Parameters Definition

            // Starts at 1; it is the initial value of the NumberOfChannels property and is passed
            // unchanged to UpdateChannels on every Configure call.
            _numberOfChannels = 1;

            // List parameters
            _eStandardRepNumbers = new List<string> { "One", "Eight" };
            // The same list instance is passed for both list arguments.
            AddListParam("EStandard_RepNb", true, _eStandardRepNumbers, _eStandardRepNumbers);

            // Boolean parameters
            AddBooleanParam("VarianceFilter", true, false);
            AddBooleanParam("OutputErrorSignal", true, true);

            // Numeric parameters
            // Fill algorithm parameters
            AddNumericParam("RepNumber", true, 0, 1, 0);
            // FS is also read as a divisor when the ErrorPath and SecondaryPath defaults are
            // computed below.
            AddNumericParam("FS", true, 0, 100000, 48000);
            AddNumericParam("Offset_Init", true, -20, 20, 0);
            AddNumericParam("CutOffFrequency", true, 20, 20000, 1000);
            AddNumericParam("ConvergenceTime", true, 0, 15, 1.4);
            AddNumericParam("OffsetNoise", true, -12.6, 12.6, 0);
            AddNumericParam("StepSize", true, 0.010, 1, 0.1);
            AddNumericParam("FFT_Size", true, 0, 15, 0);
            // These two locals are used only to derive the ErrorPath and SecondaryPath default
            // values.
            var freqEr0 = 1.0;
            var freqSi0 = -3.0;

            // Fill module parameters
            AddNumericModuleParam("Error", 0.01);
            // Single throws if no parameter or more than one has this name, and the as cast yields
            // null for a non-numeric parameter, so the next line would then throw. The same holds
            // for each lookup below.
            var errorParameter = _moduleParameters.Single(t => t.Name == "Error") as NumericParameter;
            // Error, Compensated, Noise, Ambient and Ref take consecutive offsets 0 to 4, all in
            // MemWrite mode and in the "Signals" group.
            errorParameter.Offset = 0;
            errorParameter.Mode = EPackageMode.MemWrite;
            errorParameter.Group = "Signals";

            AddNumericModuleParam("Compensated", 0.01);
            var compensatedParameter = _moduleParameters.Single(t => t.Name == "Compensated") as NumericParameter;
            compensatedParameter.Offset = 1;
            compensatedParameter.Mode = EPackageMode.MemWrite;
            compensatedParameter.Group = "Signals";

            AddNumericModuleParam("Noise", 0.01);
            var noiseParameter = _moduleParameters.Single(t => t.Name == "Noise") as NumericParameter;
            noiseParameter.Offset = 2;
            noiseParameter.Mode = EPackageMode.MemWrite;
            noiseParameter.Group = "Signals";

            AddNumericModuleParam("Ambient", 0.01);
            var ambientParameter = _moduleParameters.Single(t => t.Name == "Ambient") as NumericParameter;
            ambientParameter.Offset = 3;
            ambientParameter.Mode = EPackageMode.MemWrite;
            ambientParameter.Group = "Signals";

            AddNumericModuleParam("Ref", 0.01);
            var refParameter = _moduleParameters.Single(t => t.Name == "Ref") as NumericParameter;
            refParameter.Offset = 4;
            refParameter.Mode = EPackageMode.MemWrite;
            refParameter.Group = "Signals";

            // StepSize and FFT_Size also exist as numeric parameters above; these module copies
            // take offsets 5 and 6 but keep their default mode and group.
            AddNumericModuleParam("StepSize", 0.01);
            (_moduleParameters.Single(t => t.Name == "StepSize") as NumericParameter).Offset = 5;

            AddNumericModuleParam("FFT_Size", 0.0);
            (_moduleParameters.Single(t => t.Name == "FFT_Size") as NumericParameter).Offset = 6;

            // The value is 10 raised to (1.0 / FS) / 20. With FS at 48000, the exponent is about
            // 1.04e-6 and err is about 1.0000024. If FS is 0, 1.0 / FS is positive infinity and
            // err becomes infinity.
            var err = Math.Pow(10, (freqEr0 / FS) / 20);
            AddNumericModuleParam("ErrorPath", err);
            (_moduleParameters.Single(t => t.Name == "ErrorPath") as NumericParameter).Offset = 7;

            // Same formula with -3.0, so sn is slightly below 1. With FS at 0 the exponent is
            // negative infinity and sn becomes 0.
            var sn = Math.Pow(10, (freqSi0 / FS) / 20);
            AddNumericModuleParam("SecondaryPath", sn);
            (_moduleParameters.Single(t => t.Name == "SecondaryPath") as NumericParameter).Offset = 8;

            #endregion 1 - Module Parameters Definition

            #region 2 - Module Channels Definition

            var pinChannelDefinition = new PinChangedEventArgs();
            // The only pin is a target and not a source, so the module takes audio in through it
            // but exposes no output pin here.
            pinChannelDefinition.NewPins.Add(new PinDefinition
                                     {
                                         Name = "Reference",
                                         PinType = EPinType.Analog,
                                         DataType = EDataType.Audio,
                                         IsTarget = true,
                                         IsSource = false,
                                         IsEnabled = true,
                                         RelativePosition = new Position(0, 0.3),
                                         ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                                         type = typeof(IChannel)
                                     });
            // Calls the pin-change overload of Configure, not the property override below.
            Configure(this, pinChannelDefinition);

            #endregion 2 - Module Channels Definition

            #region 3 - Algorithm Properties Definition

            var algoProperties = new PluginPropertyChangedEventArgs();
            algoProperties.NewProperties.Add(AddPluginProperty("NumberOfChannels", _numberOfChannels, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // IndexOf("One") is 0, so RepNumber starts at the first list entry.
            algoProperties.NewProperties.Add(AddPluginProperty("RepNumber", _eStandardRepNumbers.IndexOf("One"), EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            algoProperties.NewProperties.Add(AddPluginProperty("Offset_Init", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            algoProperties.NewProperties.Add(AddPluginProperty("OffsetNoise_Min", -20, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            algoProperties.NewProperties.Add(AddPluginProperty("OffsetNoise_Max", 20, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            algoProperties.NewProperties.Add(AddPluginProperty("StepSize", 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            algoProperties.NewProperties.Add(AddPluginProperty("StepSize_Min", 0.010, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            algoProperties.NewProperties.Add(AddPluginProperty("StepSize_Max", 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            algoProperties.NewProperties.Add(AddPluginProperty("FFT_Size", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            algoProperties.NewProperties.Add(AddPluginProperty("FFT", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            algoProperties.NewProperties.Add(AddPluginProperty("FFT_Max", 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            algoProperties.NewProperties.Add(AddPluginProperty("CutOffFrequency", 1000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            algoProperties.NewProperties.Add(AddPluginProperty("FC_Min", 20, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            algoProperties.NewProperties.Add(AddPluginProperty("FC_Max", 20000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            algoProperties.NewProperties.Add(AddPluginProperty("OffsetNoise", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            algoProperties.NewProperties.Add(AddPluginProperty("NoiseOffset_Min", -12.6, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            algoProperties.NewProperties.Add(AddPluginProperty("NoiseOffset_Max", 12.6, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            algoProperties.NewProperties.Add(AddPluginProperty("ConvergenceTime", 1.4, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            algoProperties.NewProperties.Add(AddPluginProperty("TimeMax", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            algoProperties.NewProperties.Add(AddPluginProperty("TimeMax_Max", 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            algoProperties.NewProperties.Add(AddPluginProperty("VarianceFilter", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            algoProperties.NewProperties.Add(AddPluginProperty("OutputErrorSignal", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // This call reaches the override below, so channel updates and ComputeAndTuneNotify
            // already run during construction.
            Configure(this, algoProperties);

            // This runs after Configure, so the description and the 1 to 20 item source are not
            // part of the arguments that Configure processed.
            var recipeModeProperty = _pluginProperties.Single(t => t.Name == "NumberOfChannels");
            recipeModeProperty.Description = "ESTANDARD_REP_NUMBER";
            recipeModeProperty.ItemSource = GenerateUIntCollection(1u, 20u);

            #endregion 3 - Algorithm Properties Definition
        }

        /// <summary>
        /// Each call may carry new properties, updated properties or both. Channel rebuilding and
        /// the compute notification run in every case, even when both lists are empty.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // New properties go through the same three update steps as updated ones, and they are
            // applied first when both lists are present.
            if (args.NewProperties.Any())
            {
                UpdatePluginProperties(args.NewProperties);
                UpdateAbstractParameters(args.NewProperties);
                UpdateModuleParameters(args.NewProperties);
            }

            if (args.UpdatedProperties.Any())
            {
                UpdatePluginProperties(args.UpdatedProperties);
                UpdateAbstractParameters(args.UpdatedProperties);
                UpdateModuleParameters(args.UpdatedProperties);
            }

            // The channel count comes from _numberOfChannels, not from the NumberOfChannels
            // property value.
            var eventChannel = UpdateChannels(args, _numberOfChannels, true, true);
            NotifyPinChange(eventChannel);

            // Runs last, after properties, parameters and channels have all been updated.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Returns 0 when no NumberOfChannels property exists, and throws if there are duplicates.
        /// With the default value of 1u the result is 1. A value above int.MaxValue makes
        /// Convert.ToInt32 throw an OverflowException.
        /// </summary>
        public override int RepCount => _pluginProperties.Any(t => t.Name == "NumberOfChannels") ? Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == "NumberOfChannels").Value, System.Globalization.CultureInfo.CurrentCulture) : 0;

        /// <summary>
        /// The remaining overrides return fixed values and depend on no instance state.
        /// </summary>
        public override string ComputeReference => "GenericID";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string LicenseCategory => "RALDARENAuthoringToolSubCategory";

        public override string Caption => "Caption";

        public override string Documentation => "PluginDoc";

        public override string TreeHierarchy => "TreeHierarchy";

        public override string UiReference => "UiReference";

        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Returns the same string that names the VarianceFilter boolean parameter and property.
        /// </summary>
        public override string Description => "VarianceFilter";
    }
}
