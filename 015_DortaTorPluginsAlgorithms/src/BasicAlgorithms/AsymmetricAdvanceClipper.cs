/*
 * Defines an abstract processing plugin whose user-set property M controls how many target and
 * source pins it exposes. It also registers numeric parameters for two level settings, plus
 * zero-initialised state values and two arrays. The constructor builds four properties and feeds
 * them through Configure, the same entry point later property changes use. Configure routes new
 * properties to AddNewProperties and changed ones to ApplyUpdatedProperties. Either path, on
 * seeing M, calls AssignPinArgs to lay out, add or delete pins and then calls NotifyPinChange.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    public abstract class AsymmetricAdvanceClipper : BaseAlgorithm
    {
        /// <summary>
        /// Count of target/source pin pairs, kept in step with the M property by both the add and
        /// update paths, and read by AssignPinArgs for spacing and pin counts.
        /// </summary>
        private int M;
        /// <summary>
        /// Zero-filled 24-element array passed as the Values of the PAIntRighZ module parameter.
        /// </summary>
        private double[] allPassFilter;
        /// <summary>
        /// Zero-filled 3-element array passed as the Values of the PAsRighZ module parameter.
        /// </summary>
        private double[] Fc;

        public AsymmetricAdvanceClipper() : base()
        {
            M = 1;
            allPassFilter = new double[24];
            Fc = new double[3];

            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            // M's offered values come from GenerateUIntCollection(1, 20). Its initial Value is the
            // field default 1, so the first Configure lays out one pin pair.
            args.NewProperties.Add(new PluginProperty
            {
                Name = nameof(M),
                Value = M,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                Description = "Number of phases",
                ItemSource = GenerateUIntCollection(1, 20),
                PropertyUsage =
                    (EPropertyUsage)((uint)EPropertyUsage.UserSetting | (uint)EPropertyUsage.UserSetting)
            });
            // Level and Clipping level both start at 0.5, and AddNewProperties turns each into a
            // NumericParameter of the same name.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Level",
                Value = 0.5,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Clipping level",
                Value = 0.5,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = "Time constant",
                Value = 0.90,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Running the new properties through Configure sets M, positions or creates pins, and
            // registers parameters before the object is used.
            Configure(this, args);
        }

        /// <summary>
        /// Reads M from the stored property list rather than the field. It returns 0 when no such
        /// property exists, and Single throws InvalidOperationException if more than one property
        /// is named M.
        /// </summary>
        public override int RepCount =>
            _pluginProperties.Any(testc => testc.Name == nameof(M))
                ? Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == nameof(M))
                    .Value, CultureInfo.CurrentCulture)
                : 0;

        public override string ComputeReference => "VectorProcessingLibrary.dll|Asymmetric Advance Clipper";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Asymmetric Advance Clipper";

        public override string UiReference =>
            "DortaTor.Plugins.Algorithms.BasicAlgorithms|AsymmetricAdvanceClipperDiagram.xaml";

        public override string Documentation
            =>
                "DortaTor.Plugins.Algorithms.BasicAlgorithms|DortaTor.Plugins.Algorithms.BasicAlgorithms.AsymmetricAdvanceClipper|Asymmetric Advance Clipper";

        public override string TreeHierarchy => @"VectorProcessing\All Pass-pass\Asymmetric Advance Clipper";

        public override string DefaultExpandedUiReference
            => string.Empty;
        public override string Description =>
            @"The Asymmetric Advance Clipper generates high frequency signal peaks on both the positive and negative extremes, half way between the native sample values; 
                and independently adjusts the amplitudes of the alternate peaks of a positive signal while a negative signal is preserved.\r\n\r\nSuppose that 
                you want to clip either the positive or the negative peaks of a signal, while not affecting the unclipped signal peaks. 
                A good first step must be to advance the signal by one half sample, and the AssymetricAdvanceClipper does that for you with high precision. 
                Then you can go ahead and use the symmetric Clipper to selectively clip first peaks, or second peaks (the only ones affected). 
                Or you can sample by 2X using the up-sampler, then advance by one sample (not using this, but a simple delay), then clip using the symmetric 
                Clipper, then downsample using your favorite downsampling filter. Asymmetric results that one cannot easily get any other way.";
        /// <summary>
        /// Base handling runs first, so the steps below see its state. ComputeAndTuneNotify runs on
        /// every call, even when no property belongs to this plugin.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The owner check only gates the call; AddNewProperties then walks every new property
            // in the batch, whatever its OwnerUid.
            if (args.NewProperties.Any(testc => testc.OwnerUid == Uid))
            {
                AddNewProperties(args);
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                ApplyUpdatedProperties(args);
            }

            ComputeAndTuneNotify();
        }

        private void AddNewProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty testc in args.NewProperties)
            {
                // Case-insensitive match on the name. The value is parsed with the current
                // culture, so a string such as "3" becomes 3 and a non-numeric string throws
                // FormatException.
                if (testc.Name.Equals(nameof(M), StringComparison.CurrentCultureIgnoreCase))
                {
                    M =
                        Convert.ToInt32(testc.Value, CultureInfo.CurrentCulture);
                    // Pin layout is rebuilt for the new M before listeners are notified of the
                    // change set.
                    PinChangedEventArgs pinArgs = AssignPinArgs();
                    NotifyPinChange(pinArgs);
                }


                // Exact, case-sensitive match, unlike the M check above. Either name triggers the
                // whole block, but every Add below is guarded by a name lookup, so the second of
                // the two properties adds only its own abstracted parameter and nothing twice.
                if (testc.Name == "Level" || testc.Name == "Clipping level")
                {
                    if (!_abstractedParameters.Any(t => t.Name == testc.Name))
                    {
                        // Value is parsed with the invariant culture, so the string "0.5" reads as
                        // 0.5 regardless of locale.
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = testc.Name,
                            Value = Convert.ToDouble(testc.Value, CultureInfo.InvariantCulture),
                            ModuleId = Uid
                        });
                    }

                    // The six scalar state parameters start at 0.0 and are created once per
                    // parameter list. After ClearProperties empties the list, the next Level or
                    // Clipping level property re-creates them.
                    if (!_moduleParameters.Any(t => t.Name == "Leftover_LevelPar"))
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "Leftover_LevelPar",
                            Value = 0.0,
                            ModuleId = Uid
                        });
                    }

                    if (!_moduleParameters.Any(t => t.Name == "Leftover_ClippingPar"))
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "Leftover_ClippingPar",
                            Value = 0.0,
                            ModuleId = Uid
                        });
                    }

                    if (!_moduleParameters.Any(t => t.Name == "Integrator1_in_Level"))
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "Integrator1_in_Level",
                            Value = 0.0,
                            ModuleId = Uid
                        });
                    }

                    if (!_moduleParameters.Any(t => t.Name == "Integrator1_in_Clipping"))
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "Integrator1_in_Clipping",
                            Value = 0.0,
                            ModuleId = Uid
                        });
                    }

                    if (!_moduleParameters.Any(t => t.Name == "Integrator2_in_Level"))
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "Integrator2_in_Level",
                            Value = 0.0,
                            ModuleId = Uid
                        });
                    }

                    if (!_moduleParameters.Any(t => t.Name == "Integrator2_in_Clipping"))
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "Integrator2_in_Clipping",
                            Value = 0.0,
                            ModuleId = Uid
                        });
                    }

                    // The two array parameters take the field arrays, sized 24 and 3 by the
                    // constructor, as their Values.
                    if (!_moduleParameters.Any(t => t.Name == "PAIntRighZ"))
                    {
                        _moduleParameters.Add(new NumericArrayParameter
                        {
                            Name = "PAIntRighZ",
                            Values = allPassFilter,
                            ModuleId = Uid
                        });
                    }

                    if (!_moduleParameters.Any(t => t.Name == "PAsRighZ"))
                    {
                        _moduleParameters.Add(new NumericArrayParameter
                        {
                            Name = "PAsRighZ",
                            Values = Fc,
                            ModuleId = Uid
                        });
                    }
                }
            }
        }

        private void ApplyUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            // Updated properties go to UpdateAbstractParameters first; only M needs local handling
            // in the loop below.
            UpdateAbstractParameters(args.UpdatedProperties);
            foreach (PluginProperty testc in args.UpdatedProperties)
            {
                if (testc.Name.Equals(nameof(M), StringComparison.CurrentCultureIgnoreCase))
                {
                    M =
                        Convert.ToInt32(testc.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinArgs = AssignPinArgs();
                    NotifyPinChange(pinArgs);
                }
            }
        }

        /// <summary>
        /// Also empties both parameter lists, so the existence checks in AddNewProperties find
        /// nothing and a later Configure rebuilds every parameter.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Builds one change set: it moves existing pins onto evenly spaced slots, adds pairs when
        /// there are too few, and lists surplus pins for deletion. The set is passed to Configure
        /// and also returned for NotifyPinChange.
        /// </summary>
        private PinChangedEventArgs AssignPinArgs()
        {
            PinChangedEventArgs pinArgs = new PinChangedEventArgs();
            int targetCount = 0;
            int sourceCount = 0;

            // Pins with IsTarget false count as sources; IsSource is not consulted.
            foreach (PinDefinition pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                {
                    targetCount++;
                }
                else
                {
                    sourceCount++;
                }
            }

            // Pins sit at fractions (i+1)/(M+1) of the height, leaving a gap at top and bottom.
            // With M = 3 the step is 0.25, giving positions 0.25, 0.5 and 0.75.
            double distTop = 1.0 / (M + 1);
            double distBottom = 1.0 / (M + 1);

            int firstIndex = -1;
            //Update target pins.
            for (int i = 0; i < Math.Min(M, targetCount); i++)
            {
                // Searches forward from the last match for the next target pin, so the i-th target
                // in list order gets slot i. The x value of 0 puts targets on the left edge.
                for (int j = (firstIndex + 1); j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        firstIndex = j;
                        break;
                    }
                }

                _pinDefinitions[firstIndex].RelativePosition = new Position(0, (i + 1) * distTop);
                pinArgs.UpdatedPins.Add(_pinDefinitions[firstIndex]);
            }

            firstIndex = -1;
            //Update source pins.
            for (int i = 0; i < Math.Min(M, sourceCount); i++)
            {
                // Same forward scan for source pins, which are placed on the right edge at x = 1.
                for (int j = (firstIndex + 1); j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        firstIndex = j;
                        break;
                    }
                }

                _pinDefinitions[firstIndex].RelativePosition = new Position(1, (i + 1) * distBottom);
                pinArgs.UpdatedPins.Add(_pinDefinitions[firstIndex]);
            }

            // New pins are added only when the two counts match. For example, M = 3 with one
            // target and one source adds target and source P1 at 0.5 and P2 at 0.75, each with its
            // own registered AudioChannel name; the target and source of a pair share a name.
            if (targetCount == sourceCount)
            {
                // Create new pins
                for (int i = targetCount; i < M; i++)
                {
                    pinArgs.NewPins.Add(new PinDefinition()
                    {
                        Name = "P" + (i).ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * distTop),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                    pinArgs.NewPins.Add(new PinDefinition()
                    {
                        Name = "P" + (i).ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (i + 1) * distBottom),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Surplus pins are picked from the end of the list backwards, so with M = 2 and four
            // targets the last two targets go into DeletedPins. They stay in _pinDefinitions here;
            // only the change set records them.
            firstIndex = _pinDefinitions.Count;
            //Delete extra target pins
            for (; targetCount > M; targetCount--)
            {
                for (int i = (firstIndex - 1); i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        firstIndex = i;
                        break;
                    }
                }

                pinArgs.DeletedPins.Add(_pinDefinitions[firstIndex]);
            }

            // Same backward scan for source pins beyond M, restarting from the end of the list.
            firstIndex = _pinDefinitions.Count;
            //Delete extra source pins
            for (; sourceCount > M; sourceCount--)
            {
                for (int i = (firstIndex - 1); i >= 0; i--)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        firstIndex = i;
                        break;
                    }
                }

                pinArgs.DeletedPins.Add(_pinDefinitions[firstIndex]);
            }

            // Configure receives the pin change set before the caller sends it on through
            // NotifyPinChange.
            this.Configure(this, pinArgs);
            return pinArgs;
        }
    }
}
