/*
 * Implements a linear mixer plugin that, for each of RepeatCount instances, sums a group of
 * weighted input transfer functions into one output. Configure is the entry point for every
 * property change. It sends new, updated and deleted properties owned by this plugin to
 * ConfigureNew, ConfigureUpdated and ConfigureDeleted. Those keep the inputs per instance
 * (_ncolumn), the instance counts (_nMax2, _nRow), the weight list _mixmat, the TFMatrix
 * properties and the abstracted and module parameter lists in step, and call UpdatePins when the
 * repeat count changes. Grid resizes call Configure again with generated property changes, so it
 * is re-entered. CalculateTF combines _mixmat with the target pins' transfer functions and
 * publishes the results on the source pins.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    /// <summary>
    /// Each instance c has _ncolumn inputs and one output. Weights are stored row by row, so input
    /// k of instance c uses _mixmat[c * _ncolumn + k].
    /// </summary>
    public abstract class MixerLinear3x1 : BaseAlgorithm
    {
        /// <summary>
        /// Inputs per instance. It starts at 3 and changes only when an N3 parameter update reaches
        /// ConfigureUpdated.
        /// </summary>
        private int _ncolumn = 3;
        /// <summary>
        /// Instance count used for matrix rows, source pins and the size of _mixmat. It is set from
        /// RepeatCount and also from NInstances updates.
        /// </summary>
        private int _nMax2 = 1;
        /// <summary>
        /// Repeat count. UpdatePins multiplies it by _ncolumn to get the number of target pins, so
        /// it must be set before UpdatePins runs.
        /// </summary>
        private int _nRow = 1;
        /// <summary>
        /// Flat weight list of _ncolumn * _nMax2 entries. It is reset to all ones when the repeat
        /// count is added or the grid size changes.
        /// </summary>
        private List<double> _mixmat = new List<double>();

        /// <summary>
        /// Builds one batch of default properties and passes it to Configure, which creates the
        /// parameters, pins and weight list through ConfigureNew. When no pins exist yet, the
        /// defaults give three target pins, one source pin and three unit weights.
        /// </summary>
        public MixerLinear3x1()
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Reference",
                Value = ComputeReference,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // ConfigureNew reads RepeatCount and sets _nRow and _nMax2 before its TFMatrix loop,
            // so this value decides how many TFMatrix properties become parameters, wherever it
            // sits in the batch.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "RepeatCount",
                Value = _nRow,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings,
                Description = "Number of Instances to Create",
                ItemSource = GenerateUIntCollection(1, 20)
            });

            //Diagram node properties
            for (int i = 0; i < _nMax2; i++)
                for (int j = 0; j < _ncolumn; j++)
                    args.NewProperties.Add(new PluginProperty
                    {
                        Name = "TFMatrix_" + i.ToString(CultureInfo.CurrentCulture) + "_" + j.ToString(CultureInfo.CurrentCulture),
                        Value = 1,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting
                    });

            //Shows up in the UI
            args.NewProperties.Add(new PluginProperty
            {
                Name = "NumberFormat",
                OwnerUid = Uid,
                PropertyUsage = EPropertyUsage.UserSetting,
                Value = "H.18Q2",
                ItemSource = new List<object> { "H.18Q2", "H.26Q2", "H.34Q2", "H.42Q2" }
            });

            // Version is read back as an integer when NumberFormat is H.42Q2 or 4. An update to
            // Version alone also re-runs the numberFormat selection in Configure.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Version",
                OwnerUid = Uid,
                PropertyUsage = EPropertyUsage.UserSetting,
                Value = 8330
            });

            args.NewProperties.Add(new PluginProperty
                {
                    Name = "Min",
                    Value = -128,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting
                });

            args.NewProperties.Add(new PluginProperty
                {
                    Name = "Max",
                    Value = 127.99,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting
                });

            // Configure applies the whole batch at once. Its ownership filter matches because
            // every property above carries this plugin's Uid.
            Configure(this, args);
        }

        /// <summary>
        /// Also used as the value of the Reference property created in the constructor.
        /// </summary>
        public override string ComputeReference => "splitter.m";

        /// <summary>
        /// Reads RepeatCount from the stored properties using the invariant culture. When the
        /// property is absent it returns 0, so CalculateTF builds no sums and sends an empty pin
        /// list.
        /// </summary>
        public override int RepCount => _pluginProperties.Any(p => p.Name == "RepeatCount") ? Convert.ToInt32(_pluginProperties.FirstOrDefault(p => p.Name == "RepeatCount").Value, CultureInfo.InvariantCulture) : 0;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Produces one transfer function per instance as a weighted sum of its inputs, assigns
        /// each to the matching source pin, and publishes only the pins that received one. Example:
        /// with _ncolumn = 3 and inputs A, B and C for instance 1, the output is _mixmat[3]*A +
        /// _mixmat[4]*B + _mixmat[5]*C.
        /// </summary>
        protected override void CalculateTF()
        {
            TransferFunctionEventArgs args = new TransferFunctionEventArgs(Uid);

            // A null entry marks an instance with no connected input yet. It stays null, and that
            // instance's output pin is left unchanged.
            var outTF = new List<ComplexArray>();

            // Add the rep 
            for (int i = 0; i < RepCount; ++i)
                outTF.Add(null);

            for (int command = 0; command < RepCount; command++)
            {
                // Every target pin of the group is counted, connected or not, so each weight index
                // stays tied to its pin position. If only the second input is connected, it still
                // uses _mixmat[c * _ncolumn + 1].
                int inputNumber = 0;
                // Inputs for instance c are the c-th group of _ncolumn target pins, taken in
                // their order in _pinDefinitions, whatever other pins sit between them.
                var targetIndices = Enumerable.Range(0, _pinDefinitions.Count).Where(k => _pinDefinitions[k].IsTarget).ToList();
                // Skip and Take pick out this instance's group in target order. For example,
                // instance 2 with three inputs takes target pins 6, 7 and 8. A short last group
                // simply yields fewer inputs.
                foreach (int i in targetIndices.Skip(command * _ncolumn).Take(_ncolumn))
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (_pinDefinitions[i].TransferFunction != null)
                        {
                            // The first connected input seeds the sum with its weighted transfer
                            // function, and later inputs add their weighted terms.
                            if (outTF[command] == null)
                                outTF[command] = _mixmat[command * _ncolumn + inputNumber] * _pinDefinitions[i].TransferFunction;
                            else if ((_pinDefinitions[i].TransferFunction != null) && (_mixmat != null))
                                outTF[command] += (_mixmat[command * _ncolumn + inputNumber] * _pinDefinitions[i].TransferFunction);
                        }

                        inputNumber++;
                    }
                }
            }

            // Set the Transfer Function for the Output Pins
            int outcounter = 0;
            // Outputs are matched to instances by order, so the c-th source pin in _pinDefinitions
            // receives outTF[c].
            for (int i = 0; i < _pinDefinitions.Count; ++i)
            {
                if (_pinDefinitions[i].IsSource)
                {
                    // An instance with no connected input keeps its source pin's previous transfer
                    // function and leaves that pin out of the event.
                    if (outTF[outcounter] != null)
                    {
                        _pinDefinitions[i].TransferFunction = outTF[outcounter];
                        args.Pins.Add(_pinDefinitions[i]);
                    }

                    outcounter++;
                }
            }
            // Sent even when no pin was added to args.
            NotifyTransferFunctionEvent(args);
        }

        public override string Caption => @"Mixer Linear 3x1";

        public override string UiReference => @"MixerLinear3x1_UI.xml";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Documentation => @"Documentations/AlgorithmsBase.chm";

        public override string TreeHierarchy => @"Algorithms/Mixer";

        public override string Description => "Mixer Linear 3x1";

        /// <summary>
        /// Applies one batch of property changes in a fixed order. The base setup runs first, then
        /// the handlers for new, updated and deleted properties owned by this plugin, then
        /// numberFormat upkeep, then ComputeAndTuneNotify. The nested calls from ConfigureUpdated
        /// run this whole sequence again for their generated changes.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Call the base to ensure the basic properties are set-up first.
            base.Configure(sender, args);
            // Only properties whose OwnerUid equals Uid trigger the handlers. A batch holding only
            // other plugins' properties skips all three.
            if (args.NewProperties.Any(IsOwnNewProperty))
            {
                ConfigureNew(args);
            }

            if (args.UpdatedProperties.Any(IsOwnUpdatedProperty))
            {
                ConfigureUpdated(args);
            }

            if (args.DeletedProperties.Any(IsOwnDeletedProperty))
            {
                ConfigureDeleted(args);
            }

            // Creates the numberFormat parameters when a NumberFormat property arrives and no
            // module parameter of that name exists, for example after ClearProperties has emptied
            // the lists.
            if (args.NewProperties.Any(p => p.Name == @"NumberFormat"))
            {
                if (!_moduleParameters.Any(t => t.Name == "numberFormat"))
                {
                    if (!_moduleParameters.Any(t => t.Name == "numberFormat"))
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "numberFormat",
                            DataFormat = EDataFormat.Hexadecimal,
                            ModuleId = Uid
                        });
                    }
                    // The abstracted parameter is checked separately. An existing one is kept, and
                    // only its value is set below.
                    if (!_abstractedParameters.Any(t => t.Name == "numberFormat"))
                    {
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = "numberFormat",
                            ModuleId = Uid
                        });
                    }
                    // Maps the format, given either by its label or by a digit string from 1 to 4,
                    // to a code stored on the abstracted parameter. H.42Q2 takes the Version
                    // property's integer instead of a fixed code. An unmatched value leaves the
                    // previous value in place.
                    switch (NumberFormatValue)
                    {
                        case "H.18Q2":
                        case "1":
                            (_abstractedParameters.Single(t => t.Name == "numberFormat") as NumericParameter).Value = 6250;
                            break;
                        case "H.26Q2":
                        case "2":
                            (_abstractedParameters.Single(t => t.Name == "numberFormat") as NumericParameter).Value = 6245;
                            break;
                        case "H.34Q2":
                        case "3":
                            (_abstractedParameters.Single(t => t.Name == "numberFormat") as NumericParameter).Value = 6240;
                            break;
                        case "H.42Q2":
                        case "4":
                            (_abstractedParameters.Single(t => t.Name == "numberFormat") as NumericParameter).Value = Convert.ToInt32(_pluginProperties.Single(t => t.Name == @"Version").Value, CultureInfo.CurrentCulture);
                            break;
                    }
                }
            }

            // A change to Version alone also reaches this branch, which refreshes the code when
            // the format is H.42Q2 or 4. This branch does not create the abstracted parameter, so
            // it must already exist; otherwise Single throws.
            if (args.UpdatedProperties.Any(p => p.Name == @"NumberFormat") || args.UpdatedProperties.Any(property => property.Name == @"Version"))
            {
                if (!_moduleParameters.Any(t => t.Name == "numberFormat"))
                {
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "numberFormat",
                        DataFormat = EDataFormat.Hexadecimal,
                        ModuleId = Uid
                    });
                }
                switch (NumberFormatValue)
                {
                    case "H.18Q2":
                    case "1":
                        (_abstractedParameters.Single(t => t.Name == "numberFormat") as NumericParameter).Value = 6250;
                        break;
                    case "H.26Q2":
                    case "2":
                        (_abstractedParameters.Single(t => t.Name == "numberFormat") as NumericParameter).Value = 6245;
                        break;
                    case "H.34Q2":
                    case "3":
                        (_abstractedParameters.Single(t => t.Name == "numberFormat") as NumericParameter).Value = 6240;
                        break;
                    case "H.42Q2":
                    case "4":
                        (_abstractedParameters.Single(t => t.Name == "numberFormat") as NumericParameter).Value = Convert.ToInt32(_pluginProperties.Single(t => t.Name == @"Version").Value, CultureInfo.CurrentCulture);
                        break;
                }
            }

            // Runs at the end of every Configure call, nested ones included, whether or not any
            // branch above matched.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Empties both parameter lists after the base clear. The next batch with RepeatCount,
        /// TFMatrix or NumberFormat properties then rebuilds them, because each add in this class
        /// is guarded by a name check.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Throws if NumberFormat is missing or present more than once, since Single needs exactly
        /// one match.
        /// </summary>
        private string NumberFormatValue => _pluginProperties.Single(t => t.Name == "NumberFormat").Value.ToString();

        /// <summary>
        /// Executes changes to properties of the module while it is being initialized and subsequently builds the algorithm.
        /// </summary>
        /// <param name="args">A collection of the plug-in properties.</param>
        private void ConfigureNew(PluginPropertyChangedEventArgs args)
        {
            // Records whether RepeatCount was in this batch, because only then is _mixmat rebuilt
            // at the end.
            bool repeatCountAdded = false;
            foreach (PluginProperty property in args.NewProperties)
            {
                // Contains is a substring match, so any property name that includes RepeatCount is
                // handled here.
                if (property.Name.Contains(@"RepeatCount"))
                {
                    repeatCountAdded = true;
                    _nRow = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    // _nRow and _nMax2 are set together so that UpdatePins and the TFMatrix loop
                    // below both see the new count.
                    _nMax2 = _nRow;
                    // N3 starts at 3, matching the default of _ncolumn, and NInstances mirrors the
                    // repeat count.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = Constants.Parameters.N3,
                        Value = 3,
                        ModuleId = Uid,
                        MinValue = 2,
                        MaxValue = 32
                    });
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = Constants.Parameters.NInstances,
                        Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 32
                    });
                    // The pin layout is rebuilt immediately from the new count, and the returned
                    // changes go to NotifyPinChange.
                    PinChangedEventArgs e = UpdatePins();
                    NotifyPinChange(e);
                }
            }
            // Turns each TFMatrix_i_j property in the batch that falls inside the current grid
            // into an abstracted weight parameter and a matching TFmat_i_j module parameter. Names
            // outside the grid are ignored here.
            for (int i = 0; i < _nMax2; i++)
            {
                for (int j = 0; j < _ncolumn; j++)
                {
                    string str = @"TFMatrix_" + i.ToString(CultureInfo.CurrentCulture) + @"_" + j.ToString(CultureInfo.CurrentCulture);
                    foreach (PluginProperty property2 in args.NewProperties)
                    {
                        // This match ignores case, while the existence checks below compare names
                        // exactly.
                        if (property2.Name.Equals(str, StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (!_abstractedParameters.Any(t => t.Name == property2.Name))
                            {
                                // The abstracted parameter carries the property's value and
                                // declares a range of -16 to 15.999. _mixmat is not set from it
                                // here.
                                _abstractedParameters.Add(new NumericParameter
                                {
                                    Name = property2.Name,
                                    Value = Convert.ToDouble(property2.Value, CultureInfo.CurrentCulture),
                                    ModuleId = Uid,
                                    MinValue = -16,
                                    MaxValue = 15.999
                                });
                            }
                            if (!_moduleParameters.Any(t => t.Name == "TFmat_" + i.ToString(CultureInfo.InvariantCulture) + "_" + j.ToString(CultureInfo.InvariantCulture)))
                            {
                                // The module parameter starts at 0 in FixPoint1d31 format.
                                _moduleParameters.Add(new NumericParameter
                                {
                                    Name = "TFmat_" + i.ToString(CultureInfo.InvariantCulture) + @"_" + j.ToString(CultureInfo.InvariantCulture),
                                    DataFormat = EDataFormat.FixPoint1d31,
                                    Value = 0,
                                    ModuleId = Uid
                                });
                            }
                        }
                    }
                }
            }
            // A new repeat count replaces all weights with 1, one for each input of each instance.
            // For example, 2 instances with 3 inputs each give six ones. TFMatrix values in the
            // same batch are not copied in.
            if (repeatCountAdded)
            {
                double[] mixValues = new double[_ncolumn * _nMax2];
                int index = 0;
                for (int i = 0; i < _nMax2; i++)
                {
                    for (int j = 0; j < _ncolumn; j++)
                    {
                        mixValues[index] = 1;
                        index++;
                    }
                }
                _mixmat = mixValues.ToList();
            }
        }

        /// <summary>
        /// Executes changes to properties of the module after it has been initialized.
        /// </summary>
        /// <param name="args">A collection of the plug-in properties.</param>
        private void ConfigureUpdated(PluginPropertyChangedEventArgs args)
        {
            // Collects the generated property additions and deletions for grid resizes. The row
            // branches and column branches below share this one object.
            PluginPropertyChangedEventArgs changes = new PluginPropertyChangedEventArgs();
            PluginProperty property;
            // Grid size before this batch. It is compared at the end to decide which TFMatrix
            // properties to add or delete and whether to reset _mixmat.
            int previousColumns = _ncolumn;
            int previousRows = _nMax2;
            foreach (PluginProperty property2 in args.UpdatedProperties)
            {
                // The checks run in this order on substring matches, so a name containing the N3
                // constant is never treated as NInstances or RepeatCount.
                if (property2.Name.Contains(Constants.Parameters.N3))
                {
                    (_abstractedParameters.Single(t => t.Name == property2.Name) as NumericParameter).Value = Convert.ToInt32(property2.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(p => p.Name == property2.Name) as NumericParameter).ModuleId = Uid;
                    // Changing N3 updates only _ncolumn; pins are not rebuilt on this path.
                    previousColumns = _ncolumn;
                    _ncolumn = Convert.ToInt32(property2.Value, CultureInfo.CurrentCulture);
                }
                else if (property2.Name.Contains(Constants.Parameters.NInstances))
                {
                    (_abstractedParameters.Single(t => t.Name == property2.Name) as NumericParameter).Value = Convert.ToInt32(property2.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(p => p.Name == property2.Name) as NumericParameter).ModuleId = Uid;
                    previousRows = _nMax2;
                    // NInstances changes _nMax2 without touching _nRow, so the row count can
                    // differ from the repeat count that sizes the target pins.
                    _nMax2 = Convert.ToInt32(property2.Value, CultureInfo.CurrentCulture);
                }
                else if (property2.Name.Contains(@"RepeatCount"))
                {
                    // RepeatCount resets both counts, mirrors the value into NInstances, rebuilds
                    // the pins, and re-announces the property with undo turned off.
                    _nRow = Convert.ToInt32(property2.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == Constants.Parameters.NInstances) as NumericParameter).Value = Convert.ToInt32(property2.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(p => p.Name == Constants.Parameters.NInstances) as NumericParameter).ModuleId = Uid;
                    _nMax2 = _nRow;
                    PinChangedEventArgs e = UpdatePins();
                    NotifyPinChange(e);
                    PluginPropertyChangedEventArgs args2 = new PluginPropertyChangedEventArgs {IsUndoRequired = false};
                    args2.UpdatedProperties.Add(property2);
                    NotifyPropertyChanged(args2);
                }
            }
            // Applies weight edits. Each updated TFMatrix_i_j within the new grid sets its
            // abstracted parameter and, when the flat index i * _ncolumn + j exists, the matching
            // _mixmat entry. For example, TFMatrix_1_2 with three columns writes _mixmat[5].
            foreach (PluginProperty property3 in args.UpdatedProperties)
            {
                for (int i = 0; i < _nMax2; i++)
                {
                    for (int j = 0; j < _ncolumn; j++)
                    {
                        string str = @"TFMatrix_" + i.ToString(CultureInfo.CurrentCulture) + @"_" + j.ToString(CultureInfo.CurrentCulture);
                        if (property3.Name.Equals(str, StringComparison.CurrentCultureIgnoreCase))
                        {
                            (_abstractedParameters.Single(p => p.Name == property3.Name) as NumericParameter).Value = Convert.ToDouble(property3.Value, CultureInfo.CurrentCulture);
                            (_abstractedParameters.Single(p => p.Name == property3.Name) as NumericParameter).ModuleId = Uid;
                            // The bounds check covers the case where _mixmat still has its old
                            // size because the grid changed in the same batch. In that case the
                            // reset below overwrites these entries anyway.
                            if (i * _ncolumn + j < _mixmat.Count)
                                _mixmat[i * _ncolumn + j] = Convert.ToDouble(property3.Value, CultureInfo.CurrentCulture);
                        }
                    }
                }
            }
            // Added rows get TFMatrix properties with weight 1 for every column. Because they
            // carry this Uid, the nested Configure turns them into parameters through
            // ConfigureNew, and then they are announced.
            if (_nMax2 > previousRows)
            {
                for (int i = previousRows; i < _nMax2; i++)
                {
                    for (int j = 0; j < _ncolumn; j++)
                    {
                        changes.NewProperties.Add(new PluginProperty { Name = @"TFMatrix_" + i.ToString(CultureInfo.CurrentCulture) + @"_" + j.ToString(CultureInfo.CurrentCulture), Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                    }
                }
                Configure(this, changes);
                NotifyPropertyChanged(changes);
            }
            else if (_nMax2 < previousRows)
            {
                // For removed rows, existing TFMatrix properties go into DeletedProperties so the
                // nested Configure can drop their abstracted parameters through ConfigureDeleted.
                // The TFmat module parameters are removed directly here.
                for (int i = _nMax2; i < previousRows; i++)
                {
                    for (int j = 0; j < _ncolumn; j++)
                    {
                        string str = @"TFMatrix_" + i.ToString(CultureInfo.CurrentCulture) + @"_" + j.ToString(CultureInfo.CurrentCulture);
                        if (_pluginProperties.Any(t => t.Name == str))
                        {
                            property = _pluginProperties.Single(t => t.Name == str);
                            changes.DeletedProperties.Add(property);
                        }
                        if (_moduleParameters.Any(t => t.Name == "TFmat_" + i.ToString(CultureInfo.InvariantCulture) + "_" + j.ToString(CultureInfo.InvariantCulture)))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "TFmat_" + i.ToString(CultureInfo.InvariantCulture) + "_" + j.ToString(CultureInfo.InvariantCulture)));
                        }
                    }
                }
                Configure(this, changes);
                NotifyPropertyChanged(changes);
            }
            // Column changes apply to every current row. Because changes may still hold the row
            // entries, this second Configure and notification carry them again, and ConfigureNew's
            // name checks keep those parameters from being added twice.
            if (_ncolumn > previousColumns)
            {
                for (int i = 0; i < _nMax2; i++)
                {
                    for (int j = previousColumns; j < _ncolumn; j++)
                    {
                        changes.NewProperties.Add(new PluginProperty { Name = @"TFMatrix_" + i.ToString(CultureInfo.CurrentCulture) + @"_" + j.ToString(CultureInfo.CurrentCulture), Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                    }
                }
                Configure(this, changes);
                NotifyPropertyChanged(changes);
            }
            else if (_ncolumn < previousColumns)
            {
                for (int i = 0; i < _nMax2; i++)
                {
                    for (int j = _ncolumn; j < previousColumns; j++)
                    {
                        string str = @"TFMatrix_" + i.ToString(CultureInfo.CurrentCulture) + @"_" + j.ToString(CultureInfo.CurrentCulture);
                        if (_pluginProperties.Any(t => t.Name == str))
                        {
                            property = _pluginProperties.Single(t => t.Name == str);
                            changes.DeletedProperties.Add(property);
                        }
                        if (_moduleParameters.Any(t => t.Name == "TFmat_" + i.ToString(CultureInfo.InvariantCulture) + "_" + j.ToString(CultureInfo.InvariantCulture)))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "TFmat_" + i.ToString(CultureInfo.InvariantCulture) + "_" + j.ToString(CultureInfo.InvariantCulture)));
                        }
                    }
                }
                Configure(this, changes);
                NotifyPropertyChanged(changes);
            }
            // Any size change discards all weights, and _mixmat becomes _ncolumn * _nMax2 ones; 4
            // inputs and 2 instances give eight. Since every entry is 1, the loop order does not
            // matter, and weight edits from this batch are overwritten.
            if (_nMax2 > previousRows || _nMax2 < previousRows || _ncolumn > previousColumns || _ncolumn < previousColumns)
            {
                double[] mixValues = new double[_ncolumn * _nMax2];
                int index = 0;
                for (int i = 0; i < _ncolumn; i++)
                {
                    for (int j = 0; j < _nMax2; j++)
                    {
                        mixValues[index] = 1;
                        index++;
                    }
                }
                _mixmat = mixValues.ToList();
            }
        }

        /// <summary>
        /// Executes changes to properties of the module after each removal of each property associated with the module.
        /// </summary>
        /// <param name="args">A collection of the plug-in properties.</param>
        private void ConfigureDeleted(PluginPropertyChangedEventArgs args)
        {
            // Removes the abstracted parameter whose name exactly matches the deleted property.
            // The prefix test ignores case but the name lookup does not, and a name with no
            // matching parameter is skipped.
            foreach (PluginProperty property in args.DeletedProperties)
            {
                if (property.Name.StartsWith(@"TFMatrix_", StringComparison.CurrentCultureIgnoreCase) || property.Name.StartsWith("TFmat_", StringComparison.CurrentCultureIgnoreCase))
                {
                    IParameter param = _abstractedParameters.SingleOrDefault(t => t.Name == property.Name);
                    if (param != null)
                    {
                        _abstractedParameters.Remove(param);
                    }
                }
            }
        }

        /// <summary>
        /// Updates the pins as necessary of changes to module's structure.
        /// </summary>
        /// <returns>PinChangedEventArgs with new, updated, and deleted pin information.</returns>
        private PinChangedEventArgs UpdatePins()
        {
            // The target pin count is the repeat count times the inputs per instance, for example
            // 2 × 3 = 6. The source pin count is _nMax2.
            int targetCount = _nRow * _ncolumn;
            PinChangedEventArgs args = new PinChangedEventArgs();

            // Counts the existing pins; every pin that is not a target counts as a source here.
            int targetPins = 0;
            int sourcePins = 0;
            foreach (PinDefinition definition in _pinDefinitions)
            {
                if (definition.IsTarget)
                {
                    targetPins++;
                }
                else
                {
                    sourcePins++;
                }
            }

            // Spreads pins evenly along each edge. With six targets, xStep is 1/7, placing them at
            // 1/7 through 6/7. With one source, yStep is 1/2, which is the middle.
            var xStep = 1 / (targetCount + 1.0);
            var yStep = 1 / (_nMax2 + 1.0);

            // index holds the last pin found, so each pass resumes the forward search after it and
            // visits the targets in list order.
            int index = -1;

            for (int i = 0; i < Math.Min(targetCount, targetPins); i++)
            {
                for (int j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }

                // Existing targets keep their objects but move to their new slot on the left edge
                // and are reported as updated.
                _pinDefinitions[index].RelativePosition = new Position(0.0, (i + 1) * xStep);
                args.UpdatedPins.Add(_pinDefinitions[index]);
            }

            index = -1;
            for (int i = 0; i < Math.Min(_nMax2, sourcePins); i++)
            {
                for (int j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                // Sources are placed on the right edge at x = 1.
                _pinDefinitions[index].RelativePosition = new Position(1, (i + 1) * yStep);
                args.UpdatedPins.Add(_pinDefinitions[index]);
            }

            // New pins are numbered from the current count, so the names continue the sequence.
            // For example, with four targets and six wanted, target4 and target5 are added.
            for (int i = targetPins; i < targetCount; i++)
            {
                args.NewPins.Add(new PinDefinition
                {
                    Name = @"target" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0.0, (i + 1) * xStep),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            for (int i = sourcePins; i < _nMax2; i++)
            {
                args.NewPins.Add(new PinDefinition
                {
                    Name = @"source" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1, (i + 1) * yStep),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Surplus pins are taken from the end of the list backwards, so the last targets in
            // the list go first. Each search resumes below the pin found previously.
            index = _pinDefinitions.Count;
            for (; targetPins > targetCount; targetPins--)
            {
                for (int j = index - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[index]);
            }

            index = _pinDefinitions.Count;
            for (; sourcePins > _nMax2; sourcePins--)
            {
                for (int j = index - 1; j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[index]);
            }

            // The PinChangedEventArgs overload of Configure receives the pin changes before the
            // caller notifies them. New positions are already set on the existing pin objects,
            // while this method only lists additions and deletions in args.
            Configure(this, args);
            return args;
        }

        /// <summary>
        /// Checks if properties in <paramref name="property"/> is equivalent to the reference for a given ID.
        /// </summary>
        /// <param name="property">The property to use in the lambda expression.</param>
        /// <returns>True if this <paramref name="property"/> has the same id as <see cref="Uid"/>; false otherwise.</returns>
        private bool IsOwnNewProperty(PluginProperty property)
        {
            // Ownership is decided by OwnerUid alone. The same test is used for new, updated and
            // deleted properties.
            return property.OwnerUid == Uid;
        }

        /// <summary>
        /// Checks if properties in <paramref name="property"/> is equivalent to the reference for a given ID.
        /// </summary>
        /// <param name="property">The property to use in the lambda expression.</param>
        /// <returns>True if this <paramref name="property"/> has the same id as <see cref="Uid"/>; false otherwise.</returns>
        private bool IsOwnUpdatedProperty(PluginProperty property)
        {
            return property.OwnerUid == Uid;
        }

        /// <summary>
        /// Checks if properties in <paramref name="property"/> is equivalent to the reference for a given ID.
        /// </summary>
        /// <param name="property">The property to use in the lambda expression.</param>
        /// <returns>True if this <paramref name="property"/> has the same id as <see cref="Uid"/>; false otherwise.</returns>
        private bool IsOwnDeletedProperty(PluginProperty property)
        {
            return property.OwnerUid == Uid;
        }
    }
}
