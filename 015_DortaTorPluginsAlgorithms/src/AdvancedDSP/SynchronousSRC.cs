/*
 * Implements an abstract plugin algorithm for integer-ratio synchronous sample-rate conversion.
 * User settings for output rate in kHz, input rate in Hz and the ratio arrive as plugin
 * properties. They are mapped onto numeric parameters, two module weight arrays and the pin
 * layout. The constructor registers parameters and properties and then runs them through
 * Configure, which sends each property through ParametersResolveProperty before refreshing module
 * parameter ownership and notifying. Resolving the output rate pushes an "FsOut" update back
 * through Configure, and resolving the ratio recomputes, adds and deletes cin/cout pins.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Data;



namespace DortaTor.Plugins.Algorithms.AdvancedDSP
{
    public abstract class SynchronousSRC : BaseAlgorithm
    {
        #region Fields

        /// <summary>
        /// Single-element array holding 0, passed as Values to both weight array parameters.
        /// </summary>
        private readonly double[] _moduleArrayParam = { 0 };
        /// <summary>
        /// Input rate in Hz, reread from the "FsIn (Hz)" property each time "FsOut (kHz)" is
        /// resolved.
        /// </summary>
        private int _fsIn = 48000;
        private int _ratio = 1;
        /// <summary>
        /// Output rate kept in Hz, for example 44.1 kHz becomes 44100.
        /// </summary>
        private int _fsOut = 44100;
            
        #endregion

        #region Constructors

        public SynchronousSRC()
        {
            // These names must match the names looked up with Single in ParametersResolveProperty
            // exactly, or those lookups throw.
            AddNumericParam("FsOut (kHz)", true, 44.1, 48.0, 44.1);
            AddNumericParam("FsIn (Hz)", true, 1.0, 100000.0, 48000.0);

            // Collects the initial properties so that Configure resolves them during construction,
            // just as it would for user edits.
            PluginPropertyChangedEventArgs eventargs = new PluginPropertyChangedEventArgs();

            eventargs.NewProperties.Add(new PluginProperty
            {
                Name = @"Ratio",
                Value = _ratio,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = @"Specifies the sample rate conversion ratio defined as FSin / FSout. Supports integer only.",
                ItemSource = GenerateUIntCollection(1, 20)
            });

            // The value is given in kHz, and resolution multiplies it by 1000 into _fsOut.
            eventargs.NewProperties.Add(AddPluginProperty("FsOut (kHz)", 44.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            eventargs.NewProperties.Add(AddPluginProperty("FsIn (Hz)", _fsIn, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
                
            Configure(this, eventargs);

            // Adjusts only a property named plainly "FsOut", which is separate from "FsOut (kHz)".
            if (_pluginProperties.Any(t => t.Name == "FsOut"))
            {
                _pluginProperties.FirstOrDefault(t => t.Name == "FsOut").PropertyUsage = EPropertyUsage.UserSetting;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The fixed strings below identify and describe the plugin to the host; they hold no
        /// state.
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                return @"adv_dsp_syncsamplerateconv";
            }
        }

        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }


        public override string LicenseCategory
        {
            get
            {
                return @"sigchainplugins";
            }
        }

        public override string Caption
        {
            get
            {
                return @"Synchronous Sample-Rate Converter";
            }
        }

        public override string UiReference
        {
            get
            {
                return @"adv_srconv_sync";
            }
        }

        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }

        public override string TreeHierarchy
        {
            get
            {
                return @"Algorithms\AdvancedDSP";
            }
        }

        public override string Documentation
        {
            get
            {
                return @"https://wiki.example/resources/tools-software/plugins/adv_srconv_sync";
            }
        }

        public override string Description
        {
            get
            {
                return @"Synchronous Sample-Rate Converter (SRC) performs a decimation or an interpolation by an integer ratio. This plugin supports ratios between 2, 3, 4, 5, 10, 20.";
            }
        }

        #endregion

        #region Configuration

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class runs first, so any state it sets up is in place before properties are
            // resolved.
            base.Configure(sender, args);

            #region Parameter/Property handling
                
            // Once any new property belongs to this plugin, every new property in the batch is
            // resolved, including ones with other owners. Names that are not recognized pass
            // through ParametersResolveProperty without effect.
            if (args.NewProperties.Any(x => x.OwnerUid == Uid))
            {
                foreach (PluginProperty o in args.NewProperties)
                {
                    ParametersResolveProperty(o);
                }
            }

            if (args.UpdatedProperties.Any(x => x.OwnerUid == Uid))
            {
                foreach (PluginProperty o in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
                {
                    ParametersResolveProperty(o);

                    // An updated "FsOut" that differs from _fsOut causes the stored value to be
                    // sent again. For example, an incoming 48000 while _fsOut is 44100 pushes
                    // 44100.
                    if ((o.Name == "FsOut") && (Convert.ToInt32(o.Value, CultureInfo.CurrentCulture) != _fsOut) && (o.PropertyType == EPluginPropertyType.PluginSpecific))
                    {
                        UpdateFSOut(_fsOut);
                    }
                }
            }

            #endregion
            // Runs on every Configure call, including the nested ones made from UpdateFSOut and
            // GetNewPinsEvent.
            UpdateModuleParamUid();
            ComputeAndTuneNotify();
        }

        public override void ClearProperties()
        {
            base.ClearProperties();
            // Emptying the module parameters lets the weight arrays be added again on the next
            // output-rate resolution.
            _moduleParameters.Clear();
        }

        #endregion

        #region Updating methods

        /// <summary>
        /// Listeners are notified, and then the same event is fed to this plugin's Configure. There
        /// the value equals _fsOut, so the check in Configure issues no further UpdateFSOut.
        /// </summary>
        protected override void UpdateFSOut(int fsOut)         
        {         
            PluginPropertyChangedEventArgs eventargs = new PluginPropertyChangedEventArgs();
            eventargs.UpdatedProperties.Add(new PluginProperty
            {
                Name = "FsOut",
                Value = fsOut,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
               
            eventargs.UpdatedProperties.Add(new PluginProperty
            {
                Name = "FsOut",
                Value = fsOut,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
            });

            NotifyPropertyChanged(eventargs);
            Configure(this, eventargs);
        }

        #endregion

        #region Resolving properties

        /// <summary>
        /// Dispatches on the property name; any other name is ignored.
        /// </summary>
        private void ParametersResolveProperty(PluginProperty passedProp)
        {
            if (passedProp.Name == "FsOut (kHz)")
            {
                // The kHz text is parsed with invariant culture and scaled, so "44.1" becomes
                // 44100.0 and then 44100. Convert.ToInt32 rounds rather than truncates.
                _fsOut = Convert.ToInt32(Convert.ToDouble(passedProp.Value, CultureInfo.InvariantCulture) * 1000);
                UpdateFSOut(_fsOut);
                // Single throws if the parameter was never added or was added twice. The stored
                // value is in Hz, not kHz.
                var paramOut = _abstractedParameters.Single(t => t.Name == "FsOut (kHz)") as NumericParameter;
                paramOut.Value = _fsOut;
                var param1 = _abstractedParameters.Single(t => t.Name == "FsOut (kHz)") as NumericParameter;
                param1.ModuleId = Uid;

                // This reads the current input rate from the property list, parsed with the
                // current culture, so the weight-array choice follows the latest FsIn.
                _fsIn = Convert.ToInt32(_pluginProperties.ToList().Single(x => x.Name == "FsIn (Hz)").Value, CultureInfo.CurrentCulture);
                // Weight arrays exist only for inputs of 48000 or 44100 Hz. Checking for fcomp
                // first prevents adding the pair twice on repeated resolutions.
                if (_fsIn == 48000 || _fsIn == 44100)
                {
                    if (!_moduleParameters.Any(x => x.Name == "fcomp_weights_q28"))
                    {
                        // The fcomp array is tagged ExtendedPrecisionFloat; the hcomp array sets
                        // no DataFormat.
                        _moduleParameters.Add(new NumericArrayParameter
                        {
                            Name = "fcomp_weights_q28",
                            Values = _moduleArrayParam,
                            ModuleId = Uid,
                            Mode = EPackageMode.MemWrite,
                            DataFormat = EDataFormat.ExtendedPrecisionFloat,
                            Group = "Module parameters"
                        });

                        _moduleParameters.Add(new NumericArrayParameter
                        {
                            Name = "hcomp_weights_q28",
                            Values = _moduleArrayParam,
                            ModuleId = Uid,
                            Mode = EPackageMode.MemWrite,
                            Group = "Module parameters"
                            
                        });
                    }
                }
                else
                {
                    // For any other input rate, both arrays are removed if present.
                    // SingleOrDefault returns null when the array is absent.
                    var binaryWeightsArrayParam = _moduleParameters.SingleOrDefault(x => x.Name == "fcomp_weights_q28");
                    if (binaryWeightsArrayParam != null)
                    {
                        _moduleParameters.Remove(binaryWeightsArrayParam);
                    }
                    var hcompWeightsArrayParam = _moduleParameters.SingleOrDefault(t => t.Name == "hcomp_weights_q28");

                    if (hcompWeightsArrayParam != null)
                    {
                        _moduleParameters.Remove(hcompWeightsArrayParam);
                    }
                }
            }

            else if (passedProp.Name == "FsIn (Hz)")
            {
                var paramIn = _abstractedParameters.Single(t => t.Name == "FsIn (Hz)") as NumericParameter;
                // Unlike FsOut, this value is kept in Hz unchanged and parsed with invariant
                // culture.
                paramIn.Value = Convert.ToInt32(passedProp.Value, CultureInfo.InvariantCulture);
                    paramIn.ModuleId = Uid;
            }
            else if (passedProp.Name.Equals("Ratio", StringComparison.CurrentCultureIgnoreCase))
            {
                _ratio = Convert.ToInt32(passedProp.Value, CultureInfo.CurrentCulture);
                
                // The pin layout is recomputed from the new ratio and announced to listeners.
                var newEvent = GetNewPinsEvent();
                NotifyPinChange(newEvent);
            }
        }

        #endregion

        #region Private Operations
        /// <summary>
        /// Builds a pin change set in which target pins count as inputs and all others as outputs.
        /// Up to ratio pins on each side are repositioned, pairs are added or surplus pins deleted,
        /// and the set is passed through Configure.
        /// </summary>
        private PinChangedEventArgs GetNewPinsEvent()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();
                
            int cinPinsCount = 0, cdecPinsCount = 0;

            foreach (var pinDefinition in _pinDefinitions)
            {
                if (pinDefinition.IsTarget)
                    cinPinsCount++;
                else
                    cdecPinsCount++;
            }

            // Spacing that places ratio pins evenly inside the edge. With ratio 4, the step is 0.2
            // and pins sit at 0.2, 0.4, 0.6 and 0.8.
            double inRelYoffset = 1.0 / (_ratio + 1.0);
            double outRelYoffset = 1.0 / (_ratio + 1.0);

            int j = -1;
            // Each pass resumes the forward scan after the previous match, so the first min(ratio,
            // count) input pins in list order go onto the left edge (x = 0).
            for (int i = 0; i < Math.Min(_ratio, cinPinsCount); i++)
            {
                for (int k = j + 1; k < _pinDefinitions.Count; k++)
                {
                    if (_pinDefinitions[k].IsTarget == true)
                    {
                        j = k;
                        break;
                    }
                }

                _pinDefinitions[j].RelativePosition = new Position(0.0, (i + 1) * inRelYoffset);
                args.UpdatedPins.Add(_pinDefinitions[j]);
            }
                
            j = -1;
            // The same forward walk places the first output pins on the right edge (x = 1).
            for (int i = 0; i < Math.Min(_ratio, cdecPinsCount); i++)
            {
                for (int k = j + 1; k < _pinDefinitions.Count; k++)
                {
                    if (_pinDefinitions[k].IsTarget == false)
                    {
                        j = k;
                        break;
                    }
                }

                _pinDefinitions[j].RelativePosition = new Position(1.0, (i + 1) * outRelYoffset);
                args.UpdatedPins.Add(_pinDefinitions[j]);
            }

            // New pins are added only when the input and output counts are equal, and always in
            // cin/cout pairs. With 2 of each and ratio 4, cin2, cout2, cin3 and cout3 are added at
            // y 0.6 and 0.8.
            if( cinPinsCount == cdecPinsCount )
            {
                for( int i = cinPinsCount; i < _ratio; i++ )
                {
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "cin" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                                
                        RelativePosition = new Position(0.0, (i + 1) * inRelYoffset),

                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof (IChannel)
                    });
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "cout" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                                
                        RelativePosition = new Position(1.0, (i + 1) * outRelYoffset),

                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof (IChannel)
                    });
                }
            }

            // Scans backward from the end, deleting the last input pins until the count equals the
            // ratio. With 5 inputs and ratio 3, the last two target pins are deleted.
            j = _pinDefinitions.Count;
            for (;cinPinsCount > _ratio; cinPinsCount--)
            {
                // Starting from the previous match keeps each pass from finding the same pin
                // again.
                for (int i = j - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget == true)
                    {
                        j = i;
                        break;
                    }
                }

                args.DeletedPins.Add(_pinDefinitions[j]);
            }

            j = _pinDefinitions.Count;
            // Surplus output pins are trimmed from the end in the same way.
            for (; cdecPinsCount > _ratio; cdecPinsCount--)
            {
                for (int i = j - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget == false)
                    {
                        j = i;
                        break;
                    }
                }

                args.DeletedPins.Add(_pinDefinitions[j]);
            }

            // The change set goes through this plugin's Configure before it is returned to the
            // caller, which passes it on to NotifyPinChange.
            Configure(this, args);
            return args;
        }
            
        #endregion
    }
}
