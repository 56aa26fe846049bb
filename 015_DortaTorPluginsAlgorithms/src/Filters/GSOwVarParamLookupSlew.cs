/*
 * Provides the shared base for a variable-parameter filter block whose audio input and output pin
 * pairs follow a user-set order h. The constructor publishes a set of user properties and passes
 * them to Configure. Configure sends new properties to HandleNewProperties and changed ones to
 * HandleUpdatedProperties, then calls ComputeAndTuneNotify. Those handlers keep _hOrder and
 * _orderSet in step with the properties, copy values into _abstractedParameters and size a
 * coefficient array in _moduleParameters from Ns. Whenever h is set, RebuildPins moves, adds or
 * removes pins so the layout matches h, and returns the pin event that callers announce.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters
{
    /// <summary>
    /// Variable parameter
    /// </summary>
    public abstract class GSOwVarParamLookupSlew : BaseAlgorithm
    {
        /// <summary>
        /// Current order h, taken from the EvalOrder_is_h property. RebuildPins brings the pin list
        /// to h+1 target pins and h source pins and uses h to space them.
        /// </summary>
        private int _hOrder;
        /// <summary>
        /// Current Ns value. It sets the length of the GSOWH_Param array: 5*Ns+2, or 5*Ns+5 when
        /// Name contains Resources.Psi.
        /// </summary>
        private int _orderSet;
        /// <summary>
        /// Precision choices offered to instances whose Name lacks Constants.Psi; the first entry
        /// is the default.
        /// </summary>
        private Collection<string> _precision = new Collection<string>() { "fixed", "float" };
        /// <summary>
        /// One-item precision list used when Name contains Constants.Psi, so such instances can
        /// only be set to fixed.
        /// </summary>
        private Collection<string> _precisionPsi = new Collection<string>() { "fixed" };

        /// <summary>
        /// Initializes a new instance of the <see cref="GSOwVarParamLookupSlew"/> class.
        /// </summary>
        public GSOwVarParamLookupSlew()
        {
            _hOrder = 1;
            _orderSet = 4;

            // The base precision list always receives both choices, whatever Name holds; only the
            // Precision property's own Value and ItemSource narrow to the Psi list.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(_precision);

            // Every property below has OwnerUid = Uid, so when this event reaches Configure it
            // passes the ownership check and goes through HandleNewProperties.
            var initEvent = new PluginPropertyChangedEventArgs();

            // Both the default and the choice list depend on whether Name contains Constants.Psi.
            // A Psi instance gets fixed from a one-item list; any other gets the first of
            // fixed/float.
            initEvent.NewProperties.Add(new PluginProperty
            {
                Name = Resources.Precision,
                Value = Name.Contains(Constants.Psi) ? _precisionPsi.ElementAt(0) : _precision.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                OwnerUid = Uid,
                ItemSource = Name.Contains(Constants.Psi) ? _precisionPsi.ToList<object>() : _precision.ToList<object>(),
                Description = Resources.PrecisionDescription
            });

            // Order h starts at _hOrder (1). The EvalOrder_is_h branch of HandleNewProperties uses
            // it to create the X_Input pin and build the first pin layout. Configure then gives
            // this property a choice list from GenerateUIntCollection(1, 16).
            initEvent.NewProperties.Add(new PluginProperty
            {
                Name = Resources.EvalOrder_is_h,
                Value = _hOrder,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // Ns starts at _orderSet (4), so the first GSOWH_Param array has 22 entries (5*4+2),
            // or 25 (5*4+5) for a Psi instance.
            initEvent.NewProperties.Add(new PluginProperty
            {
                Name = Resources.Parameter_Ns,
                Value = _orderSet,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            initEvent.NewProperties.Add(new PluginProperty
            {
                Name = Resources.Start_Var_Param,
                Value = 300,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            initEvent.NewProperties.Add(new PluginProperty
            {
                Name = Resources.End_Var_Param,
                Value = 100,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            initEvent.NewProperties.Add(new PluginProperty
            {
                Name = Resources.Freq_101_super_84_HZ,
                Value = -10,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            initEvent.NewProperties.Add(new PluginProperty
            {
                Name = Resources.Freq_Sup_100_super_HZ,
                Value = 10,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            initEvent.NewProperties.Add(new PluginProperty
            {
                Name = Resources.Coeff_K,
                Value = .707,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            initEvent.NewProperties.Add(new PluginProperty
            {
                Name = Resources.Theta_101_super_84_ProductTheta_super_84,
                Value = .5,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            initEvent.NewProperties.Add(new PluginProperty
            {
                Name = Resources.GainMinus3dBPoint,
                Value = -5,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            initEvent.NewProperties.Add(new PluginProperty
            {
                Name = Resources.Fmin,
                Value = 12,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // The frame stamp and config series number start at 0. Their handlers convert them
            // with ToInt32, while the other numeric properties are converted to double.
            initEvent.NewProperties.Add(new PluginProperty
            {
                Name = Resources.Math_Frame_Stamp,
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            initEvent.NewProperties.Add(new PluginProperty
            {
                Name = Resources.Math_ComputeTuning_ConfigSeriesNo_,
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // Passes the collected properties through the same Configure path that later edits
            // use. This also builds the first pin layout and runs ComputeAndTuneNotify.
            Configure(this, initEvent);
        }

        /// <inheritdoc/>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <inheritdoc/>
        public override int RepCount
        {
            get
            {
                // Before the order property exists, this reports 0 instead of failing on a missing
                // entry.
                if (!_pluginProperties.Any(t => t.Name == Resources.EvalOrder_is_h))
                {
                    return 0;
                }

                // Reads the stored property value, so it reflects the latest update that
                // HandleUpdatedProperties copied into _pluginProperties.
                return Convert.ToInt32(
                    _pluginProperties.FirstOrDefault(t => t.Name == Resources.EvalOrder_is_h).Value,
                    CultureInfo.InvariantCulture);
            }
        }

        /// <inheritdoc/>
        public override string Caption => Resources.GSOwVarParamLookupSlew_Caption;

        /// <inheritdoc/>
        public override string UiReference => Resources.GSOwVarParamLookupSlew_UiReference;

        /// <inheritdoc/>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <inheritdoc/>
        public override string Documentation => Resources.GSOwVarParamLookupSlew_Documentation;

        /// <inheritdoc/>
        public override string TreeHierarchy => Resources.GSOwVarParamLookupSlew_TreeHierarchy;

        /// <inheritdoc/>
        public override IReadOnlyCollection<string> AlternateNames => new Collection<string>
        {
             Resources.Value2Hz,
             Resources.Allpass,
             Resources.PsiBetav_super_84,
             Resources.Psi_1,
             Resources.Psi_2,
             Resources.SignalPlotterPhaseShifter,
             Resources.VariablePhaseShifter,
        };

        /// <inheritdoc/>
        public override string Description => Resources.GSOwVarParamLookupSlew_Caption;

        /// <inheritdoc/>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handling runs first, so the handlers below read _pluginProperties as the
            // base has left it for this event.
            base.Configure(sender, args);

            // Only events with at least one property owned by this instance reach the handlers. An
            // event without one still reaches ComputeAndTuneNotify.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                HandleNewProperties(args);

                // Single needs exactly one EvalOrder_is_h entry in _pluginProperties and throws
                // otherwise. This step runs on every owned new-property event, so the description
                // and choice list are applied again each time.
                _pluginProperties.Single(t => t.Name == Resources.EvalOrder_is_h).Description =
                    Resources.Order_H_Positive_Integer_Number_Description;

                _pluginProperties.Single(t => t.Name == Resources.EvalOrder_is_h).ItemSource =
                    GenerateUIntCollection(1, 16);
            }

            // New and updated lists are checked separately, so one event can go through both
            // handlers, new properties first.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                HandleUpdatedProperties(args);
            }

            // Runs after every Configure call, whatever the event held.
            ComputeAndTuneNotify();
        }

        /// <inheritdoc cref="BaseAlgorithm.ClearProperties"/>
        public override void ClearProperties()
        {
            // HandleNewProperties adds to these lists without checking existing names, except for
            // Var_Param and ModSelectSlew. Clearing them here keeps a later round of new
            // properties from leaving duplicate entries.
            base.ClearProperties();

            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Each property runs through an else-if chain, so the first test it matches decides its
        /// handling. Some tests use Contains or StartsWith, so a name matching an earlier test
        /// never reaches later branches. A property that matches no test adds nothing.
        /// </summary>
        private void HandleNewProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var prop in args.NewProperties)
            {
                if (prop.Name.Equals(Resources.EvalOrder_is_h, StringComparison.CurrentCultureIgnoreCase))
                {
                    // x = 1/(h+2) spaces the left-side pins. For example, h = 1 gives x ≈ 0.333,
                    // so X_Input sits a third of the way down the left edge.
                    _hOrder = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    var x = Convert.ToDouble(1.0 / (_hOrder + 2.0));

                    // X_Input is a Logic-type target pin, unlike the Audio pins RebuildPins
                    // creates. It is applied through Configure and announced before RebuildPins
                    // runs, so the rebuild works from the pin list as that call left it.
                    var newPinEvent = new PinChangedEventArgs();
                    newPinEvent.NewPins.Add(new PinDefinition
                    {
                        Name = Resources.X_Input,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Logic,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, x),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    Configure(this, newPinEvent);

                    NotifyPinChange(newPinEvent);

                    // The rebuild adds or removes X_lpInput/Y_lpOutput pins for the current h and
                    // places the pins that remain. Its result is announced as a separate event.
                    var newPinEvent2 = RebuildPins();

                    NotifyPinChange(newPinEvent2);

                    // Var_Param is added only once. Its value comes from the first plugin property
                    // whose name contains Resources.Var_Param, converted to UInt32.
                    if (!_abstractedParameters.Any(t => t.Name == Resources.Var_Param))
                    {
                        AddNumericParam(
                            Resources.Var_Param,
                            true,
                            0,
                            0,
                            Convert.ToUInt32(
                                _pluginProperties.FirstOrDefault(t => t.Name.Contains(Resources.Var_Param)).Value,
                                CultureInfo.CurrentCulture));
                    }

                    // ModSelectSlew is also added only once, with BlockSize as its value.
                    if (!_abstractedParameters.Any(t => t.Name == Resources.ModSelectSlew))
                    {
                        AddNumericParam(
                            Resources.ModSelectSlew,
                            true,
                            0,
                            0,
                            BlockSize);
                    }
                }
                else if (prop.Name.Contains(Resources.Parameter_Ns))
                {
                    // Ns is kept in _orderSet and published as a parameter limited to the range 1
                    // to 50.
                    _orderSet = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    double[] tempData = null;

                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = prop.Name,
                        Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 50
                    });

                    // The coefficient array has 5*Ns+5 entries when Name contains Resources.Psi
                    // and 5*Ns+2 otherwise. For Ns = 10 that is 55 or 52 entries, all starting at
                    // zero.
                    if (Name.Contains(Resources.Psi))
                    {
                        tempData = new double[(5 * Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture)) + 5];
                    }
                    else
                    {
                        tempData = new double[(5 * Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture)) + 2];
                    }

                    // Stored under GSOWH_Param at offset 0; HandleUpdatedProperties later finds it
                    // by that name to swap in a resized array.
                    _moduleParameters.Add(new NumericArrayParameter
                    {
                        Name = Resources.GSOWH_Param,
                        ModuleId = Uid,
                        Offset = 0,
                        Values = tempData
                    });
                }
                else if (prop.Name.Contains(Resources.Math_Frame_Stamp))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = prop.Name,
                        Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (prop.Name.Contains(Resources.Math_ComputeTuning_ConfigSeriesNo_))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = prop.Name,
                        Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (prop.Name.StartsWith(Resources.EndVarParam, StringComparison.InvariantCulture))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = prop.Name,
                        Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (prop.Name == Resources.GainMinus3dBPoint)
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = prop.Name,
                        Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (prop.Name == Resources.Coeff_K)
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = prop.Name,
                        Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (prop.Name == Resources.Theta_101_super_84_ProductTheta_super_84)
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = prop.Name,
                        Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (prop.Name.StartsWith(Resources.StartVarParam, StringComparison.InvariantCulture))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = prop.Name,
                        Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (prop.Name.StartsWith(Resources.Fmin, StringComparison.InvariantCulture))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = prop.Name,
                        Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
            }
        }

        private void HandleUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            // UpdateAbstractParameters runs on the raw update list before the loop changes
            // _pluginProperties or the pin layout.
            UpdateAbstractParameters(args.UpdatedProperties);

            foreach (var prop in args.UpdatedProperties)
            {
                // An update whose name is not already in _pluginProperties is not stored, but it
                // still goes through the h and Ns checks below.
                if (_pluginProperties.Any(t => t.Name == prop.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == prop.Name).Value = prop.Value;
                }

                // A new h only rebuilds pins. Unlike HandleNewProperties, this adds no X_Input pin
                // and leaves Var_Param and ModSelectSlew alone.
                if (prop.Name.Equals(Resources.EvalOrder_is_h, StringComparison.CurrentCultureIgnoreCase))
                {
                    _hOrder = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);

                    var newPinEvent = RebuildPins();

                    NotifyPinChange(newPinEvent);
                }

                // An Ns change resizes the coefficient array by the same rule as
                // HandleNewProperties. For example, Ns going from 4 to 6 gives 22 → 32 entries, or
                // 25 → 35 for Psi. The new array is all zeros, so earlier values are not kept, and
                // the GSOWH_Param entry must already exist.
                if (prop.Name.Equals(Resources.Parameter_Ns, StringComparison.CurrentCultureIgnoreCase))
                {
                    _orderSet = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    double[] tempData = null;

                    if (Name.Contains(Resources.Psi))
                    {
                        tempData = new double[(5 * Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture)) + 5];
                    }
                    else
                    {
                        tempData = new double[(5 * Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture)) + 2];
                    }

                    (_moduleParameters.SingleOrDefault(t => t.Name == Resources.GSOWH_Param)
                         as NumericArrayParameter).Values = tempData;
                }
            }

            // Every module parameter is stamped with the current Uid again after each update.
            _moduleParameters.ForEach(i => i.ModuleId = Uid);
        }

        /// <summary>
        /// Brings the pin list to h+1 target pins and h source pins. It counts both kinds, places
        /// the pins that stay, adds X_lpInput/Y_lpOutput pairs when there are too few and marks
        /// trailing pins for deletion when there are too many. All changes go into one event, which
        /// is applied through Configure and returned to the caller.
        /// </summary>
        private PinChangedEventArgs RebuildPins()
        {
            var newPinEvent = new PinChangedEventArgs();

            var IleftSide = 0;
            var IrightSide = 0;

            foreach (var pd in _pinDefinitions)
            {
                if (pd.IsTarget)
                {
                    IleftSide++;
                }
                else
                {
                    IrightSide++;
                }
            }

            // Left pins sit at multiples of 1/(h+2) and right pins at multiples of 1/(h+1). For h
            // = 3 that is 0.2, 0.4, 0.6, 0.8 on the left and 0.25, 0.5, 0.75 on the right.
            var x = 1.0 / (_hOrder + 2.0);
            var xplus = 1.0 / (_hOrder + 1.0);

            // k holds the index of the last target pin found, so each pass resumes just after it.
            // In list order, the first min(h+1, targets) target pins get new positions; any
            // further targets are handled by the delete step.
            var k = -1;
            for (var i = 0; i < Math.Min(_hOrder + 1, IleftSide); i++)
            {
                for (var j = k + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        k = j;
                        break;
                    }
                }

                _pinDefinitions[k].RelativePosition = new Position(0, (i + 1) * x);
                newPinEvent.UpdatedPins.Add(_pinDefinitions[k]);
            }

            k = -1;
            // Same walk for source pins, placing at most h of them on the right edge.
            for (var i = 0; i < Math.Min(_hOrder, IrightSide); i++)
            {
                for (var j = k + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        k = j;
                        break;
                    }
                }

                _pinDefinitions[k].RelativePosition = new Position(1, (i + 1) * xplus);
                newPinEvent.UpdatedPins.Add(_pinDefinitions[k]);
            }

            // Pins are added only when there is exactly one more target than source. For example,
            // 2 targets, 1 source and h raised to 3 adds pairs 1 and 2, giving 4 targets and 3
            // sources.
            if (IleftSide - 1 == IrightSide)
            {
                for (var i = IleftSide - 1; i < _hOrder; i++)
                {
                    newPinEvent.NewPins.Add(new PinDefinition
                    {
                        Name = Resources.X_lpInput + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 2) * x),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    newPinEvent.NewPins.Add(new PinDefinition
                    {
                        Name = Resources.Y_lpOutput + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (i + 1) * xplus),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Extra targets are taken from the end of the list. Each pass scans backwards from the
            // last index picked to find the previous target. With 4 targets and h = 1, two passes
            // remove the last two, leaving 2 = h+1.
            var j1 = _pinDefinitions.Count;
            for (; IleftSide - 1 > _hOrder; IleftSide--)
            {
                for (var i = j1 - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        j1 = i;
                        break;
                    }
                }

                newPinEvent.DeletedPins.Add(_pinDefinitions[j1]);
            }

            // Extra sources are trimmed the same way until h remain. Here the removed pins are
            // only listed in DeletedPins.
            j1 = _pinDefinitions.Count;
            for (; IrightSide > _hOrder; IrightSide--)
            {
                for (var i = j1 - 1; i >= 0; i--)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        j1 = i;
                        break;
                    }
                }

                newPinEvent.DeletedPins.Add(_pinDefinitions[j1]);
            }

            // The event is applied to this instance before it is returned; callers then announce
            // it with NotifyPinChange.
            Configure(this, newPinEvent);

            return newPinEvent;
        }
    }
}
