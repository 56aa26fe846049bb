/*
 * Implements a plugin block that linearly mixes groups of input pins into output pins, one output
 * per group. The NumberOfN property sets the number of groups, and the group size stays at two.
 * The constructor builds the first property set and passes it through Configure, which sends new,
 * updated and deleted properties owned by this block to three handlers and then calls
 * ComputeAndTuneNotify. The handlers keep the Matrix[i][j] properties, their abstracted
 * parameters, the Matrix_A module parameters and the flat weight list read by CalculateTF in step.
 * A change to NumberOfN also calls UpdatePins, which moves, adds or removes pins and reports the
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    using Data = DortaTor.TypeDefinitions.Data;
    using Events = DortaTor.TypeDefinitions.Events;
    using Parameters = DortaTor.TypeDefinitions.Parameters;
    using Plugins = DortaTor.TypeDefinitions.Plugins;
    using Channels = DortaTor.Plugins.Channels;

    /// <summary>
    /// Mixer block in which output k is the weighted sum of the transfer functions on the k-th
    /// group of _m target pins, with weights taken from _matrixVector.
    /// </summary>
    public abstract class MixerLinear2x1 : TypeDefinitions.Plugins.BaseAlgorithm
    {
        /// <summary>
        /// Number of outputs, which is the number of matrix rows. It follows NumberOfN, and
        /// HandleUpdatedPluginProperties can also set it from NParameter.
        /// </summary>
        private int _n;
        /// <summary>
        /// Number of inputs mixed into each output, which is the number of matrix columns. In the
        /// shown code it is set only by the constructor, so it stays at 2.
        /// </summary>
        private int _m;
        /// <summary>
        /// Mirror of the NumberOfN property. UpdatePins uses it to size the target pin list as
        /// _numberOfN * _m.
        /// </summary>
        private int _numberOfN;

        /// <summary>
        /// Flat list of mixing weights. CalculateTF uses the running index of each target pin to
        /// pick its weight. Whenever a dimension changes, the list is rebuilt with every weight set
        /// to 1.0.
        /// </summary>
        private List<double> _matrixVector;

        public MixerLinear2x1()
        {
            this._n = 1;
            this._m = 2;
            this._numberOfN = 1;
            this._matrixVector = new List<double>();

            // The properties are tagged with this block's Uid so that Configure passes them to
            // HandleNewPluginProperties. Because NumberOfN is in the same batch, that call also
            // creates the pins and sets _matrixVector to [1.0, 1.0].
            Events.PluginPropertyChangedEventArgs args = new Events.PluginPropertyChangedEventArgs();

            args.NewProperties.Add(new Plugins.PluginProperty
            {
                Name = "Input",
                Value = "Input Module",
                OwnerUid = this.Uid,
                PropertyType = Plugins.EPluginPropertyType.PluginSpecific,
                UpdateDirection = Plugins.EPropertyUpdateDirection.Samelevel,
                PropertyUsage = Plugins.EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new Plugins.PluginProperty
            {
                Name = "NumberOfN",
                Value = this._numberOfN,
                OwnerUid = this.Uid,
                PropertyType = Plugins.EPluginPropertyType.PluginSpecific,
                UpdateDirection = Plugins.EPropertyUpdateDirection.Samelevel,
                PropertyUsage = Plugins.EPropertyUsage.UserSetting,
                Description = "Set Number of Inputs",
                ItemSource = Plugins.BaseAlgorithm.GenerateUIntCollection(1, 20)
            });
            // Adds one Matrix[i][j] property for each cell of the starting 1x2 matrix, each with
            // weight 1. These are Matrix[0][0] and Matrix[0][1].
            for (int i = 0; i < this._n; i++)
            {
                for (int j = 0; j < this._m; j++)
                {
                    args.NewProperties.Add(new Plugins.PluginProperty
                    {
                        Name = "Matrix[" + i.ToString(CultureInfo.CurrentCulture) + "][" +
                               j.ToString(CultureInfo.CurrentCulture) + "]",
                        Value = 1,
                        OwnerUid = this.Uid,
                        PropertyType = Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = Plugins.EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = Plugins.EPropertyUsage.None
                    });
                }
            }
            // Configure runs here, before the constructor returns, so pins and parameters already
            // exist once the block is constructed.
            this.Configure(this, args);
        }

        public override string ComputeReference => "Mix844X";

        /// <summary>
        /// Returns the current NumberOfN property value, which CalculateTF uses as the number of
        /// outputs. It returns 0 when the property has not been registered yet, so CalculateTF then
        /// loops zero times.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (_pluginProperties.Any(t => t.Name == "NumberOfN") == false)
                {
                    return 0;
                }

                return System.Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "NumberOfN")?.Value, CultureInfo.InvariantCulture);
            }
        }

        public override Plugins.EShapeCategory ShapeCategory => Plugins.EShapeCategory.Processing;

        protected override void CalculateTF()
        {
            // Builds one transfer function per output. Target pins are counted in list order, and
            // each pin with a transfer function is weighted and added to the output that owns its
            // group. Source pins are then matched to outputs in list order, and only outputs that
            // received at least one term are published.
            Events.TransferFunctionEventArgs tfOut = new Events.TransferFunctionEventArgs(Uid);
            List<Data.ComplexArray> outArray = new List<Data.ComplexArray>();
            for (int subCh = 0; subCh < RepCount; subCh++)
            {
                outArray.Add(null);
            }

            // Walks through the pin list once for each output. The target-pin counter restarts for
            // each pass, so inIdx is the position of the pin among target pins, not its position
            // in the whole list.
            for (int subCh = 0; subCh < RepCount; subCh++)
            {
                // Example with _m = 2 and RepCount = 2: target pins 0 and 1 have inIdx / 2 = 0 and
                // feed output 0, and target pins 2 and 3 feed output 1.
                int inIdx = 0;
                for (int inputIdx = 0; inputIdx < _pinDefinitions.Count; inputIdx++)
                {
                    if (_pinDefinitions[inputIdx].IsTarget)
                    {
                        // Output subCh mixes only its own group of _m target pins, the subCh-th
                        // group in list order.
                        if (_pinDefinitions[inputIdx].TransferFunction != null && inIdx / this._m == subCh)
                        {
                            // An output slot stays null until some target pin supplies a transfer
                            // function. It is seeded with the first weighted term, and later
                            // weighted terms are added.
                            if (outArray[subCh] == null)
                            {
                                outArray[subCh] =
                                    _matrixVector[inIdx] * _pinDefinitions[inputIdx].TransferFunction;
                            }
                            else
                            {
                                outArray[subCh] =
                                    outArray[subCh] +
                                    (_matrixVector[inIdx] *
                                     _pinDefinitions[inputIdx].TransferFunction);
                            }
                        }

                        // Every target pin advances the counter, including one without a transfer
                        // function, so later pins keep their group and weight slot.
                        inIdx++;
                    }
                }
            }

            // Source pins take outputs in list order: the first source pin gets output 0, the
            // second gets output 1, and so on.
            int outCh = 0;
            for (int pinIndex = 0; pinIndex < _pinDefinitions.Count; pinIndex++)
            {
                if (_pinDefinitions[pinIndex].IsSource)
                {
                    // A null output means no target pin in its group had a transfer function. That
                    // source pin keeps its old value and is left out of the event.
                    if (outArray[outCh] != null)
                    {
                        _pinDefinitions[pinIndex].TransferFunction = outArray[outCh];
                        tfOut.Pins.Add(_pinDefinitions[pinIndex]);
                    }

                    outCh++;
                }
            }

            this.NotifyTransferFunctionEvent(tfOut);
        }

        /// <summary>
        /// Fixed descriptive strings that the host reads to label this block and place it in its
        /// tree.
        /// </summary>
        public override string Caption => "2x1 Mixer";
        public override string UiReference => "Mixers & Splitters/MixerLinear2x1Control";
        public override string DefaultExpandedUiReference => string.Empty;
        public override string Documentation => "https://docs.vendor.example/alg/doc_algorithms_mixers_splitters_mixer.htm";
        public override string TreeHierarchy => "Mixers & Splitters";
        public override string Description => "This block performs a linear mix of 2 inputs to give 1 output.";

        /// <summary>
        /// Configure
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public override void Configure(object sender, Events.PluginPropertyChangedEventArgs args)
        {
            // The base class processes the arguments first. The three handlers below each run only
            // when the batch holds at least one property owned by this block, and
            // ComputeAndTuneNotify runs on every call.
            base.Configure(sender, args);
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                HandleNewPluginProperties(args);
            }
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                HandleUpdatedPluginProperties(args);
            }
            if (args.DeletedProperties.Any(t => t.OwnerUid == Uid))
            {
                HandleDeletedPluginProperties(args);
            }

            // HandleUpdatedPluginProperties and UpdatePins call Configure again, so this step can
            // run several times while a single change is handled.
            this.ComputeAndTuneNotify();
        }

        public override void ClearProperties()
        {
            // Also clears both parameter lists, so HandleNewPluginProperties must run again to
            // rebuild them.
            base.ClearProperties();
            this._abstractedParameters.Clear();
            this._moduleParameters.Clear();
        }

        /// <summary>
        /// Handles new plugin properties.
        /// </summary>
        /// <param name="e"></param>
        private void HandleNewPluginProperties(Events.PluginPropertyChangedEventArgs e)
        {
            string propertyName;
            // Set when the batch contains NumberOfN. Only then are the pins and the weight list
            // rebuilt.
            bool nUpdate = false;

            foreach (Plugins.PluginProperty newProperty in e.NewProperties)
            {
                // The match uses Contains, so any property name that includes NumberOfN is handled
                // here.
                if (newProperty.Name.Contains("NumberOfN"))
                {
                    nUpdate = true;
                    this._numberOfN = System.Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture);
                    this._n = this._numberOfN;

                    // Registers the abstracted dimension parameters: MParameter starts at 2 within
                    // 2 to 32, and NParameter takes the new input count within 1 to 32.
                    this._abstractedParameters.Add(new Parameters.NumericParameter
                    {
                        Name = "MParameter",
                        Value = 2,
                        ModuleId = this.Uid,
                        MinValue = 2,
                        MaxValue = 32
                    });

                    this._abstractedParameters.Add(new Parameters.NumericParameter
                    {
                        Name = "NParameter",
                        Value = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        MinValue = 1,
                        MaxValue = 32
                    });

                    // UpdatePins must run after _numberOfN and _n are set, because it sizes the
                    // pin lists from them.
                    Events.PinChangedEventArgs p = UpdatePins();
                    this.NotifyPinChange(p);
                }
            }

            // Goes through every cell of the current _n by _m matrix and links any matching
            // Matrix[i][j] property in the batch to two parameters. The names are compared without
            // regard to case.
            for (int i = 0; i < this._n; i++)
            {
                for (int j = 0; j < this._m; j++)
                {
                    propertyName = "Matrix[" + i.ToString(CultureInfo.CurrentCulture) + "][" + j.ToString(CultureInfo.CurrentCulture) + "]";

                    foreach (Plugins.PluginProperty newProperty in e.NewProperties)
                    {
                        if (newProperty.Name.Equals(propertyName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            // A name that already exists is skipped, so the same property arriving
                            // twice does not create a duplicate.
                            if (!this._abstractedParameters.Any(t => t.Name == newProperty.Name))
                            {
                                this._abstractedParameters.Add(new Parameters.NumericParameter
                                {
                                    Name = newProperty.Name,
                                    Value = Convert.ToDouble(newProperty.Value, CultureInfo.CurrentCulture),
                                    ModuleId = this.Uid,
                                    MinValue = -16.0,
                                    MaxValue = 15.999
                                });
                            }

                            // The module parameter name uses two-digit invariant indices. For
                            // example, row 0 and column 1 give Matrix_A0001. The value starts at 0
                            // in the FixPoint4d28 format.
                            if (!this._moduleParameters.Any(t => t.Name == "Matrix_A" + i.ToString("00", CultureInfo.InvariantCulture) + j.ToString("00", CultureInfo.InvariantCulture)))
                            {
                                this._moduleParameters.Add(new Parameters.NumericParameter
                                {
                                    Name = "Matrix_A" +
                                           i.ToString("00", CultureInfo.InvariantCulture) +
                                           j.ToString("00", CultureInfo.InvariantCulture),
                                    DataFormat = Data.EDataFormat.FixPoint4d28,
                                    Value = 0,
                                    ModuleId = this.Uid
                                });
                            }
                        }
                    }
                }
            }

            if (!nUpdate)
            {
                return;
            }

            // Rebuilds the weights as _m * _n entries set to 1.0. With NumberOfN = 3 this gives
            // six ones, and any earlier weights are discarded.
            double[] temp = new double[this._m * this._n];

            int idx = 0;
            for (int i = 0; i < this._m; i++)
            {
                for (int j = 0; j < this._n; j++)
                {
                    temp[idx] = 1.0;
                    idx++;
                }
            }

            this._matrixVector = temp.ToList();
        }

        /// <summary>
        /// Handles updated plugin properties.
        /// </summary>
        /// <param name="e"></param>
        private void HandleUpdatedPluginProperties(Events.PluginPropertyChangedEventArgs e)
        {
            // The dimensions at entry are saved so that, after the batch is applied, growth or
            // shrinkage of rows and columns can be found.
            int oldM = _m;
            int oldN = _n;

            string propertyName;
            Events.PluginPropertyChangedEventArgs uiModified =
                new Events.PluginPropertyChangedEventArgs();

            foreach (Plugins.PluginProperty p in e.UpdatedProperties)
            {
                // Copies the new value into the existing MParameter. _m itself is not changed on
                // this path.
                if (p.Name.Contains("MParameter"))
                {
                    (_abstractedParameters.Single(t => t.Name == p.Name) as Parameters.NumericParameter).Value =
                        Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == p.Name) as Parameters.NumericParameter).ModuleId =
                        Uid;
                    oldM = _m;
                }
                else if (p.Name.Contains("NParameter"))
                {
                    (_abstractedParameters.Single(t => t.Name == p.Name) as Parameters.NumericParameter).Value =
                        Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == p.Name) as Parameters.NumericParameter).ModuleId =
                        Uid;
                    // Records the row count before the change and then sets _n from NParameter,
                    // which later drives the creation or removal of matrix rows.
                    oldN = _n;
                    _n = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                }
                else if (p.Name.Contains("NumberOfN"))
                {
                    // Expects exactly one NParameter entry, which HandleNewPluginProperties
                    // created. Single throws if there is none or more than one.
                    this._numberOfN = System.Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == "NParameter") as
                            Parameters.NumericParameter)
                        .Value = System.Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == "NParameter") as
                            Parameters.NumericParameter)
                        .ModuleId = this.Uid;

                    this._n = this._numberOfN;

                    Events.PinChangedEventArgs e1 = UpdatePins();
                    this.NotifyPinChange(e1);

                    // Sends the NumberOfN value back to listeners in a notification flagged as not
                    // needing undo.
                    var ui = new Events.PluginPropertyChangedEventArgs();
                    ui.IsUndoRequired = false;
                    ui.UpdatedProperties.Add(p);
                    NotifyPropertyChanged(ui);
                }
            }

            // Applies each Matrix[i][j] update within the current dimensions to the abstracted
            // parameter and to the weight at i * _m + j. For example, Matrix[1][0] with _m = 2
            // writes index 2.
            foreach (Plugins.PluginProperty updatedProperty in e.UpdatedProperties)
            {
                for (int i = 0; i < this._n; i++)
                {
                    for (int j = 0; j < this._m; j++)
                    {
                        propertyName = "Matrix[" + i.ToString(CultureInfo.CurrentCulture) + "][" + j.ToString(CultureInfo.CurrentCulture) + "]";
                        if (updatedProperty.Name.Equals(propertyName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            (_abstractedParameters.Single(t => t.Name == updatedProperty.Name) as Parameters.NumericParameter).Value =
                                Convert.ToDouble(updatedProperty.Value, CultureInfo.CurrentCulture);
                            (_abstractedParameters.Single(t => t.Name == updatedProperty.Name) as Parameters.NumericParameter).ModuleId = Uid;
                            _matrixVector[i * this._m + j] =
                                Convert.ToDouble(updatedProperty.Value, CultureInfo.CurrentCulture);
                        }
                    }
                }
            }

            // When rows were added, new Matrix properties are built for each added row with weight
            // 1. Passing them through Configure creates their parameters by way of
            // HandleNewPluginProperties.
            if (_n > oldN)
            {
                for (int i = oldN; i < _n; i++)
                {
                    for (int j = 0; j < this._m; j++)
                    {
                        uiModified.NewProperties.Add(new Plugins.PluginProperty
                        {
                            Name = "Matrix[" + i.ToString(CultureInfo.CurrentCulture) + "][" + j.ToString(CultureInfo.CurrentCulture) + "]",
                            Value = 1,
                            OwnerUid = Uid,
                            PropertyType = Plugins.EPluginPropertyType.PluginSpecific,
                            UpdateDirection = Plugins.EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = Plugins.EPropertyUsage.None
                        });
                    }
                }

                // The same new properties are then announced to listeners.
                this.Configure(this, uiModified);
                this.NotifyPropertyChanged(uiModified);
            }
            else if (_n < oldN)
            {
                // Collects the existing Matrix properties of the rows being removed for deletion
                // and removes their Matrix_A module parameters directly. Configure then removes
                // the abstracted parameters through HandleDeletedPluginProperties.
                for (int i = _n; i < oldN; i++)
                {
                    for (int j = 0; j < this._m; j++)
                    {
                        propertyName = "Matrix[" + i.ToString(CultureInfo.CurrentCulture) + "][" + j.ToString(CultureInfo.CurrentCulture) + "]";
                        if (_pluginProperties.Any(t => t.Name == propertyName))
                        {
                            Plugins.PluginProperty delProp = _pluginProperties.Single(t => t.Name == propertyName);
                            uiModified.DeletedProperties.Add(delProp);
                        }

                        if (this._moduleParameters.Any(t =>
                                    t.Name == "Matrix_A" + i.ToString("00", CultureInfo.InvariantCulture) +
                                    j.ToString("00", CultureInfo.InvariantCulture)))
                        {
                            this._moduleParameters.Remove(this._moduleParameters.Single(t =>
                                    t.Name == "Matrix_A" + i.ToString("00", CultureInfo.InvariantCulture) +
                                    j.ToString("00", CultureInfo.InvariantCulture)));
                        }
                    }
                }

                this.Configure(this, uiModified);
                this.NotifyPropertyChanged(uiModified);
            }

            // Column changes reuse uiModified, so any row additions or deletions gathered above
            // are included again in this batch.
            if (_m > oldM)
            {
                for (int i = 0; i < this._n; i++)
                {
                    for (int j = oldM; j < _m; j++)
                    {
                        uiModified.NewProperties.Add(new Plugins.PluginProperty
                        {
                            Name = "Matrix[" + i.ToString(CultureInfo.CurrentCulture) + "][" + j.ToString(CultureInfo.CurrentCulture) + "]",
                            Value = 1,
                            OwnerUid = Uid,
                            PropertyType = Plugins.EPluginPropertyType.PluginSpecific,
                            UpdateDirection = Plugins.EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = Plugins.EPropertyUsage.None
                        });
                    }
                }

                this.Configure(this, uiModified);
                this.NotifyPropertyChanged(uiModified);
            }
            else if (_m < oldM)
            {
                for (int i = 0; i < this._n; i++)
                {
                    for (int j = _m; j < oldM; j++)
                    {
                        propertyName = "Matrix[" + i.ToString(CultureInfo.CurrentCulture) + "][" + j.ToString(CultureInfo.CurrentCulture) + "]";
                        if (_pluginProperties.Any(t => t.Name == propertyName))
                        {
                            Plugins.PluginProperty delProp = _pluginProperties.Single(t => t.Name == propertyName);
                            uiModified.DeletedProperties.Add(delProp);
                        }

                        if (this._moduleParameters.Any(t =>
                            t.Name == "Matrix_A" + i.ToString("00", CultureInfo.InvariantCulture) +
                            j.ToString("00", CultureInfo.InvariantCulture)))
                        {
                            this._moduleParameters.Remove(this._moduleParameters.Single(t =>
                                t.Name == "Matrix_A" + i.ToString("00", CultureInfo.InvariantCulture) +
                                j.ToString("00", CultureInfo.InvariantCulture)));
                        }
                    }
                }

                this.Configure(this, uiModified);
                this.NotifyPropertyChanged(uiModified);
            }

            // After any change of dimension, the weight list is reset to _m * _n ones. Earlier
            // weights are not carried over to the new layout.
            if (_n > oldN || _n < oldN || _m > oldM || _m < oldM)
            {
                double[] temp = new double[this._m * this._n];

                int idx = 0;
                for (int j = 0; j < this._m; j++)
                {
                    for (int i = 0; i < this._n; i++)
                    {
                        temp[idx] = 1.0;
                        idx++;
                    }
                }

                this._matrixVector = temp.ToList();
            }
        }

        /// <summary>
        /// Handles deleted plugin properties.
        /// </summary>
        /// <param name="e"></param>
        private void HandleDeletedPluginProperties(Events.PluginPropertyChangedEventArgs e)
        {
            // Only matrix-related names are handled here, and each removes the abstracted
            // parameter with exactly that name if one exists. Module parameters are removed by
            // HandleUpdatedPluginProperties instead.
            foreach (Plugins.PluginProperty property in e.DeletedProperties)
            {
                if (property.Name.StartsWith("Matrix[", StringComparison.CurrentCultureIgnoreCase) || property.Name.StartsWith("Matrix_", StringComparison.CurrentCultureIgnoreCase))
                {
                    Parameters.IParameter parameter = _abstractedParameters.SingleOrDefault(t => t.Name == property.Name);
                    if (parameter != null)
                    {
                        _abstractedParameters.Remove(parameter);
                    }
                }
            }
        }

        /// <summary>
        /// Upates Pins.
        /// </summary>
        /// <returns></returns>
        private Events.PinChangedEventArgs UpdatePins()
        {
            // Target pins are sized as _numberOfN * _m and source pins as _n. For example,
            // NumberOfN = 3 gives six inputs and three outputs.
            int numberOfTargetPins = this._numberOfN * this._m;

            Events.PinChangedEventArgs e = new Events.PinChangedEventArgs();

            // The spacing between pins.
            int oldNumberOfTargetPins = 0;
            // Any pin that is not a target counts as a source here.
            int oldNumberOfSourcePins = 0;

            foreach (Plugins.PinDefinition p in _pinDefinitions)
            {
                if (p.IsTarget)
                {
                    oldNumberOfTargetPins++;
                }
                else
                {
                    oldNumberOfSourcePins++;
                }
            }

            // Pins are spread evenly along their edge. With six targets the spacing is 1/7, so
            // targets sit at heights 1/7 through 6/7.
            double targetSpacing = 1.0 / (numberOfTargetPins + 1.0);
            double sourceSpacing = 1.0 / (this._n + 1.0);

            // targetCount is a cursor into _pinDefinitions. Each search resumes after the previous
            // hit, so the i-th target pin in list order is the one moved.
            int targetCount = -1;
            for (int i = 0; i < Math.Min(numberOfTargetPins, oldNumberOfTargetPins); i++)
            {
                for (int j = targetCount + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        targetCount = j;
                        break;
                    }
                }

                // Targets are placed on the left edge at x = 0, and sources on the right edge at x
                // = 1.
                _pinDefinitions[targetCount].RelativePosition = new TypeDefinitions.Position(0.0, (i + 1) * targetSpacing);
                e.UpdatedPins.Add(_pinDefinitions[targetCount]);
            }

            // Source.
            targetCount = -1;
            // Moves the first min(_n, old count) source pins to their new positions, finding them
            // in the same forward way.
            for (int i = 0; i < Math.Min(this._n, oldNumberOfSourcePins); i++)
            {
                for (int j = targetCount + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        targetCount = j;
                        break;
                    }
                }

                _pinDefinitions[targetCount].RelativePosition = new TypeDefinitions.Position(1.0, (i + 1) * sourceSpacing);
                e.UpdatedPins.Add(_pinDefinitions[targetCount]);
            }

            // New Pins
            // Target.
            for (int i = oldNumberOfTargetPins; i < numberOfTargetPins; i++)
            {
                // New input pins continue the index sequence from the old count, so growing from 2
                // to 6 adds Input_2 through Input_5.
                e.NewPins.Add(new Plugins.PinDefinition {
                    Name = "Input_" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = Plugins.EPinType.Analog,
                    DataType = Plugins.EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new TypeDefinitions.Position(0.0, (i + 1) * targetSpacing),
                    ChannelName = Plugins.PluginHelper.RegisterName(new Channels.AudioChannel()),
                    type = typeof(Plugins.IChannel)
                });
            }

            // Source
            for (int i = oldNumberOfSourcePins; i < _n; i++)
            {
                // New output pins are named Output_i in the same way, starting from the old source
                // count.
                e.NewPins.Add(new Plugins.PinDefinition {
                    Name = "Output_" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = Plugins.EPinType.Analog,
                    DataType = Plugins.EDataType.Audio,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new TypeDefinitions.Position(1.0, (i + 1) * sourceSpacing),
                    ChannelName = Plugins.PluginHelper.RegisterName(new Channels.AudioChannel()),
                    type = typeof(Plugins.IChannel)
                });
            }

            // Deleting Pins
            // Target.
            targetCount = _pinDefinitions.Count;
            // Removes surplus target pins from the end of the list. The cursor moves backwards, so
            // each pass selects the next earlier target pin.
            while (oldNumberOfTargetPins > numberOfTargetPins)
            {
                for (int i = targetCount - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        targetCount = i;
                        break;
                    }
                }

                e.DeletedPins.Add(_pinDefinitions[targetCount]);
                oldNumberOfTargetPins--;
            }

            // Source.
            targetCount = _pinDefinitions.Count;
            // Surplus source pins are selected from the end in the same way.
            while (oldNumberOfSourcePins > this._n)
            {
                for (int i = targetCount - 1; i >= 0; i--)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        targetCount = i;
                        break;
                    }
                }

                e.DeletedPins.Add(_pinDefinitions[targetCount]);
                oldNumberOfSourcePins--;
            }

            // Notify.
            this.Configure(this, e);
            return e;
        }
    }
}
