/*
 * Holds a processing block's pin counts, per-output routing settings and coefficient lists as
 * plugin properties, and mirrors them into two parameter lists. Configure is the single entry
 * point: base handling runs first, then new, updated and deleted properties are handled in that
 * order. The handlers build further property batches and call Configure again, so changing one
 * count ripples into created or deleted per-channel properties, pins and module parameters. The
 * module parameter list is addressed by offset: coefficient count at 0, word length at 1, four
 * entries per output channel from 2, then padded coefficient arrays. CalculateTF reads that list
 * back and combines each routed input transfer function with a coefficient row to set each output
 * pin's transfer function.
 */
namespace DortaTor.Plugins.Algorithms.Filters
{
    using DortaTor.Plugins.Channels;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Each count field below caches a property value. Module offsets are computed from
    /// _outputChannels and _pauseSamples at the moment a parameter is added, so any handler that
    /// changes either count must also shift the coefficient array offsets.
    /// </summary>
    public abstract class FIRFilterPool : BaseAlgorithm 
    {

        // Number of input channels
        private int _inputChannels = 1;
        // Number of output channels
        private int _outputChannels = 1;
        /// <summary>
        /// How many coefficient lists (PropertyCoeffName followed by 0, 1, …) exist; every loop
        /// that builds, pads or re-offsets those lists runs up to this value.
        /// </summary>
        private int _coefficientsPerChannel = 1;
        /// <summary>
        /// Holds the Z_CorrectionFactor property value. It is the first of the two numbers in the
        /// names of the five per-row, per-output properties.
        /// </summary>
        private int _filtersPerOutputChannel = 1;
        /// <summary>
        /// Holds the WordLength property value. It is the default length of each coefficient list
        /// and the base of the coefficient stride in the module block; the default of 10 yields a
        /// ten-entry list [1, 0, …, 0].
        /// </summary>
        private int _pauseSamples = 10;

        /// <summary>
        /// Choices offered for the CalculationAlgorithm property; the constructor uses the first
        /// one as the initial value.
        /// </summary>
        private Collection<string> _availableAlgorithms = new Collection<string> { ConstSharedResources.InputChannel, ConstSharedResources.OutputChannel };

