/*
 * Defines a four-band compressor plugin block and routes its property events. The constructor
 * registers an input pin and an output pin, then sends all default settings through Configure as
 * one property event. Configure passes events owned by this instance to ConfigureNewProperties and
 * ConfigureUpdatedProperties. Edits whose names contain the Bypass text build read requests for
 * three device values, named after the current band and value type. Events whose sender is an
 * ITargetCommunicator are decoded by ProcessDeviceReadValues. CreateSplitFilters turns a split
 * type code and a frequency into the list of filter sections that ComputeFilterCoefficients
 * stores.
 */
namespace DortaTor.Plugins.Algorithms.DynamicProcessors
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;

    using DortaTor.Plugins.Channels;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Components;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Modules;
    using DortaTor.TypeDefinitions.Operations;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;

    #endregion using Directives

    /// <summary>
    /// Class containing Root Mean Square 4BandCompressor Algorithm Properties
    /// </summary>
    public abstract partial class RMS4BandCompressor : BaseAlgorithm
    {
        /// <summary>
        /// Linear gain per band. The constructor replaces the single starting entry with bandsCount
        /// ones, and ComputeBandGains later swaps in a new collection built from a Thresholds
        /// property.
        /// </summary>
        private Collection<double> bandGains = new Collection<double> { 1 };
        /// <summary>
        /// Linear threshold that ProcessDeviceReadValues builds from the last OverlapMid1Thrshld
        /// reading plus thresholdFraction scaled by 2^-24. It feeds the make-up dB value computed
        /// on the next OverlapMid2Thrshld reading.
        /// </summary>
        private double thresholdLevel = 1;
        /// <summary>
        /// Square of outputGain, refreshed on each OverlapMid2Thrshld reading before the make-up dB
        /// value is formed.
        /// </summary>
        private double makeupGainSquared = 1;
        /// <summary>
        /// Last decoded OverlapMid2Thrshld reading; the next OverlapMid1Thrshld reading folds it
        /// into thresholdLevel.
        /// </summary>
        private double thresholdFraction = 1;
        /// <summary>
        /// Linear gain from the last OutGainThrshld reading. It starts at 1, so a make-up
        /// calculation made before any such reading multiplies by 1.
        /// </summary>
        private double outputGain = 1;
        /// <summary>
        /// Passed to UpdateChannels and used as the starting value of SrPropertyName.
        /// </summary>
        private readonly uint channelCount = 1;
        /// <summary>
        /// Sizes the initial bandGains (53 entries by default). The BandsCount property later
        /// overwrites this value without resizing bandGains.
        /// </summary>
        private int bandsCount = 53;
        /// <summary>
        /// Set from CurrentBandSelector in ConfigureNewProperties and appended as digits to the
        /// names of the read parameters added for TuneButton.
        /// </summary>
        private int currentValueType;
        /// <summary>
        /// Band index from TuneButton; appended to read-parameter names and to the intra-plugin
        /// message names sent by ProcessDeviceReadValues.
        /// </summary>
        private int currentBand;

        /// <summary>
        /// Replaced by a new AlgDataStructure on every ComputeFilterCoefficients call; it holds the
        /// same coefficients that were written as module parameters.
        /// </summary>
        protected AlgDataStructure _genDataArr;

        private List<IParameter> LocalParameters { get; set; } = new List<IParameter>();

        #region Constructor

        /// <summary>
        /// Pins are set up first in their own event. All settings then go through one property
        /// event, so the Configure override handles them in the order they are added here.
        /// </summary>
        public RMS4BandCompressor()
            : base()
        {
            // Both pins carry IChannel data with an AudioChannel channel name, at relative
            // positions (0, .5) for the target and (1, .5) for the source.
            var pinChangeEvent = new PinChangedEventArgs();
            pinChangeEvent.NewPins.Add(new PinDefinition
            {
                Name = Constants.InputPinName,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, .5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            pinChangeEvent.NewPins.Add(new PinDefinition
            {
                Name = Constants.OutputPinName,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, .5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // This resolves to the PinChangedEventArgs overload, not to the property override
            // further down.
            this.Configure(this, pinChangeEvent);

            // Add and configure the plugin properties
            var propertyChangeEvent = new PluginPropertyChangedEventArgs();

            // Defaults: gain 10, Attack and Release 40, LowSplitFreq and HighSplitFreq 600,
            // CompLow1 and CompHigh1 8000. ComputeFilterCoefficients reads the last six as the
            // split frequencies.
            propertyChangeEvent.NewProperties.Add(new PluginProperty
            {
                Name = Constants.OverallGainIn,
                OwnerUid = this.Uid,
                Value = 10,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            propertyChangeEvent.NewProperties.Add(new PluginProperty
            {
                Name = Constants.Attack,
                OwnerUid = this.Uid,
                Value = 40,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            propertyChangeEvent.NewProperties.Add(new PluginProperty
            {
                Name = Constants.Release,
                OwnerUid = this.Uid,
                Value = 40,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            propertyChangeEvent.NewProperties.Add(new PluginProperty
            {
                Name = Constants.LowSplitFreq,
                OwnerUid = this.Uid,
                Value = 600,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            propertyChangeEvent.NewProperties.Add(new PluginProperty
            {
                Name = Constants.HighSplitFreq,
                OwnerUid = this.Uid,
                Value = 600,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            propertyChangeEvent.NewProperties.Add(new PluginProperty
            {
                Name = Constants.CompLow1,
                OwnerUid = this.Uid,
                Value = 8000,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            propertyChangeEvent.NewProperties.Add(new PluginProperty
            {
                Name = Constants.CompHigh1,
                OwnerUid = this.Uid,
                Value = 8000,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // ThrshldLow1, ThrshldHigh1, GainLow1 and GainHigh1 default to 0.
            // ComputeFilterCoefficients passes them as the value argument of the low, high,
            // mid-low and second mid-low splits.
            propertyChangeEvent.NewProperties.Add(new PluginProperty
            {
                Name = Constants.ThrshldLow1,
                OwnerUid = this.Uid,
                Value = 0,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            propertyChangeEvent.NewProperties.Add(new PluginProperty
            {
                Name = Constants.ThrshldHigh1,
                OwnerUid = this.Uid,
                Value = 0,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            propertyChangeEvent.NewProperties.Add(new PluginProperty
            {
                Name = Constants.GainLow1,
                OwnerUid = this.Uid,
                Value = 0,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            propertyChangeEvent.NewProperties.Add(new PluginProperty
            {
                Name = Constants.GainHigh1,
                OwnerUid = this.Uid,
                Value = 0,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // The six properties ending in 2 default to 1 and pick split filter shapes. A value of
            // 1 selects case 1 of CreateSplitFilters (two ButterWorthLowPass sections), or case 11
            // (two ButterWorthHighPass sections) where the caller adds 10.
            propertyChangeEvent.NewProperties.Add(new PluginProperty
            {
                Name = Constants.CompLow2,
                OwnerUid = this.Uid,
                Value = 1,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            propertyChangeEvent.NewProperties.Add(new PluginProperty
            {
                Name = Constants.CompHigh2,
                OwnerUid = this.Uid,
                Value = 1,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            propertyChangeEvent.NewProperties.Add(new PluginProperty
            {
                Name = Constants.ThrshldLow2,
                OwnerUid = this.Uid,
                Value = 1,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            propertyChangeEvent.NewProperties.Add(new PluginProperty
            {
                Name = Constants.ThrshldHigh2,
                OwnerUid = this.Uid,
                Value = 1,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            propertyChangeEvent.NewProperties.Add(new PluginProperty
            {
                Name = Constants.GainLow2,
                OwnerUid = this.Uid,
                Value = 1,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            propertyChangeEvent.NewProperties.Add(new PluginProperty
            {
                Name = Constants.GainHigh2,
                OwnerUid = this.Uid,
                Value = 1,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // Filled with bandsCount unity gains (53 by default) before any Thresholds property is
            // handled. The empty Thresholds collections added below therefore leave these ones in
            // place.
            this.bandGains.Clear();
            for (int i = 0; i < this.bandsCount; i++)
            {
                this.bandGains.Add(1);
            }

            propertyChangeEvent.NewProperties.Add(this.AddPluginProperty(Constants.BandsCount, this.bandsCount, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            propertyChangeEvent.NewProperties.Add(this.AddPluginProperty(Constants.Bypass, true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            propertyChangeEvent.NewProperties.Add(this.AddPluginProperty(Constants.CurrentBandSelector, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Four groups of settings, with suffix 0 to 3 appended to each constant.
            // ConfigureNewProperties parses the index back from the text after the last '_' in the
            // name.
            for (int i = 0; i < 4; i++)
            {
                propertyChangeEvent.NewProperties.Add(this.AddPluginProperty(Constants.Thresholds + i, new Collection<Position>(), EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                propertyChangeEvent.NewProperties.Add(this.AddPluginProperty(Constants.Gains + i, new Collection<Position>(), EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                propertyChangeEvent.NewProperties.Add(this.AddPluginProperty(Constants.Ratio + i, 72, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                propertyChangeEvent.NewProperties.Add(this.AddPluginProperty(Constants.Ratio2 + i, 72, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                propertyChangeEvent.NewProperties.Add(this.AddPluginProperty(Constants.ValueType + i, 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                propertyChangeEvent.NewProperties.Add(this.AddPluginProperty(Constants.FilterOrder + i, 868, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            }

            // Starts at channelCount (1), has usage None, and its value is what RepCount returns.
            // Its selectable values are set after the Configure call below.
            propertyChangeEvent.NewProperties.Add(this.AddPluginProperty(Constants.SrPropertyName, this.channelCount, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            propertyChangeEvent.NewProperties.Add(this.AddPluginProperty(Constants.BiquadsArePost, false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            propertyChangeEvent.NewProperties.Add(this.AddPluginProperty(Constants.CompFlow, false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            propertyChangeEvent.NewProperties.Add(this.AddPluginProperty(Constants.FilterOrderMultiple, false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            propertyChangeEvent.NewProperties.Add(this.AddPluginProperty(Constants.BiquadSplitFreqs, false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            propertyChangeEvent.NewProperties.Add(this.AddPluginProperty(Constants.LowOrderVersionCoeffs, 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            propertyChangeEvent.NewProperties.Add(this.AddPluginProperty(Constants.TuneButton, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Dispatches to the Configure override, so ConfigureNewProperties sees every property
            // above in insertion order. CurrentBandSelector comes before TuneButton, so
            // TuneButton's read-parameter names use the selector value already stored.
            this.Configure(this, propertyChangeEvent);

            this._pluginProperties.Single(t => t.Name == Constants.SrPropertyName).Description = "Bypasses the plugin if checked - zero latency";
            // Set on the stored property object found by name; Single throws unless exactly one
            // property with that name exists.
            this._pluginProperties.Single(t => t.Name == Constants.SrPropertyName).ItemSource = GenerateUIntCollection(1, 8);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the Shape Category
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Gets the "Reference" string used to determine the widget appearance and behavior.
        /// </summary>
        /// <value> The ui reference string. </value>
        public override string ComputeReference => "RMS4BandCompressor,ComputeReference;  Imports org.wiringdiagram.workbench.plugins.tools.signalprocessing.audioproc.dynamicprocessors.RMS4BandCompressor;";

        /// <summary>
        /// Gets the caption as a string.The Caption is the name that will be visible to the user on
        /// the diagram block
        /// </summary>
        /// <example> return "Delay"; </example>
        /// <value> The caption. </value>
        public override string Caption => "4 Band Compressor";

        /// <summary>
        /// Gets the "Reference" string used to determine the widget appearance and behavior.
        /// </summary>
        /// <value> The ui reference string. </value>
        public override string UiReference => "RMS4BandCompressor,NoisePropUI; Imports org.wiringdiagram.workbench.plugins.tools.signalprocessing.audioproc.dynamicprocessors.RMS4BandCompressor";

        /// <summary>
        /// Gets the "Reference" string used to determine the widget appearance and behavior.
        /// </summary>
        /// <value> The ui reference string. </value>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Gets the documentation source for the algorithm.
        /// </summary>
        /// <value> The documentation as a string. </value>
        /// <example> return "Documentation/Algorithms/Delay.html"; </example>
        public override string Documentation => "filters/dynamicprocessors/DynamicHelpers/Dynamicprocessor-compressor/4-band-compressor";

        /// <summary>
        /// Gets the z tree location for this algorithm.
        /// </summary>
        /// <value> The tree hierarchy path as a string. </value>
        public override string TreeHierarchy => "Dynamic Processors,Compressors";

        /// <summary>
        /// Gets the description as a string. The description is used for tool tips and the search fileter
        /// </summary>
        /// <example> return "Classifier Analyzer for Activity classification"; </example>
        /// <value> The description. </value>
        public override string Description => "4 Band Compressor plugin";

        #endregion

        #region Methods

        #region Public methods
        /// <summary>
        /// Steps run in a fixed order: base handling, then new properties, then reactions to
        /// updates from non-device senders, then decoding of device values, and finally
        /// ConfigureUpdatedProperties for every event.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            /***************************if new properties are assigned************************************/

            if (args.NewProperties.Any(this.IsOwnNewProperty))
                this.ConfigureNewProperties(args);


            /*********************************** if a property is updated then update the ui *********************/

            if (args.UpdatedProperties.Any(this.IsOwnUpdatedProperty))
            {
                // Channel pins are rebuilt only when the edit does not come from an
                // ITargetCommunicator.
                if (args.UpdatedProperties.Any(t => t.Name == Constants.SrPropertyName))
                {
                    if (!(sender is ITargetCommunicator))
                    {
                        var eventUpdate = this.UpdateChannels(args, this.channelCount, true, true);
                        this.NotifyPinChange(eventUpdate);
                    }
                }

                // Uses Contains, not equality, so any updated name that includes the Bypass text
                // triggers the read request.
                if (args.UpdatedProperties.Any(t => t.Name.Contains(Constants.Bypass)))
                {
                    if (!(sender is ITargetCommunicator))
                    {
                        // Both default to 0 when the event lacks the selector or tune property;
                        // the stored currentValueType is not consulted here. Only currentBand is
                        // written back, and only from TuneButton.
                        int changedBandNum = 0;
                        int changedValueType = 0;
                        if (args.UpdatedProperties.Any(t => t.Name == Constants.CurrentBandSelector))
                        {
                            changedValueType = Convert.ToInt32(args.UpdatedProperties.Single(t => t.Name == Constants.CurrentBandSelector).Value, CultureInfo.InvariantCulture);
                        }

                        if (args.UpdatedProperties.Any(t => t.Name == Constants.TuneButton))
                        {
                            changedBandNum = Convert.ToInt32(args.UpdatedProperties.Single(t => t.Name == Constants.TuneButton).Value, CultureInfo.InvariantCulture);
                            this.currentBand = changedBandNum;
                        }

                        // Names join the constant with two integers as text, so band 2 and value
                        // type 1 give the constant followed by "21". ProcessDeviceReadValues
                        // matches such names with Contains when a device sender later calls
                        // Configure.
                        var abstractedParameters = new List<IParameter>();

                        abstractedParameters.Add(new NumericParameter
                        {
                            Name = Constants.OverlapMid1Thrshld + changedBandNum + changedValueType,
                            Value = 1,
                            DataFormat = EDataFormat.SinglePrecisionFloat,
                            ModuleId = this.Uid,
                            SkipCaptureDisplay = true,
                            Mode = EPackageMode.ReadRequest
                        });

                        abstractedParameters.Add(new NumericParameter
                        {
                            Name = Constants.OverlapMid2Thrshld + changedBandNum + changedValueType,
                            Value = 1,
                            DataFormat = EDataFormat.SinglePrecisionFloat,
                            ModuleId = this.Uid,
                            SkipCaptureDisplay = true,
                            Mode = EPackageMode.ReadRequest
                        });

                        abstractedParameters.Add(new NumericParameter
                        {
                            Name = Constants.OverlapHighThrshld + changedBandNum + changedValueType,
                            Value = 1,
                            DataFormat = EDataFormat.SinglePrecisionFloat,
                            ModuleId = this.Uid,
                            SkipCaptureDisplay = true,
                            Mode = EPackageMode.ReadRequest
                        });

                        this.NotifyReadEvent(abstractedParameters);
                    }
                }
            }


            // Device values are decoded before ConfigureUpdatedProperties runs on the same event.
            if (sender is ITargetCommunicator)
            {
               /************************************get read values from the device and assign the ui properties****************************/
                this.ProcessDeviceReadValues(args);
            }

            // Runs for every event, including ones that carry only new properties or device
            // readings.
            this.ConfigureUpdatedProperties(args);
        }

        /// <summary>
        /// Emptying both parameter lists lets the next ConfigureNewProperties add every entry
        /// again; its Any checks skip names that are already present.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            this._abstractedParameters.Clear();
            this._moduleParameters.Clear();
        }

        /// <summary>
        /// Returns 0 when SrPropertyName is absent, otherwise its value as an int. The constructor
        /// default of channelCount gives 1.
        /// </summary>
        public override int RepCount => !this._pluginProperties.Any(testc => testc.Name == Constants.SrPropertyName) ? 0 : Convert.ToInt32(this._pluginProperties.Single(testc => testc.Name == Constants.SrPropertyName).Value, CultureInfo.CurrentCulture);

        #endregion

        #region Private methods

        /// <summary>
        /// Cases 0 to 9 build low-pass section lists and cases 10 to 19 the matching high-pass
        /// ones; callers add 10 to select them. Only the first section receives value, because
        /// value is reset to 0 after it. Any other i returns an empty list.
        /// </summary>
        private static List<FilterCoefficients> CreateSplitFilters(int i, double currentSplitFreq, double value, double fs)
        {
            var filters = new List<FilterCoefficients>();
            switch (i)
            {
                case 0:
                    for (int n = 0; n < 2; n++)
                    {
                        filters.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(currentSplitFreq, EFirstOrderFilterType.Lowpass, value, fs));
                        value = 0;
                    }
                    break;
                case 1:
                    for (int n = 0; n < 2; n++)
                    {
                        filters.Add(FilterMath.ButterWorthLowPass(currentSplitFreq, value, fs));
                        value = 0;
                    }
                    break;
                case 2:
                    // n also advances inside the body, so the loop runs for n = 0 and n = 2. It
                    // yields four sections, a third-order call followed by a first-order one,
                    // twice.
                    for (int n = 0; n < 2 * 2; n++)
                    {
                        filters.Add(FilterMath.ButterWorthLowPassHigherOrder(currentSplitFreq, value, fs, 3, 0));
                        value = 0;
                        n++;
                        filters.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(currentSplitFreq, EFirstOrderFilterType.Lowpass, value, fs));
                    }
                    break;
                case 3:
                    for (int n = 0; n < 2; n++)
                    {
                        filters.Add(FilterMath.ButterWorthLowPassHigherOrder(currentSplitFreq, value, fs, 4, n));
                        value = 0;
                    }
                    // Repeats the two order-4 calls with last argument 0 then 1, giving four
                    // sections. Only the very first of them got value.
                    for (int n = 2; n < 2 * 2; n++)
                    {
                        filters.Add(FilterMath.ButterWorthLowPassHigherOrder(currentSplitFreq, value, fs, 4, n - 2));
                        value = 0;
                    }
                    break;
                case 4:
                    filters.Add(FilterMath.ButterWorthLowPass(currentSplitFreq, value, fs));
                    break;
                case 5:
                    filters.Add(FilterMath.ButterWorthLowPassHigherOrder(currentSplitFreq, value, fs, 3, 0));
                    value = 0;
                    filters.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(currentSplitFreq, EFirstOrderFilterType.Lowpass, value, fs));
                    break;
                case 6:
                    for (int n = 0; n < 2; n++)
                    {
                        filters.Add(FilterMath.ButterWorthLowPassHigherOrder(currentSplitFreq, value, fs, 4, n));
                        value = 0;
                    }
                    break;
                case 7:
                    filters.Add(FilterMath.BesselLowPass(currentSplitFreq, value, fs));
                    break;
                case 8:
                    filters.Add(FilterMath.BesselLowPass(currentSplitFreq, value, fs));
                    value = 0;
                    // Adds one ButterFirstOrderFilters section after the Bessel section, with 0
                    // passed for both of its value arguments.
                    filters.Add(FilterMath.ButterFirstOrderFilters(currentSplitFreq, EFirstOrderFilterType.Lowpass, currentSplitFreq, EFirstOrderFilterType.Highpass, value, value, true, false, fs));
                    break;
                case 9:
                    for (int n = 0; n < 2; n++)
                    {
                        filters.Add(FilterMath.BesselLowPass(currentSplitFreq, value, fs));
                        value = 0;
                    }
                    break;
                case 10:
                    for (int n = 0; n < 2; n++)
                    {
                        filters.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(currentSplitFreq, EFirstOrderFilterType.Highpass, value, fs));
                        value = 0;
                    }
                    break;
                case 11:
                    for (int n = 0; n < 2; n++)
                    {
                        filters.Add(FilterMath.ButterWorthHighPass(currentSplitFreq, value, fs));
                        value = 0;
                    }
                    break;
                case 12:
                    for (int n = 0; n < 2 * 2; n++)
                    {
                        filters.Add(FilterMath.ButterWorthHighPassHigherOrder(currentSplitFreq, value, fs, 3, 0));
                        value = 0;
                        n++;
                        filters.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(currentSplitFreq, EFirstOrderFilterType.Highpass, value, fs));
                    }
                    break;
                case 13:
                    for (int n = 0; n < 2; n++)
                    {
                        filters.Add(FilterMath.ButterWorthHighPassHigherOrder(currentSplitFreq, value, fs, 4, n));
                        value = 0;
                    }

                    for (int n = 2; n < 2 * 2; n++)
                    {
                        filters.Add(FilterMath.ButterWorthHighPassHigherOrder(currentSplitFreq, value, fs, 4, n - 2));
                        value = 0;
                    }
                    break;
                case 14:
                    filters.Add(FilterMath.ButterWorthHighPass(currentSplitFreq, value, fs));
                    break;
                case 15:
                    filters.Add(FilterMath.ButterWorthHighPassHigherOrder(currentSplitFreq, value, fs, 3, 0));
                    value = 0;
                    filters.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(currentSplitFreq, EFirstOrderFilterType.Highpass, value, fs));
                    break;
                case 16:
                    for (int n = 0; n < 2; n++)
                    {
                        filters.Add(FilterMath.ButterWorthHighPassHigherOrder(currentSplitFreq, value, fs, 4, n));
                        value = 0;
                    }
                    break;
                case 17:
                    filters.Add(FilterMath.BesselHighPass(currentSplitFreq, value, fs));
                    break;
                case 18:
                    filters.Add(FilterMath.BesselHighPass(currentSplitFreq, value, fs));
                    value = 0;
                    filters.Add(FilterMath.ButterFirstOrderFilters(currentSplitFreq, EFirstOrderFilterType.Highpass, currentSplitFreq, EFirstOrderFilterType.Highpass, value, value, true, false, fs));
                    break;
                case 19:
                    for (int n = 0; n < 2; n++)
                    {
                        filters.Add(FilterMath.BesselHighPass(currentSplitFreq, value, fs));
                        value = 0;
                    }
                    break;
                // An i outside 0 to 19 yields no sections, so StoreCoefficients writes nothing for
                // that split.
                default:
                    break;
            }

            return filters;
        }

        /// <summary>
        /// Configure uses this filter to act only on new properties whose OwnerUid equals this
        /// instance's Uid.
        /// </summary>
        private bool IsOwnNewProperty(PluginProperty i)
        {
            return i.OwnerUid == this.Uid;
        }

        /// <summary>
        /// Same Uid test as IsOwnNewProperty, applied to updated properties.
        /// </summary>
        private bool IsOwnUpdatedProperty(PluginProperty i)
        {
            return i.OwnerUid == this.Uid;
        }


        /// <summary>
        /// Used with List.ForEach to stamp every module parameter with this instance's Uid before
        /// updates are handled.
        /// </summary>
        private void AssignModuleId(IParameter i)
        {
            i.ModuleId = this.Uid;
        }


        /// <summary>
        /// Same stamp as AssignModuleId, applied after coefficients may have been rebuilt.
        /// </summary>
        private void ReassignModuleId(IParameter i)
        {
            i.ModuleId = this.Uid;
        }
        #endregion

        #endregion
    }
}
