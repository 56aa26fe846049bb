/*
 * Defines a block-processing source plugin that describes square-wave output on a variable number
 * of channels, each with its own gain, phase-gain and phase-sync setting. The constructor seeds
 * output amplitude and attenuator properties and passes them to Configure.
 * HelperHandleNewProperties turns incoming properties into range-limited abstracted parameters and
 * module parameters. HelperHandlerUpdatedProperties writes changed values into those parameters.
 * When the channel count changes, it rebuilds pins, creates or deletes per-channel properties, and
 * resets gains and phase data. The Sigma300 Code getter emits text that declares and registers one
 * pin descriptor per pin definition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    /// <summary>
    /// Generates a square wave with variable number of phase aligned channels with independent wave gain parameter.
    /// </summary>
    public sealed class Sigma300SquareWaveWithPhaseGain : SineToneAlgorithm, ISigma300Algorithm
    {
        /// <summary>
        /// Builds one change batch holding the wave-level amplitude property (default 42) and
        /// attenuator property (default -144), so each instance starts with these two user
        /// settings.
        /// </summary>
        public Sigma300SquareWaveWithPhaseGain()
        {
            PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();

            e.NewProperties.Add(new PluginProperty()
            {
                Name = Resources.PropertyWaveOutputAmplitudeDBFS,
                Value = 42,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            e.NewProperties.Add(new PluginProperty()
            {
                Name = Resources.PropertyWaveOutputAttenuatorDBFS,
                Value = -144,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // The same Configure call is used later with the per-channel batches built when the
            // channel count changes.
            this.Configure(this, e);
        }

        #region IAlgorithm Overrides

        /// <summary>
        /// Type of processing this algorithm performs
        /// </summary>
        public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }

        /// <summary>
        /// This reference string is the compute code package name for the plug-in algorithm. It should match the folder name from the code package on disk.
        /// </summary>
        public override string ComputeReference { get { return Resources.PackageComputeReferenceSW; } }

        /// <summary>
        /// This is the name of the plug-in algorithm as it will be displayed in the hardware module tree
        /// </summary>
        public override string Name { get { return Resources.NameSW; } }

        /// <summary>
        /// Describes the version of the plug-in.
        /// </summary>
        public override System.Version VersionNumber { get { return new System.Version(1, 0, 0, 0); } }

        /// <summary>
        /// Brief description of the algorithm
        /// </summary>
        public override string Caption { get { return Resources.DescriptionSW; } }

        /// <summary>
        /// The XAML UI bundled with the code package, which is to be displayed within the app.
        /// </summary>
        public override string UiReference { get { return Resources.UIReferencePackagePath; } }

        /// <summary>
        /// The expanded XAML UI bundled with the code package, which is to be displayed within the app.
        /// </summary>
        public override string DefaultExpandedUiReference { get { return String.Empty; } }

        /// <summary>
        /// This property describes where in the project’s organizational tree hierarchy these plug-in module are to be drag n’ dropped
        /// </summary>
        public override string TreeHierarchy { get { return Resources.TreeHierarchyAudioSrc; } }

        /// <summary>
        /// Short description of the algorithm
        /// </summary>
        public override string Documentation { get { return "Generates square wave(s)"; } }

        /// <summary>
        /// Detailed description of this algorithm.
        /// </summary>
        public override string Description { get { return Resources.AboutSW; } }

        /// <summary>
        /// Returns the code required to instantiate plugin.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // The output is built line by line, and each AppendLine ends its line, so the
                // emitted text keeps one statement or brace per line.
                StringBuilder sb = new StringBuilder();
                // InpCh collects the per-pin descriptor names in PinDefinitions order, so later
                // loops can index them by the same position i used for the PIN numbering.
                List<string> InpCh = new List<string>();
                sb.AppendLine("Sigma300SquareWaveWithPhaseGain " + Uid);
                foreach (var p in PinDefinitions)
                {
                    // A descriptor name is the Uid followed directly by the pin name, with no
                    // separator between them.
                    sb.AppendLine("InOutPinDescriptor " + Uid + p.Name.ToString() + ";");
                    InpCh.Add(Uid + p.Name.ToString());
                }
                sb.AppendLine(String.Format("void {0}_Setup(void)", Uid));
                sb.AppendLine("SetAlgType(ALG_TYPE_OSCILL);");
                sb.AppendLine("{");
                // Output pins are numbered by position, PIN0 through PIN(n-1), whatever the pin
                // names are.
                for (int i = 0; i < PinDefinitions.Count; i++)
                {
                    sb.AppendLine("DefineOutputPin(PIN" + i.ToString() + ");");
                }
                sb.AppendLine("}");
                sb.AppendLine("{");
                // InpCh[i] lines up with index i because InpCh got exactly one entry per pin
                // definition in the first loop.
                for (int i = 0; i < PinDefinitions.Count; i++)
                {
                    sb.AppendLine("AddAlgorithmInstanceToSetup(&" + InpCh[i] + ");");
                    sb.AppendLine("AddAlgorithmInstanceToHibernate(&" + InpCh[i] + ");");
                }
                sb.AppendLine("}");

                sb.AppendLine("int Get_Sigma300Instance_Sigma300_OutPinDescList(pInOutPinDescriptor_t * ptr)");
                sb.AppendLine("static pInOutPinDescriptor_t myl[] = {");
                sb.AppendLine("0");
                sb.AppendLine("};");

                // For each pin this emits two references to the same PINi and then a block of
                // registration lines. Most of those lines are fixed text not built from the Uid;
                // only the control line and the pin-registration line vary by index. Two pins
                // produce the block twice.
                for (int i = 0; i < PinDefinitions.Count; i++)
                {
                    sb.AppendLine("&PIN" + i.ToString() + ",");
                    sb.AppendLine("&PIN" + i.ToString() + ",");
                    sb.AppendLine("*ptr = myl;");
                    sb.AppendLine("return 1;");
                    sb.AppendLine("void Algorithm_InitControls(void)");
                    sb.AppendLine("adi_dbg_RegisterAlg(\"Sigma300\",\"Sigma300_Setup\", &Sigma300,1);");
                    sb.AppendLine("adi_dbg_RegisterAlgInDataLink(&Sigma300, \"Sigma300\");");
                    sb.AppendLine("adi_dbg_RegisterAlgOutDataLink(&Sigma300, \"Sigma300\");");
                    sb.AppendLine("adi_dbg_AddControl(\"Sigma300\", &Sigma300);");
                    sb.AppendLine("adi_dbg_AddControl(\"\", &PIN" + i.ToString() + ");");
                    sb.AppendLine("adi_dbg_RegisterAlgPin(\"" + InpCh[i] + "\",0);");
                }
                // A single closing brace follows the per-pin blocks and ends the emitted text.
                sb.AppendLine("}");
                return sb.ToString();
            }
        }


        /// <summary>
        /// Debug Visibility
        /// </summary>
        bool ISigma300Algorithm.DebugVisible { get { return true; } }

        #endregion

        #region plugin parameter handlers

        /// <summary>
        /// Virtual method to handle new or deleted properties. This is for sub-classes to extend.
        /// </summary>
        /// <param name="args"></param>
        protected override void HelperHandleNewProperties(PluginPropertyChangedEventArgs args)
        {
            // The first pass handles the frequency and channel-count properties; per-channel
            // properties are matched in the second pass.
            foreach (var p in args.NewProperties)
            {
                if (p.Name.Equals(Resources.PropertySineFreq, StringComparison.CurrentCultureIgnoreCase))
                {
                    // A sample-rate property must already be in _pluginProperties, or
                    // FirstOrDefault returns null and reading Value throws. Matching uses
                    // Contains, so the first property whose name includes the sample-rate text is
                    // taken.
                    var x = Convert.ToInt32(_pluginProperties.Where(t => t.Name.Contains(Resources.PropertySampleRate)).FirstOrDefault().Value, CultureInfo.CurrentCulture);
                    // The frequency maximum is half the integer sample rate: 48000 gives 24000,
                    // and 44101 gives 22050 after integer division.
                    _abstractedParameters.Add(new NumericParameter() { Name = p.Name, Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1, MaxValue = x / 2 });
                    // The sample rate becomes its own abstracted parameter, limited to 1..768000,
                    // under the name of the property that was found.
                    _abstractedParameters.Add(new NumericParameter() { Name = _pluginProperties.Where(t => t.Name.Contains(Resources.PropertySampleRate)).FirstOrDefault().Name, Value = Convert.ToInt32(_pluginProperties.Where(t => t.Name.Contains(Resources.PropertySampleRate)).FirstOrDefault().Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1, MaxValue = 768000 });
                    // The frequency module parameter starts at 0 and is written as a
                    // single-precision float at offset 1 in memory-write mode, under its own
                    // group.
                    _moduleParameters.Add(new NumericParameter() { Name = Resources.DescriptorSineFreq, Value = 0, ModuleId = Uid, DataFormat = EDataFormat.SinglePrecisionFloat, Offset = 1, Mode = EPackageMode.MemWrite, Group = Resources.DescriptorSineFreqGroup});
                }
                if (p.Name.Equals(Resources.PropertyNumConnected, StringComparison.CurrentCultureIgnoreCase))
                {
                    // The count stored here is read by the second loop, so a count arriving in
                    // this same batch governs which per-channel names are matched.
                    _numChannels = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    // The channel count is exposed with bounds 1..14.
                    _abstractedParameters.Add(new NumericParameter() { Name = p.Name, Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture), ModuleId = Uid,MinValue = 1, MaxValue = 14 });

                    // Pins are rebuilt for the new count and the change is announced before any
                    // per-channel module parameters are added.
                    var args2 = UpdatePins();

                    NotifyPinChange(args2);

                    for (int i = 0; i < _numChannels; i++)
                    {
                        // Adds one gain module parameter per channel, named with the channel
                        // index, starting at 1 within 0..127.
                        _moduleParameters.Add(new NumericParameter() { Name = Resources.PropertyChannelGain + i.ToString(), Value = 1, ModuleId = Uid,  DataFormat = EDataFormat.SinglePrecisionFloat, MinValue = 0, MaxValue =127});
                    }

                    // The phase array holds two entries per channel, at indices 2i and 2i+1; three
                    // channels give six zeros.
                    double[] values = new double[2 * _numChannels];
                    for (int i = 0; i < _numChannels; i++)
                    {
                        values[2 * i] = 0;
                        values[2 * i + 1] = 0;
                    }

                    _moduleParameters.Add(new NumericArrayParameter() { Name = Resources.PropertyPhaseArray, Values = values, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
                }
            }

            // Each property is compared against the gain, phase-gain and sync names for every
            // index below _numChannels. Names for higher indices are not matched and get no
            // abstracted parameter.
            foreach (var p in args.NewProperties)
            {
                for (int i = 0; i < _numChannels; i++)
                {
                    var c1 = Resources.PropertyChannelGain + i.ToString(CultureInfo.CurrentCulture);
                    var c2 = Resources.PropertyPhaseGainDBFS + i.ToString(CultureInfo.CurrentCulture);
                    var c3 = Resources.PropertyChannelSyncPhase + i.ToString(CultureInfo.CurrentCulture);

                    if (p.Name.Equals(c1, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Per-channel gain is exposed from -144 to 42, the same bounds as the
                        // default attenuator and amplitude values.
                        _abstractedParameters.Add(new NumericParameter() { Name = p.Name, Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = -144, MaxValue = 42 });
                    }
                    if (p.Name.Equals(c2, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Phase gain is limited to 0..360.
                        _abstractedParameters.Add(new NumericParameter() { Name = p.Name, Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 0, MaxValue = 360 });
                    }
                    if (p.Name.Equals(c3, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // The sync setting becomes a boolean parameter rather than a numeric one.
                        _abstractedParameters.Add(new BooleanParameter() { Name = p.Name, Value = Convert.ToBoolean(p.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                    }
                }
            }
        }

        /// <summary>
        /// Virtual method to handle updated properties. This is for sub-classes to extend.
        /// Properties which during the time the CPP is connected, will then flow to the CPP.
        /// </summary>
        /// <param name="args"></param>
        protected override void HelperHandlerUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            // newPinDef collects the properties created or deleted by a channel-count change; it
            // is only passed on when the count differs.
            PluginPropertyChangedEventArgs newPinDef = new PluginPropertyChangedEventArgs();

            // numCh keeps the count from before this batch so the growth and shrink branches below
            // can compare the old count with the new one.
            var numCh = _numChannels;
            foreach (var p in args.UpdatedProperties)
            {
                // Values are mirrored into the plugin property with the exact, case-sensitive
                // name, while the checks below compare names case-insensitively.
                if (_pluginProperties.Any(t => t.Name == p.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == p.Name).Value = p.Value;
                }

                // Single throws if the abstracted parameter for this name is missing or
                // duplicated, so the count must already have been registered as a new property.
                if (p.Name.Equals(Resources.PropertyNumConnected, StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == p.Name) as NumericParameter).Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture); ;
                    (_abstractedParameters.Single(t => t.Name == p.Name) as NumericParameter).ModuleId = Uid;

                    // numCh is refreshed to the count from just before this update. With two count
                    // updates in one batch, the later comparison is against the count left by the
                    // first.
                    numCh = _numChannels;
                    _numChannels = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);

                    // Pins are rebuilt as soon as the count changes, before the per-channel
                    // properties are adjusted.
                    var args2 = UpdatePins();

                    NotifyPinChange(args2);
                }

                // Only Value and ModuleId change; the frequency bounds set at creation stay as
                // they were.
                if (p.Name.Equals(Resources.PropertySineFreq, StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == p.Name) as NumericParameter).Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == p.Name) as NumericParameter).ModuleId = Uid;
                }

                // Sample-rate updates likewise touch only the Value and ModuleId of the
                // sample-rate parameter.
                if (p.Name.Equals(Resources.PropertySampleRate, StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == p.Name) as NumericParameter).Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == p.Name) as NumericParameter).ModuleId = Uid;
                }
            }

            // This loop uses the updated _numChannels, so after a shrink the removed channel
            // indices are no longer matched.
            foreach (var u in args.UpdatedProperties)
            {
                for (int i = 0; i < _numChannels; i++)
                {
                    var c1 = Resources.PropertyChannelGain + i.ToString(CultureInfo.CurrentCulture);
                    var c2 = Resources.PropertyPhaseGainDBFS + i.ToString(CultureInfo.CurrentCulture);
                    var c3 = Resources.PropertyChannelSyncPhase + i.ToString(CultureInfo.CurrentCulture);

                    // Gain and phase gain share the numeric path; Single throws if a matching name
                    // has no abstracted parameter.
                    if (u.Name.Equals(c1, StringComparison.CurrentCultureIgnoreCase) || u.Name.Equals(c2, StringComparison.CurrentCultureIgnoreCase))
                    {
                        (_abstractedParameters.Single(t => t.Name == u.Name) as NumericParameter).Value = Convert.ToDouble(u.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == u.Name) as NumericParameter).ModuleId = Uid;
                    }
                    // The sync setting goes through the boolean path and is converted with
                    // Convert.ToBoolean.
                    if (u.Name.Equals(c3, StringComparison.CurrentCultureIgnoreCase))
                    {
                        (_abstractedParameters.Single(t => t.Name == u.Name) as BooleanParameter).Value = Convert.ToBoolean(u.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == u.Name) as BooleanParameter).ModuleId = Uid;
                    }
                }
            }

            // On growth, each added index gets five properties: gain 0, phase gain 0, sync false,
            // amplitude 42 and attenuator -144. It also gets a gain module parameter of 1. Going
            // from 2 to 4 channels adds indices 2 and 3, which means ten properties and two module
            // parameters.
            if (_numChannels > numCh)
            {
                // define properties
                for (int i = numCh; i < _numChannels; i++)
                {
                    var c1 = Resources.PropertyChannelGain + i.ToString(CultureInfo.CurrentCulture);
                    var c2 = Resources.PropertyPhaseGainDBFS + i.ToString(CultureInfo.CurrentCulture);
                    var c3 = Resources.PropertyChannelSyncPhase + i.ToString(CultureInfo.CurrentCulture);

                    newPinDef.NewProperties.Add(new PluginProperty()
                    {
                        Name = c1,
                        Value = 0,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting
                    });
                    newPinDef.NewProperties.Add(new PluginProperty()
                    {
                        Name = c2,
                        Value = 0,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting
                    });

                    newPinDef.NewProperties.Add(new PluginProperty()
                    {
                        Name = c3,
                        Value = false,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting
                    });

                    newPinDef.NewProperties.Add(new PluginProperty()
                    {
                        Name = Resources.PropertyChannelAmplitudeDBFS + i.ToString(),
                        Value = 42,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting
                    });

                    newPinDef.NewProperties.Add(new PluginProperty()
                    {
                        Name = Resources.PropertyChannelAttenuatorDBFS + i.ToString(),
                        Value = -144,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting
                    });

                    _moduleParameters.Add(new NumericParameter() { Name = Resources.PropertyChannelGain + i.ToString(), Value = 1, ModuleId = Uid, DataFormat = EDataFormat.SinglePrecisionFloat, MinValue = 0, MaxValue = 127 });
                }
                // The batch goes through Configure and is then announced with
                // NotifyPropertyChanged.
                Configure(this, newPinDef);
                NotifyPropertyChanged(newPinDef);
            }
            else if (_numChannels < numCh)
            {
                // release properties
                for (int i = _numChannels; i < numCh; i++)
                {
                    // On shrink, each index from the new count up to the old count has its five
                    // per-channel properties listed for deletion and its gain module parameter
                    // removed. Going from 4 to 2 removes indices 2 and 3.
                    var c1 = Resources.PropertyChannelGain + i.ToString(CultureInfo.CurrentCulture);
                    var c2 = Resources.PropertyPhaseGainDBFS + i.ToString(CultureInfo.CurrentCulture);
                    var c3 = Resources.PropertyChannelSyncPhase + i.ToString(CultureInfo.CurrentCulture);

                    // SingleOrDefault adds null to the deletion list when no property has the
                    // name, and throws when the name appears twice.
                    newPinDef.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == c1));
                    newPinDef.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == c2));
                    newPinDef.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == c3));

                    newPinDef.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == (Resources.PropertyChannelAmplitudeDBFS + i.ToString())));
                    newPinDef.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == (Resources.PropertyChannelAttenuatorDBFS + i.ToString())));

                    // The gain module parameter is found by the same index-suffixed name used when
                    // it was added.
                    _moduleParameters.Remove(_moduleParameters.SingleOrDefault(t => t.Name == (Resources.PropertyChannelGain + i.ToString())) as NumericParameter);
                }
                // As with growth, the deletions go through Configure before being announced.
                Configure(this, newPinDef);
                NotifyPropertyChanged(newPinDef);
            }

            // After any count change, every remaining channel gain is set back to 1 and the phase
            // array is replaced with twice the count in zeros; four channels give eight. Each
            // index below the new count must have a gain module parameter and the phase array must
            // exist, otherwise the cast yields null and the assignment throws.
            if (_numChannels != numCh)
            {
                for (int i = 0; i < _numChannels; i++)
                {
                    (_moduleParameters.SingleOrDefault((t => t.Name == (Resources.PropertyChannelGain + i.ToString()))) as NumericParameter).Value =1;
                }

                double[] values = new double[2 * _numChannels];
                for (int i = 0; i < _numChannels; i++)
                {
                    values[2 * i] = 0;
                    values[2 * i + 1] = 0;
                }

                (_moduleParameters.SingleOrDefault((t => t.Name == (Resources.PropertyPhaseArray))) as NumericArrayParameter).Values = values;
            }

            // Every boolean, numeric and numeric-array module parameter is stamped with the
            // current Uid after each update; parameters of other types are left as they are.
            foreach (var t in _moduleParameters)
            {
                if (t is BooleanParameter)
                {
                    (t as BooleanParameter).ModuleId = Uid;
                }
                else if (t is NumericParameter)
                {
                    (t as NumericParameter).ModuleId = Uid;
                }
                else if (t is NumericArrayParameter)
                {
                    (t as NumericArrayParameter).ModuleId = Uid;
                }
            }

        }
        #endregion
    }
}
