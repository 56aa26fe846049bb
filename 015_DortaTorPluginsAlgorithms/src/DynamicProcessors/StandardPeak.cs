/*
 * Defines an abstract peak-limiter plug-in that declares its pins and default properties, turns
 * those properties into two parameter lists, and reads values back from the target to derive three
 * gain figures. The constructor raises its pin and property events through Configure. Property
 * events send new properties into ConfigSetProperties, which fills the abstracted parameters used
 * for computation and the module parameters sent to the target. When the algorithm is not used for
 * independent children, a change to Enable_before_lic asks the target to read four parameters. The
 * replies, arriving from an ITargetCommunicator sender, are collected one at a time in four float
 * fields. Once all four are present, the gains are computed and published as the UpdateParams,
 * Hlic_fault and Llic_fault properties, and the fields are reset to their -999 sentinel.
 */
namespace DortaTor.Plugins.Algorithms.DynamicProcessors
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Components;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;

    /// <summary>
    /// Implements a standard peak limiter of an hold, attack and release efforts
    /// </summary>
    public abstract class StandardPeak : BaseAlgorithm
    {
        #region privateDataMembers
        /// <summary>
        /// Number of entries in the threshold array
        /// </summary>
        private int length;

        /// <summary>
        /// Threshold values of the limiter
        /// </summary>
        private List<double> thresholdArr;

        /// <summary>
        /// Hold parameters that computed into signal chain
        /// </summary>
        private List<IParameter> signalChainComputeSrcParams;

        /// <summary>
        /// Peak in changed in LSB
        /// </summary>
        private float lsbPeak = -999.0f;

        /// <summary>
        /// AvgPkDecay in changed in LSB
        /// </summary>
        private float avgPkDecay = -999.0f;

        /// <summary>
        /// VolumeDB in changed in LSB
        /// </summary>
        private float volumeDb = -999.0f;

        /// <summary>
        /// Volume in changed in LSB
        /// </summary>
        private float volume = -999.0f;

        /// <summary>
        /// determines whether this is an algorithm used for independent children
        /// </summary>
        private bool isIndpCh = false;

        /// <summary>
        /// Gets or sets a value indicating whether the algorithm is used for independent children
        /// </summary>
        public bool IsIndpCh
        {
            get
            {
                return this.isIndpCh;
            }

            set
            {
                this.isIndpCh = value;
            }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="StandardPeak"/> class
        /// </summary>
        public StandardPeak()
        {
            // The threshold table below is sized from this value and the same number is published
            // as the Length property, so the loop bound, the fixed tail of 14 values and this
            // length must change together.
            this.length = 61;
            this.thresholdArr = new List<double>();
            this.signalChainComputeSrcParams = new List<IParameter>();

            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
            // IN and SC are audio pins created with the flag true at x 0. ENVELOPE (control), OUT
            // and EXPANDED_OUT (audio) are created with false at x 1, spaced down that side. All
            // five go to the pin overload of Configure in one event.
            pinChangedEventArgs.NewPins.Add(this.InsertPin("IN", true, new Position(0, 0.33), EPinType.Analog, EDataType.Audio));
            pinChangedEventArgs.NewPins.Add(this.InsertPin("SC", true, new Position(0, 0.66), EPinType.Analog, EDataType.Audio));
            pinChangedEventArgs.NewPins.Add(this.InsertPin("ENVELOPE", false, new Position(1, 0.25), EPinType.Analog, EDataType.Control));
            pinChangedEventArgs.NewPins.Add(this.InsertPin("OUT", false, new Position(1, 0.5), EPinType.Analog, EDataType.Audio));
            pinChangedEventArgs.NewPins.Add(this.InsertPin("EXPANDED_OUT", false, new Position(1, 0.75), EPinType.Analog, EDataType.Audio));
            this.Configure(this, pinChangedEventArgs);

            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            // Enabled, Hold and InnerState open the property event. More are appended after the
            // threshold table is built, and all of them are applied by the single Configure call
            // at the end of the constructor.
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Enabled", Value = false, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.None });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Hold", Value = 40, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "InnerState", Value = -140, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });

            // These four parameters are not user settings but values read back from the target
            // when Enable_before_lic changes. Each reply returns under the same name and is
            // handled by ConfigUpdatedPropertiesByLeftPlugin.
            this.signalChainComputeSrcParams.Add(new NumericParameter { DataFormat = EDataFormat.FixPoint3d29, Name = "unknown_att", SkipCaptureDisplay = true, Mode = EPackageMode.ReadWrite, ModuleId = this.Uid });
            this.signalChainComputeSrcParams.Add(new NumericParameter { DataFormat = EDataFormat.FixPoint3d29, Name = "unknown_rel", SkipCaptureDisplay = true, Mode = EPackageMode.ReadWrite, ModuleId = this.Uid });
            this.signalChainComputeSrcParams.Add(new NumericParameter { DataFormat = EDataFormat.FixPoint3d29, Name = "enabled", SkipCaptureDisplay = true, Mode = EPackageMode.ReadWrite, ModuleId = this.Uid });
            this.signalChainComputeSrcParams.Add(new NumericParameter { DataFormat = EDataFormat.FixPoint3d29, Name = "compression_threshold", SkipCaptureDisplay = true, Mode = EPackageMode.ReadWrite, ModuleId = this.Uid });

            // Calculating the threshold array
            for (int i = 0; i < this.length - 14; i++)
            {
                // With length 61 this adds 47 entries of 1, leaving room for the 14 values
                // appended below, for 61 entries in all.
                this.thresholdArr.Add(1);
            }

            // The tail of the table is 14 values falling from just below 1 down to 0.01, placed
            // after the leading run of ones.
            this.thresholdArr.Add(0.891250938133745);
            this.thresholdArr.Add(0.630957344480193);
            this.thresholdArr.Add(0.446683592150963);
            this.thresholdArr.Add(0.316227766016837);
            this.thresholdArr.Add(0.223872113856833);
            this.thresholdArr.Add(0.158489319246111);
            this.thresholdArr.Add(0.112201845430196);
            this.thresholdArr.Add(0.0794328234724281);
            this.thresholdArr.Add(0.0562341325190349);
            this.thresholdArr.Add(0.0398107170553497);
            this.thresholdArr.Add(0.0281838293126445);
            this.thresholdArr.Add(0.0199526231496888);
            this.thresholdArr.Add(0.0141253754462275);
            this.thresholdArr.Add(0.01);

            // ThresholdArr is given the filled list, so these properties must be added only after
            // the table is complete.
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Length", Value = this.length, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.None });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "ThresholdArr", Value = this.thresholdArr, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "InnerAttn", Value = 0, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "fAttack", Value = (double)100, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "fAlpha", Value = (double)1, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Peak", Value = (double)0, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "fRelease", Value = (double)1, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Thresh", Value = 0, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "g_varactive", Value = 0, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            // The user property unknown_rel is mapped by ConfigSetProperties to the module
            // parameter unknown_att. A target reply named unknown_rel is instead read into the
            // average-peak-decay field.
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "unknown_rel", Value = (double)868, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Enable_before_lic", Value = false, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            // UpdateParams, Hlic_fault and Llic_fault start at 0 and carry no usage flag. They are
            // overwritten with the gains derived from target replies.
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "UpdateParams", Value = 0, OwnerUid = this.Uid });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Hlic_fault", Value = 0, OwnerUid = this.Uid });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Llic_fault", Value = 0, OwnerUid = this.Uid });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "ControlPointList", Value = new Collection<Position>(), OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            // This call goes through the override below, where the NewProperties of this event
            // build the abstracted and module parameter lists.
            this.Configure(this, pluginPropertyChangedEventArgs);
        }

        /// <inheritdoc/>
        public override string Caption
        {
            get
            {
                return "Peak Limiter";
            }
        }

        /// <inheritdoc/>
        public override string UiReference
        {
            get
            {
                // The compact view, the expanded view and the compute routine are all referenced
                // under the StandardPeak prefix.
                return "StandardPeak/StandardPeak";
            }
        }

        /// <inheritdoc/>
        public override string DefaultExpandedUiReference
        {
            get
            {
                return "StandardPeak/ExpandedStandardPeak";
            }
        }

        /// <inheritdoc/>
        public override string TreeHierarchy
        {
            get
            {
                return "Peak Limiter";
            }
        }

        /// <inheritdoc/>
        public override string Description
        {
            get
            {
                return "The Standard Peak Limiter allows limiting based on peak signal level. Clipping of the signal is prevented, since any signal greater than ~0 dBFS is immediately reduced by sufficient gain. The recovery from this gain reduction back to unity is simply a fixed rate decay.";
            }
        }

        /// <inheritdoc/>
        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        /// <inheritdoc/>
        public override string Documentation
        {
            get
            {
                return "StandardPeak/ExpandedStandardPeak";
            }
        }

        /// <inheritdoc/>
        public override string ComputeReference
        {
            get
            {
                return "StandardPeak/Compute";
            }
        }

        /// <inheritdoc/>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Configure must be called for each incoming event in order to configure the plugin appropriately.
            base.Configure(sender, args);

            // Only properties owned by this instance are acted on. An event carrying another
            // plug-in's new properties is handled by base.Configure alone.
            if (args.NewProperties.Any(i => i.OwnerUid == this.Uid))
            {
                this.ConfigSetProperties(args);
            }

            ////Requests any parameters to set on target upon initialization.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == this.Uid))
            {
                // Updated properties refresh only the abstracted parameters here. Target-specific
                // handling follows below.
                this.ConfigUpdatedProperties(args);
            }

            // An algorithm used for independent children stops here: it neither requests target
            // reads nor recomputes.
            if (!this.IsIndpCh)
            {
                // Name.Contains matches any property whose name includes Enable_before_lic. When
                // such a change comes from anything other than the target, the read parameters are
                // stamped with the current Uid and requested from the target.
                if (args.UpdatedProperties.Any(i => i.Name.Contains("Enable_before_lic")) && !(sender is ITargetCommunicator))
                {
                    this.signalChainComputeSrcParams.ForEach(i => i.ModuleId = this.Uid);
                    this.NotifyReadEvent(this.signalChainComputeSrcParams);
                }
                else if (args.UpdatedProperties.Any() && sender is ITargetCommunicator)
                {
                    // Any update sent by an ITargetCommunicator is treated as a reply to that read
                    // request.
                    this.ConfigUpdatedPropertiesByLeftPlugin(args);
                }

                // All other changes that did not come from the target trigger a recompute.
                // Enable_before_lic changes and target replies never reach it.
                if (!args.UpdatedProperties.Any(i => i.Name.Contains("Enable_before_lic")) && !(sender is ITargetCommunicator))
                {
                    this.ComputeAndTuneNotify();
                }
            }
        }

        /// <inheritdoc/>
        public override void ClearProperties()
        {
            // Clear configuration properties.
            base.ClearProperties();

            // Clear all parameters that affect algorithm computation.
            this._abstractedParameters.Clear();

            // Clear all parameters that need to be marshalled to the target and affect DSP_MODULE processing.
            this._moduleParameters.Clear();
        }

        /// <summary>
        /// Requests any parameters needed to initialize the plugin on target based upon properties received from DataModel initialization.
        /// </summary>
        /// <param name="pluginPropertyChangedEventArgs">Arguments that contain the properties and values set in the DataModel.InitialPluginProperties collection for this plug-in.</param>
        private void ConfigSetProperties(PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs)
        {
            // Hold is added only when absent, so repeated initialization keeps a single Hold
            // parameter. The parameters below are appended on each call without such a check, and
            // only ClearProperties empties both lists.
            if (!this._abstractedParameters.Any(i => i.Name == "Hold"))
            {
                //// Hold: Depends on algorithm type
                this.AddNumericParam("Hold", true, 1.0f, 100000.0f, 48000.0f);
            }

            foreach (PluginProperty property in pluginPropertyChangedEventArgs.NewProperties)
            {
                if (property.Name == "g_varactive" || property.Name == "Thresh" || property.Name == "unknown_rel" || property.Name == "Peak")
                {
                    this._abstractedParameters.Add(new NumericParameter { Name = property.Name, Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture), ModuleId = this.Uid });

                    // Each of the four user properties maps to one module parameter under another
                    // name. For example, Thresh becomes volume and Peak becomes avg_pk_decay.
                    string moduleParamName = string.Empty;
                    if (property.Name == "g_varactive")
                    {
                        //// lsb_peak
                        moduleParamName = "lsb_peak";
                    }
                    else if (property.Name == "Thresh")
                    {
                        //// volume
                        moduleParamName = "volume";
                    }
                    else if (property.Name == "unknown_rel")
                    {
                        //// unknown_att
                        moduleParamName = "unknown_att";
                    }
                    else if (property.Name == "Peak")
                    {
                        //// avg_pk_decay
                        moduleParamName = "avg_pk_decay";
                    }

                    // The module copy starts at 0 rather than at the property value. Only lsb_peak
                    // uses FixPoint9d23; the other three use FixPoint3d29.
                    this._moduleParameters.Add(new NumericParameter { Name = moduleParamName, Value = 0, ModuleId = this.Uid, DataFormat = moduleParamName == "lsb_peak" ? EDataFormat.FixPoint9d23 : EDataFormat.FixPoint3d29 });
                }

                if (property.Name == "ThresholdArr")
                {
                    // The as cast yields null for a value that is not an ICollection<double>. Both
                    // parameters receive the same collection object.
                    this._abstractedParameters.Add(new NumericArrayParameter { Name = property.Name, Values = property.Value as ICollection<double>, ModuleId = this.Uid });
                    this._moduleParameters.Add(new NumericArrayParameter { Name = "compression_threshold", Values = property.Value as ICollection<double>, ModuleId = this.Uid });
                }

                if (property.Name == "Enabled")
                {
                    string compEnableParamName = "enabled";
                    // Enabled is stored as 1 or 0 in the abstracted list, while the module's
                    // enabled parameter starts at 0.
                    this._abstractedParameters.Add(new NumericParameter { Name = property.Name, Value = Convert.ToBoolean(property.Value, CultureInfo.InvariantCulture) ? 1 : 0, ModuleId = this.Uid });
                    this._moduleParameters.Add(new NumericParameter { Name = compEnableParamName, Value = 0, ModuleId = this.Uid, DataFormat = EDataFormat.FixPoint3d29 });
                }
            }
        }

        /// <summary>
        /// Updates algorithm parameters using PluginPropertyChangedEventArgs args
        /// </summary>
        /// <param name="args">PluginPropertyChangedEventArgs holding configuration properies</param>
        private void ConfigUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            // Only abstracted parameters change here; module parameters are not touched by this
            // method.
            this.UpdateAbstractParameters(args.UpdatedProperties);
        }

        /// <summary>
        /// handle retrieve data from module and update calculations accordingly
        /// </summary>
        /// <param name="args">configuration arguments</param>
        private void ConfigUpdatedPropertiesByLeftPlugin(PluginPropertyChangedEventArgs args)
        {
            // The name decides which field is filled, but FirstOrDefault reads the first updated
            // property of the event, so each reply is expected to carry one value. Only the first
            // matching branch of this chain runs per event.
            if (args.UpdatedProperties.Any(i => i.Name == "unknown_att"))
            {
                PluginProperty pluginProperty = args.UpdatedProperties.FirstOrDefault();
                if (pluginProperty != null)
                {
                    // Reverses the first four bytes in place before decoding, turning the target's
                    // byte order into the order BitConverter reads. The property's own array is
                    // changed, so decoding it a second time would flip it back.
                    Array.Reverse((byte[])pluginProperty.Value, 0, 4);
                    this.lsbPeak = GetFloatValue((byte[])pluginProperty.Value);
                }
            }
            else if (args.UpdatedProperties.Any(i => i.Name == "unknown_rel"))
            {
                PluginProperty pluginProperty = args.UpdatedProperties.FirstOrDefault();
                if (pluginProperty != null)
                {
                    Array.Reverse((byte[])pluginProperty.Value, 0, 4);
                    // A reply named unknown_rel fills the average-peak-decay field.
                    this.avgPkDecay = GetFloatValue((byte[])pluginProperty.Value);
                }
            }
            else if (args.UpdatedProperties.Any(i => i.Name == "enabled"))
            {
                PluginProperty pluginProperty = args.UpdatedProperties.FirstOrDefault();
                if (pluginProperty != null)
                {
                    Array.Reverse((byte[])pluginProperty.Value, 0, 4);
                    // A reply named enabled fills the volume field.
                    this.volume = GetFloatValue((byte[])pluginProperty.Value);
                }
            }
            else if (args.UpdatedProperties.Any(i => i.Name == "compression_threshold"))
            {
                PluginProperty pluginProperty = args.UpdatedProperties.FirstOrDefault();
                if (pluginProperty != null)
                {
                    Array.Reverse((byte[])pluginProperty.Value, 0, 4);
                    // A reply named compression_threshold fills the volumeDb field used by both
                    // down-gain figures below.
                    this.volumeDb = GetFloatValue((byte[])pluginProperty.Value);
                }
            }

            // ComputeAndTuneNotify algorithm once we have all necessary params
            if (this.lsbPeak != -999.0f && this.volume != -999.0f && this.avgPkDecay != -999.0f && this.volumeDb != -999.0f)
            {
                // calculate Up Peak Gain
                double dMaxPeakGainLinear = (this.avgPkDecay * 1e-7) + this.lsbPeak;
                // This point is reached only once all four fields differ from -999, which means
                // after four separate replies. With lsbPeak 1.0 and avgPkDecay 0, the linear gain
                // is 1.0 and this gives 0 dB. Math.Log10 returns negative infinity for 0 and NaN
                // for a negative sum.
                double dMaxPeakGaindB = 10 * Math.Log10(dMaxPeakGainLinear);

                // calculate Down Peak Gain
                double m_dAvgPikLimit_squared = Math.Pow(this.volumeDb, 2);
                // Multiplying by the squared volumeDb adds its power in dB. With gain 1.0 and
                // volumeDb 0.5, this gives 10·log10(0.25), about -6.02.
                double dMaxPikDecayDown = 10 * Math.Log10(dMaxPeakGainLinear * m_dAvgPikLimit_squared);

                // Unknown att
                double dVolumePeak = 20 * Math.Log10(this.volumeDb);

                // Rounding goes half away from zero, so -6.5 becomes -7. With the example values,
                // the three results are 0, -6 and, from 20·log10(0.5) ≈ -6.02, a magnitude of 6.
                int maxPeakGaindB = (int)Math.Round(dMaxPeakGaindB, MidpointRounding.AwayFromZero);
                int maxPikDecayDown = (int)Math.Round(dMaxPikDecayDown, MidpointRounding.AwayFromZero);
                // Math.Abs keeps only the magnitude. It is negated when published as Llic_fault,
                // so for finite input Llic_fault is zero or negative.
                int volumePrak = (int)Math.Abs(Math.Round(dVolumePeak, MidpointRounding.AwayFromZero));

                PluginPropertyChangedEventArgs evArgs = new PluginPropertyChangedEventArgs();
                // All three results are published in one event to the properties declared in the
                // constructor, and that event is marked as not requiring undo.
                evArgs.UpdatedProperties.Add(new PluginProperty() { Name = "UpdateParams", Value = maxPeakGaindB, OwnerUid = this.Uid });
                evArgs.UpdatedProperties.Add(new PluginProperty() { Name = "Hlic_fault", Value = maxPikDecayDown, OwnerUid = this.Uid });
                evArgs.UpdatedProperties.Add(new PluginProperty() { Name = "Llic_fault", Value = volumePrak * -1, OwnerUid = this.Uid });
                evArgs.IsUndoRequired = false;
                this.NotifyPropertyChanged(evArgs);

                // reset comming values
                this.lsbPeak = this.volume = this.avgPkDecay = this.volumeDb = -999;
            }
        }

        /// <summary>
        /// Calculate float value of raw byte reveived from target
        /// </summary>
        /// <param name="byteArr">Raw data as byte received from target</param>
        /// <returns>Processed raw data as float</returns>
        public static float GetFloatValue(byte[] byteArr)
        {
            // Reads four bytes as a signed 32-bit integer in machine byte order and divides by
            // 2^24, giving 24 fraction bits. For example, 0x01000000 (16777216) gives 1.0 and
            // 0x00800000 gives 0.5, and negative integers give negative values. byteArr must hold
            // at least four bytes.
            return Convert.ToSingle(BitConverter.ToInt32(byteArr, 0) / Math.Pow(2, 24), CultureInfo.CurrentCulture);
        }
    }
}
