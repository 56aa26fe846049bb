/*
 * Turns property values into parameter lists for the device module and decodes values read back
 * from it. ConfigureNewProperties registers abstract parameters, and for some settings module
 * parameters as well, skipping names already present. ConfigureUpdatedProperties changes only
 * entries that already exist. Both rebuild filters through ComputeFilterCoefficients when split
 * settings arrive, and both end with ComputeAndTuneNotify. ComputeFilterCoefficients asks
 * CreateSplitFilters for six split filters and six overlap variants, writes their coefficients as
 * numbered module parameters, and keeps them in a fresh AlgDataStructure. ComputeBandGains
 * converts point pairs to linear gains, and ProcessDeviceReadValues turns readings with 24
 * fractional bits into dB values sent as intra-plugin messages.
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
    using DortaTor.TypeDefinitions.Operations;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;

    public abstract partial class RMS4BandCompressor
    {
        /// <summary>
        /// Reads the split settings, builds twelve section lists, and writes every section's
        /// coefficients as module parameters under a running index. It also registers the all-bands
        /// gain array once.
        /// </summary>
        private void ComputeFilterCoefficients()
        {
            this._genDataArr = new AlgDataStructure();
            // Overlap filters double the split frequency for the low, mid-high and second mid-high
            // splits and halve it for the high, mid-low and second mid-low splits. For example,
            // Attack 40 gives an overlap low split at 80, and Release 40 an overlap mid-low split
            // at 20.
            double scale = 2.0;
            double scale2 = 0.5;

            #region generate filter coefficients

            // Types come from the properties ending in 2; frequencies come from Attack, Release,
            // LowSplitFreq, HighSplitFreq, CompLow1 and CompHigh1. Each name read here, DeviceSr
            // included, must occur exactly once, since Single throws otherwise.
            int lowSplitType = Convert.ToInt32(this._pluginProperties.Single(t => t.Name == Constants.CompLow2).Value, CultureInfo.CurrentCulture);
            double lowSplitFreq = Convert.ToDouble(this._pluginProperties.Single(t => t.Name == Constants.Attack).Value, CultureInfo.CurrentCulture);

            int midLowSplitType = Convert.ToInt32(this._pluginProperties.Single(t => t.Name == Constants.CompHigh2).Value, CultureInfo.CurrentCulture);
            double midLowSplitFreq = Convert.ToDouble(this._pluginProperties.Single(t => t.Name == Constants.Release).Value, CultureInfo.CurrentCulture);

            int midHighSplitType = Convert.ToInt32(this._pluginProperties.Single(t => t.Name == Constants.ThrshldLow2).Value, CultureInfo.CurrentCulture);
            double midHighSplitFreq = Convert.ToDouble(this._pluginProperties.Single(t => t.Name == Constants.LowSplitFreq).Value, CultureInfo.CurrentCulture);

            int mid2LowSplitType = Convert.ToInt32(this._pluginProperties.Single(t => t.Name == Constants.ThrshldHigh2).Value, CultureInfo.CurrentCulture);
            double mid2LowSplitFreq = Convert.ToDouble(this._pluginProperties.Single(t => t.Name == Constants.HighSplitFreq).Value, CultureInfo.CurrentCulture);

            int mid2HighSplitType = Convert.ToInt32(this._pluginProperties.Single(t => t.Name == Constants.GainLow2).Value, CultureInfo.CurrentCulture);
            double mid2HighSplitFreq = Convert.ToDouble(this._pluginProperties.Single(t => t.Name == Constants.CompLow1).Value, CultureInfo.CurrentCulture);

            int highSplitType = Convert.ToInt32(this._pluginProperties.Single(t => t.Name == Constants.GainHigh2).Value, CultureInfo.CurrentCulture);
            double highSplitFreq = Convert.ToDouble(this._pluginProperties.Single(t => t.Name == Constants.CompHigh1).Value, CultureInfo.CurrentCulture);

            // DeviceSr is used only for the main low split; every other split uses FS.
            double deviceFs = Convert.ToDouble(this._pluginProperties.Single(t => t.Name == Constants.DeviceSr).Value, CultureInfo.CurrentCulture);

            double lowGain = Convert.ToDouble(this._pluginProperties.Single(t => t.Name == Constants.ThrshldLow1).Value, CultureInfo.CurrentCulture);
            double highGain = Convert.ToDouble(this._pluginProperties.Single(t => t.Name == Constants.ThrshldHigh1).Value, CultureInfo.CurrentCulture);
            double midLowGain = Convert.ToDouble(this._pluginProperties.Single(t => t.Name == Constants.GainLow1).Value, CultureInfo.CurrentCulture);
            double mid2LowGain = Convert.ToDouble(this._pluginProperties.Single(t => t.Name == Constants.GainHigh1).Value, CultureInfo.CurrentCulture);


            // Adding 10 selects high-pass cases for the high, mid-low and second mid-low splits;
            // the other three use low-pass cases. The main mid-high and second mid-high splits get
            // value 0.
            List<FilterCoefficients> lowFilts = CreateSplitFilters(lowSplitType, lowSplitFreq, lowGain, deviceFs);

            List<FilterCoefficients> high_filts = CreateSplitFilters(highSplitType + 10, highSplitFreq, highGain, this.FS);

            List<FilterCoefficients> midLowFilts = CreateSplitFilters(midLowSplitType + 10, midLowSplitFreq, midLowGain, this.FS);

            List<FilterCoefficients> midHighFilts2 = CreateSplitFilters(midHighSplitType, midHighSplitFreq, 0, this.FS);

            List<FilterCoefficients> midLowFilts2 = CreateSplitFilters(mid2LowSplitType + 10, mid2LowSplitFreq, mid2LowGain, this.FS);

            List<FilterCoefficients> highfilts2 = CreateSplitFilters(mid2HighSplitType, mid2HighSplitFreq, 0, this.FS);


            List<FilterCoefficients> overlapLowfilts = CreateSplitFilters(lowSplitType, lowSplitFreq * scale, lowGain, this.FS);
            List<FilterCoefficients> overlapHighfilts = CreateSplitFilters(highSplitType + 10, highSplitFreq * scale2, highGain, this.FS);
            List<FilterCoefficients> overlapMidLowFilts = CreateSplitFilters(midLowSplitType + 10, midLowSplitFreq * scale2, 0, this.FS);
            List<FilterCoefficients> overlapMidHighFilts = CreateSplitFilters(midHighSplitType, midHighSplitFreq * scale, midLowGain, this.FS);

            List<FilterCoefficients> overlapMid2LowFilts = CreateSplitFilters(mid2LowSplitType + 10, mid2LowSplitFreq * scale2, 0, this.FS);
            List<FilterCoefficients> overlapMid2HighFilts = CreateSplitFilters(mid2HighSplitType, mid2HighSplitFreq * scale, mid2LowGain, this.FS);

            int count = 0;

            // Rewrites list from complexCoefficients and writes each section's coefficients as
            // module parameters, advancing the shared index once per section.
            void StoreCoefficients(List<FilterCoefficients> complexCoefficients, ref int index, List<FilterCoefficients> list)
            {
                try
                {
                    list.Clear();

                    for (int b = 1; b <= complexCoefficients.Count; b++)
                    {
                        list.Add(new FilterCoefficients());
                        var f1 = complexCoefficients[b - 1];
                        // A section with A2 and B2 both 0 counts as first order: only three
                        // parameters are written, and A2 and B2 are not set on its list entry.
                        bool isFirstOrder = (f1.A2 == 0) && (f1.B2 == 0);

                        // A ref parameter cannot be used inside a lambda, so the lookups below
                        // work on this copy.
                        int indexRef = index;
                        // Remove-then-add replaces a same-named parameter from an earlier run.
                        // Names this run does not write are left untouched, such as higher indices
                        // or B0Str and B1Str of a section that is now first order.
                        if (this._moduleParameters.Any(t => t.Name == Constants.A0Str + indexRef.ToString(CultureInfo.CurrentCulture)))
                        {
                            this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == Constants.A0Str + indexRef.ToString(CultureInfo.CurrentCulture)));
                        }

                        // Names do not follow coefficient names: A0Str holds B0, A1B0Str holds B1,
                        // A2B0Str holds −A1, B0Str holds B2, and B1Str holds −A2. The feedback
                        // terms are negated both here and in list, so an A1 of −1.8 is stored as
                        // 1.8.
                        this._moduleParameters.Add(new NumericParameter { Name = Constants.A0Str + index.ToString(CultureInfo.CurrentCulture), ModuleId = this.Uid, Value = f1.B0, Mode = EPackageMode.ReadWrite, Group = Constants.FilterGroup + index.ToString() });
                        list[b - 1].B0 = (f1.B0);

                        if (this._moduleParameters.Any(t => t.Name == Constants.A1B0Str + indexRef.ToString(CultureInfo.CurrentCulture)))
                        {
                            this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == Constants.A1B0Str + indexRef.ToString(CultureInfo.CurrentCulture)));
                        }

                        this._moduleParameters.Add(new NumericParameter { Name = Constants.A1B0Str + index.ToString(CultureInfo.CurrentCulture), ModuleId = this.Uid, Value = f1.B1, Mode = EPackageMode.ReadWrite, Group = Constants.FilterGroup + index.ToString() });
                        list[b - 1].B1 = (f1.B1);

                        if (this._moduleParameters.Any(t => t.Name == Constants.A2B0Str + indexRef.ToString(CultureInfo.CurrentCulture)))
                        {
                            this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == Constants.A2B0Str + indexRef.ToString(CultureInfo.CurrentCulture)));
                        }

                        this._moduleParameters.Add(new NumericParameter { Name = Constants.A2B0Str + index.ToString(CultureInfo.CurrentCulture), ModuleId = this.Uid, Value = -1 * f1.A1, Mode = EPackageMode.ReadWrite, Group = Constants.FilterGroup + index.ToString() });
                        list[b - 1].A1 = (-1 * f1.A1);

                        if (!isFirstOrder)
                        {
                            if (this._moduleParameters.Any(t => t.Name == Constants.B0Str + indexRef.ToString(CultureInfo.CurrentCulture)))
                            {
                                this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == Constants.B0Str + indexRef.ToString(CultureInfo.CurrentCulture)));
                            }

                            this._moduleParameters.Add(new NumericParameter { Name = Constants.B0Str + index.ToString(CultureInfo.CurrentCulture), ModuleId = this.Uid, Value = f1.B2, Mode = EPackageMode.ReadWrite, Group = Constants.FilterGroup + index.ToString() });
                            list[b - 1].B2 = (f1.B2);

                            if (this._moduleParameters.Any(t => t.Name == Constants.B1Str + indexRef.ToString(CultureInfo.CurrentCulture)))
                            {
                                this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == Constants.B1Str + indexRef.ToString(CultureInfo.CurrentCulture)));
                            }

                            this._moduleParameters.Add(new NumericParameter { Name = Constants.B1Str + index.ToString(CultureInfo.CurrentCulture), ModuleId = this.Uid, Value = -1 * f1.A2, Mode = EPackageMode.ReadWrite, Group = Constants.FilterGroup + index.ToString() });
                            list[b - 1].A2 = (-1 * f1.A2);
                        }

                        // One index per section, whatever its order. Because index is passed by
                        // ref, the next list continues from here: with default types the low
                        // sections take 0 and 1, and the mid-low list starts at 2.
                        index++;
                    }
                }
                catch (Exception)
                {
                }
            }

            // The order of these calls fixes the parameter numbering: main low, mid-low, mid-high,
            // second mid-low, second mid-high and high, then the overlap lists in the same order.
            // With default type 1 each list has two sections, giving indices 0 to 23.
            StoreCoefficients(lowFilts, ref count, this._genDataArr.LowFilters);
            StoreCoefficients(midLowFilts, ref count, this._genDataArr.MidLowFilters);
            StoreCoefficients(midHighFilts2, ref count, this._genDataArr.MidHighFilters);
            StoreCoefficients(midLowFilts2, ref count, this._genDataArr.MidLowFilters2);
            StoreCoefficients(highfilts2, ref count, this._genDataArr.MidHighFilters2);
            StoreCoefficients(high_filts, ref count, this._genDataArr.HighFilters);
            StoreCoefficients(overlapLowfilts, ref count, this._genDataArr.OverlapLowFilt);
            StoreCoefficients(overlapMidLowFilts, ref count, this._genDataArr.OverlapMidLowFilt);
            StoreCoefficients(overlapMidHighFilts, ref count, this._genDataArr.OverlapMidHighFilt);
            StoreCoefficients(overlapMid2LowFilts, ref count, this._genDataArr.OverlapMid2LowFilt);
            StoreCoefficients(overlapMid2HighFilts, ref count, this._genDataArr.OverlapMid2HighFilt);
            StoreCoefficients(overlapHighfilts, ref count, this._genDataArr.OverlapHighFilt);

            #endregion

            // Added only when absent, so later runs keep whatever array is already registered.
            if (!this._moduleParameters.Any(t => t.Name == Constants.AllBandsGainArray))
            {
                var comp_values = new double[] { 1, 0.775, -0.775, 1, 0.577, -0.577, 1, 0.378, -0.378 };
                this._moduleParameters.Add(new NumericArrayParameter { Name = Constants.AllBandsGainArray, ModuleId = this.Uid, Values = comp_values, DataFormat = EDataFormat.SinglePrecisionFloat });
            }
        }

        /// <summary>
        /// Builds a new bandGains from the point collection in a Thresholds property. A value that
        /// is not a Collection&lt;Position&gt;, or an empty one, leaves bandGains as it was.
        /// </summary>
        private void ComputeBandGains(PluginProperty i)
        {

            try
            {
                Collection<Position> values = i.Value as Collection<Position>;

                if (values == null)
                {
                    return;
                }

                var gains = new Collection<double>();
                int positionCount = 0;
                foreach (Position values2 in values)
                {
                    // Y − X is taken as a dB difference; a point with X 0 and Y 6 gives 6.
                    gains.Add(values2.Y - values2.X);
                    positionCount++;
                }
                if (gains.Count == 0)
                {
                    return;
                }

                // A new collection replaces the field rather than clearing it, so its length
                // becomes the number of points, not bandsCount.
                this.bandGains = new Collection<double> { };

                for (int j = 0; j < positionCount; j++)
                {
                    // Converts dB to linear amplitude: 6 gives 10^0.3 ≈ 1.995, and −20 gives 0.1.
                    this.bandGains.Add(Math.Pow(10, gains[j] / 20));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Decodes each reading and updates the shared threshold and gain fields. Each branch uses
        /// values left by earlier readings, so the order of readings changes the results. The first
        /// matching name test wins; a name that contains both the Mid2 and Mid1 texts is handled as
        /// Mid2.
        /// </summary>
        private void ProcessDeviceReadValues(PluginPropertyChangedEventArgs i)
        {
            if (i.UpdatedProperties.Any())
            {
                var update = new PluginPropertyChangedEventArgs
                {
                    IsUndoRequired = false
                };
                foreach (var updatedProperty in i.UpdatedProperties)
                {
                    if (updatedProperty is PluginProperty propertyValue)
                    {
                        if (propertyValue.Name.Contains(Constants.OverlapMid2Thrshld))
                        {
                            // Reverses the first four bytes of the stored array in place, reads
                            // them as an Int32, and divides by 2^24, so 16777216 gives 1.0 and
                            // 8388608 gives 0.5. Running this again on the same array would
                            // reverse the bytes back. The value must be a byte array of at least
                            // four bytes.
                            Array.Reverse((byte[])propertyValue.Value, 0, 4);
                            double fraction = Convert.ToSingle(BitConverter.ToInt32((byte[])propertyValue.Value, 0) / Math.Pow(2, 24), CultureInfo.CurrentCulture);
                            this.thresholdFraction = fraction;
                            // The make-up dB value uses thresholdLevel and outputGain from earlier
                            // readings. With thresholdLevel 0.5 and outputGain 1 it is
                            // 10·log10(0.5) + 3 ≈ −0.01.
                            this.makeupGainSquared = Math.Pow(this.outputGain, 2);

                            double valueInDb = (double)(10.0 * Math.Log10(this.thresholdLevel * this.makeupGainSquared)) + 3.0;
                            this.NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(Constants.MakeGainNum + this.currentBand, valueInDb));

                        }

                        else if (propertyValue.Name.Contains(Constants.OverlapMid1Thrshld))
                        {
                            Array.Reverse((byte[])propertyValue.Value, 0, 4);
                            double threshold = Convert.ToSingle(BitConverter.ToInt32((byte[])propertyValue.Value, 0) / Math.Pow(2, 24), CultureInfo.CurrentCulture);
                            // Adds the last Mid2 fraction, scaled down by a further 2^-24, to this
                            // reading. A level of 0 gives negative infinity dB.
                            this.thresholdLevel = (this.thresholdFraction * Math.Pow(2, -24)) + threshold;
                            threshold = (double)(10.0 * Math.Log10(this.thresholdLevel)) + 3.0;
                            this.NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(Constants.CurThrshldNum + this.currentBand, threshold));
                        }
                        else if (propertyValue.Name.Contains(Constants.OutGainThrshld))
                        {
                            Array.Reverse((byte[])propertyValue.Value, 0, 4);
                            double gain = Convert.ToSingle(BitConverter.ToInt32((byte[])propertyValue.Value, 0) / Math.Pow(2, 24), CultureInfo.CurrentCulture);
                            this.outputGain = gain;
                            // Amplitude to dB: a gain of 0.5 gives about −6.02.
                            gain = 20 * Math.Log10(gain);
                            this.NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(Constants.SpareToOut + this.currentBand, gain));
                        }
                    }
                }
                // Raised once after the loop, carrying no properties and with IsUndoRequired
                // false.
                this.NotifyPropertyChanged(update);
            }
        }

        /// <summary>
        /// Registers parameters for each new property, skipping names already present. It then
        /// rebuilds coefficients if a split type arrived, and always calls ComputeAndTuneNotify.
        /// </summary>
        private void ConfigureNewProperties(PluginPropertyChangedEventArgs i)
        {
            if (!this._abstractedParameters.Any(x => x.Name == Constants.DeviceSr))
            {
                // The value is 0 while DeviceSr was never registered.
                this.AddNumericParam(Constants.DeviceSr, true, 0, 0, Convert.ToUInt32(this._pluginProperties.FirstOrDefault(x => x.Name == Constants.DeviceSr)?.Value, CultureInfo.CurrentCulture));
            }

            // Unlike the update path in Configure, this rebuilds channels whatever the sender.
            if (i.NewProperties.Any(t => t.Name == Constants.SrPropertyName))
            {
                var pinChangeEvent = this.UpdateChannels(i, this.channelCount, true, true);
                this.NotifyPinChange(pinChangeEvent);
            }

            foreach (var updatedProperty in i.NewProperties)
            {
                var property = updatedProperty;

                // These ten are stored as double abstract parameters and the next six as int. An
                // existing name is never overwritten, so a repeat in a later event keeps the first
                // value.
                if (property.Name == Constants.Attack ||
                    property.Name == Constants.Release ||
                    property.Name == Constants.LowSplitFreq ||
                    property.Name == Constants.CompHigh1 ||
                    property.Name == Constants.HighSplitFreq ||
                    property.Name == Constants.CompLow1 ||
                    property.Name == Constants.ThrshldLow1 ||
                    property.Name == Constants.ThrshldHigh1 ||
                    property.Name == Constants.GainLow1 ||
                    property.Name == Constants.GainHigh1)
                {
                    if (!this._abstractedParameters.Any(t => t.Name == property.Name))
                    {
                        this._abstractedParameters.Add(new NumericParameter { Name = property.Name, ModuleId = this.Uid, Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture) });
                    }
                }
                else if (property.Name == Constants.CompLow2 ||
                    property.Name == Constants.CompHigh2 ||
                    property.Name == Constants.ThrshldLow2 ||
                    property.Name == Constants.ThrshldHigh2 ||
                    property.Name == Constants.GainLow2 ||
                    property.Name == Constants.GainHigh2)
                {

                    if (!this._abstractedParameters.Any(t => t.Name == property.Name))
                    {
                        this._abstractedParameters.Add(new NumericParameter { Name = property.Name, ModuleId = this.Uid, Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture) });
                    }
                }
                else if (property.Name.Contains(Constants.RatioPrefix))
                {
                    // The index is parsed from the text after the last '_'; a non-numeric tail
                    // makes Convert throw. Each index gets one abstract parameter and one
                    // RatioParam module parameter that starts at 0.
                    int index = Convert.ToInt32(property.Name.Split(new char[] { '_' }).Last(), CultureInfo.InvariantCulture);
                    if (!this._abstractedParameters.Any(t => t.Name.Contains(Constants.Ratio + index.ToString(CultureInfo.CurrentCulture))))
                    {
                        this._abstractedParameters.Add(new NumericParameter { Name = Constants.Ratio + index.ToString(CultureInfo.CurrentCulture), ModuleId = this.Uid, Value = Convert.ToDouble(property.Value, CultureInfo.InvariantCulture) });
                        this._moduleParameters.Add(new NumericParameter { Name = Constants.RatioParam + index.ToString(CultureInfo.CurrentCulture), ModuleId = this.Uid, Value = 0, DataFormat = EDataFormat.SinglePrecisionFloat, Mode = EPackageMode.ReadWrite, Group = Constants.RatioGroup });
                    }
                }
                else if (property.Name.Contains(Constants.Ratio2Prefix))
                {
                    int index = Convert.ToInt32(property.Name.Split(new char[] { '_' }).Last(), CultureInfo.InvariantCulture);
                    if (!this._abstractedParameters.Any(t => t.Name.Contains(Constants.Ratio2 + index.ToString(CultureInfo.CurrentCulture))))
                    {
                        this._abstractedParameters.Add(new NumericParameter { Name = Constants.Ratio2 + index.ToString(CultureInfo.CurrentCulture), ModuleId = this.Uid, Value = Convert.ToDouble(property.Value, CultureInfo.InvariantCulture) });
                        this._moduleParameters.Add(new NumericParameter { Name = Constants.ReadWriteVal + index.ToString(CultureInfo.CurrentCulture), ModuleId = this.Uid, Value = 0, DataFormat = EDataFormat.Integer32, Mode = EPackageMode.ReadWrite, Group = Constants.GeneralSettings });
                    }
                }
                else if (property.Name.Contains(Constants.ValTypePrefix))
                {
                    int index = Convert.ToInt32(property.Name.Split(new char[] { '_' }).Last(), CultureInfo.InvariantCulture);
                    if (!this._abstractedParameters.Any(t => t.Name.Contains(Constants.ValType + index.ToString(CultureInfo.CurrentCulture))))
                    {
                        this._abstractedParameters.Add(new NumericParameter { Name = Constants.ValType + index.ToString(CultureInfo.CurrentCulture), ModuleId = this.Uid, Value = Convert.ToDouble(property.Value, CultureInfo.InvariantCulture) });
                        this._moduleParameters.Add(new NumericParameter { Name = Constants.ValTypeParam + index.ToString(CultureInfo.CurrentCulture), ModuleId = this.Uid, Value = 0, DataFormat = EDataFormat.SinglePrecisionFloat, Mode = EPackageMode.ReadWrite, Group = Constants.ValTypeGroup });
                    }
                }
                else if (property.Name.Contains(Constants.Thresholds))
                {
                    int index = Convert.ToInt32(property.Name.Split(new char[] { '_' }).Last(), CultureInfo.InvariantCulture);
                    if (!this._abstractedParameters.Any(t => t.Name.Contains(Constants.Thresholds + index.ToString(CultureInfo.CurrentCulture))))
                    {
                        // With the constructor's empty collection, ComputeBandGains changes
                        // nothing, so both arrays hold the current bandGains: 53 ones by default.
                        this.ComputeBandGains(property);
                        this._abstractedParameters.Add(new NumericArrayParameter { Name = Constants.Thresholds + index.ToString(CultureInfo.CurrentCulture), ModuleId = this.Uid, Values = this.bandGains });
                        Collection<double> values2 = new Collection<double>(this.bandGains);
                        this._moduleParameters.Add(new NumericArrayParameter { Name = Constants.GainsGroup + index.ToString(CultureInfo.CurrentCulture), ModuleId = this.Uid, Values = values2, DataFormat = EDataFormat.SinglePrecisionFloat });
                    }
                }
                else if (property.Name.Contains(Constants.Bands2))
                {
                    if (!this._abstractedParameters.Any(t => t.Name.Contains(property.Name)))
                    {
                        this._abstractedParameters.Add(new BooleanParameter { Name = property.Name, ModuleId = this.Uid, Value = Convert.ToBoolean(property.Value, CultureInfo.InvariantCulture) });
                    }

                    // The four-zero FlashW array is added only once, whatever the number of Bands2
                    // properties.
                    if (!this._moduleParameters.Any(t => t.Name == Constants.FlashW))
                    {
                        this._moduleParameters.Add(new NumericArrayParameter { Name = Constants.FlashW, ModuleId = this.Uid, Values = new Collection<double> { 0, 0, 0, 0 }, DataFormat = EDataFormat.Integer32, Mode = EPackageMode.ReadWrite, Group = Constants.FlashWGroup });
                    }
                }
                else if (property.Name.Contains(Constants.BandsCount))
                {
                    // The field is updated every time, but the abstract parameter is added only
                    // once. bandGains is not resized here.
                    this.bandsCount = Convert.ToInt32(property.Value, CultureInfo.InvariantCulture);
                    if (!this._abstractedParameters.Any(t => t.Name.Contains(Constants.BandsCount)))
                    {
                        this._abstractedParameters.Add(new NumericParameter { Name = Constants.BandsCount, ModuleId = this.Uid, Value = Convert.ToInt32(property.Value, CultureInfo.InvariantCulture) });
                    }
                }
                else if (property.Name.Contains(Constants.CurrentBandSelector))
                {
                    this.currentValueType = Convert.ToInt32(property.Value, CultureInfo.InvariantCulture);
                }
                else if (property.Name.Contains(Constants.TuneButton))
                {
                    // Also writes the int back into the stored TuneButton property. The three read
                    // parameters are added only while none exists; they are named with currentBand
                    // and currentValueType as digits, giving "00" for the defaults.
                    this.currentBand = Convert.ToInt32(property.Value, CultureInfo.InvariantCulture);
                    this._pluginProperties.Single(x => x.Name == Constants.TuneButton).Value = Convert.ToInt32(property.Value, CultureInfo.InvariantCulture);
                    if (!this._moduleParameters.Any(x => x.Name.Contains(Constants.OverlapMid1Thrshld)))
                    {
                        this._moduleParameters.Add(new NumericParameter { Name = Constants.OverlapMid1Thrshld + this.currentBand + this.currentValueType, Value = 1, DataFormat = EDataFormat.SinglePrecisionFloat, ModuleId = this.Uid });
                        this._moduleParameters.Add(new NumericParameter { Name = Constants.OverlapMid2Thrshld + this.currentBand + this.currentValueType, Value = 1, DataFormat = EDataFormat.SinglePrecisionFloat, ModuleId = this.Uid });
                        this._moduleParameters.Add(new NumericParameter { Name = Constants.OverlapHighThrshld + this.currentBand + this.currentValueType, Value = 1, DataFormat = EDataFormat.SinglePrecisionFloat, ModuleId = this.Uid });
                    }
                }
            }
            // Only a new split type triggers the rebuild here; new frequency or value properties
            // alone do not. ComputeAndTuneNotify runs every time.
            if (i.NewProperties.Any(t => t.Name == Constants.CompLow2 || t.Name == Constants.CompHigh2 || t.Name == Constants.ThrshldLow2 || t.Name == Constants.ThrshldHigh2 || t.Name == Constants.GainLow2 || t.Name == Constants.GainHigh2))
            {
               this.ComputeFilterCoefficients();
            }
            this.ComputeAndTuneNotify();
        }

        /// <summary>
        /// Changes only abstract parameters that already exist; none are created. It then rebuilds
        /// every coefficient list if any filter-related setting changed, and always calls
        /// ComputeAndTuneNotify.
        /// </summary>
        private void ConfigureUpdatedProperties(PluginPropertyChangedEventArgs i)
        {
            this.UpdateAbstractParameters(i.UpdatedProperties);
            this._moduleParameters.ForEach(this.AssignModuleId);

            foreach (var updatedProperty in i.UpdatedProperties)
            {
                var property = updatedProperty;

                // An update for an index with no registered parameter is ignored. Single after Any
                // needs exactly one stored name containing the text.
                if (property.Name.Contains(Constants.RatioPrefix))
                {
                    int index = Convert.ToInt32(property.Name.Split(new char[] { '_' }).Last(), CultureInfo.InvariantCulture);
                    if (this._abstractedParameters.Any(t2 => t2.Name.Contains(Constants.Ratio + index.ToString(CultureInfo.CurrentCulture))))
                    {
                        ((NumericParameter)this._abstractedParameters.Single(t2 => t2.Name.Contains(Constants.Ratio + index.ToString(CultureInfo.CurrentCulture)))).Value = Convert.ToDouble(property.Value, CultureInfo.InvariantCulture);
                        ((NumericParameter)this._abstractedParameters.Single(t2 => t2.Name.Contains(Constants.Ratio + index.ToString(CultureInfo.CurrentCulture)))).ModuleId = this.Uid;
                    }
                }
                else if (property.Name.Contains(Constants.ThrshldLow1) ||
                    property.Name.Contains(Constants.ThrshldHigh1) || property.Name.Contains(Constants.GainLow1) || property.Name.Contains(Constants.GainHigh1))
                {
                    // Matching uses Contains on the stored names, so any stored name that includes
                    // the updated name counts.
                    if (this._abstractedParameters.Any(t2 => t2.Name.Contains(property.Name)))
                    {
                        ((NumericParameter)this._abstractedParameters.Single(t2 => t2.Name.Contains(property.Name))).Value = Convert.ToDouble(property.Value, CultureInfo.InvariantCulture);
                        ((NumericParameter)this._abstractedParameters.Single(t2 => t2.Name.Contains(property.Name))).ModuleId = this.Uid;
                    }
                }
                else if (property.Name.Contains(Constants.Ratio2Prefix))
                {
                    int index = Convert.ToInt32(property.Name.Split(new char[] { '_' }).Last(), CultureInfo.InvariantCulture);
                    if (this._abstractedParameters.Any(t2 => t2.Name.Contains(Constants.Ratio2 + index.ToString(CultureInfo.CurrentCulture))))
                    {
                        ((NumericParameter)this._abstractedParameters.Single(t2 => t2.Name.Contains(Constants.Ratio2 + index.ToString(CultureInfo.CurrentCulture)))).Value = Convert.ToInt32(property.Value, CultureInfo.InvariantCulture);
                        ((NumericParameter)this._abstractedParameters.Single(t2 => t2.Name.Contains(Constants.Ratio2 + index.ToString(CultureInfo.CurrentCulture)))).ModuleId = this.Uid;
                    }
                }
                else if (property.Name.Contains(Constants.ValTypePrefix))
                {
                    int index = Convert.ToInt32(property.Name.Split(new char[] { '_' }).Last(), CultureInfo.InvariantCulture);
                    if (this._abstractedParameters.Any(t2 => t2.Name.Contains(Constants.ValType + index.ToString(CultureInfo.CurrentCulture))))
                    {
                        ((NumericParameter)this._abstractedParameters.Single(t2 => t2.Name.Contains(Constants.ValType + index.ToString(CultureInfo.CurrentCulture)))).Value = Convert.ToInt32(property.Value, CultureInfo.InvariantCulture);
                        ((NumericParameter)this._abstractedParameters.Single(t2 => t2.Name.Contains(Constants.ValType + index.ToString(CultureInfo.CurrentCulture)))).ModuleId = this.Uid;
                    }
                }
                else if (property.Name.Contains(Constants.Thresholds))
                {
                    int index = Convert.ToInt32(property.Name.Split(new char[] { '_' }).Last(), CultureInfo.InvariantCulture);
                    if (this._abstractedParameters.Any(t2 => t2.Name.Contains(Constants.Thresholds + index.ToString(CultureInfo.CurrentCulture))))
                    {
                        // Recomputes bandGains from the new points and points the abstract
                        // parameter at the result; the GainsGroup module parameter is not touched
                        // here.
                        this.ComputeBandGains(property);
                        ((NumericArrayParameter)this._abstractedParameters.Single(t2 => t2.Name.Contains(Constants.Thresholds + index.ToString(CultureInfo.CurrentCulture)))).Values = this.bandGains;
                        ((NumericArrayParameter)this._abstractedParameters.Single(t2 => t2.Name.Contains(Constants.Thresholds + index.ToString(CultureInfo.CurrentCulture)))).ModuleId = this.Uid;
                    }
                }
                else if (property.Name.Contains(Constants.Bands2))
                {
                    if (this._abstractedParameters.Any(t2 => t2.Name.Contains(property.Name)))
                    {
                        ((BooleanParameter)this._abstractedParameters.Single(t2 => t2.Name.Contains(property.Name))).Value = Convert.ToBoolean(property.Value, CultureInfo.InvariantCulture);
                        ((BooleanParameter)this._abstractedParameters.Single(t2 => t2.Name.Contains(property.Name))).ModuleId = this.Uid;
                    }
                }
                else if (property.Name.Contains(Constants.BandsCount))
                {
                    this.bandsCount = Convert.ToInt32(property.Value, CultureInfo.InvariantCulture);
                    if (this._abstractedParameters.Any(t2 => t2.Name.Contains(Constants.BandsCount)))
                    {
                        ((NumericParameter)this._abstractedParameters.Single(t2 => t2.Name.Contains(Constants.BandsCount))).Value = Convert.ToInt32(property.Value, CultureInfo.InvariantCulture);
                        ((NumericParameter)this._abstractedParameters.Single(t2 => t2.Name.Contains(Constants.BandsCount))).ModuleId = this.Uid;
                    }
                }
            }
            // Any of these sixteen names rebuilds every split and overlap list, not just the one
            // changed.
            if (i.UpdatedProperties.Any(t => t.Name == Constants.CompLow2 || t.Name == Constants.CompHigh2 || t.Name == Constants.ThrshldLow2 || t.Name == Constants.ThrshldHigh2 || t.Name == Constants.GainLow2 || t.Name == Constants.GainHigh2 ||
                t.Name == Constants.Attack || t.Name == Constants.Release || t.Name == Constants.LowSplitFreq || t.Name == Constants.HighSplitFreq || t.Name == Constants.CompLow1 || t.Name == Constants.CompHigh1 ||
                t.Name == Constants.ThrshldLow1 || t.Name == Constants.ThrshldHigh1 || t.Name == Constants.GainLow1 || t.Name == Constants.GainHigh1))
            {
                this.ComputeFilterCoefficients();
            }
            // Stamps ModuleId again, covering the parameters the rebuild added.
            this._moduleParameters.ForEach(this.ReassignModuleId);
            this.ComputeAndTuneNotify();
        }

        #region Nested type: AlgDataStructure

        /// <summary>
        /// Holds the section lists of one ComputeFilterCoefficients run, six for the splits and six
        /// for their overlap variants. It groups them into four bands on request.
        /// </summary>
        protected class AlgDataStructure
        {
            public List<FilterCoefficients> LowFilters;
            public List<FilterCoefficients> MidLowFilters;
            public List<FilterCoefficients> MidHighFilters;
            public List<FilterCoefficients> HighFilters;
            public List<FilterCoefficients> MidLowFilters2;
            public List<FilterCoefficients> MidHighFilters2;
            public List<FilterCoefficients> OverlapLowFilt;
            public List<FilterCoefficients> OverlapMidLowFilt;
            public List<FilterCoefficients> OverlapMidHighFilt;
            public List<FilterCoefficients> OverlapHighFilt;
            public List<FilterCoefficients> OverlapMid2LowFilt;
            public List<FilterCoefficients> OverlapMid2HighFilt;

            /// <summary>
            /// Returns a new four-entry list on each call. The low and high entries are the stored
            /// lists themselves. The two middle entries are new lists of high-pass sections
            /// followed by low-pass sections. With default types they hold 2, 4, 4 and 2 sections.
            /// </summary>
            public List<List<FilterCoefficients>> FilterBands
            {
                get
                {
                    var list2 = new List<FilterCoefficients>();
                    var list3 = new List<FilterCoefficients>();
                    foreach (var item in this.MidLowFilters)
                    {
                        list2.Add(item);
                    }

                    foreach (var item2 in this.MidHighFilters)
                    {
                        list2.Add(item2);
                    }

                    foreach (var item3 in this.MidLowFilters2)
                    {
                        list3.Add(item3);
                    }

                    foreach (var item4 in this.MidHighFilters2)
                    {
                        list3.Add(item4);
                    }
                    return new List<List<FilterCoefficients>>
                    {
                        this.LowFilters,
                        list2,
                        list3,
                        this.HighFilters
                    };
                }
            }

            /// <summary>
            /// Same grouping as FilterBands, built from the overlap lists.
            /// </summary>
            public List<List<FilterCoefficients>> OverlapFiltBands
            {
                get
                {
                    var list = new List<FilterCoefficients>();
                    var list2 = new List<FilterCoefficients>();
                    foreach (var item in this.OverlapMidLowFilt)
                    {
                        list.Add(item);
                    }

                    foreach (var item2 in this.OverlapMidHighFilt)
                    {
                        list.Add(item2);
                    }

                    foreach (var item3 in this.OverlapMid2LowFilt)
                    {
                        list2.Add(item3);
                    }

                    foreach (var item4 in this.OverlapMid2HighFilt)
                    {
                        list2.Add(item4);
                    }
                    return new List<List<FilterCoefficients>>
                    {
                        this.OverlapLowFilt,
                        list,
                        list2,
                        this.OverlapHighFilt
                    };
                }
            }

            /// <summary>
            /// All twelve lists start empty, so FilterBands and OverlapFiltBands work before any
            /// coefficients are stored.
            /// </summary>
            public AlgDataStructure()
            {
                this.LowFilters = new List<FilterCoefficients>();
                this.MidLowFilters = new List<FilterCoefficients>();
                this.MidHighFilters = new List<FilterCoefficients>();
                this.HighFilters = new List<FilterCoefficients>();
                this.MidLowFilters2 = new List<FilterCoefficients>();
                this.MidHighFilters2 = new List<FilterCoefficients>();
                this.OverlapLowFilt = new List<FilterCoefficients>();
                this.OverlapMidLowFilt = new List<FilterCoefficients>();
                this.OverlapMidHighFilt = new List<FilterCoefficients>();
                this.OverlapHighFilt = new List<FilterCoefficients>();
                this.OverlapMid2LowFilt = new List<FilterCoefficients>();
                this.OverlapMid2HighFilt = new List<FilterCoefficients>();
            }
        }

        #endregion
    }
}