        /// <summary>
        /// Builds the whole initial property set as one batch and passes it to Configure, so the
        /// derived parameters, pins and module offsets come from the same code path that later
        /// handles edits. The count properties are added before the coefficient lists, so the
        /// fields they set are already in place when the coefficient offsets are computed.
        /// </summary>
        public FIRFilterPool() 
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty
            {
                Name = ConstPrivateResources.CalculationAlgorithm,
                Value = _availableAlgorithms.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                OwnerUid = Uid,
                ItemSource = _availableAlgorithms.ToList<object>(),
                Description = ConstUserResources.FIRPool_Sub_CalculationAlgorithm
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = ConstPrivateResources.InputChannelCount,
                Value = this._inputChannels,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = ConstPrivateResources.CoefficientsPerChannelCount,
                Value = this._coefficientsPerChannel,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings
            });
            // WordLength is seeded from _pauseSamples. Its usage is None, so it is stored but is
            // neither a user setting nor a module setting.
            args.NewProperties.Add(new PluginProperty
            {
                Name = ConstPrivateResources.WordLength,
                Value = this._pauseSamples,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = ConstPrivateResources.OutputChannelCount,
                Value = _outputChannels,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Z_CorrectionFactor is seeded from _filtersPerOutputChannel and sets how many rows of
            // per-output properties exist.
            args.NewProperties.Add(new PluginProperty
            {
                Name = ConstPrivateResources.Z_CorrectionFactor,
                Value = this._filtersPerOutputChannel,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });
            // RepCount starts at 0. CalculateTF reads this property to choose which filter row's
            // routing parameters to use, so 0 selects the first row.
            args.NewProperties.Add(new PluginProperty
            {
                Name = ConstPrivateResources.RepCount,
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings
            });
            // ConstraintStart starts at -1. When the coefficient count shrinks, this value is
            // passed to SetConstraints as the first index, so that loop then begins one below
            // zero.
            args.NewProperties.Add(new PluginProperty
            {
                Name = ConstPrivateResources.ConstraintStart,
                Value = -1,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings
            });

            //Add default reference values
            for (int i = 0; i < this._filtersPerOutputChannel; i++)
            {
                // With the defaults of one filter row and one output, this produces a single set
                // of five properties, all numbered 0 and 0.
                for (int k = 0; k < this._outputChannels; k++)
                {
                    // Each name is prefix + row i + LowDash + output k. The shrink branches in
                    // OnUpdatedModuleProperties split names on the prefix and LowDash to recover i
                    // and k, so this naming must stay in step with them.
                    args.NewProperties.Add(new PluginProperty
                    {
                        Name = ConstPrivateResources.InCh + i.ToString(CultureInfo.CurrentCulture) + ConstSharedResources.LowDash + k.ToString(CultureInfo.CurrentCulture),
                        Value = ConstSharedResources.OutputChannel + k.ToString(CultureInfo.CurrentCulture),
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.ModuleSettings
                    });
                    // Per row and output state flag, false by default; OnNewModuleProperties
                    // mirrors it as a BooleanParameter.
                    args.NewProperties.Add(new PluginProperty
                    {
                        Name = ConstPrivateResources.TransferFunctionState + i.ToString(CultureInfo.CurrentCulture) + ConstSharedResources.LowDash + k.ToString(CultureInfo.CurrentCulture),
                        Value = false,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.ModuleSettings
                    });
                    // Per row and output usage switch, false by default, also mirrored as a
                    // BooleanParameter.
                    args.NewProperties.Add(new PluginProperty
                    {
                        Name = ConstPrivateResources.UseTransferFunctionPause + i.ToString(CultureInfo.CurrentCulture) + ConstSharedResources.LowDash + k.ToString(CultureInfo.CurrentCulture),
                        Value = false,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.ModuleSettings
                    });
                    // Numeric per row and output setting, default 0, mirrored as a
                    // NumericParameter.
                    args.NewProperties.Add(new PluginProperty
                    {
                        Name = ConstPrivateResources.TransferFunctionPause + i.ToString(CultureInfo.CurrentCulture) + ConstSharedResources.LowDash + k.ToString(CultureInfo.CurrentCulture),
                        Value = 0,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.ModuleSettings
                    });
                    // Second numeric per row and output setting, default 0, mirrored the same way.
                    args.NewProperties.Add(new PluginProperty
                    {
                        Name = ConstPrivateResources.DelayPause + i.ToString(CultureInfo.CurrentCulture) + ConstSharedResources.LowDash + k.ToString(CultureInfo.CurrentCulture),
                        Value = 0,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.ModuleSettings
                    });
                }
            }

            // Each coefficient index gets three properties: a reference naming Filter plus the
            // index, a usage flag set to true, and the coefficient list.
            for (int i = 0; i < this._coefficientsPerChannel; i++)
            {
                args.NewProperties.Add(new PluginProperty
                {
                    Name = ConstPrivateResources.Reference + i.ToString(CultureInfo.CurrentCulture),
                    Value = ConstPublicResources.Filter + i.ToString(CultureInfo.CurrentCulture),
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.ModuleSettings
                });
                args.NewProperties.Add(new PluginProperty
                {
                    Name = ConstPrivateResources.UseTransferFunctionCoefficient + i.ToString(CultureInfo.CurrentCulture),
                    Value = true,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.ModuleSettings
                });

                // The default list is a unit impulse: 1 followed by _pauseSamples − 1 zeros, ten
                // entries at the default length. OnNewModuleProperties pads a copy of it before
                // placing it in the module block.
                List<double> value = new List<double> { 1 };
                for (int n = 1; n < this._pauseSamples; n++)
                {
                    value.Add(0);
                }
                args.NewProperties.Add(new PluginProperty
                {
                    Name = ConstPrivateResources.PropertyCoeffName + i.ToString(CultureInfo.CurrentCulture),
                    Value = value,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.ModuleSettings
                });
            }

            // Each input channel gets an OutChReference entry whose value is InputChannel followed
            // by the channel index.
            for (int i = 0; i < this._inputChannels; i++)
            {
                args.NewProperties.Add(new PluginProperty
                {
                    Name = ConstPrivateResources.OutChReference + i.ToString(CultureInfo.CurrentCulture),
                    Value = ConstSharedResources.InputChannel + i.ToString(CultureInfo.CurrentCulture),
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.ModuleSettings
                });
            }

            // Every property in the batch carries this Uid, so the OwnUid checks in Configure
            // accept it and the new-property handler builds all parameters and pins.
            this.Configure(this, args);
        }

        public override string ComputeReference { get { return ConstPrivateResources.ComputeReference; } }

        /// <summary>
        /// Returns the InputChannelCount property as an int, or 0 before that property has been
        /// stored. It does not read the RepCount property.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (!_pluginProperties.Any(t => t.Name == ConstPrivateResources.InputChannelCount))
                {
                    return 0;
                }
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == ConstPrivateResources.InputChannelCount).Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Same as RepCount, but for OutputChannelCount.
        /// </summary>
        public override int RepCount2
        {
            get
            {
                if (!_pluginProperties.Any(t => t.Name == ConstPrivateResources.OutputChannelCount))
                {
                    return 0;
                }
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == ConstPrivateResources.OutputChannelCount).Value, CultureInfo.InvariantCulture);
            }
        }


        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }

        /// <summary>
        /// Builds one transfer function per output pin from the input transfer functions. It reads
        /// the counts from properties, then the routing and coefficient rows from the module
        /// parameters. It collects input transfer functions in pin order and builds a table of
        /// ComplexArray terms per output and coefficient index. Finally it combines that table with
        /// the chosen row and raises the event. With no module parameters, the event is raised with
        /// an empty pin list.
        /// </summary>
        protected override void CalculateTF()
        {
            int coefficientsPerChannel, filtersPerOutputChannel, outputChannels;
            TransferFunctionEventArgs args = new TransferFunctionEventArgs(Uid);
            ComplexArray[] tf = null;
            ComplexArray[,] ZMatrix = null;
            int delay = 0;

            // Single throws if a count property is absent or duplicated, so this must not run
            // before the constructor batch has been configured.
            outputChannels = Convert.ToInt32(_pluginProperties.Single(t => t.Name == ConstPrivateResources.OutputChannelCount).Value, CultureInfo.CurrentCulture);
            filtersPerOutputChannel = Convert.ToInt32(_pluginProperties.Single(t => t.Name == ConstPrivateResources.Z_CorrectionFactor).Value, CultureInfo.CurrentCulture);
            coefficientsPerChannel = Convert.ToInt32(_pluginProperties.Single(t => t.Name == ConstPrivateResources.CoefficientsPerChannelCount).Value, CultureInfo.CurrentCulture);
            Convert.ToInt32(_pluginProperties.Single(t => t.Name == ConstPrivateResources.WordLength).Value, CultureInfo.CurrentCulture);
            // The RepCount property, not the RepCount getter (which returns the input count),
            // supplies the filter row index used below.
            delay = Convert.ToInt32(_pluginProperties.Single(t => t.Name == ConstPrivateResources.RepCount).Value, CultureInfo.CurrentCulture);
            int wordLength = Convert.ToInt32(_pluginProperties.Single(t => t.Name == ConstPrivateResources.WordLength).Value, CultureInfo.CurrentCulture);

            // Scratch row reused for every output pin. Each pass refills all wordLength entries
            // before reversing or negating, so no earlier pin's changes carry over.
            double[] coefficient = new double[wordLength];
            // One row per coefficient list, truncated to wordLength; rows with no matching module
            // parameter stay zero.
            double[,] KMatrix = new double[coefficientsPerChannel, wordLength];
            // Per-output routing read from the module block: input index, KMatrix row, reverse
            // flag and sign. Entries that are never read stay 0, so a sign of 0 leaves the
            // coefficients unnegated.
            int[] inputChnl = new int[outputChannels];
            int[] pauseTF = new int[outputChannels];
            int[] delayVal = new int[outputChannels];
            int[] signChnl = new int[outputChannels];

            // All reads below need module parameters; without them the method skips straight to
            // raising an event with no pins.
            if (_moduleParameters.Any())
            {
                // Read all Input parameters

                for (int i = 0; i < filtersPerOutputChannel; i++)
                {
                    for (int k = 0; k < outputChannels; k++)
                    {
                        // The four names depend only on k, so the loop over i only decides whether
                        // the read happens, and it happens when i equals delay. If delay is
                        // outside 0 to filtersPerOutputChannel − 1, nothing is read and every
                        // output uses input 0, row 0, with no reversal.
                        if (i == delay && _moduleParameters.Any(t => t.Name == ConstPrivateResources.RefPropertyName + k.ToString(CultureInfo.CurrentCulture)))
                        {
                            // Once the Ref entry for k exists, the Pause, Delay and Sign entries
                            // for k must exist exactly once as NumericParameter. Single throws
                            // otherwise, and a null from the cast throws when Value is read.
                            inputChnl[k] = Convert.ToInt32((_moduleParameters.Single(t => t.Name == ConstPrivateResources.RefPropertyName + k.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value);
                            pauseTF[k] = Convert.ToInt32((_moduleParameters.Single(t => t.Name == ConstPrivateResources.PausePropertyName + k.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value);
                            delayVal[k] = Convert.ToInt32((_moduleParameters.Single(t => t.Name == ConstPrivateResources.DelayPropertyName + k.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value);
                            signChnl[k] = Convert.ToInt32((_moduleParameters.Single(t => t.Name == ConstPrivateResources.SignPropertyName + k.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value);
                        }
                    }
                }

                // Copies the first wordLength entries of each stored coefficient array. The module
                // copy is padded to wordLength + 1 or + 2 entries, which passes the
                // strictly-greater check; a stored array with wordLength entries or fewer leaves
                // its row at zero. Example: word length 10 with 11 stored values copies the first
                // 10.
                for (int k = 0; k < coefficientsPerChannel; k++)
                {
                    if (_moduleParameters.Any(t => t.Name == ConstPrivateResources.PropertyCoeffName + k.ToString(CultureInfo.CurrentCulture)))
                    {
                        List<double> ktemp = (_moduleParameters.Single(t => t.Name == ConstPrivateResources.PropertyCoeffName + k.ToString(CultureInfo.CurrentCulture)) as NumericArrayParameter).Values.ToList();
                        if (ktemp.Count > wordLength)
                        {
                            for (int n = 0; n < wordLength; n++)
                            {
                                KMatrix[k, n] = ktemp[n];
                            }
                        }
                    }
                }

                // Read Transfer Functions for all channels

                if (tf == null || tf.Length != _inputChannels)
                {
                    // tf is still null here, so this always allocates one slot per _inputChannels;
                    // it uses the field, not a property read.
                    tf = new ComplexArray[_inputChannels];
                }
                int ii = 0;
                // Target pins fill tf in list order: the n-th target pin's transfer function goes
                // into slot n, and that value may be null.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        tf[ii] = _pinDefinitions[i].TransferFunction;
                        ii++;
                    }
                }

                // ZMatrix is also still null, so it is always freshly sized outputChannels by
                // wordLength.
                if (ZMatrix == null || ZMatrix.Length != outputChannels)
                {
                    ZMatrix = new ComplexArray[outputChannels, wordLength];
                }

                // jj advances only for source pins whose routed input index lies inside tf. A pin
                // with an out-of-range index leaves jj unchanged, so the next source pin reads the
                // same inputChnl slot.
                int jj = 0;
                // Set phase shift for all output channels
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        int chan = inputChnl[jj];
                        if (tf.Count() > chan)
                        {
                            if (tf[chan] != null)
                            {
                                for (int k = 0; k < wordLength; k++)
                                {
                                    // Entry [jj, k] is a ComplexArray built from the routed
                                    // input's transfer function and the integer −k; for example, k
                                    // = 3 passes −3.
                                    ZMatrix[jj, k] = new ComplexArray(tf[chan], -1 * k);
                                }
                            }
                            jj++;
                        }
                    }
                }


                // Second pass over the source pins. j counts each pin whose routed index is in
                // range, including pins whose input transfer function is null.
                int j = 0;
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        int chan = inputChnl[j];
                        // An out-of-range routed index ends the method here without raising the
                        // event. Pins already updated earlier in this pass keep their new transfer
                        // functions.
                        if (tf.Count() <= chan)
                        {
                            return;
                        }
                        if (tf[chan] != null)
                        {
                            // pauseTF picks the KMatrix row, delayVal equal to 1 requests reversed
                            // order, and signChnl equal to −1 negates. The row index must lie in 0
                            // to coefficientsPerChannel − 1 for the read below.
                            int offset = pauseTF[j];
                            int setting = delayVal[j];
                            int sign = signChnl[j];
                            ComplexArray tfOutput = new ComplexArray(tf[chan]);

                            for (int k = 0; k < wordLength; k++)
                            {
                                coefficient[k] = KMatrix[offset, k];
                            }

                            // Example with wordLength 4 and row [0.5, 0.25, 0, 0]: a reverse flag
                            // of 1 gives [0, 0, 0.25, 0.5], and a sign of −1 then gives [0, 0,
                            // −0.25, −0.5]. Any other reverse or sign value leaves the row as
                            // read.
                            if (setting == 1)
                            {
                                Array.Reverse(coefficient);
                            }
                            if (sign == -1)
                            {
                                for (int n = 0; n < wordLength; n++)
                                {
                                    coefficient[n] = -coefficient[n];
                                }
                            }
                            // tfOutput starts as a copy of the input transfer function and adds
                            // coefficient[k] times each non-null ZMatrix entry; zero coefficients
                            // still add zero-weighted terms.
                            for (int k = 0; k < wordLength; k++)
                            {
                                if (ZMatrix[j, k] != null)
                                {
                                    tfOutput += coefficient[k] * ZMatrix[j, k];
                                }
                            }
                            // The output pin gets the accumulated sum multiplied once more by the
                            // routed input's transfer function, and the pin is added to the
                            // event's list.
                            _pinDefinitions[i].TransferFunction = tfOutput * tf[chan];
                            args.Pins.Add(_pinDefinitions[i]);
                        }
                        j++;

                    }
                }
            }
            // The event carries only the pins updated above; the list is empty when there are no
            // module parameters or no routed input had a transfer function.
            NotifyTransferFunctionEvent(args);
        }

        public override string Caption { get { return ConstPrivateResources.Caption; } }
        public override string UiReference { get { return ConstPrivateResources.UiReference; } }
        public override string DefaultExpandedUiReference { get { return string.Empty; } }
        public override string TreeHierarchy { get { return ConstPrivateResources.TreeHierarchy; } }
        public override string Documentation { get { return ConstPrivateResources.Documentation; } }
        public override string Description { get { return ConstPrivateResources.Description; } }

        /// <summary>
        /// Central handler for property batches, and reentrant: the handlers below build further
        /// batches and call Configure again, so one edit can cascade through several nested calls,
        /// each ending in ComputeAndTuneNotify. The base class processes the batch first.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Only a batch containing at least one property owned by this plugin triggers the
            // handler, but the handler then walks every property in that batch.
            if (args.NewProperties.Any(OwnUid))
            {
                OnNewModuleProperties(args);
                // These lookups rely on base.Configure having already stored both count
                // properties; Single throws if either is missing. Both counts get the item source
                // from GenerateUIntCollection(1u, 32u).
                _pluginProperties.Single(t => t.Name == ConstPrivateResources.InputChannelCount).Description = ConstUserResources.Filter_Sub_Z_CorrectionFactor;
                _pluginProperties.Single(t => t.Name == ConstPrivateResources.InputChannelCount).ItemSource = BaseAlgorithm.GenerateUIntCollection(1u, 32u);
                _pluginProperties.Single(t => t.Name == ConstPrivateResources.OutputChannelCount).Description = ConstUserResources.Filter_Sub_TransferFunctionPause;
                _pluginProperties.Single(t => t.Name == ConstPrivateResources.OutputChannelCount).ItemSource = BaseAlgorithm.GenerateUIntCollection(1u, 32u);
            }

            if (args.UpdatedProperties.Any(OwnUid))
            {
                OnUpdatedModuleProperties(args);
            }

            if (args.DeletedProperties.Any(OwnUid))
            {
                OnDeletedModulePrperties(args);
            }
            // Runs at the end of every Configure call, including the nested ones started by the
            // handlers.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clears both parameter lists together with the base properties, so the next configured
        /// batch starts from empty lists.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Turns new properties into parameters: _abstractedParameters mirrors values by name, and
        /// _moduleParameters is the offset-addressed block. Layout: offset 0 holds the coefficient
        /// count and 1 the word length. Each output channel i then takes 2 + 4i to 5 + 4i, followed
        /// by the padded coefficient arrays. With two outputs, the channel entries fill 2 to 9 and
        /// coefficient array 0 starts at 10.
        /// </summary>
        private void OnNewModuleProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty item in args.NewProperties)
            {
                // The two header values go into both lists; the module copy is placed at offset 0
                // for the coefficient count and 1 for the word length, and the matching field is
                // updated.
                if (item.Name == ConstPrivateResources.CoefficientsPerChannelCount ||
                    item.Name == ConstPrivateResources.WordLength)
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = item.Name,
                        Value = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                    });

                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = item.Name,
                        Value = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        DataFormat = EDataFormat.FixPoint1d31,
                        Offset = item.Name == ConstPrivateResources.CoefficientsPerChannelCount ? 0u : 1u,
                    });

                    if (item.Name == ConstPrivateResources.CoefficientsPerChannelCount)
                    {
                        _coefficientsPerChannel = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        _pauseSamples = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    }
                }

                // RepCount gets only an abstracted copy. OutputChannelCount also updates the field
                // and at once repositions, adds or removes output pins.
                if (item.Name == ConstPrivateResources.OutputChannelCount || item.Name == ConstPrivateResources.RepCount)
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = item.Name,
                        Value = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                    });

                    if (item.Name == ConstPrivateResources.OutputChannelCount)
                    {
                        _outputChannels = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                        PinChangedEventArgs pinChangedArgs = SetupInputOutputPins();
                        NotifyPinChange(pinChangedArgs);
                    }
                }

                // The input count takes effect on the pins at once; the pin change is raised
                // separately from any property notification.
                if (item.Name == ConstPrivateResources.InputChannelCount)
                {
                    _inputChannels = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinChangedArgs = SetupInputOutputPins();
                    NotifyPinChange(pinChangedArgs);
                }

                if (item.Name == ConstPrivateResources.Z_CorrectionFactor)
                {
                    _filtersPerOutputChannel = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = item.Name,
                        Value = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                    });
                }

                // The four per-row, per-output settings are mirrored once per name, and a repeated
                // name in a later batch is ignored. Matching uses Contains, so any name that
                // includes the prefix text takes this branch.
                if (item.Name.Contains(ConstPrivateResources.TransferFunctionPause) && !_abstractedParameters.Any(t => t.Name == item.Name))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = item.Name,
                        Value = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                    });
                }

                if (item.Name.Contains(ConstPrivateResources.DelayPause) && !_abstractedParameters.Any(t => t.Name == item.Name))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = item.Name,
                        Value = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                    });
                }

                // State and usage flags become BooleanParameter entries, converted from the stored
                // bool values.
                if (item.Name.Contains(ConstPrivateResources.TransferFunctionState) && !_abstractedParameters.Any(t => t.Name == item.Name))
                {
                    _abstractedParameters.Add(new BooleanParameter
                    {
                        Name = item.Name,
                        Value = Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                    });
                }

                if (item.Name.Contains(ConstPrivateResources.UseTransferFunctionPause) && !_abstractedParameters.Any(t => t.Name == item.Name))
                {
                    _abstractedParameters.Add(new BooleanParameter
                    {
                        Name = item.Name,
                        Value = Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                    });
                }

                // The coefficient list index is the first run of digits in the property name, for
                // example 2 for the third list.
                string pattern = @"(\d+)";
                if (item.Name.Contains(ConstPrivateResources.PropertyCoeffName))
                {
                    int value = Convert.ToInt32(Regex.Match(item.Name, pattern).Value, CultureInfo.CurrentCulture);
                    // Values that are not a List<double>, empty lists, and names already in the
                    // module block are skipped, so adding a list again does not move its offset.
                    if (!(item.Value is List<double> reflist))
                    {
                        continue;
                    }

                    if (reflist.Count <= 0 || _moduleParameters.Any(t => t.Name == item.Name))
                    {
                        continue;
                    }

                    // The abstracted copy keeps the list exactly as entered, without padding.
                    double[] reflist2 = new double[reflist.Count];
                    for (int i = 0; i < reflist.Count; i++)
                    {
                        reflist2[i] = Convert.ToDouble(reflist[i], CultureInfo.CurrentCulture);
                    }

                    NumericArrayParameter modulePara = new NumericArrayParameter
                    {
                        Name = item.Name,
                        Values = reflist2.ToList<double>(),
                        ModuleId = Uid,
                    };

                    _abstractedParameters.Add(modulePara);

                    int modValue;
                    // The module copy is padded with zeros: one for an even count, two for an odd
                    // count, so both 10 and 9 values become 11. The offset stride is _pauseSamples
                    // + 1 or + 2, chosen by the same parity test on the list. Example: one output,
                    // _pauseSamples 10, list 2 with 10 values gives offset 2 + 4 + 2 × 11 = 28.
                    if (reflist.Count % 2 == 0)
                    {
                        reflist2 = new double[reflist.Count + 1];
                        for (int i = 0; i < reflist.Count; i++)
                        {
                            reflist2[i] = Convert.ToDouble(reflist[i], CultureInfo.CurrentCulture);
                        }

                        reflist2[reflist.Count] = 0;

                        NumericArrayParameter modulePara2 = new NumericArrayParameter
                        {
                            Name = item.Name,
                            Values = reflist2.ToList<double>(),
                            ModuleId = Uid,
                        };

                        modValue = _pauseSamples + 1;
                        modulePara2.Offset = (uint)(2 + (4 * _outputChannels) + (value * modValue));
                        _moduleParameters.Add(modulePara2);
                    }
                    else
                    {
                        reflist2 = new double[reflist.Count + 2];
                        for (int i = 0; i < reflist.Count; i++)
                        {
                            reflist2[i] = Convert.ToDouble(reflist[i], CultureInfo.CurrentCulture);
                        }

                        reflist2[reflist.Count] = 0;
                        reflist2[reflist.Count + 1] = 0;

                        NumericArrayParameter modulePara2 = new NumericArrayParameter
                        {
                            Name = item.Name,
                            Values = reflist2.ToList<double>(),
                            ModuleId = Uid,
                        };

                        modValue = _pauseSamples + 2;
                        modulePara2.Offset = (uint)(2 + (4 * _outputChannels) + (value * modValue));
                        _moduleParameters.Add(modulePara2);
                    }
                }
            }

            // Only a batch carrying OutputChannelCount adds the four per-channel module entries
            // for channels 0 to _outputChannels − 1. Ref, Pause and Delay start at 0 and Sign at
            // 1, at offsets 2 + 4i to 5 + 4i; Sign has no DataFormat set.
            if (args.NewProperties.Any(t => t.Name == ConstPrivateResources.OutputChannelCount))
            {
                for (int i = 0; i < _outputChannels; i++)
                {
                    // set some default, they should be updated anyway
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = ConstPrivateResources.RefPropertyName + i,
                        Value = 0,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.FixPoint1d31,
                        Offset = (uint)((i * 4) + 2),
                    });
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = ConstPrivateResources.PausePropertyName + i,
                        Value = 0,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.FixPoint1d31,
                        Offset = (uint)((i * 4) + 3),
                    });
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = ConstPrivateResources.DelayPropertyName + i,
                        Value = 0,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.FixPoint1d31,
                        Offset = (uint)((i * 4) + 4),
                    });
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = ConstPrivateResources.SignPropertyName + i,
                        Value = 1,
                        ModuleId = Uid,
                        Offset = (uint)((i * 4) + 5),
                    });
                }
            }
        }

        /// <summary>
        /// Works in two phases. First, each updated count is copied into its field, with pins
        /// rebuilt and the change announced again where needed. Then old and new counts are
        /// compared, and for each growth or shrink a batch of new or deleted properties is built
        /// and fed back through Configure. The values captured here are the baseline for those
        /// comparisons.
        /// </summary>
        private void OnUpdatedModuleProperties(PluginPropertyChangedEventArgs args)
        {

            int oldInFilter = _inputChannels;
            int oldOutput = _outputChannels;
            int oldFilter = _filtersPerOutputChannel;
            int oldLength = _coefficientsPerChannel;

            // UpdateAbstractParameters sees the incoming batch before any field below changes.
            UpdateAbstractParameters(args.UpdatedProperties);

            foreach (PluginProperty item in args.UpdatedProperties)
            {
                if (item.Name == ConstPrivateResources.InputChannelCount)
                {
                    oldInFilter = _inputChannels;
                    _inputChannels = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinChangedArgs = SetupInputOutputPins();
                    NotifyPinChange(pinChangedArgs);

                    // The input count update is announced again as a change that needs no undo.
                    PluginPropertyChangedEventArgs propArgs = new PluginPropertyChangedEventArgs()
                    {
                        IsUndoRequired = false,
                    };
                    propArgs.UpdatedProperties.Add(item);
                    NotifyPropertyChanged(propArgs);
                }
                if (item.Name == ConstPrivateResources.OutputChannelCount)
                {
                    oldOutput = _outputChannels;
                    _outputChannels = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinChangedArgs = SetupInputOutputPins();
                    NotifyPinChange(pinChangedArgs);

                    // Coefficient offsets move with a stride of _pauseSamples + 2. When the count
                    // really changed, SetNumericAbstractParameter later rewrites them using the
                    // parity rule.
                    for (int i = 0; i < _coefficientsPerChannel; i++)
                    {
                        string paramName = ConstPrivateResources.PropertyCoeffName + i.ToString(CultureInfo.CurrentCulture);
                        if (_moduleParameters.Any(t => t.Name == paramName))
                        {
                            (_moduleParameters.Single(t => t.Name == paramName) as NumericArrayParameter).Offset = (uint)(2 + (4 * _outputChannels) + (i * (_pauseSamples + 2)));
                        }
                    }

                    PluginPropertyChangedEventArgs propArgs = new PluginPropertyChangedEventArgs()
                    {
                        IsUndoRequired = false,
                    };
                    propArgs.UpdatedProperties.Add(item);
                    NotifyPropertyChanged(propArgs);
                }
                if (item.Name == ConstPrivateResources.Z_CorrectionFactor)
                {
                    oldFilter = _filtersPerOutputChannel;
                    _filtersPerOutputChannel = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                }
                if (item.Name == ConstPrivateResources.CoefficientsPerChannelCount)
                {
                    oldLength = _coefficientsPerChannel;
                    _coefficientsPerChannel = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                }
                // A new word length resets every stored module coefficient array to an impulse
                // padded by the parity rule. Word length 4 gives [1, 0, 0, 0, 0] with stride 5;
                // word length 5 gives seven entries with stride 7.
                if (item.Name == ConstPrivateResources.WordLength)
                {
                    PluginPropertyChangedEventArgs propArgs = new PluginPropertyChangedEventArgs();
                    _pauseSamples = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);

                    double[] tmp = null;
                    for (int i = 0; i < _coefficientsPerChannel; i++)
                    {
                        string arrayName = ConstPrivateResources.PropertyCoeffName + i.ToString(CultureInfo.CurrentCulture);

                        // With a word length of 0, the single slot is first set to 1 and then
                        // overwritten with 0. Arrays with no module parameter are skipped
                        // entirely, including the property trim below.
                        if (_pauseSamples % 2 == 0)
                        {
                            tmp = new double[_pauseSamples + 1];
                            tmp[0] = 1;
                            for (int k = 1; k < _pauseSamples; k++)
                            {
                                tmp[k] = 0;
                            }

                            tmp[_pauseSamples] = 0;

                            if (!_moduleParameters.Any(t => t.Name == arrayName))
                            {
                                continue;
                            }
                            (_moduleParameters.Single(t => t.Name == arrayName) as NumericArrayParameter).Values = tmp.ToList<double>();
                            (_moduleParameters.Single(t => t.Name == arrayName) as NumericArrayParameter).Offset = (uint)(2 + (4 * _outputChannels) + (i * (_pauseSamples + 1)));
                        }
                        else
                        {
                            tmp = new double[_pauseSamples + 2];
                            tmp[0] = 1;
                            for (int k = 1; k < _pauseSamples; k++)
                            {
                                tmp[k] = 0;
                            }

                            tmp[_pauseSamples] = 0;
                            tmp[_pauseSamples + 1] = 0;
                            if (!_moduleParameters.Any(t => t.Name == arrayName))
                            {
                                continue;
                            }
                            (_moduleParameters.Single(t => t.Name == arrayName) as NumericArrayParameter).Values = tmp.ToList<double>();
                            (_moduleParameters.Single(t => t.Name == arrayName) as NumericArrayParameter).Offset = (uint)(2 + (4 * _outputChannels) + (i * (_pauseSamples + 2)));
                        }

                        // modref is the list object held by the plugin property itself, so padding
                        // or trimming it changes the stored property in place. Unlike the module
                        // copy, it keeps its earlier values up to the new length, and a copy is
                        // then sent as an update.
                        List<double> modref = _pluginProperties.Single(t => t.Name == arrayName).Value as List<double>;
                        while (_pauseSamples > modref.Count)
                        {
                            modref.Add(0);
                        }

                        while (_pauseSamples < modref.Count)
                        {
                            modref.RemoveAt(modref.Count - 1);
                        }

                        propArgs.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = arrayName,
                            OwnerUid = Uid,
                            Value = new List<double>(modref),
                        });
                    }                    

                    // The nested Configure carries only coefficient list names, which match none
                    // of the count branches, so it changes no counts and does not cascade further
                    // along this path.
                    if (propArgs.UpdatedProperties.Any())
                    {
                        propArgs.IsUndoRequired = false;
                        Configure(this, propArgs);
                        NotifyPropertyChanged(propArgs);
                    }
                }
            }

            // New filter rows: the five per-output properties are created for each new row and
            // every current output, then configured, which mirrors them into
            // _abstractedParameters.
            if (_filtersPerOutputChannel > oldFilter)
            {
                PluginPropertyChangedEventArgs propArgs = new PluginPropertyChangedEventArgs();
                for (int i = oldFilter; i < _filtersPerOutputChannel; i++)
                {
                    for (int k = 0; k < _outputChannels; k++)
                    {
                        propArgs.NewProperties.Add(new PluginProperty
                        {
                            Name = ConstPrivateResources.InCh + i.ToString(CultureInfo.CurrentCulture) + ConstSharedResources.LowDash + k.ToString(CultureInfo.CurrentCulture),
                            Value = ConstSharedResources.OutputChannel + k.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.ModuleSettings
                        });
                        propArgs.NewProperties.Add(new PluginProperty
                        {
                            Name = ConstPrivateResources.TransferFunctionState + i.ToString(CultureInfo.CurrentCulture) + ConstSharedResources.LowDash + k.ToString(CultureInfo.CurrentCulture),
                            Value = false,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.ModuleSettings
                        });
                        propArgs.NewProperties.Add(new PluginProperty
                        {
                            Name = ConstPrivateResources.UseTransferFunctionPause + i.ToString(CultureInfo.CurrentCulture) + ConstSharedResources.LowDash + k.ToString(CultureInfo.CurrentCulture),
                            Value = false,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.ModuleSettings
                        });
                        propArgs.NewProperties.Add(new PluginProperty
                        {
                            Name = ConstPrivateResources.TransferFunctionPause + i.ToString(CultureInfo.CurrentCulture) + ConstSharedResources.LowDash + k.ToString(CultureInfo.CurrentCulture),
                            Value = 0,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.ModuleSettings
                        });
                        propArgs.NewProperties.Add(new PluginProperty
                        {
                            Name = ConstPrivateResources.DelayPause + i.ToString(CultureInfo.CurrentCulture) + ConstSharedResources.LowDash + k.ToString(CultureInfo.CurrentCulture),
                            Value = 0,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.ModuleSettings
                        });
                    }
                }
                this.Configure(this, propArgs);
                NotifyPropertyChanged(propArgs);
            }
            // Removed filter rows: each name is split on its prefix and LowDash, giving the row in
            // name[0] and the output in name[1], and entries whose row is at or beyond the new
            // count are deleted. The else-if chain classifies a name by the first prefix it starts
            // with. A name that does not yield two integers makes the indexing or conversion
            // throw.
            if (_filtersPerOutputChannel < oldFilter)
            {
                PluginPropertyChangedEventArgs propArgs = new PluginPropertyChangedEventArgs();
                foreach (PluginProperty property in _pluginProperties)
                {
                    if (property.Name.StartsWith(ConstPrivateResources.TransferFunctionPause, StringComparison.InvariantCulture))
                    {
                        string[] name = property.Name.Split(new string[] { ConstPrivateResources.TransferFunctionPause, ConstSharedResources.LowDash }, StringSplitOptions.RemoveEmptyEntries);
                        int number1 = Convert.ToInt32(name[0], CultureInfo.CurrentCulture);
                        _ = Convert.ToInt32(name[1], CultureInfo.CurrentCulture);
                        if (number1 >= _filtersPerOutputChannel)
                        {
                            propArgs.DeletedProperties.Add(property);
                        }
                    }
                    else if (property.Name.StartsWith(ConstPrivateResources.InCh, StringComparison.InvariantCulture))
                    {
                        string[] name = property.Name.Split(new string[] { ConstPrivateResources.InCh, ConstSharedResources.LowDash }, StringSplitOptions.RemoveEmptyEntries);
                        int number1 = Convert.ToInt32(name[0], CultureInfo.CurrentCulture);
                        _ = Convert.ToInt32(name[1], CultureInfo.CurrentCulture);
                        if (number1 >= _filtersPerOutputChannel)
                        {
                            propArgs.DeletedProperties.Add(property);
                        }
                    }
                    else if (property.Name.StartsWith(ConstPrivateResources.TransferFunctionState, StringComparison.InvariantCulture))
                    {
                        string[] name = property.Name.Split(new string[] { ConstPrivateResources.TransferFunctionState, ConstSharedResources.LowDash }, StringSplitOptions.RemoveEmptyEntries);
                        int number1 = Convert.ToInt32(name[0], CultureInfo.CurrentCulture);
                        _ = Convert.ToInt32(name[1], CultureInfo.CurrentCulture);
                        if (number1 >= _filtersPerOutputChannel)
                        {
                            propArgs.DeletedProperties.Add(property);
                        }
                    }
                    else if (property.Name.StartsWith(ConstPrivateResources.UseTransferFunctionPause, StringComparison.InvariantCulture))
                    {
                        string[] name = property.Name.Split(new string[] { ConstPrivateResources.UseTransferFunctionPause, ConstSharedResources.LowDash }, StringSplitOptions.RemoveEmptyEntries);
                        int number1 = Convert.ToInt32(name[0], CultureInfo.CurrentCulture);
                        _ = Convert.ToInt32(name[1], CultureInfo.CurrentCulture);
                        if (number1 >= _filtersPerOutputChannel)
                        {
                            propArgs.DeletedProperties.Add(property);
                        }
                    }
                    else if (property.Name.StartsWith(ConstPrivateResources.DelayPause, StringComparison.InvariantCulture))
                    {
                        string[] name = property.Name.Split(new string[] { ConstPrivateResources.DelayPause, ConstSharedResources.LowDash }, StringSplitOptions.RemoveEmptyEntries);
                        int number1 = Convert.ToInt32(name[0], CultureInfo.CurrentCulture);
                        _ = Convert.ToInt32(name[1], CultureInfo.CurrentCulture);
                        if (number1 >= _filtersPerOutputChannel)
                        {
                            propArgs.DeletedProperties.Add(property);
                        }
                    }
                }
                // The deletions go through Configure, which removes the matching abstracted and
                // module parameters in OnDeletedModulePrperties.
                Configure(this, propArgs);
                NotifyPropertyChanged(propArgs);
            }

            // New outputs: every filter row gets the five properties for each new output, and each
            // new channel gets its four module entries. Going from 1 to 3 outputs adds entries at
            // 6 to 9 and 10 to 13.
            if (_outputChannels > oldOutput)
            {
                PluginPropertyChangedEventArgs propArgs = new PluginPropertyChangedEventArgs();
                for (int i = 0; i < _filtersPerOutputChannel; i++)
                {
                    for (int k = oldOutput; k < _outputChannels; k++)
                    {
                        propArgs.NewProperties.Add(new PluginProperty
                        {
                            Name = ConstPrivateResources.InCh + i.ToString(CultureInfo.CurrentCulture) + ConstSharedResources.LowDash + k.ToString(CultureInfo.CurrentCulture),
                            Value = ConstSharedResources.OutputChannel + k.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.ModuleSettings
                        });
                        propArgs.NewProperties.Add(new PluginProperty
                        {
                            Name = ConstPrivateResources.TransferFunctionState + i.ToString(CultureInfo.CurrentCulture) + ConstSharedResources.LowDash + k.ToString(CultureInfo.CurrentCulture),
                            Value = false,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.ModuleSettings
                        });
                        propArgs.NewProperties.Add(new PluginProperty
                        {
                            Name = ConstPrivateResources.UseTransferFunctionPause + i.ToString(CultureInfo.CurrentCulture) + ConstSharedResources.LowDash + k.ToString(CultureInfo.CurrentCulture),
                            Value = false,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.ModuleSettings
                        });
                        propArgs.NewProperties.Add(new PluginProperty
                        {
                            Name = ConstPrivateResources.TransferFunctionPause + i.ToString(CultureInfo.CurrentCulture) + ConstSharedResources.LowDash + k.ToString(CultureInfo.CurrentCulture),
                            Value = 0,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.ModuleSettings
                        });
                        propArgs.NewProperties.Add(new PluginProperty
                        {
                            Name = ConstPrivateResources.DelayPause + i.ToString(CultureInfo.CurrentCulture) + ConstSharedResources.LowDash + k.ToString(CultureInfo.CurrentCulture),
                            Value = 0,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.ModuleSettings
                        });
                    }
                }

                for (int i = oldOutput; i < _outputChannels; i++)
                {
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = ConstPrivateResources.RefPropertyName + i,
                        Value = 0,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.FixPoint1d31,
                        Offset = (uint)((i * 4) + 2),
                    });
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = ConstPrivateResources.PausePropertyName + i,
                        Value = 0,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.FixPoint1d31,
                        Offset = (uint)((i * 4) + 3),
                    });
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = ConstPrivateResources.DelayPropertyName + i,
                        Value = 0,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.FixPoint1d31,
                        Offset = (uint)((i * 4) + 4),
                    });
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = ConstPrivateResources.SignPropertyName + i,
                        Value = 1,
                        ModuleId = Uid,
                        Offset = (uint)((i * 4) + 5),
                    });
                }

                this.Configure(this, propArgs);
                NotifyPropertyChanged(propArgs);
                // Four header entries were added per new output, so the coefficient arrays shift.
                // With 3 outputs and word length 10, array 0 moves to 14 and array 1 to 25.
                SetNumericAbstractParameter(_outputChannels, _pauseSamples);
            }
            // Removed outputs: the same name splitting is used, but here the output index in
            // name[1] decides deletion.
            if (_outputChannels < oldOutput)
            {
                PluginPropertyChangedEventArgs propArgs = new PluginPropertyChangedEventArgs();
                foreach (PluginProperty property in _pluginProperties)
                {
                    if (property.Name.Contains(ConstPrivateResources.TransferFunctionPause))
                    {
                        string[] name = property.Name.Split(new string[] { ConstPrivateResources.TransferFunctionPause, ConstSharedResources.LowDash }, StringSplitOptions.RemoveEmptyEntries);
                        _ = Convert.ToInt32(name[0], CultureInfo.CurrentCulture);
                        int number2 = Convert.ToInt32(name[1], CultureInfo.CurrentCulture);
                        if (number2 >= _outputChannels)
                        {
                            propArgs.DeletedProperties.Add(property);
                        }
                    }
                    else if (property.Name.StartsWith(ConstPrivateResources.InCh, StringComparison.InvariantCulture))
                    {
                        string[] name = property.Name.Split(new string[] { ConstPrivateResources.InCh, ConstSharedResources.LowDash }, StringSplitOptions.RemoveEmptyEntries);
                        _ = Convert.ToInt32(name[0], CultureInfo.CurrentCulture);
                        int number2 = Convert.ToInt32(name[1], CultureInfo.CurrentCulture);
                        if (number2 >= _outputChannels)
                        {
                            propArgs.DeletedProperties.Add(property);
                        }
                    }
                    else if (property.Name.StartsWith(ConstPrivateResources.TransferFunctionState, StringComparison.InvariantCulture))
                    {
                        string[] name = property.Name.Split(new string[] { ConstPrivateResources.TransferFunctionState, ConstSharedResources.LowDash }, StringSplitOptions.RemoveEmptyEntries);
                        _ = Convert.ToInt32(name[0], CultureInfo.CurrentCulture);
                        int number2 = Convert.ToInt32(name[1], CultureInfo.CurrentCulture);
                        if (number2 >= _outputChannels)
                        {
                            propArgs.DeletedProperties.Add(property);
                        }
                    }
                    else if (property.Name.StartsWith(ConstPrivateResources.UseTransferFunctionPause, StringComparison.InvariantCulture))
                    {
                        string[] name = property.Name.Split(new string[] { ConstPrivateResources.UseTransferFunctionPause, ConstSharedResources.LowDash }, StringSplitOptions.RemoveEmptyEntries);
                        _ = Convert.ToInt32(name[0], CultureInfo.CurrentCulture);
                        int number2 = Convert.ToInt32(name[1], CultureInfo.CurrentCulture);
                        if (number2 >= _outputChannels)
                        {
                            propArgs.DeletedProperties.Add(property);
                        }
                    }
                    else if (property.Name.StartsWith(ConstPrivateResources.DelayPause, StringComparison.InvariantCulture))
                    {
                        string[] name = property.Name.Split(new string[] { ConstPrivateResources.DelayPause, ConstSharedResources.LowDash }, StringSplitOptions.RemoveEmptyEntries);
                        _ = Convert.ToInt32(name[0], CultureInfo.CurrentCulture);
                        int number2 = Convert.ToInt32(name[1], CultureInfo.CurrentCulture);
                        if (number2 >= _outputChannels)
                        {
                            propArgs.DeletedProperties.Add(property);
                        }
                    }
                }

                // The four module entries of each removed channel are removed by name; Single
                // throws if any one of them is missing.
                for (int i = _outputChannels; i < oldOutput; i++)
                {
                    _ = _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == ConstPrivateResources.RefPropertyName + i.ToString(CultureInfo.CurrentCulture)));
                    _ = _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == ConstPrivateResources.PausePropertyName + i.ToString(CultureInfo.CurrentCulture)));
                    _ = _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == ConstPrivateResources.DelayPropertyName + i.ToString(CultureInfo.CurrentCulture)));
                    _ = _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == ConstPrivateResources.SignPropertyName + i.ToString(CultureInfo.CurrentCulture)));
                }
                Configure(this, propArgs);
                NotifyPropertyChanged(propArgs);
                SetNumericAbstractParameter(_outputChannels, _pauseSamples);
            }

            // New coefficient lists start as an impulse of _pauseSamples entries. The nested
            // Configure pads them and places them at offsets based on the current output count.
            if (_coefficientsPerChannel > oldLength)
            {
                PluginPropertyChangedEventArgs propArgs = new PluginPropertyChangedEventArgs();
                for (int i = oldLength; i < _coefficientsPerChannel; i++)
                {
                    propArgs.NewProperties.Add(new PluginProperty
                    {
                        Name = ConstPrivateResources.Reference + i.ToString(CultureInfo.CurrentCulture),
                        Value = ConstPublicResources.Filter + i.ToString(CultureInfo.CurrentCulture),
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.ModuleSettings
                    });
                    propArgs.NewProperties.Add(new PluginProperty
                    {
                        Name = ConstPrivateResources.UseTransferFunctionCoefficient + i.ToString(CultureInfo.CurrentCulture),
                        Value = true,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.ModuleSettings
                    });

                    List<double> value = new List<double> { 1 };
                    for (int n = 1; n < _pauseSamples; n++)
                    {
                        value.Add(0);
                    }
                    propArgs.NewProperties.Add(new PluginProperty
                    {
                        Name = ConstPrivateResources.PropertyCoeffName + i.ToString(CultureInfo.CurrentCulture),
                        Value = value,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.ModuleSettings
                    });
                }
                Configure(this, propArgs);
                NotifyPropertyChanged(propArgs);
            }

            // Fewer coefficient lists: SetConstraints first queues value shifts from the
            // ConstraintStart index. Properties whose name contains CoefficientName and whose
            // first digit run is at or beyond the new count are then queued for deletion. The
            // batch is applied only when at least one deletion was queued, so shifts alone are
            // never applied.
            if (_coefficientsPerChannel < oldLength)
            {
                PluginPropertyChangedEventArgs propArgs = new PluginPropertyChangedEventArgs();
                int start = Convert.ToInt32(_pluginProperties.Single(t => t.Name == ConstPrivateResources.ConstraintStart).Value, CultureInfo.CurrentCulture);
                SetConstraints(propArgs, start, _coefficientsPerChannel);

                foreach (PluginProperty prop in _pluginProperties)
                {
                    if (prop.Name.Contains(ConstPrivateResources.CoefficientName) && Convert.ToInt32(Regex.Match(prop.Name, @"(\d+)").Value, CultureInfo.CurrentCulture) >= _coefficientsPerChannel)
                    {
                        propArgs.DeletedProperties.Add(prop);
                    }
                }
                if (propArgs.DeletedProperties.Any())
                {
                    Configure(this, propArgs);
                    NotifyPropertyChanged(propArgs);
                }
            }

            // New input channels each get an OutChReference entry. The return skips only the
            // decrease branch, which cannot apply when the count grew.
            if (_inputChannels > oldInFilter)
            {
                PluginPropertyChangedEventArgs propArgs = new PluginPropertyChangedEventArgs();
                for (int i = oldInFilter; i < _inputChannels; i++)
                {
                    propArgs.NewProperties.Add(new PluginProperty
                    {
                        Name = ConstPrivateResources.OutChReference + i.ToString(CultureInfo.CurrentCulture),
                        Value = ConstSharedResources.InputChannel + i.ToString(CultureInfo.CurrentCulture),
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.ModuleSettings
                    });
                }

                this.Configure(this, propArgs);
                NotifyPropertyChanged(propArgs);
                return;
            }
            // Fewer input channels: any property whose name contains the shared Reference text and
            // whose first digit run is at or beyond the new count is deleted. Such names must
            // contain digits, because an empty match makes Convert.ToInt32 throw FormatException.
            if (_inputChannels < oldInFilter)
            {
                PluginPropertyChangedEventArgs propArgs = new PluginPropertyChangedEventArgs();
                foreach (PluginProperty property in _pluginProperties)
                {
                    if (property.Name.Contains(ConstSharedResources.Reference) && Convert.ToInt32(Regex.Match(property.Name, @"(\d+)").Value, CultureInfo.CurrentCulture) >= _inputChannels)
                    {
                        propArgs.DeletedProperties.Add(property);
                    }
                }

                this.Configure(this, propArgs);
                NotifyPropertyChanged(propArgs);
            }
        }

        /// <summary>
        /// Removes, by name, the abstracted and module parameters matching each deleted property.
        /// Names without a parameter are ignored, and Single throws if a name occurs more than once
        /// in either list.
        /// </summary>
        private void OnDeletedModulePrperties(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty arg in args.DeletedProperties)
            {
                if (_abstractedParameters.Any(t => t.Name == arg.Name))
                {
                    _ = _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == arg.Name));
                }
            }

            foreach (PluginProperty arg in args.DeletedProperties)
            {
                if (_moduleParameters.Any(t => t.Name == arg.Name))
                {
                    _ = _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == arg.Name));
                }
            }

        }

        /// <summary>
        /// Brings the pin list in line with _inputChannels and _outputChannels and returns the
        /// change set, which the caller raises with NotifyPinChange. Existing pins are kept and
        /// repositioned, missing ones are appended with index-based names, and surplus ones are
        /// taken from the end of the list.
        /// </summary>
        private PinChangedEventArgs SetupInputOutputPins()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();
            int targetPinCount = 0, sourcePinCount = 0;

            foreach (PinDefinition item in _pinDefinitions)
            {
                if (item.IsTarget)
                {
                    targetPinCount++;
                }
                else
                {
                    sourcePinCount++;
                }
            }
            // Pins are spaced evenly along an edge of unit length: with 3 inputs the spacing is
            // 0.25, giving heights 0.25, 0.5 and 0.75. Inputs sit at x 0 and outputs at x 1.
            double newInputSpacing = 1.0 / (_inputChannels + 1);
            double newOutputSpacing = 1.0 / (_outputChannels + 1);

            // count walks forward so each pass takes the next target pin after the previous one.
            // Only as many pins as both exist and are wanted get repositioned.
            int count = -1;
            for (int i = 0; i < Math.Min(_inputChannels, targetPinCount); i++)
            {
                for (int j = count + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        count = j;
                        break;
                    }
                }
                _pinDefinitions[count].RelativePosition = new Position(0, (i + 1) * newInputSpacing);
                args.UpdatedPins.Add(_pinDefinitions[count]);
            }

            count = -1;
            for (int i = 0; i < Math.Min(_outputChannels, sourcePinCount); i++)
            {
                for (int j = count + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        count = j;
                        break;
                    }
                }
                _pinDefinitions[count].RelativePosition = new Position(1, (i + 1) * newOutputSpacing);
                args.UpdatedPins.Add(_pinDefinitions[count]);
            }

            // New input pins continue the numbering from the current target count; with two
            // targets present, the next one is named InputChannel2. Each new pin registers a fresh
            // AudioChannel name.
            for (int i = targetPinCount; i < _inputChannels; i++)
            {
                args.NewPins.Add(new PinDefinition
                {
                    Name = ConstSharedResources.InputChannel + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 1) * newInputSpacing),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }
            // New output pins follow the same rule, numbered from the current source pin count and
            // placed on the x = 1 edge.
            for (int i = sourcePinCount; i < _outputChannels; i++)
            {
                args.NewPins.Add(new PinDefinition
                {
                    Name = ConstSharedResources.OutputChannel + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1, (i + 1) * newOutputSpacing),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Now deal with deleting Pins
            count = _pinDefinitions.Count;
            // Surplus target pins are picked backwards from the end. For pins [target, target,
            // source, target] with one wanted input, the targets at positions 3 and 1 are deleted.
            // These never overlap the repositioned pins, which are the first ones.
            for (; targetPinCount > _inputChannels; targetPinCount--)
            {
                for (int i = count - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        count = i;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[count]);
            }

            count = _pinDefinitions.Count;
            // Surplus source pins are picked backwards in the same way, restarting from the end of
            // the list.
            for (; sourcePinCount > _outputChannels; sourcePinCount--)
            {
                for (int i = count - 1; i >= 0; i--)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        count = i;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[count]);
            }
            // The change set is applied through the pin overload of Configure before it is
            // returned.
            Configure(this, args);
            return args;
        }

        /// <summary>
        /// Queues updates that shift values down by one. For each number i from FILTERS to CHANNELS
        /// − 1, a property numbered i takes the value of the property numbered i + 1 that shares
        /// its text before the first underscore. The number is the second underscore-separated
        /// segment with its first six characters dropped, so that segment must be longer than six
        /// characters. Example: FILTERS 1 and CHANNELS 3 copy entry 2 into 1 and entry 3 into 2.
        /// </summary>
        private void SetConstraints(PluginPropertyChangedEventArgs args, int FILTERS, int CHANNELS)
        {
            int channelcount;
            for (int i = FILTERS; i < CHANNELS; i++)
            {
                foreach (PluginProperty prop in _pluginProperties)
                {
                    if (prop.Name.Contains(ConstPrivateResources.CoefficientName))
                    {
                        channelcount = Convert.ToInt32(prop.Name.Split(new char[] { '_' })[1].Substring(6), CultureInfo.CurrentCulture);
                        if (channelcount == i)
                        {
                            foreach (PluginProperty propInner in _pluginProperties)
                            {
                                if (propInner.Name.Contains(ConstPrivateResources.CoefficientName))
                                {
                                    if (Convert.ToInt32(propInner.Name.Split(new char[] { '_' })[1].Substring(6), CultureInfo.CurrentCulture) == (channelcount + 1))
                                    {
                                        string name = prop.Name.Split(new char[] { '_' })[0];
                                        string innername = propInner.Name.Split(new char[] { '_' })[0];
                                        if (name == innername)
                                        {
                                            args.UpdatedProperties.Add(new PluginProperty()
                                            {
                                                Name = prop.Name,
                                                Value = propInner.Value,
                                                OwnerUid = prop.OwnerUid,
                                            });
                                            // Stops at the first matching partner, so each
                                            // property receives at most one value per pass.
                                            break;
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Recomputes each stored coefficient array's offset from the given counts: 2 header
        /// entries, 4 per output, then a stride of wordLength + 1 for an even word length or + 2
        /// for an odd one. Example: 2 outputs and word length 9 put array 1 at 2 + 8 + 11 = 21.
        /// Only offsets change; values are untouched.
        /// </summary>
        private void SetNumericAbstractParameter(int outputChannels, int wordLength)
        {
            for (int i = 0; i < _coefficientsPerChannel; i++)
            {
                string paramName = ConstPrivateResources.PropertyCoeffName + i.ToString(CultureInfo.CurrentCulture);
                if (_moduleParameters.Any(t => t.Name == paramName))
                {
                    if (wordLength % 2 == 0)
                    {
                        (_moduleParameters.Single(t => t.Name == paramName) as NumericArrayParameter).Offset = (uint)(2 + (4 * outputChannels) + (i * (wordLength + 1)));
                    }
                    else
                    {
                        (_moduleParameters.Single(t => t.Name == paramName) as NumericArrayParameter).Offset = (uint)(2 + (4 * outputChannels) + (i * (wordLength + 2)));
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Predicate used with Any: true when the property belongs to this plugin instance.
        /// </summary>
        private bool OwnUid(PluginProperty p) { return p.OwnerUid == Uid; }
    }

}
