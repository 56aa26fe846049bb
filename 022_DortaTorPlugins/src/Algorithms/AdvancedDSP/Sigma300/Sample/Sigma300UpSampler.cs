/*
 * Implements a sample-rate up/down sampler plugin for the Sigma300 target. The constructor
 * registers two user settings, UpDownSampling and UpDownRate, through Configure. The Code property
 * reads the current rate and direction each time and emits module text: per-pin target or source
 * lines, a memory block sized FS times rate, and sample-copy instructions that fan each target pin
 * out over rate consecutive addresses. UpdateBlockSizeOut and UpdateFSOut scale the incoming value
 * by the same rate. They then push it back through Configure and NotifyPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Globalization;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP.Sigma300.Sample
{
    public sealed class Sigma300UpSampler : UpDownSamplerAlgo,
        DortaTor.TypeDefinitions.Plugins.ISigma300Algorithm,
        DortaTor.TypeDefinitions.Plugins.IModuleTransferFunction
	{
        /// <summary>
        /// Element 0, "Upsample", is both the default setting and the value UpDownSamplingSelection
        /// tests against.
        /// </summary>
        private Collection<string> _upDownSamplingOptions = new Collection<string>(new string[]{"Upsample", "Downsample"});
        /// <summary>
        /// The UpDownRate property is given this whole collection as its Value in the constructor.
        /// </summary>
        private ObservableCollection<double> _upDownRates = new ObservableCollection<double>(new double[]{2,3,4,6,8,16});


        /// <summary>
        /// Both properties go into one event-args object as NewProperties and are applied to this
        /// instance in a single Configure call.
        /// </summary>
        public Sigma300UpSampler()
            : base()
        {
            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            // ItemSource supplies the selectable options; the initial value is "Upsample".
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "UpDownSampling",
                Value = _upDownSamplingOptions.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Specifies if the module operates as an upsampler or downsampler",
                ItemSource = _upDownSamplingOptions.ToList<object>()
            });

            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "UpDownRate",
                Value = _upDownRates,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            this.Configure(this, pluginPropertyChangedEventArgs);
        }

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Sample; }
        }

        public override string Name
        {
            get { return "UpDownSampler"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override string Documentation
        {
            get
            {
                return "SignalPath: UpDown Sample/UpDown Sampler_2_256to512.xml \r\n Upsampling: 1 AP input; 2 APxSampleRate outputs. \r\n Downsampling: 2 APxSampleRate inputs; 1 AP output.";
            }
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                // The rate is read once, and every count and size below derives from it.
                int rate = FRateFromObject();

                var code = new StringBuilder();

                code.AppendLine(@"MODULE_START, " + Uid);

                var targetPins = new List<string>();
                var sourcePins = new List<string>();

                // Pins are walked in definition order, so the i-th target pin is later paired with
                // the i-th source pin.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        code.AppendLine(@"MODULE_PINTARG, " + Uid + _pinDefinitions[i].Name + ",");
                        targetPins.Add(Uid + _pinDefinitions[i].Name);
                    }
                    else
                    {
                        //add padding
                        code.AppendLine(@"MODULE_MEMORY_PAD, " + (FS*rate).ToString() + @", 0.0, 1.0;");
                        
                        code.AppendLine(@"MODULE_PINSOURCE, " + Uid + _pinDefinitions[i].Name + ",");
                        // A source pin's block size is one less than the rate, e.g. rate 4 gives
                        // BlockSize=3.
                        code.AppendLine(@"MODULE_PINATTRIBUTES, " + Uid + _pinDefinitions[i].Name + ", BlockSize=" + (rate-1).ToString() + ",");
                        code.AppendLine(@"MODULE_PINDELAY, 1;");
                        sourcePins.Add(Uid + _pinDefinitions[i].Name);
                    }
                }

                code.AppendLine(string.Format(@"MODULE_PROPERTIES, MaxModuleBlockSizes=({0}),", Uid));
                code.AppendLine(@"NumChannels=0,");
                // Memory size matches the padding size, e.g. FS 48000 at rate 2 gives 96000.
                code.AppendLine(@"MODULE_MEMORY_SIZE, "+( FS*rate).ToString()+@";");
                code.AppendLine(@"MODULE_MEMORY_START;");
                // Pairs targets and sources by index, so there must be at least as many source
                // pins as target pins or sourcePins[i] throws.
                for (int i = 0; i < targetPins.Count; i++)
                {
                    code.AppendLine(@"MODULE_SAMPLE_COPY, Data=" + targetPins[i] + @",");
                    code.AppendLine(@"TargetAddr=" + sourcePins[i] + @",");
                    // WrapAddr is added only when the setting is not "Upsample".
                    if (!UpDownSamplingSelection())
                    {
                        code.AppendLine(@"WrapAddr;");
                    }
                    // Starts at 1 because offset 0 was written just above; rate 3 adds the offsets
                    // +1 and +2.
                    for (int j = 1; j < rate; j++)
                    {
                        code.AppendLine(@"TargetAddr=" + sourcePins[i] + "+"+ j.ToString()+",");
                    }
                }
                code.AppendLine(@"MODULE_END;");

                return code.ToString();
            }

        }


        public bool DebugVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Multiplies the incoming block size by the rate, e.g. 256 at rate 2 gives 512. The value
        /// is sent twice under the same name, the second copy marked as a user setting, then
        /// applied via Configure before listeners are notified.
        /// </summary>
        protected override void UpdateBlockSizeOut(int blockSize)
        {
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            pluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
            {
                Name = "BlockSize",
                Value = (blockSize * FRateFromObject()),
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            pluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
            {
                Name = "BlockSize",
                Value = (blockSize * FRateFromObject()),
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            this.Configure(this, pluginPropertyChangedEventArgs);
            NotifyPropertyChanged(pluginPropertyChangedEventArgs);
        }

        /// <summary>
        /// Same pattern as the block-size update, scaling the sample rate, e.g. 48000 at rate 2
        /// gives 96000.
        /// </summary>
        protected override void UpdateFSOut(int fs)
        {
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            pluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
            {
                Name = "FS",
                Value = (fs * FRateFromObject()),
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            pluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
            {
                Name = "FS",
                Value = (fs * FRateFromObject()),
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            this.Configure(this, pluginPropertyChangedEventArgs);
            NotifyPropertyChanged(pluginPropertyChangedEventArgs);
        }

        /// <summary>
        /// The name lookup ignores case, but the value comparison is ordinal and case-sensitive, so
        /// only exactly "Upsample" returns true; Single throws if the property is missing or
        /// duplicated.
        /// </summary>
        private Boolean UpDownSamplingSelection()
        {
            
            if (!String.Equals(Convert.ToString(PluginProperties.ToList().Single(t => t.Name.Equals("UpDownSampling", StringComparison.CurrentCultureIgnoreCase)).Value,CultureInfo.CurrentCulture), _upDownSamplingOptions[0]))
            {
                return false;
            }


            return true;
        }

        /// <summary>
        /// Convert.ToInt32 turns a double choice such as 2.0 into 2; Single throws unless exactly
        /// one UpDownRate property exists.
        /// </summary>
        private int FRateFromObject()
        {
            return Convert.ToInt32(PluginProperties.ToList().Single(t => t.Name.Equals("UpDownRate", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }

    }
}
