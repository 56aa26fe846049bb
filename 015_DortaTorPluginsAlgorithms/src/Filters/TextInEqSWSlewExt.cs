/*
 * Implements a configurable cascade of second-order IIR filter channels, with a slew rate on
 * coefficient changes, as a plugin algorithm. Property batches arrive through Configure, which
 * sends new properties to OnNewProperties and updated ones to OnUpdatedProperties. These keep the
 * stage and channel counts in the two private fields, rebuild pins through UpdatePins, and add or
 * remove per-channel coefficient parameters. Every change ends in UpdateAbstractParameters, which
 * raises compute and tune events and recalculates transfer functions. AddNewChannel publishes a
 * channel's default properties and feeds them back through Configure, so these methods call each
 * other.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Filters
{
    /// <summary>
    /// Per-channel names use the prefix "F" plus a zero-based index, as in "F0_A1". Each channel
    /// owns five coefficient parameters (B0, B1, B2, A1, A2) kept in _moduleParameters.
    /// </summary>
    public abstract class TextInEqSWSlewExt : BaseAlgorithm
    {
        /// <summary>
        /// Holds the last value read from the NoOfFilterStages property. UpdatePins uses it as the
        /// number of input/output pin pairs.
        /// </summary>
        private int _filterStages = 1;
        /// <summary>
        /// Holds the last value read from the NoOfFilterChannels property. Resize handlers compare
        /// the old value with the new one to decide whether channels are added or removed.
        /// </summary>
        private int _filterChannels = 1;
        #region Hard Settings
        /// <summary>
        /// When set, AddAbstractedPinProperties gives every coefficient parameter the Integer32
        /// data format.
        /// </summary>
        protected bool isSigma300 = false;
        #endregion

        /// <summary>
        /// A filter type is stored as its index in this list. Both the default list selection in
        /// OnNewProperties and the default property in AddNewChannel use index 2, "LLSH".
        /// </summary>
        public static List<string> FilterTypes = new List<string>()
        {
            "PK",
            "HLSH",
            "LLSH",
            "REIN",
            "BPF(LL)",
            "BPF(LH)",
            "BPF(HL)",
            "BPF(HH)",
            "NBSTP(LL)",
            "NBSTP(LH)",
            "NBSTP(HL)",
            "NBSTP(HH)"
        };

        /// <summary>
        /// Replaces whatever precision types the base class holds, in this order, when an instance
        /// is constructed.
        /// </summary>
        private readonly Collection<string> _defaultPrecisionTypes =
            new Collection<string>() { DSP.FIX28, DSP.FIX56 };

        /// <summary>
        /// The constructor resets both counts to 1 and installs the two precision types. It then
        /// calls AddNewChannel("F0"), which publishes the global settings and channel F0's defaults
        /// and passes them through Configure.
        /// </summary>
        public TextInEqSWSlewExt()
            : base()
        {
            _filterStages = 1;
            _filterChannels = 1;
            _precisionTypes.Clear();
            _precisionTypes.AddRange(_defaultPrecisionTypes);
            AddNewChannel("F0");
        }
        #region BaseAbstractAlgorithm Abstract Members
        /// <summary>
        /// Gets the algorithm reference in the project compute file that contains the instantiate, initialize, exec, and 
        /// other memory instructions associated with the algorithm.
        /// </summary>
        public override string ComputeReference => "ceqsw";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Returns the NoOfFilterChannels property parsed as an integer, or 0 when that property is
        /// not present. CalculateTF iterates over this many channels.
        /// </summary>
        public override int RepCount
        {
            get
            {
                // The Any check keeps FirstOrDefault from returning null, which would make reading
                // Value throw.
                if (!_pluginProperties.Any(x => x.Name == "NoOfFilterChannels"))
                {
                    return 0;
                }

                return Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name == "NoOfFilterChannels").Value, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Same lookup as RepCount, but reads NoOfFilterStages. It returns 0 while that property is
        /// absent.
        /// </summary>
        public override int RepCount2
        {
            get
            {
                if (!_pluginProperties.Any(x => x.Name == "NoOfFilterStages"))
                {
                    return 0;
                }

                return Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name == "NoOfFilterStages").Value, System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        /// <summary>
        /// Calculates Transfer Function Plots
        /// </summary>
        protected override void CalculateTF()
        {
            // Each input pin's transfer function is multiplied by the response of every channel,
            // and the product is placed on the following pin. The collected pins are announced in
            // a single event.
            TransferFunctionEventArgs args = new TransferFunctionEventArgs(Uid);
            ComplexArray tF = null;

            ComplexArray halfTerm = null;
            ComplexArray twoTerm = null;
            ComplexArray totalTerm = null;

            // Only target pins that are not Logic pins and already carry a transfer function take
            // part. Logic pins are the per-channel level inputs made by UpdatePins.
            for (int i = 0; i < this._pinDefinitions.Count; i++)
            {
                if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType != EDataType.Logic &&
                    this._pinDefinitions[i].TransferFunction != null)
                {
                    tF = this._pinDefinitions[i].TransferFunction;

                    // The helper arrays are built once, from the first qualifying pin's transfer
                    // function, and are then reused for every later pin.
                    if (halfTerm == null || twoTerm == null || totalTerm == null)
                    {
                        halfTerm = new ComplexArray(tF, -1.0);
                        twoTerm = new ComplexArray(tF, -2.0);
                        totalTerm = new ComplexArray(tF);
                    }

                    // Every channel index below RepCount must have all five F{j}_ coefficients in
                    // _moduleParameters as NumericParameter. Otherwise the cast gives null and
                    // reading Value throws.
                    for (int j = 0; j < RepCount; j++)
                    {
                        string channelString = "F" + j.ToString(System.Globalization.CultureInfo.CurrentCulture);

                        // A1 and A2 are negated before use, while B0 is passed in the gain
                        // position together with B1 and B2.
                        double a1 = -1.0 * (_moduleParameters.FirstOrDefault(t => t.Name == channelString + "_A1") as NumericParameter).Value;
                        double a2 = -1.0 * (_moduleParameters.FirstOrDefault(t => t.Name == channelString + "_A2") as NumericParameter).Value;
                        double gain = (_moduleParameters.FirstOrDefault(t => t.Name == channelString + "_B0") as NumericParameter).Value;
                        double b1 = (_moduleParameters.FirstOrDefault(t => t.Name == channelString + "_B1") as NumericParameter).Value;
                        double b2 = (_moduleParameters.FirstOrDefault(t => t.Name == channelString + "_B2") as NumericParameter).Value;

                        // With RepCount 3, tF is multiplied by the responses of F0, F1 and F2 in
                        // turn, giving their cascaded product.
                        tF *= totalTerm.Polinomial(a1, a2, gain, b1, b2, halfTerm, twoTerm);
                    }
                    // The result goes to the pin at i + 1. The pin list must therefore place the
                    // pin that receives the response directly after each qualifying input.
                    _pinDefinitions[i + 1].TransferFunction = tF;
                    args.Pins.Add(_pinDefinitions[i + 1]);
                }
            }
            // The event is raised even when no pin qualified, and then carries an empty pin list.
            NotifyTransferFunctionEvent(args);
        }

        /// <summary>
        /// Gets the caption shown in the header - usually used to describe the function of the algorithm
        /// </summary>
        public override string Caption => "MANUAL EQ";

        public override string Documentation => DocumentationGenerator.GenerateUniversal(this);
        /// <inheritdoc/>
        public override string UiReference => "/ceqswui;component/TextInEqSWSlewExtView.xaml";

        /// <inheritdoc/>
        public override string DefaultExpandedUiReference => string.Empty;
        /// <summary>
        /// Gets the tree hierarchy.
        /// </summary>
        public override string TreeHierarchy => "Soft Switching\\Parametric EQ\\";

        /// <summary>
        /// Gets Description of algorithm
        /// It will be displayed as tooltip in GUI
        /// </summary>
        public override string Description => "Manual 2nd Order Filter realized by IIR structure with switch slew while filter coefficients change";

        /// <summary>
        /// Other names under which this algorithm can be found.
        /// </summary>
        public override IReadOnlyCollection<string> AlternateNames => new Collection<string>()
        {
            "SW_PEQ",
            "NoSelfPost_TST_PEQ",
            "ceqsw",
            "tind",
            "exec",
            "ceqswFilter",
            "_TST_CE_Q",
            "_ceqsw",
            "SlewableExtendedCustomEq",
            "SlewableExtendedCustomEqLL"
        };

        /// <summary>
        /// The base handler runs first. The new-property and updated-property handlers run only if
        /// the batch holds at least one property whose OwnerUid is this instance's Uid.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // When one batch has both kinds, new properties are processed before updated ones.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                OnNewProperties(sender, args);
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                OnUpdatedProperties(args);
            }
        }

        /// <summary>
        /// Clears both parameter lists after the base clear. The counts in _filterStages and
        /// _filterChannels are left as they are.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Single throws if no plugin property, or more than one, is named PrecisionType when case
        /// is ignored.
        /// </summary>
        protected string GetAlgmPrecisionType()
        {
            return Convert.ToString(_pluginProperties.Single(x => x.Name.Equals("PrecisionType", StringComparison.InvariantCultureIgnoreCase)).Value, System.Globalization.CultureInfo.CurrentCulture);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The two list/numeric parameters shared by all channels are set up first. Each new
        /// property is then sorted by name into a count change, a coefficient, a filter type or a
        /// selection flag. Nested AddNewChannel calls re-enter this method with their own batch.
        /// </summary>
        private void OnNewProperties(object sender, PluginPropertyChangedEventArgs e)
        {
            PinChangedEventArgs args = new PinChangedEventArgs();

            // The default selection is FilterTypes[2], "LLSH".
            if (!_abstractedParameters.Any(x => x.Name == "F0_FilterType"))
            {
                AddListParam(
                    "F0_FilterType",
                    true,
                    FilterTypes,
                    new List<string>() { FilterTypes.ElementAt(2) });
            }

            // If no plugin property name contains "FilterSlewRate", the ?. operator yields null
            // and Convert.ToUInt32(null) returns 0. The slew rate then starts at 0.
            if (!_abstractedParameters.Any(x => x.Name == "FilterSlewRate"))
            {
                AddNumericParam(
                    "FilterSlewRate",
                    true,
                    0,
                    0,
                    Convert.ToUInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("FilterSlewRate"))?.Value, System.Globalization.CultureInfo.CurrentCulture));
            }

            // Branches are checked in order and matching uses Contains. For example, "F1_A2_Exp"
            // is excluded from the coefficient branch by its own _Exp test.
            foreach (var newProperty in e.NewProperties)
            {
                // Changing the stage count only changes the number of input/output pins. No
                // coefficient parameters are added or removed.
                if (newProperty.Name.Equals("NoOfFilterStages", StringComparison.CurrentCultureIgnoreCase))
                {
                    _filterStages = Convert.ToInt32(newProperty.Value, System.Globalization.CultureInfo.InvariantCulture);
                    PinChangedEventArgs pinChangeFilterStage = UpdatePins();
                    NotifyPinChange(pinChangeFilterStage);
                }
                else if (newProperty.Name.Equals("NoOfFilterChannels", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Keeps the old channel count so that growing, shrinking and equal counts can
                    // be told apart below.
                    var upFilterStages = _filterChannels;
                    _filterChannels = Convert.ToInt32(newProperty.Value, System.Globalization.CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinChangeFilterChannel = UpdatePins();
                    NotifyPinChange(pinChangeFilterChannel);

                    // Registers the channel count itself as a numeric parameter with bounds 0 and
                    // 0.
                    AddNumericParam(newProperty.Name, true, 0, 0, _filterChannels);

                    // When growing, the loop covers every index from 0, not only the new ones.
                    // Module coefficients are added for each index, and AddNewChannel runs only
                    // for indices that have no "F{i}_" plugin property yet.
                    if (_filterChannels > upFilterStages)
                    {
                        for (int i = 0; i < _filterChannels; i++)
                        {
                            string stageName = "F" + i.ToString(System.Globalization.CultureInfo.CurrentCulture) + "_";

                            AddAbstractedPinProperties("F" + i.ToString(System.Globalization.CultureInfo.CurrentCulture));

                            // The check uses the name with its trailing underscore, so "F1_" does
                            // not match "F11_..." properties.
                            if (!_pluginProperties.Any(x => x.Name.Contains(stageName)))
                            {
                                AddNewChannel(stageName);
                            }
                        }
                    }
                    else if (_filterChannels < upFilterStages)
                    {
                        // All deletions from the loop are gathered in one args object and
                        // announced in one notification.
                        PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                        // RemoveFilterStage(i) deletes index i - 1. For example, going from 4
                        // channels to 2 removes F3 and then F2.
                        for (int i = upFilterStages; i > _filterChannels; i--)
                        {
                            RemoveFilterStage(i, pluginPropertyChangedEventArgs);
                        }

                        NotifyPropertyChanged(pluginPropertyChangedEventArgs);
                    }
                    else
                    {
                        // With an unchanged count, coefficient parameters are only filled in for
                        // indices that have none in _moduleParameters.
                        for (int i = 0; i < _filterChannels; i++)
                        {
                            string stageName = "F" + i.ToString(System.Globalization.CultureInfo.CurrentCulture) + "_";

                            if (!_moduleParameters.Any(x => x.Name.Contains(stageName)))
                            {
                                AddAbstractedPinProperties("F" + i.ToString(System.Globalization.CultureInfo.CurrentCulture));
                            }
                        }
                    }
                }
                else if (newProperty.Name.Contains("_A2") && !newProperty.Name.Contains("_A2_Exp") && !newProperty.Name.Contains("_A2_ExpSign")
                || (newProperty.Name.Contains("_A1") && !newProperty.Name.Contains("_A1_Exp") && !newProperty.Name.Contains("_A1_ExpSign")
                || (newProperty.Name.Contains("_B2") && !newProperty.Name.Contains("_B2_Exp") && !newProperty.Name.Contains("_B2_ExpSign")
                || (newProperty.Name.Contains("_B1") && !newProperty.Name.Contains("_B1_Exp") && !newProperty.Name.Contains("_B1_ExpSign")
                || newProperty.Name.Contains("_B0") && !newProperty.Name.Contains("_B0_Exp") && !newProperty.Name.Contains("_B0_ExpSign")))))
                {
                    // The bounds are the _ExpSign (lower) and _Exp (upper) entries AddNewChannel
                    // writes; they must arrive in the same batch as the coefficient, or
                    // FirstOrDefault gives null and reading Value throws.
                    var minV = Convert.ToDouble(e.NewProperties.FirstOrDefault(t => t.Name == newProperty.Name + "_ExpSign").Value, System.Globalization.CultureInfo.CurrentCulture);
                    var maxV = Convert.ToDouble(e.NewProperties.FirstOrDefault(t => t.Name == newProperty.Name + "_Exp").Value, System.Globalization.CultureInfo.CurrentCulture);
                    AddNumericParam(newProperty.Name, true, minV, maxV, Convert.ToDouble(newProperty.Value, System.Globalization.CultureInfo.CurrentCulture));
                }
                else if (newProperty.Name.Contains("F0_FilterType"))
                {
                    // The filter type index is stored as a numeric parameter with bounds 0 and 0.
                    AddNumericParam(newProperty.Name, true, 0, 0, Convert.ToInt32(newProperty.Value,System.Globalization.CultureInfo.CurrentCulture));
                }
                else if (newProperty.Name.Contains("NormalChSel") || newProperty.Name.Contains("MSel"))
                {
                    // The NormalChSel and MSel values become boolean parameters.
                    AddBooleanParam(newProperty.Name, true, Convert.ToBoolean(newProperty.Value,System.Globalization.CultureInfo.CurrentCulture));
                }
            }

            // After the whole batch is handled, the complete abstracted and module lists are sent
            // out, which also triggers transfer function recalculation when pins exist.
            UpdateAbstractParameters(_abstractedParameters, _moduleParameters);
        }

        /// <summary>
        /// Count changes are handled first, as in OnNewProperties. Only AddNewChannel is called for
        /// new indices here. Any other change sends just the touched channel's parameters, plus a
        /// few shared ones, to UpdateAbstractParameters.
        /// </summary>
        private void OnUpdatedProperties(PluginPropertyChangedEventArgs e)
        {
            foreach (PluginProperty updatedProperty in e.UpdatedProperties)
            {
                // StartsWith is used here, while the channel test below uses Equals. Both ignore
                // case.
                if (updatedProperty.Name.StartsWith("NoOfFilterStages", StringComparison.InvariantCultureIgnoreCase))
                {
                    _filterStages = Convert.ToInt32(updatedProperty.Value, System.Globalization.CultureInfo.InvariantCulture);
                    PinChangedEventArgs pinChangeFilterStage = UpdatePins();
                    NotifyPinChange(pinChangeFilterStage);
                }

                if (updatedProperty.Name.Equals("NoOfFilterChannels", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The old channel count decides below whether channels are added or removed.
                    var upFilterStages = _filterChannels;
                    _filterChannels = Convert.ToInt32(updatedProperty.Value, System.Globalization.CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinChangeFilterChannel = UpdatePins();
                    NotifyPinChange(pinChangeFilterChannel);

                    // Here the match is on "F{i}" without an underscore, and module coefficients
                    // are added only where none exist for that prefix.
                    for (int i = 0; i < _filterChannels; i++)
                    {
                        string stageName = "F" + i.ToString(System.Globalization.CultureInfo.CurrentCulture);

                        if (!_moduleParameters.Any(x => x.Name.Contains(stageName)))
                        {
                            AddAbstractedPinProperties(stageName);
                        }
                    }

                    // Only indices from the old count up to the new count minus one get fresh
                    // channel properties. For example, going from 2 to 4 adds F2_ and F3_.
                    if (upFilterStages < _filterChannels)
                    {
                        for (int i = upFilterStages; i < _filterChannels; i++)
                        {
                            AddNewChannel("F" + i.ToString(System.Globalization.CultureInfo.CurrentCulture) + "_");
                        }
                    }
                    else if (upFilterStages > _filterChannels)
                    {
                        // Removal mirrors OnNewProperties: indices above the new count are deleted
                        // from the top down and announced together.
                        PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                        for (int i = upFilterStages; i > _filterChannels; i--)
                        {
                            RemoveFilterStage(i, pluginPropertyChangedEventArgs);
                        }

                        NotifyPropertyChanged(pluginPropertyChangedEventArgs);
                    }
                }
            }

            // Stamps this instance's Uid on every module parameter. The cast requires every entry
            // to be a NumericParameter.
            _moduleParameters.ForEach(x => (x as NumericParameter).ModuleId = Uid);

            // The exact names are compared here. A batch that holds a count change skips the
            // partial update below.
            if (!e.UpdatedProperties.Any(t => t.Name == "NoOfFilterStages" || t.Name == "NoOfFilterChannels"))
            {
                UpdateAbstractParameters(e.UpdatedProperties);

                // The first updated name containing "F" sets which channel's parameters are sent.
                PluginProperty propertyOwner = e.UpdatedProperties.FirstOrDefault(x => x.Name.Contains("F"));
                if (!(propertyOwner is null))
                {
                    // The owner is the text before the first underscore. For example, "F2_B1"
                    // gives "F2".
                    string owner = propertyOwner.Name.Split('_')[0];

                    List<IParameter> parabs = _abstractedParameters.Where(x => x.Name.Contains(owner)).ToList();
                    List<IParameter> parmod = _moduleParameters.Where(x => x.Name.Contains(owner)).ToList();

                    // Adds the first two abstracted entries by position, whatever they are, to the
                    // partial list.
                    parabs.Add(_abstractedParameters.ElementAt(0));
                    parabs.Add(_abstractedParameters.ElementAt(1));

                    // SingleOrDefault gives null when NoOfFilterChannels is not among the
                    // abstracted parameters, and that null is added as is.
                    if (!parabs.Any(t => t.Name == "NoOfFilterChannels"))
                    {
                        parabs.Add(_abstractedParameters.SingleOrDefault(t => t.Name == "NoOfFilterChannels"));
                    }

                    // Sends the reduced abstracted list together with the owner's module
                    // parameters.
                    UpdateAbstractParameters(parabs, parmod);
                }
            }
        }

        /// <summary>
        /// Creates the five coefficient parameters of one stage with values B0 = 1 and the others
        /// 0. Each stage takes a block of five TargetMemory slots starting at 5 × stageIndex.
        /// </summary>
        private void AddAbstractedPinProperties(string stage)
        {
            // The stage index is read from the text after the "F" before the first underscore;
            // callers here pass names such as "F0" or "F1".
            int stageIndex = Convert.ToInt32(stage.Split('_')[0].Substring(1), System.Globalization.CultureInfo.CurrentCulture);
            // Inside these initializers, Name.Contains refers to the algorithm's own Name, not the
            // parameter's. If it contains "F", stage 1 gets B0 = 5, B1 = 6, B2 = 7, A1 = 8, A2 =
            // 9. Otherwise B0 = 7, B1 = 6, B2 = 5, A1 = 9, A2 = 8.
            NumericParameter g = new NumericParameter
            {
                Name = stage + "_B0",
                ModuleId = Uid,
                Value = 1,
                Offset = (uint)(Name.Contains("F5") || Name.Contains("F") ? 5 * stageIndex : 5 * stageIndex + 2),
                Mode = EPackageMode.ReadWrite,
                Group = "TargetMemory"
            };
            NumericParameter b1 = new NumericParameter
            {
                Name = stage + "_B1",
                ModuleId = Uid,
                Value = 0,
                Offset = (uint)(5 * stageIndex + 1),
                Mode = EPackageMode.ReadWrite,
                Group = "TargetMemory"
            };
            NumericParameter b2 = new NumericParameter
            {
                Name = stage + "_B2",
                ModuleId = Uid,
                Value = 0,
                Offset = (uint)(Name.Contains("F5") || Name.Contains("F") ? 5 * stageIndex + 2 : 5 * stageIndex),
                Mode = EPackageMode.ReadWrite,
                Group = "TargetMemory"
            };
            NumericParameter a1 = new NumericParameter
            {
                Name = stage + "_A1",
                ModuleId = Uid,
                Value = 0,
                Offset = (uint)(Name.Contains("F5") || Name.Contains("F") ? 5 * stageIndex + 3 : 5 * stageIndex + 4),
                Mode = EPackageMode.ReadWrite,
                Group = "TargetMemory"
            };
            NumericParameter a2 = new NumericParameter
            {
                Name = stage + "_A2",
                ModuleId = Uid,
                Value = 0,
                Offset = (uint)(Name.Contains("F5") || Name.Contains("F") ? 5 * stageIndex + 4 : 5 * stageIndex + 3),
                Mode = EPackageMode.ReadWrite,
                Group = "TargetMemory",
            };

            // Only the data format changes. The offsets are the same either way.
            if (isSigma300)
            {
                g.DataFormat = EDataFormat.Integer32;
                b1.DataFormat = EDataFormat.Integer32;
                b2.DataFormat = EDataFormat.Integer32;
                a1.DataFormat = EDataFormat.Integer32;
                a2.DataFormat = EDataFormat.Integer32;
            }

            // Appended in the order B0, B1, B2, A1, A2, which the later Single lookups by name do
            // not depend on.
            _moduleParameters.Add(g);
            _moduleParameters.Add(b1);
            _moduleParameters.Add(b2);
            _moduleParameters.Add(a1);
            _moduleParameters.Add(a2);

            // For an algorithm Name containing "F5", B2 and A1 swap places after creation. Stage 1
            // then ends as B0 = 5, B1 = 6, A1 = 7, B2 = 8, A2 = 9.
            if (Name.Contains("F5"))
            {
                (_moduleParameters.Single(t => t.Name == stage + "_B2") as NumericParameter).Offset = (uint)(5 * stageIndex + 3);
                (_moduleParameters.Single(t => t.Name == stage + "_A1") as NumericParameter).Offset = (uint)(5 * stageIndex + 2);
            }
        }

        /// <summary>
        /// Builds one batch of default properties for a channel prefix, runs it through this
        /// algorithm's Configure, and then notifies listeners. The nested Configure registers the
        /// coefficients before anyone else sees the batch.
        /// </summary>
        private void AddNewChannel(string channel)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // Only the exact prefix "F0" also adds the three global settings. Prefixes from the
            // resize handlers, such as "F1_", skip them.
            if (channel == "F0")
            {
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "NoOfFilterChannels",
                    Value = _filterChannels,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting,
                    Description = "Selects how many adjustable filter stages are In this algorithm.",
                    ItemSource = GenerateUIntCollection(1, PluginDefaults.FilterMaxStages)
                });

                args.NewProperties.Add(new PluginProperty
                {
                    Name = "NoOfFilterStages",
                    Value = _filterStages,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting,
                    Description = "Selects how many adjustable filter Channels are In this algorithm.",
                    ItemSource = GenerateUIntCollection(1, PluginDefaults.FilterMaxChannels)
                });

                args.NewProperties.Add(new PluginProperty()
                {
                    Name = "PrecisionType",
                    Value = PrecisionTypesSupported.ElementAt(0),
                    PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    Description = "Selects the precision type of the algorithm",
                    ItemSource = PrecisionTypesSupported.ToList<object>()
                });
            }

            // Each coefficient gets three properties: its value, a lower bound (_ExpSign) and an
            // upper bound (_Exp). For example, B0 gets the value 0 with bounds -15 and 15, which
            // OnNewProperties passes to AddNumericParam.
            args.NewProperties.Add(AddPluginProperty(channel + "_A2", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(channel + "_A2_ExpSign", -30, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(channel + "_A2_Exp", 30, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(channel + "_A1", 1000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(channel + "_A1_ExpSign", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(channel + "_A1_Exp", 96000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(channel + "_B2", 1.41, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(channel + "_B2_ExpSign", 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(channel + "_B2_Exp", 20, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(channel + "_B1", 1.41, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(channel + "_B1_ExpSign", 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(channel + "_B1_Exp", 11, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            args.NewProperties.Add(AddPluginProperty(channel + "_B0", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(channel + "_B0_ExpSign", -15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(channel + "_B0_Exp", 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // These names are built by appending to the prefix. "F0" gives "F0F0_FilterType",
            // which still contains "F0_FilterType" and so matches the filter type branch in
            // OnNewProperties.
            args.NewProperties.Add(AddPluginProperty(channel + "F0_FilterType", FilterTypes.IndexOf("LLSH"), EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(channel + "NormalChSel", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(channel + "MSel", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Configure runs before NotifyPropertyChanged, so the channel's parameters exist by
            // the time listeners get the notification.
            Configure(this, args);

            NotifyPropertyChanged(args);
        }

        /// <summary>
        /// stage is the one-based position, so the properties and parameters of index stage - 1 are
        /// removed. Deletions are added to the caller's shared args rather than announced here.
        /// </summary>
        private void RemoveFilterStage(int stage, PluginPropertyChangedEventArgs args)
        {
            // The trailing underscore keeps, for example, index 1 from matching "F11_..."
            // properties.
            List<PluginProperty> plProps =
                _pluginProperties.Where(x => x.Name.Contains("F" + (stage - 1).ToString(System.Globalization.CultureInfo.CurrentCulture) + "_")).ToList();
            if (plProps != null && plProps.Any())
            {
                plProps.ForEach(x => args.DeletedProperties.Add(x));
            }

            // Removes the same index from both parameter lists.
            UpdateAbstractedParametersRemove(stage - 1);
        }

        /// <summary>
        /// Drops every abstracted and module parameter whose name contains "F{stage}_".
        /// </summary>
        private void UpdateAbstractedParametersRemove(int stage)
        {
            // The Any checks only skip RemoveAll when nothing would match. The result is the same
            // either way.
            bool abstractedHasPin = _abstractedParameters.Any(x => x.Name.Contains($"F{stage.ToString(System.Globalization.CultureInfo.CurrentCulture)}_"));
            bool moduleHasPin = _moduleParameters.Any(x => x.Name.Contains($"F{stage.ToString(System.Globalization.CultureInfo.CurrentCulture)}_"));

            if (abstractedHasPin)
            {
                _abstractedParameters.RemoveAll(x => x.Name.Contains($"F{stage.ToString(System.Globalization.CultureInfo.CurrentCulture)}_"));
            }

            if (moduleHasPin)
            {
                _moduleParameters.RemoveAll(x => x.Name.Contains($"F{stage.ToString(System.Globalization.CultureInfo.CurrentCulture)}_"));
            }
        }

        /// <summary>
        /// Raises a compute event with both lists and the compute reference, then a tune event with
        /// the module list.
        /// </summary>
        private void UpdateAbstractParameters(List<IParameter> abstraced, List<IParameter> mod)
        {
            ComputeEventArgs args = new ComputeEventArgs(abstraced, mod, ComputeReference);
            NotifyComputeEvent(args);

            // Only the module parameters are passed to the tune event.
            NotifyTuneEvent(mod);

            // Transfer functions are recalculated only once pins exist. Earlier calls, such as the
            // first AddNewChannel from the constructor, skip it when there are no pins yet.
            if (_pinDefinitions.Any())
            {
                CalculateTF();
            }
        }

        /// <summary>
        /// Repositions existing pins, marks those beyond the counts as deleted, and creates missing
        /// ones. Each pin is sorted as a logic level input, a data input or an output. The args are
        /// passed to Configure and returned so the caller can notify.
        /// </summary>
        protected virtual PinChangedEventArgs UpdatePins()
        {
            // The locals are crossed over: stages holds _filterChannels (NoOfFilterChannels) and
            // channels holds _filterStages (NoOfFilterStages).
            var stages = _filterChannels;
            var channels = _filterStages;

            var totalInputs = _pinDefinitions.Count(x => x.IsTarget && x.DataType != EDataType.Logic);
            var totalOutputs = _pinDefinitions.Count(x => !x.IsTarget);
            var totalChannels = _pinDefinitions.Count(x => x.IsTarget && x.DataType == EDataType.Logic);

            // Level and data inputs share one column. For example, with stages 2 and channels 1,
            // xAxisSpacing = 1/4: the level pins sit at 0.25 and 0.5, the data input at 0.75, and
            // the output at 1/2 in the column at 1.
            var xAxisSpacing = 1.0 / ((stages + channels) + 1);
            var yAxisSpacing = 1.0 / (channels + 1);

            PinChangedEventArgs args = new PinChangedEventArgs();
            var j = 0;
            var k = 0;
            var l = 0;
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                PinDefinition item = _pinDefinitions[i];

                // The counter is incremented before the comparison, so the third level pin is
                // deleted when stages is 2.
                if (item.IsTarget && item.DataType == EDataType.Logic)
                {
                    item.RelativePosition = new Position(0, (j++ + 1) * xAxisSpacing);
                    if (j > stages)
                    {
                        args.DeletedPins.Add(item);
                    }
                    else
                    {
                        args.UpdatedPins.Add(item);
                    }
                }
                else if (item.IsTarget)
                {
                    // Data inputs are placed after all level input slots. They are kept only while
                    // their count stays within channels.
                    item.RelativePosition = new Position(0, (stages + k++ + 1) * xAxisSpacing);
                    if (k > channels)
                    {
                        args.DeletedPins.Add(item);
                    }
                    else
                    {
                        args.UpdatedPins.Add(item);
                    }
                }
                else
                {
                    // Outputs use their own spacing. Any output beyond channels is deleted.
                    item.RelativePosition = new Position(1, (l++ + 1) * yAxisSpacing);
                    if (l > channels)
                    {
                        args.DeletedPins.Add(item);
                    }
                    else
                    {
                        args.UpdatedPins.Add(item);
                    }
                }
            }

            // j counts every level pin seen, kept or deleted, so new level pins are made only when
            // fewer than stages exist.
            for (int i = j; i < stages; i++)
            {
                args.NewPins.Add(
                    new PinDefinition
                    {
                        Name = "Input_Level_" + i.ToString(System.Globalization.CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Logic,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * xAxisSpacing),
                        ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
                totalChannels++;
            }

            // New input/output pairs start from the number of outputs seen (l), not from the data
            // input count (k). Each new index gets one data input and one output.
            for (int j2 = l; j2 < channels; j2++)
            {
                args.NewPins.Add(
                    new PinDefinition
                    {
                        Name = "Input" + j2.ToString(System.Globalization.CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (stages + j2 + 1) * xAxisSpacing),
                        ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
                totalInputs++;
                args.NewPins.Add(
                    new PinDefinition
                    {
                        Name = "Output" + j2.ToString(System.Globalization.CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (j2 + 1) * yAxisSpacing),
                        ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
                totalOutputs++;
            }

            // The same args are both passed to Configure and returned to the caller for
            // NotifyPinChange.
            Configure(this, args);
            return args;
        }
        #endregion
    }
}
