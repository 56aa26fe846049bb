/*
 * Models a multi-band level-detector block with one input pin and one output pin per band. It
 * keeps plugin properties, abstracted and module parameters, pins and a level list in step with a
 * band count of 1 to 14. The constructor seeds band 0 through AddBandProperties, which feeds its
 * new properties back into Configure and then AddNewProperties. Later user edits reach
 * ApplyUpdatedProperties, which resizes everything when the band count changes or otherwise sends
 * only the edited band's parameters for compute and tune. A separate read cycle requests per-band
 * values from a target and converts the replies in ReadLevels.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Package;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// Abstract base for the level detector; all per-band state is kept by index, with band indices
    /// running from 0 to _bandCount - 1.
    /// </summary>
    public abstract class LevelDetectorDesignerRTAtoOutput : BaseAlgorithm
    {
        /// <summary>
        /// Read-request parameters, rebuilt from scratch on every read request in Configure; one
        /// entry per band, as counted by RepCount.
        /// </summary>
        private List<IParameter> _readParameters;

        /// <summary>
        /// Current band count; compared with its previous value whenever the band-count property
        /// arrives, to decide whether bands are added or removed.
        /// </summary>
        private uint _bandCount;
        /// <summary>
        /// Latest level per band, one entry per band index; the same list instance is assigned as
        /// the value of the levels plugin property, so edits here are visible through that
        /// property.
        /// </summary>
        private List<double> _levels;

        /// <summary>
        /// Starts with one band and one zeroed level so the list length matches _bandCount before
        /// AddBandProperties runs. Passing the first-band name makes AddBandProperties also create
        /// the global properties, whose Configure pass then builds the parameters and pins.
        /// </summary>
        public LevelDetectorDesignerRTAtoOutput()
        {
            this._bandCount = 1U;
            this._levels = new List<double>() { 0.0 };
            this.AddBandProperties(StringTable.Get(92708));
        }

        /// <summary>
        /// Fixed identifier attached to every ComputeEventArgs built in NotifyComputeAndTune.
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                string computeReference = "97.0.0.1.1.z.28.9.8.z.z.z.8.z.c.d.m.d.c.n.j.a.i.j.d";
                
                return computeReference;
            }
        }

        /// <summary>
        /// Names of the filter-type enum in declaration order; AddNewProperties uses the third name
        /// as the default selection, so the enum needs at least three members.
        /// </summary>
        protected static List<string> FilterTypes
        {
            get
            {
                return Enum.GetNames(typeof(ELevelDetectorDesignerFilterType)).ToList();
            }
        }

        /// <summary>
        /// Places the block in the processing shape category.
        /// </summary>
        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        /// <summary>
        /// Display caption for the block.
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Biquad";
            }
        }

        /// <summary>
        /// Path under which the block is listed in the algorithm tree.
        /// </summary>
        public override string TreeHierarchy
        {
            get
            {
                return "Algorithms/Level Detector Very Fast";
            }
        }

        /// <summary>
        /// Marker telling the host to use an inline UI rather than a separate expanded one.
        /// </summary>
        public override string UiReference
        {
            get
            {
                return "INLINE_UI_REFERENCE";
            }
        }

        /// <summary>
        /// Empty, so no expanded UI is named for this block.
        /// </summary>
        public override string DefaultExpandedUiReference 
        {
            get
            {
                return string.Empty; 
            }
        }

        /// <summary>
        /// Returns a fixed RTF template whose %s markers are left unfilled; this getter performs no
        /// substitution.
        /// </summary>
        public override string Documentation
        {
            get
            {
                string rtf = @"{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fnil\fcharset0 Microsoft Sans Serif;}
{\f1\fnil\fcharset2 Symbol;}}{\colortbl ;\red255\green255\blue255;}\viewkind4\uc1\trowd\trgaph144\trleft-144
\cellx8856\pard\intbl\ltrch\fs17\b\i0 %s\ltrch\fs17\b0\i\cell\row\pard\ltrch\fs17\b\i0 %s\b "
+ @"\ltrch\fs17\b0\i\par\ltrch\fs17 %s\par %s\par %s\par \ltrch\fs17\b %s\b0  %s\par\ltrch\fs17 %s\par %s\par\par %s\b %s\b0\par\pard\ltrch\fs17\par %s\par\par\ltrch\fs17\b %s\b0 %s\par "
+ @"\pard %s\ltrch\fs17\b %s\b0 %s\ltrch\fs17\b %s\b0\ltrch\fs17  %s\par\par\ltrch\fs17\b %s %s\b0 %s%s%s\par\pard {\pntext\f1\'B7\tab}%s\par {\pntext\f1\'B7\ta"
+ @"b}%s\par\pard %s\par\par\ltrch\fs17\b %s\b0 %s %s\par %s\par %s\par %s\par\par %s\par %s\ltrch\fs17\b %s\b0\par\ltrch\fs17\b %s\b0  %s\par\ltrch\fs17\b "
+ @"%s\b0 %s\par\ltrch\fs17\b %s\b0\ltrch\fs17  %s\ltrch\fs17\b0  %s \ltrch\fs17 %s\par\ltrch\fs17\b %s\b0  %s\par\ltrch\fs17\b %s\b0\ltrch\fs17 (%s%s%s%s)\par\ltrch\fs17\b %s\b0"
+ @" %s\par\ltrch\fs17 %s\par\par %s\par\par %s\par %s\par\par\ltrch\fs17\b %s\b0 %s\par\ltrch\fs17\b %s\b0\ltrch\fs17 %s\b %s\b0 %s\b %s\b0 %s\b %s\b0\par\ltrch\fs3  \par\pard\ltrch\fs17 %s\par "
+ @"%s\par %s\par\par\ltrch\fs17\b %s\b0 %s\par\ltrch\fs17\b %s\b0 %s\par %s\par %s\par\par\ltrch\fs17\b %s\b0 %s\par\ltrch\fs17\b %s\b0 %s\par\ltrch\fs17 %s\par\par\ltrch\fs17\b %s\b0 %s\par\ltrch\fs17\b"
+ @" %s\b0 %s\par\ltrch\fs17\b %s\b0 %s\par\ltrch\fs17 %s\b %s\b0 %s\b %s\b0 %s%s:%s%s\par\pard {\pntext\f1\'B7\tab}%s\par {\pntext\f1\'B7\tab}%s\par {\pntext\f1\'B7\tab}%s\par {\pntext\f1\'B7\"
+ @"tab}%s\par {\pntext\f1\'B7\tab}%s\par {\pntext\f1\'B7\tab}%s\par\pard\par\par\ltrch\fs17\b %s\b0 %s\par}";
                return rtf;
            }
        }

        /// <summary>
        /// Fixed RTF description text with two %s markers inside picture groups; like
        /// Documentation, it is returned unformatted.
        /// </summary>
        public override string Description
        {
            get
            {
                string rtf = @"{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fnil\fcharset0 Microsoft Sans Serif;}}{\colortbl ;\red255\green255\blue255;}\viewkind4\uc1\trowd\trgaph1"
+ @"44\trleft-144\cellx8856\pard\intbl\ltrch\fs17\ (250Hz-20kHz,1-14 bands). Depends on length of testmatrix of filters from Butterworth Response Visualization Tool.\par "
+ @"The block estimates the smoothened RMS level of the input signal and outputs it. It consists of a cascade of biquad bandpass filters with peaking gain response. "
+ @"These filters are linearly spaced across the band of interest for all the input data.  A custom response can also be designed by making subsequent filters have "
+ @"different bandwidths relative to adjacent filters.\par\par\b Hardware Resources\b0\par Number of MCPS and Memory required for running this Audio Algorithm depends "
+ @"on the following Parameters:\par \pard {\pntext\f1\'B7\tab}Sampling Frequency\par {\pntext\f1\'B7\tab}Filter Cut off frequency\par {\pntext\f1\'B7\tab}Minimum fil"
+ @"ter Q-value\par {\pntext\f1\'B7\tab}Maximum filter Q-value\par {\pntext\f1\'B7\tab}Number of filters used for equalization\par {\pntext\f1\'B7\tab}Fs = Sampling"
+ @" Frequency\par\pard\par\par\par\ltrch\fs17\b Astonishing Features\b0\par\ltrch\fs17\b Set and Tune Level Detector Parameters:\b0\ltrch\fs17\par\ltrch\fs17 Number o"
+ @"f filters for filter bank.{\line}Cut off frequency for filter bank.\par\par {\pict{\*\picprop}\wmetafile8\picw3477\pich6376\picwgoal1970\pichgoal3615\bin "
+ @"\ltrch\fs27 %s\ltrch\fs17 }\par {\pict{\*\picprop}\wmetafile8\picw3433\pich6376\picwgoal1950\pichgoal3615\bin " +
@"\ltrch\fs27 %s\ltrch\fs17 }\par\par\par }";

                return rtf;
            }
        }

        /// <summary>
        /// Reads the band-count property, the one created with a 1 to 14 item source, so it returns
        /// 0 until that property exists. Single throws if two properties share that name, and the
        /// value is parsed with the current culture.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (!this._pluginProperties.Any<PluginProperty>(x => x.Name == StringTable.Get(4632)))
                    return 0;
                return Convert.ToInt32(this._pluginProperties.Single<PluginProperty>(x => x.Name == StringTable.Get(4632)).Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Central handler for property changes; AddBandProperties and the pin builders call it
        /// with this as sender. Its order is fixed: the base handles the change first, then new
        /// properties become parameters, then updates are applied, and only afterwards is a read
        /// request or read reply handled.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            if (args.NewProperties.Any<PluginProperty>())
            {
                this.AddNewProperties(sender, args);
            }
            if (args.UpdatedProperties.Any<PluginProperty>())
            {
                this.ApplyUpdatedProperties(args);
            }
            // A change to the read-request property from any sender other than a target
            // communicator starts a read. Each band gets a MemWrite parameter with value 1.0 named
            // by the read prefix plus its index, e.g. three bands give names ending 0, 1 and 2.
            // The method returns early, so ReadLevels is not reached in the same call.
            if (args.UpdatedProperties.Any<PluginProperty>(t => t.Name.Contains(StringTable.Get(83274))) && !(sender is ITargetCommunicator))
            {
                this._readParameters = new List<IParameter>();
                for (int index = 0; index < this.RepCount; ++index)
                    this._readParameters.Add(new NumericParameter()
                    {
                        Name = StringTable.Get(143774) + index.ToString(),
                        Value = 1.0,
                        ModuleId = this.Uid,
                        SkipCaptureDisplay = true,
                        Mode = EPackageMode.MemWrite
                    });
                this.NotifyReadEvent(this._readParameters);
                return;
            }
            // Updates coming from a target communicator are treated as read replies and decoded
            // into _levels.
            if (args.UpdatedProperties.Any<PluginProperty>() && sender is ITargetCommunicator)
            {
                this.ReadLevels(args);
            }
        }

        /// <summary>
        /// Builds the initial pin set: one input on the left edge at mid-height and one output per
        /// band on the right edge. Outputs are spaced evenly at (i + 1) / (n + 1); with 3 bands
        /// they sit at 0.25, 0.5 and 0.75. The set is passed to Configure before being returned,
        /// and the caller then publishes it with NotifyPinChange.
        /// </summary>
        private PinChangedEventArgs CreatePins()
        {
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
            pinChangedEventArgs.NewPins.Add(new PinDefinition()
            {
                Name = StringTable.Get(1002),
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // Adding 1 before dividing leaves a gap above the first output and below the last; the
            // double literal also keeps the division floating point.
            double outputSpacing = 1.0 / (this._bandCount + 1.0);
            for (int index = 0; index < this._bandCount; ++index)
                pinChangedEventArgs.NewPins.Add(new PinDefinition()
                {
                    Name = StringTable.Get(1016) + index.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1.0, (index + 1) * outputSpacing),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            this.Configure(this, pinChangedEventArgs);
            return pinChangedEventArgs;
        }

        /// <summary>
        /// Brings the existing pins in line with a new band count, with pin 0 assumed to be the
        /// input and the rest outputs. For example, 3 outputs and 5 bands: the 3 are repositioned
        /// and outputs 3 and 4 are added. With 3 outputs and 2 bands: 2 are repositioned and the
        /// pin at list index 3 is deleted.
        /// </summary>
        private PinChangedEventArgs UpdatePins()
        {
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
            // The count of existing outputs, found by leaving out the single input pin at index 0.
            int outputCount = this._pinDefinitions.Count - 1;
            double outputSpacing = 1.0 / (this._bandCount + 1.0);
            for (int index = 0; index < Math.Min(this._bandCount, outputCount); ++index)
            {
                this._pinDefinitions[index + 1].RelativePosition = new Position(1.0, (index + 1) * outputSpacing);
                pinChangedEventArgs.UpdatedPins.Add(this._pinDefinitions[index + 1]);
            }
            // This loop runs only when the band count grew; it starts at the first missing output
            // index.
            for (int index = outputCount; index < this._bandCount; ++index)
                pinChangedEventArgs.NewPins.Add(new PinDefinition()
                {
                    Name = StringTable.Get(1016) + index.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1.0, (index + 1) * outputSpacing),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            // This loop runs only when the band count shrank; it deletes from the end of the pin
            // list down, so list index k holds output k - 1.
            for (; outputCount > this._bandCount; --outputCount)
                pinChangedEventArgs.DeletedPins.Add(this._pinDefinitions[outputCount]);
            this.Configure(this, pinChangedEventArgs);
            return pinChangedEventArgs;
        }

        /// <summary>
        /// Turns newly added plugin properties into parameters, choosing the branch by matching
        /// name fragments. It ends with a single compute-and-tune pass over the full abstracted and
        /// module parameter lists. The filter-type and band-count-related global parameters are
        /// created only if missing, so repeated calls do not duplicate them.
        /// </summary>
        private void AddNewProperties(object sender, PluginPropertyChangedEventArgs args)
        {
            if (!this._abstractedParameters.Any<IParameter>(x => x.Name == StringTable.Get(93882)))
                this.AddListParam(StringTable.Get(93882), true, FilterTypes, new List<string>()
            {
                    LevelDetectorDesignerRTAtoOutput.FilterTypes.ElementAt<string>(2)
            });
            // Requires a plugin property whose name contains this fragment to exist already; its
            // value is parsed as an unsigned integer with the current culture.
            if (!this._abstractedParameters.Any<IParameter>(x => x.Name == StringTable.Get(1076)))
                this.AddNumericParam(StringTable.Get(1076), true, 0.0, 0.0, Convert.ToUInt32(this._pluginProperties.FirstOrDefault<PluginProperty>(x => x.Name.Contains(StringTable.Get(1076))).Value, CultureInfo.CurrentCulture));
            foreach (PluginProperty property in args.NewProperties)
            {
                // The band-count property arriving as new, which first happens in the constructor
                // with a value of 1. Pins are created afresh here rather than updated.
                if (property.Name.Equals(StringTable.Get(4632), StringComparison.InvariantCultureIgnoreCase))
                {
                    uint index1 = this._bandCount;
                    this._bandCount = Convert.ToUInt32(property.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinArgs = this.CreatePins();
                    this.NotifyPinChange(pinArgs);
                    if (!this._abstractedParameters.Any<IParameter>(x => x.Name == StringTable.Get(4632)))
                        this.AddNumericParam(StringTable.Get(4632), true, 0.0, 0.0, Convert.ToUInt32(property.Value, CultureInfo.CurrentCulture));
                    // Growth path: it scans every band index and adds properties, a zero level and
                    // a float module parameter only for bands whose name is not yet present. Bands
                    // that already exist are skipped, so only the missing ones are added.
                    if (this._bandCount > index1)
                    {
                        for (int index2 = 0; index2 < this._bandCount; ++index2)
                        {
                            string bandName = StringTable.Get(92870) + index2.ToString(CultureInfo.CurrentCulture) + StringTable.Get(40634);
                            if (!this.PluginProperties.Any<PluginProperty>(x => x.Name.Contains(bandName)))
                            {
                                this.AddBandProperties(bandName);
                                this._levels.Add(0.0);
                                this._moduleParameters.Add(new NumericParameter()
                                {
                                    Name = StringTable.Get(143774) + index2.ToString(),
                                    Value = 0.0,
                                    ModuleId = this.Uid,
                                    DataFormat = EDataFormat.SinglePrecisionFloat
                                });
                            }
                            // Reassigns the levels property to the same list after each index,
                            // keeping the property pointing at _levels as it grows.
                            this._pluginProperties.Single<PluginProperty>(x => x.Name == StringTable.Get(143900)).Value = this._levels;
                        }
                    }
                    else if (this._bandCount < index1)
                    {
                        PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
                        uint band = index1;
                        while (band > this._bandCount)
                        {
                            this.RemoveBandProperties(band, eventArgs);
                            // Removing from the end keeps _levels at exactly one entry per
                            // remaining band.
                            this._levels.RemoveAt(Convert.ToInt32(band - 1U));
                            IParameter parameter = this._moduleParameters.SingleOrDefault<IParameter>(t => t.Name.Contains(StringTable.Get(143774) + (band - 1U).ToString()));
                            this._moduleParameters.Remove(parameter);
                            band = band - 1U;
                        }
                        this._pluginProperties.Single<PluginProperty>(x => x.Name == StringTable.Get(143900)).Value = this._levels;
                        this.NotifyPropertyChanged(eventArgs);
                    }
                }
                else if (property.Name.Contains(StringTable.Get(120864)))
                {
                    if (!this._moduleParameters.Any<IParameter>(t => t.Name == StringTable.Get(143796)))
                    {
                        this.AddNumericParam(property.Name, true, 0.001, 1000.0, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                        this.AddNumericParam(StringTable.Get(143796), false, 0.001, 1000.0, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                        (this._moduleParameters.First<IParameter>(x => x.Name == StringTable.Get(143796)) as NumericParameter).DataFormat = EDataFormat.Integer32;
                    }
                    else if (this._abstractedParameters.Any<IParameter>(t => t.Name.Contains(property.Name)))
                    {
                        (this._abstractedParameters.SingleOrDefault<IParameter>(t => t.Name.Contains(property.Name)) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.InvariantCulture);
                    }
                }
                else if (property.Name.Contains(StringTable.Get(115964)))
                {
                    if (!this._moduleParameters.Any<IParameter>(t => t.Name == StringTable.Get(125940)))
                    {
                        this.AddNumericParam(property.Name, true, 0.0, 1000.0, Convert.ToInt32(property.Value, CultureInfo.CurrentCulture));
                        this.AddNumericParam(StringTable.Get(125940), false, 0.0, 1000.0, Convert.ToInt32(property.Value, CultureInfo.CurrentCulture));
                        (this._moduleParameters.First<IParameter>(x => x.Name == StringTable.Get(125940)) as NumericParameter).DataFormat = EDataFormat.Integer32;
                    }
                    else if (this._abstractedParameters.Any<IParameter>(t => t.Name.Contains(property.Name)))
                    {
                        (this._abstractedParameters.SingleOrDefault<IParameter>(t => t.Name.Contains(property.Name)) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.InvariantCulture);
                    }
                }
                else if (property.Name.Contains(StringTable.Get(94008)) && !property.Name.Contains(StringTable.Get(143812)))
                {
                    if (!this._abstractedParameters.Any<IParameter>(t => t.Name.Contains(property.Name)))
                        this.AddNumericParam(property.Name, true, 0.0, 0.0, Convert.ToInt32(property.Value, CultureInfo.CurrentCulture));
                }
                else if (property.Name.Contains(StringTable.Get(143824)))
                {
                    if (!this._abstractedParameters.Any<IParameter>(t => t.Name.Contains(property.Name)))
                        this.AddBooleanParam(property.Name, false, Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture));
                }
                else if (property.Name.Contains(StringTable.Get(7026)) || property.Name.Contains(StringTable.Get(7034)) || property.Name.Contains(StringTable.Get(7042)) || property.Name.Contains(StringTable.Get(7010)) || property.Name.Contains(StringTable.Get(7018)))
                {
                    this.AddNumericParam(property.Name, true, -100.0, 100.0, Convert.ToInt32(property.Value, CultureInfo.CurrentCulture));
                    this.AddNumericParam(property.Name, false, -100.0, 100.0, Convert.ToInt32(property.Value, CultureInfo.CurrentCulture));
                    this.FormatGainParameter(property.Name);
                }
                else if (property.Name.Contains(StringTable.Get(143866)) || property.Name.Contains(StringTable.Get(107010)) || property.Name.Contains(StringTable.Get(94580)))
                {
                    if (!this._abstractedParameters.Any<IParameter>(t => t.Name.Contains(property.Name)))
                        this.AddNumericParam(property.Name, true, 0.0, 10000.0, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                    else if (this._abstractedParameters.Any<IParameter>(t => t.Name.Contains(property.Name)))
                        (this._abstractedParameters.SingleOrDefault<IParameter>(t => t.Name.Contains(property.Name)) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.InvariantCulture);
                }
            }
            this.NotifyComputeAndTune(this._abstractedParameters, this._moduleParameters);
        }

        /// <summary>
        /// Applies user edits. A band-count change resizes pins, properties, levels and parameters;
        /// any other edit retunes only the band it touches. Module ids are reassigned to every
        /// module parameter in both cases, so parameters added during a resize carry this block's
        /// Uid.
        /// </summary>
        private void ApplyUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty property in args.UpdatedProperties)
            {
                if (property.Name.Equals(StringTable.Get(4632), StringComparison.InvariantCultureIgnoreCase))
                {
                    uint index1 = this._bandCount;
                    this._bandCount = Convert.ToUInt32(property.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinArgs = this.UpdatePins();
                    this.NotifyPinChange(pinArgs);
                    // Adds bands from the old count up to the new one. Unlike AddNewProperties, it
                    // starts at the old count, so going from 2 to 4 adds only indices 2 and 3.
                    if (index1 < this._bandCount)
                    {
                        for (uint index2 = index1; index2 < this._bandCount; ++index2)
                        {
                            this.AddBandProperties(StringTable.Get(92870) + index2.ToString(CultureInfo.CurrentCulture) + StringTable.Get(40634));
                            this._levels.Add(0.0);
                            this._moduleParameters.Add(new NumericParameter()
                            {
                                Name = StringTable.Get(143774) + ((int)index2).ToString(),
                                Value = 0.0,
                                ModuleId = this.Uid,
                                DataFormat = EDataFormat.SinglePrecisionFloat
                            });
                        }
                        this._pluginProperties.Single<PluginProperty>(x => x.Name == StringTable.Get(143900)).Value = this._levels;
                    }
                    else
                    {
                        // Removes bands from the top down, exactly as in AddNewProperties, and
                        // raises one property-changed event for all the deletions.
                        if (index1 > this._bandCount)
                        {
                            PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
                            uint band = index1;
                            while (band > this._bandCount)
                            {
                                this.RemoveBandProperties(band, eventArgs);
                                this._levels.RemoveAt(Convert.ToInt32(band - 1U));
                                IParameter parameter = this._moduleParameters.SingleOrDefault<IParameter>(t => t.Name.Contains(StringTable.Get(143774) + (band - 1U).ToString()));
                                this._moduleParameters.Remove(parameter);
                                band = band - 1U;
                            }
                            this._pluginProperties.Single<PluginProperty>(x => x.Name == StringTable.Get(143900)).Value = this._levels;
                            this.NotifyPropertyChanged(eventArgs);
                        }
                    }
                }
            }
            this._moduleParameters.ForEach(new Action<IParameter>(this.AssignModuleId));
            // Retuning is skipped in any batch that contains the band-count property, since the
            // resize above has already changed the parameter set.
            if (!args.UpdatedProperties.Any<PluginProperty>(x => x.Name == StringTable.Get(4632)))
            {
                this.UpdatePluginProperties(args.UpdatedProperties);
                this.UpdateAbstractParameters(args.UpdatedProperties);
                // Only the first band property in the batch is used, so if one batch touches two
                // bands, only the first is sent for compute and tune.
                PluginProperty bandProperty = args.UpdatedProperties.FirstOrDefault<PluginProperty>(x => x.Name.Contains(StringTable.Get(92870)));
                if (bandProperty != null)
                {
                    // The band prefix is the part of the name before the first underscore;
                    // parameters whose names contain it form the base of the subset.
                    string bandPrefix = bandProperty.Name.Split(new char[1]
                    {
                        '_'
                    })[0];
                    List<IParameter> abstractedParameters = this._abstractedParameters.Where<IParameter>(x => x.Name.Contains(bandPrefix)).ToList<IParameter>();
                    List<IParameter> moduleParameters = this._moduleParameters.Where<IParameter>(x => x.Name.Contains(bandPrefix)).ToList<IParameter>();
                    this.CollectBandParameters(abstractedParameters, moduleParameters, bandPrefix);
                    // Adds the five global parameters to every per-band compute. SingleOrDefault
                    // adds null for any that are missing and throws if a name occurs twice.
                    abstractedParameters.Add(this._abstractedParameters.SingleOrDefault<IParameter>(t => t.Name == StringTable.Get(1076)));
                    abstractedParameters.Add(this._abstractedParameters.SingleOrDefault<IParameter>(t => t.Name == StringTable.Get(4632)));
                    abstractedParameters.Add(this._abstractedParameters.SingleOrDefault<IParameter>(t => t.Name == StringTable.Get(93882)));
                    abstractedParameters.Add(this._abstractedParameters.SingleOrDefault<IParameter>(t => t.Name == StringTable.Get(120864)));
                    abstractedParameters.Add(this._abstractedParameters.SingleOrDefault<IParameter>(t => t.Name == StringTable.Get(115964)));
                    this.NotifyComputeAndTune(abstractedParameters, moduleParameters);
                }
            }
        }

        /// <summary>
        /// Adds the parameters for one band that are named by the band-index fragment rather than
        /// the band prefix. The index is parsed from the prefix after skipping its first five
        /// characters, so the prefix must be five characters followed by digits only.
        /// </summary>
        private void CollectBandParameters(List<IParameter> abstractedParameters, List<IParameter> moduleParameters, string bandPrefix)
        {
            int bandIndex = Convert.ToInt32(bandPrefix.Substring(5), CultureInfo.InvariantCulture);
            List<IParameter> abstractedMatches = this._abstractedParameters.Where<IParameter>(x => x.Name.Contains(StringTable.Get(40634) + bandIndex.ToString())).ToList<IParameter>();
            List<IParameter> moduleMatches = this._moduleParameters.Where<IParameter>(x => x.Name.Contains(StringTable.Get(40634) + bandIndex.ToString())).ToList<IParameter>();
            foreach (IParameter parameter in abstractedMatches)
                abstractedParameters.Add(parameter);
            foreach (IParameter parameter in moduleMatches) 
                moduleParameters.Add(parameter);
        }

        /// <summary>
        /// Raises compute with both lists and the fixed ComputeReference, then tune with the module
        /// list; compute is raised before tune.
        /// </summary>
        private void NotifyComputeAndTune(List<IParameter> abstractedParameters, List<IParameter> moduleParameters)
        {
            ComputeEventArgs e = new ComputeEventArgs(abstractedParameters, moduleParameters, ComputeReference);
            this.NotifyComputeEvent(e);
            this.NotifyTuneEvent(moduleParameters);
        }

        /// <summary>
        /// Marks a gain parameter as single-precision float, MemWrite and in the gain group. The
        /// name test repeats the five fragments used by the caller; First throws if no module
        /// parameter has this exact name.
        /// </summary>
        private void FormatGainParameter(string parameterName)
        {
            NumericParameter parameter = this._moduleParameters.First<IParameter>(x => x.Name == parameterName) as NumericParameter;
            if (parameter.Name.Contains(StringTable.Get(7010)) || parameter.Name.Contains(StringTable.Get(7042)) || parameter.Name.Contains(StringTable.Get(7034)) || parameter.Name.Contains(StringTable.Get(7026)) || parameter.Name.Contains(StringTable.Get(7018)))
            {
                parameter.DataFormat = EDataFormat.SinglePrecisionFloat;
                parameter.Mode = EPackageMode.MemWrite;
                parameter.Group = StringTable.Get(93980);
            }
        }

        /// <summary>
        /// Decodes read replies into _levels and publishes the whole list as a non-undoable update
        /// of the levels property. Only properties named with the read prefix are used, and the
        /// band index is the text after the last underscore.
        /// </summary>
        private void ReadLevels(PluginPropertyChangedEventArgs args)
        {
            if (args.UpdatedProperties.Any<PluginProperty>())
            {
                PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
                eventArgs.IsUndoRequired = false;
                foreach (PluginProperty updatedProperty in args.UpdatedProperties)
                {
                    if (updatedProperty != null && updatedProperty.Name.Contains(StringTable.Get(143774)))
                    {
                        int int32 = Convert.ToInt32(updatedProperty.Name.Split(new char[1]
                        {
                '_'
                        }).Last<string>(), CultureInfo.InvariantCulture);
                        // Reverses the first four bytes in place before BitConverter reads them,
                        // so the reply's byte order is flipped to the order BitConverter expects.
                        // The value must be a byte array of at least four bytes.
                        Array.Reverse((byte[])updatedProperty.Value, 0, 4);
                        float single = BitConverter.ToSingle((byte[])updatedProperty.Value, 0);
                        // A linear map with a slope of 300/48 = 6.25: a reading of 32 gives 100,
                        // 16 gives 0, and 40 gives 150. The index from the name must be below the
                        // number of levels, or the assignment throws.
                        this._levels[int32] = (single - 32.0) * 3.0 * 100.0 / 48.0 + 100.0;
                    }
                }
                eventArgs.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = StringTable.Get(143900),
                    OwnerUid = this.Uid,
                    Value = this._levels
                });
                this.NotifyPropertyChanged(eventArgs);
            }
        }

        /// <summary>
        /// Creates the plugin properties for one band and feeds them through Configure before
        /// announcing them. The first-band name also adds the six global properties: band count (1
        /// to 14), two flags, two numeric settings and the shared level list.
        /// </summary>
        private void AddBandProperties(string bandName)
        {
            PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();
            if (bandName == StringTable.Get(92708))
            {
                e.NewProperties.Add(new PluginProperty()
                {
                    Name = StringTable.Get(4632),
                    Value = this._bandCount,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = StringTable.Get(143912),
                    ItemSource = BaseAlgorithm.GenerateUIntCollection(1U, 14U)
                });
                e.NewProperties.Add(new PluginProperty()
                {
                    Name = StringTable.Get(143824),
                    Value = false,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = StringTable.Get(143988)
                });
                e.NewProperties.Add(new PluginProperty()
                {
                    Name = StringTable.Get(120864),
                    Value = 10,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = StringTable.Get(144036)
                });
                e.NewProperties.Add(new PluginProperty()
                {
                    Name = StringTable.Get(115964),
                    Value = 0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = StringTable.Get(144082)
                });
                e.NewProperties.Add(new PluginProperty()
                {
                    Name = StringTable.Get(83274),
                    Value = false,
                    OwnerUid = this.Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting
                });
                e.NewProperties.Add(new PluginProperty()
                {
                    Name = StringTable.Get(143900),
                    Value = this._levels,
                    OwnerUid = this.Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting
                });
            }
            // Five per-band settings named from the band name, with defaults of 100, 0.7, 2, 2 and
            // 0.
            e.NewProperties.Add(this.AddPluginProperty(bandName + StringTable.Get(143866), 100, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            e.NewProperties.Add(this.AddPluginProperty(bandName + StringTable.Get(107010), 0.7, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            e.NewProperties.Add(this.AddPluginProperty(bandName + StringTable.Get(94580), 2, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            e.NewProperties.Add(this.AddPluginProperty(bandName + StringTable.Get(94008), 2, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            e.NewProperties.Add(this.AddPluginProperty(bandName + StringTable.Get(143900), 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // The band number comes from the name after its first five characters, up to the first
            // underscore. Names without digits at that position make Convert throw.
            int bandNumber = Convert.ToInt32(bandName.Substring(5).Split(new char[1]
            {
        '_'
            }).ElementAt<string>(0), CultureInfo.InvariantCulture);
            // Five more properties are named by a fixed fragment plus the band number, rather than
            // by the full band name.
            e.NewProperties.Add(this.AddPluginProperty(StringTable.Get(123400) + bandNumber.ToString(), 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            e.NewProperties.Add(this.AddPluginProperty(StringTable.Get(99704) + bandNumber.ToString(), 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            e.NewProperties.Add(this.AddPluginProperty(StringTable.Get(99714) + bandNumber.ToString(), 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            e.NewProperties.Add(this.AddPluginProperty(StringTable.Get(123410) + bandNumber.ToString(), 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            e.NewProperties.Add(this.AddPluginProperty(StringTable.Get(99724) + bandNumber.ToString(), 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // Configure runs before NotifyPropertyChanged, so the matching parameters exist by the
            // time listeners see the new properties.
            this.Configure(this, e);
            this.NotifyPropertyChanged(e);
        }

        /// <summary>
        /// Collects the plugin properties of band band - 1 into the caller's event for a batched
        /// deletion, then drops that band's parameters. For example, band 3 removes index 2.
        /// </summary>
        private void RemoveBandProperties(uint band, PluginPropertyChangedEventArgs eventArgs)
        {
            uint bandIndex = band - 1U;
            List<PluginProperty> list = this._pluginProperties.Where<PluginProperty>(x => x.Name.Contains(StringTable.Get(92870) + bandIndex.ToString(CultureInfo.CurrentCulture) + StringTable.Get(40634))).ToList<PluginProperty>();
            if (list != null && list.Any<PluginProperty>())
                list.ForEach(x => eventArgs.DeletedProperties.Add(x));
            this.RemoveBandParameters(bandIndex);
        }

        /// <summary>
        /// Removes every abstracted and module parameter whose name contains the band-index
        /// fragment followed by this index. Each list is checked first, and RemoveAll runs only
        /// when something matches.
        /// </summary>
        private void RemoveBandParameters(uint bandIndex)
        {
            bool flag1 = this._abstractedParameters.Any<IParameter>(x => x.Name.Contains(StringTable.Get(40634) + bandIndex.ToString(CultureInfo.CurrentCulture)));
            bool flag2 = this._moduleParameters.Any<IParameter>(x => x.Name.Contains(StringTable.Get(40634) + bandIndex.ToString(CultureInfo.CurrentCulture)));
            if (flag1)
                this._abstractedParameters.RemoveAll(x => x.Name.Contains(StringTable.Get(40634) + bandIndex.ToString(CultureInfo.CurrentCulture)));
            if (!flag2)
                return;
            this._moduleParameters.RemoveAll(x => x.Name.Contains(StringTable.Get(40634) + bandIndex.ToString(CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// Used with ForEach after updates so that every module parameter, including newly added
        /// ones, carries this block's Uid.
        /// </summary>
        private void AssignModuleId(IParameter parameter)
        {
            parameter.ModuleId = this.Uid;
        }
    }
}
