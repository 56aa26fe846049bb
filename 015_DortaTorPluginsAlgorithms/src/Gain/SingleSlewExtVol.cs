/*
 * Defines a gain module that turns a delay count and a volume setting into plugin properties,
 * parameters and a pin layout. The constructor seeds both properties and passes them through
 * Configure. Configure sends new properties to TreatProperties and changed ones to
 * UpdateProperties, then calls ComputeAndTuneNotify. The volume becomes a user-facing value plus a
 * module value of 2 to the minus volume, and an optional coefficient table shifts that module
 * value's offset. The delay count drives GetNewDefinitions, which lays out delay+1 inputs on the
 * left edge and delay outputs on the right, adding or deleting pairs as the count changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions;

namespace DortaTor.Plugins.Algorithms.Gain
{

    /// <summary>
    /// Gain algorithm class 
    /// </summary>
    [ModuleId("A02005")]
    public abstract class SingleSlewExtVol : BaseAlgorithm
    {
        /// Constant Speed Pre-slew delay 
        private int _ConstantSpeedPreSlewDelay;
        /// Speed Pre-slew Registers 
        private string _SpeedPreSlewRegs;
        /// Volume in dB 
        private double _VolumeCoeff;
        /// gain tables 
        private readonly double[] _gainTables;

        /// <summary>
        /// Constructor for the Single Slew with External Volume Control plugin
        /// </summary>
        public SingleSlewExtVol()
        {
            // default init
            _ConstantSpeedPreSlewDelay = 1;
            // With the default volume of 12, TreatProperties produces a module value of 2^-12,
            // about 0.000244.
            _VolumeCoeff = 12.0;

            // Reciprocals 1/1 through 1/30. When sent as CoefsArray, the table's length of 30
            // becomes the VolumeinDB offset.
            double[] double_gainTables = {
                            1.0,             1.0/2,           1.0/3,          1.0/4,
                        1.0/5,            1.0/6,          1.0/7,         1.0/8,
                        1.0/9,            1.0/10,         1.0/11,        1.0/12,
                        1.0/13,           1.0/14,         1.0/15,        1.0/16,
                        1.0/17,           1.0/18,         1.0/19,        1.0/20,
                        1.0/21,           1.0/22,         1.0/23,        1.0/24,
                        1.0/25,           1.0/26,         1.0/27,        1.0/28,
                        1.0/29,           1.0/30,
                    };
            // Assigned only here. TreatProperties and UpdateProperties both build CoefsArray from
            // this field.
            _gainTables = double_gainTables;

            // Both defaults are packaged as new properties owned by this instance, so Configure's
            // OwnerUid check passes and TreatProperties builds the initial pins and parameters.
            PluginPropertyChangedEventArgs pluginPropertyChanged = new PluginPropertyChangedEventArgs();

            //Add Properties to pluginPropertyChanged      
            pluginPropertyChanged.NewProperties.Add(new PluginProperty()
            {
                Name = "ConstantSpeedPreSlewDelay",
                Value = _ConstantSpeedPreSlewDelay,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });

            // Only the volume is marked as a user setting; the delay property has usage None.
            pluginPropertyChanged.NewProperties.Add(new PluginProperty()
            {
                Name = "VolumeinDB",
                Value = _VolumeCoeff,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            //Initialize with the default properties
            this.Configure(this, pluginPropertyChanged);

        }

        /// <summary>
        /// Computes the reference to be used for comparison by tuningUpdater 
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                // The same fixed prefix is returned whatever the current settings are.
                return "Gain:";
            }
        }

        /// <summary>
        /// Computes the repCount 
        /// </summary>
        public override int RepCount
        {
            get
            {
                // Reads the stored property rather than _ConstantSpeedPreSlewDelay, and returns 0
                // when no property of that name exists.
                if (_pluginProperties.Any(t => t.Name == "ConstantSpeedPreSlewDelay"))
                {
                    // Parsed with the invariant culture. FirstOrDefault cannot yield null here
                    // because Any has just found a match.
                    return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "ConstantSpeedPreSlewDelay").Value, CultureInfo.InvariantCulture);
                }
                return 0;
            }
        }

        /// <summary>
        /// Shape category
        /// </summary>
        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        /// <summary>
        /// Caption is displayed at the right list modules 
        /// </summary>
        public override string Caption
        {
            get { return "SingleSlewExtVol"; }
        }

        /// <summary>
        /// Reference is written in the file to access the modules from the code
        /// </summary>
        public override string UiReference
        {
            get { return "SingleSlewExtVol"; }
        }

        /// <summary>
        /// Expanded UI Reference
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Documentation is displayed in the windows at the bottom
        /// </summary>
        public override string Documentation
        {
            get { return "Gain"; }
        }

        /// <summary>
        /// Tree hierarchy of the module.
        /// </summary>
        public override string TreeHierarchy
        {
            // Backslash-separated path whose first segment repeats the ModuleId attribute value.
            get { return "A02005\\Gain"; }
        }


        /// <summary>
        /// Module description will be displayed as a tooltip when hovering over the item at the right list
        /// </summary>
        public override string Description
        {
            get { return "Single Slew with External Volume Control"; }
        }

        /// <summary>
        /// Applies new and updated properties to the module.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // modifications from receiver
            base.Configure(sender, args);

            // TreatProperties runs only when at least one new property belongs to this instance;
            // properties owned by other modules are not handled here.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                TreatProperties(args);

                // Single throws unless exactly one ConstantSpeedPreSlewDelay property is present,
                // so this block relies on that property existing once.
                _pluginProperties.Single(t => t.Name == "ConstantSpeedPreSlewDelay").Description = "Volume in dB";
                // Limits the choices offered for the delay to the collection built from the bounds
                // 1 and 16.
                _pluginProperties.Single(t => t.Name == "ConstantSpeedPreSlewDelay").ItemSource = BaseAlgorithm.GenerateUIntCollection(1, 16);

            }

            // Updates are handled after new properties, so one call can first create parameters
            // and then modify them.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                UpdateProperties(args);
            }
            // Runs on every Configure call, even when neither branch applied.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clears the algorithm internal properties
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            // Clearing both parameter lists lets a later round of new properties add VolumeinDB
            // and CoefsArray again. The Single lookups in UpdateProperties would throw if a name
            // appeared twice.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }
        /// <summary>
        /// Handles properties seen for the first time: each recognised name sets its field and
        /// creates pins or parameters, names are compared case-insensitively, and unknown names are
        /// ignored. Order within args matters: SpeedPreSlewRegs set to dc_table casts the existing
        /// VolumeinDB module parameter, which is null and throws unless VolumeinDB was processed
        /// first.
        /// </summary>
        private void TreatProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty i in args.NewProperties)
            {
                if (i.Name.Equals("ConstantSpeedPreSlewDelay", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Parsed with the current culture, unlike RepCount.
                    _ConstantSpeedPreSlewDelay = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    // Vertical slot for the combined input. With delay 1 it is 1/(1+2) = 0.333,
                    // the first of delay+1 evenly spaced left-edge positions.
                    double locValue = Convert.ToDouble(1.0 / (_ConstantSpeedPreSlewDelay + 2));

                    //set pins
                    PinChangedEventArgs pinEventArgsLocSet = new PinChangedEventArgs();
                    // A single control input named combinedIn on the left edge (x 0).
                    pinEventArgsLocSet.NewPins.Add(new PinDefinition()
                    {
                        Name = "combinedIn",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, locValue),
                        ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });

                    // Applied before GetNewDefinitions, which counts _pinDefinitions to decide
                    // which pins to add.
                    Configure(this, pinEventArgsLocSet);

                    //change visual first
                    PinChangedEventArgs args2 = GetNewDefinitions();
                    // GetNewDefinitions has already applied its own changes; the returned set is
                    // only announced here.
                    NotifyPinChange(args2);
                }

                if (i.Name.Equals("VolumeinDB", StringComparison.CurrentCultureIgnoreCase))
                {
                    _VolumeCoeff = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
                    // The user-facing value is stored as entered, with a declared range of 1 to
                    // 23.
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = i.Name,
                        Value = _VolumeCoeff,
                        ModuleId = Uid,
                        MaxValue = 23,
                        MinValue = 1
                    });

                    // The module value is 2 to the power of minus the volume: 12 gives 1/4096,
                    // about 0.000244, and 1 gives 0.5. Its offset stays 0 unless a coefficient
                    // table is added.
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = i.Name,
                        Value = (Math.Pow(2, -1 * _VolumeCoeff)),
                        ModuleId = Uid,
                        Offset = 0
                    });
                }
                if (i.Name.Equals("SpeedPreSlewRegs", StringComparison.CurrentCultureIgnoreCase))
                {
                    _SpeedPreSlewRegs = Convert.ToString(i.Value, CultureInfo.CurrentCulture);
                    // Only the exact lowercase string dc_table adds the table here, while
                    // UpdateProperties adds it for any value other than pc.
                    if (_SpeedPreSlewRegs == "dc_table")
                    {
                        // Adds the table and moves VolumeinDB's offset to 30, the table's length.
                        _moduleParameters.Add(new NumericArrayParameter()
                        {
                            Name = "CoefsArray",
                            Values = _gainTables,
                            ModuleId = Uid,
                            Offset = 0
                        });

                        (_moduleParameters.SingleOrDefault(t => t.Name == "VolumeinDB") as NumericParameter).Offset = (uint)_gainTables.Length;
                    }
                }

            }
        }

        /// <summary>
        /// Applies changed values: copies each one into the matching stored property, then rebuilds
        /// the affected field, parameters or pins. VolumeinDB updates need both parameters to exist
        /// already, since Single throws otherwise. These lookups compare names exactly, so the
        /// casing must match the name used when the parameters were created.
        /// </summary>
        private void UpdateProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty i in args.UpdatedProperties)
            {
                //Let's update dialog first
                if (_pluginProperties.Any(t => t.Name == i.Name))
                {
                    // This stored-property lookup uses exact name equality, unlike the
                    // case-insensitive branches below.
                    _pluginProperties.SingleOrDefault(t => t.Name == i.Name).Value = i.Value;
                }

                if (i.Name.Equals("VolumeinDB", StringComparison.CurrentCultureIgnoreCase))
                {
                    _VolumeCoeff = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).Value = _VolumeCoeff;
                    (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId = Uid;

                    (_moduleParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId = Uid;
                    (_moduleParameters.Single(t => t.Name == i.Name) as NumericParameter).Value = (Math.Pow(2, -1 * _VolumeCoeff));

                }

                if (i.Name.Equals("ConstantSpeedPreSlewDelay", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Changing the delay only re-lays out the pins and adds or deletes them;
                    // unlike TreatProperties, it does not add another combinedIn pin.
                    _ConstantSpeedPreSlewDelay = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinEventArgsLocXY = GetNewDefinitions();
                    NotifyPinChange(pinEventArgsLocXY);

                }

                if (i.Name.Equals("SpeedPreSlewRegs", StringComparison.CurrentCultureIgnoreCase))
                {
                    _SpeedPreSlewRegs = Convert.ToString(i.Value, CultureInfo.CurrentCulture);
                    // pc drops the table. The count check assumes VolumeinDB is the only other
                    // parameter, so more than one entry means the table is present.
                    if (_SpeedPreSlewRegs == "pc")
                    {
                        //remove group as we don't use it for pc constant.

                        if (_moduleParameters.Count > 1) //0 is volumeindB
                        {
                            // Removing the table also returns the volume offset to 0.
                            _moduleParameters.Remove(_moduleParameters.SingleOrDefault(t => t.Name == "CoefsArray"));
                            (_moduleParameters.SingleOrDefault(t => t.Name == "VolumeinDB") as NumericParameter).Offset = 0;
                        }

                    }
                    else //dc constant
                    {
                        //In case we are going from pc to dc
                        if (_moduleParameters.Count < 2)
                        {
                            // Any value other than pc is treated as the table case. Fewer than two
                            // entries is taken to mean only VolumeinDB is present, so the table is
                            // added and the volume offset is set to 30.
                            _moduleParameters.Add(new NumericArrayParameter()
                            {
                                Name = "CoefsArray",
                                Values = _gainTables,
                                ModuleId = Uid,
                                Offset = 0
                            });

                            (_moduleParameters.SingleOrDefault(t => t.Name == "VolumeinDB") as NumericParameter).Offset = (uint)_gainTables.Length;
                        }
                    }
                }
            }

            // Once all updates are applied, stamps the current Uid on each module parameter of the
            // three recognised types.
            foreach (IParameter param in _moduleParameters)
            {
                if (param is BooleanParameter)
                {
                    (param as BooleanParameter).ModuleId = Uid;
                }
                else if (param is NumericParameter)
                {
                    (param as NumericParameter).ModuleId = Uid;
                }
                else if (param is NumericArrayParameter)
                {
                    (param as NumericArrayParameter).ModuleId = Uid;
                }
            }
        }

        /// <summary>
        /// Brings the pins in line with _ConstantSpeedPreSlewDelay, aiming for delay+1 target pins
        /// on the left edge and delay non-target pins on the right. It repositions existing pins,
        /// adds AUDIO_IN/AUDIO_OUT pairs when there are too few, lists trailing pins as deleted
        /// when there are too many, applies the result through Configure and returns it.
        /// </summary>
        private PinChangedEventArgs GetNewDefinitions()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();
            int targetIndex = 0;
            int sourceIndex = 0;

            // count source and target pins
            foreach (var thisPin in _pinDefinitions)
            {
                // Any pin not flagged as a target counts as a source.
                if (thisPin.IsTarget)
                {
                    targetIndex++;
                }
                else
                {
                    sourceIndex++;
                }
            }

            //deleted deltas are removed at the end to avoid breaking the index as we test everytime on _pindefinition.count.
            //update Target pin positions
            double space = 1.0 / (_ConstantSpeedPreSlewDelay + 2);
            // Targets divide the height into delay+2 gaps and sources into delay+1, so no pin sits
            // on an edge. With delay 2, targets sit at 0.25, 0.5 and 0.75, and sources at 0.333
            // and 0.667.
            double spaceSource = 1.0 / (_ConstantSpeedPreSlewDelay + 1);
            int indexLoc = -1;

            // Moves at most delay+1 existing targets, in list order; any surplus keep their
            // positions and are deleted below.
            for (int i = 0; i < Math.Min(_ConstantSpeedPreSlewDelay + 1, targetIndex); i++)
            {
                // Resumes scanning just after the previous match, so each pass picks the next
                // target pin; the Min bound ensures one is found.
                for (int j = indexLoc + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget == true)
                    {
                        indexLoc = j;
                        break;
                    }
                }
                _pinDefinitions[indexLoc].RelativePosition = new Position(0.0, (i + 1) * space);

                args.UpdatedPins.Add(_pinDefinitions[indexLoc]); //update position
            }

            //Update Source pin positions
            indexLoc = -1;
            // The same walk for sources, limited to delay of them, on the right edge (x 1).
            for (int i = 0; i < Math.Min(_ConstantSpeedPreSlewDelay, sourceIndex); i++)
            {
                for (int j = indexLoc + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget == false)
                    {
                        indexLoc = j;
                        break;
                    }
                }
                _pinDefinitions[indexLoc].RelativePosition = new Position(1.0, (i + 1) * spaceSource);

                args.UpdatedPins.Add(_pinDefinitions[indexLoc]); //update position
            }

            //add new source and target pins
            if (targetIndex - 1 == sourceIndex)
            {
                // Pairs are added only when there is exactly one more target than source.
                // Numbering starts at targetIndex-1, the count of existing pairs: raising the
                // delay from 1 to 3 with two targets and one source adds AUDIO_IN1/AUDIO_OUT1 and
                // AUDIO_IN2/AUDIO_OUT2.
                for (int i = targetIndex - 1; i < _ConstantSpeedPreSlewDelay; i++)
                {
                    // Input i goes in slot i+2 because the first target takes slot 1. With delay
                    // 3, a space of 0.2 puts AUDIO_IN1 at 0.6 and AUDIO_IN2 at 0.8.
                    args.NewPins.Add(new PinDefinition()
                    {
                        Name = "AUDIO_IN" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 2) * space),
                        ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });

                    // Output i goes in slot i+1. With delay 3, a spaceSource of 0.25 puts
                    // AUDIO_OUT1 at 0.5 and AUDIO_OUT2 at 0.75.
                    args.NewPins.Add(new PinDefinition()
                    {
                        Name = "AUDIO_OUT" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1.0, (i + 1) * spaceSource),
                        ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            //delete source and target pins - make sure to start deleting at the end of the list
            indexLoc = _pinDefinitions.Count;
            // Deletes targetIndex-1-delay targets, keeping delay+1; lowering the delay from 3 to 1
            // with four targets removes the last two. Pins are only listed in DeletedPins, so
            // _pinDefinitions does not change during the scan.
            for (int i = targetIndex - 1; i > _ConstantSpeedPreSlewDelay; i--)
            {
                // Scans backwards from just before the previous match, so the last target pins are
                // chosen first.
                for (int j = indexLoc - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget == true)
                    {
                        indexLoc = j;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[indexLoc]);
            }

            //reset index for source pins.
            indexLoc = _pinDefinitions.Count;
            // Deletes sourceIndex-delay sources from the end; three sources with delay 1 loses
            // two.
            for (int i = sourceIndex; i > _ConstantSpeedPreSlewDelay; i--)
            {
                for (int j = indexLoc - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget == false)
                    {
                        indexLoc = j;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[indexLoc]);
            }

            // Applied here, so both callers only pass the returned set to NotifyPinChange.
            Configure(this, args);

            return args;
        }
    }
}
