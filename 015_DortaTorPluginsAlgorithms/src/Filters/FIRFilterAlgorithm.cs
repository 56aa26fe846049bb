namespace DortaTor.Plugins.Algorithms.Filters
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using TypeDefinitions;
    using TypeDefinitions.Data;
    using TypeDefinitions.Events;
    using TypeDefinitions.Parameters;
    using TypeDefinitions.Plugins;
    using Channels;

    /// <summary>
    /// This FIR Filter algorithm models a finite impulse response filter whose coefficients can be configured.
    /// </summary>
    [ModuleId("A10002")]
    public abstract class FIRFilterAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Precision Types List.
        /// </summary>
        private readonly Collection<string> _firPrecisionTypes = new Collection<string> { "Double", "Single" };

        /// <summary>
        /// Holds the number of pins to be displayed at one side.
        /// </summary>
        private int _pinCount = 1;

        /// <summary>
        /// Initialize a new instance of <see cref="FIRFilterAlgorithm"/>
        /// </summary>
        public FIRFilterAlgorithm()
        {

            _precisionTypes.Clear();

            _precisionTypes.AddRange(_firPrecisionTypes);

            var args = new PluginPropertyChangedEventArgs();

            // The property defaults below go through Configure, which builds the tuning and module
            // parameters from them.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "Rep Count",
                Value = 10,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });

            // The default coefficients are a single 1 followed by nine zeros. Their count of 10
            // matches the default "Rep Count", so every tap has a coefficient.
            var tempFIRValues = new List<double>();
            tempFIRValues.Add(1);
            for (int i = 1; i < 10; i++)
            {
                tempFIRValues.Add(Convert.ToDouble("0", CultureInfo.CurrentCulture));
            }

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "FIR Values",
                Value = tempFIRValues,
                PropertyUsage = EPropertyUsage.Tune,
                PropertyType = EPluginPropertyType.PluginSpecific
            });

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "Optimal Length",
                Value = false,
                PropertyUsage = EPropertyUsage.Tune,
                PropertyType = EPluginPropertyType.PluginSpecific
            });


            Configure(this, args);
        }

        /// <summary>
        /// Gets the computed reference to indicate which module this can work withZ
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                return "ScalarAlgorithm";

            }
        }

        /// <summary>
        /// Gets value indicating shape category
        /// </summary>
        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }



        /// <summary>
        /// Gets number of reps. Return 0 if the <see cref="PluginProperty"/> is not available.
        /// </summary>
        public override int RepCount
        {
            get
            {
                // This returns 0 when the property is absent, so callers can loop on RepCount
                // without a null check.
                if (!_pluginProperties.Any(t => t.Name == "Improvement"))
                {
                    return 0;

                }

                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Improvement").Value, CultureInfo.InvariantCulture);
            }
        }


        /// <summary>
        /// To be used by derived-classes to Calculate the transfer function of this <see cref="FIRFilterAlgorithm"/> for the List of PinDefinitions
        /// Transfer function ofthe Algorithm = TF of X * (Z power -K ).
        /// </summary>
        protected override void CalculateTF()
        {
            TransferFunctionEventArgs args = new TransferFunctionEventArgs(Uid);

            ComplexArray[] z_k = null;

            // RepCount reads the "Improvement" property, which also sets the pin count, so each
            // rep owns one input/output pin pair. Without that property the loop never runs and
            // the event is raised with no pins.
            for (int i = 0; i < RepCount; i++)
            {
                // Pins are paired in creation order: index 2*i is the rep's input (target) pin and
                // 2*i+1 its output (source) pin. Upgrade appends new pins in that same
                // target-then-source order, which keeps the pairing valid.
                if (_pinDefinitions.Count > 2 * i && _pinDefinitions[2 * i].TransferFunction != null) // the algorithm has 2 pins per rep. need to check if there are enough pins.
                {
                    ComplexArray xZ = new ComplexArray(_pinDefinitions[2 * i].TransferFunction);//main pin of a particular rep.

                    // The tap count comes from "Rep Count" (default 10), not from RepCount. Every
                    // coefficient index below 0..count-1 must exist in "FIR Values", or the
                    // indexing further down throws.
                    int z_toThePowerK = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Rep Count").Value, CultureInfo.InvariantCulture);

                    // The delay terms depend only on the frequency grid, so they are rebuilt only
                    // when the tap count differs from the cached array's length.
                    if (z_k == null || z_k.Length != z_toThePowerK)
                    {
                        z_k = new ComplexArray[z_toThePowerK];
                        for (int j = 0; j < z_toThePowerK; j++)
                        {
                            // Entry j is z^-j on the input response's frequency grid. With 10
                            // taps this gives z^0 through z^-9.
                            z_k[j] = new ComplexArray(xZ, -1 * j);//Z^-j
                        }
                    }

                    // xZ was built by the grid-only constructor and is zero, so adding the input
                    // response makes it equal to X.
                    xZ = xZ + _pinDefinitions[2 * i].TransferFunction;//H(Z) for main pin

                    // The grid-only constructor gives a zero accumulator for the tap sum H(z).
                    var xZComplexArray = new ComplexArray(xZ);//this complexarray holds the H(z) for later multiplication with the target pin of a rep.

                    List<double> fIRValues = (_moduleParameters.FirstOrDefault(t => t.Name == "FIR Values") as NumericArrayParameter).Values.ToList();

                    for (int j = 0; j < z_toThePowerK; j++)
                    {
                        // This is the weighted tap sum. With the default coefficients {1, 0, …,
                        // 0}, only z^0 contributes, so the accumulator becomes 1.
                        xZComplexArray = xZComplexArray + z_k[j] * fIRValues[j];
                    }

                    // The output is the input times the filter response, X·H(z). With the default
                    // coefficients this equals the input.
                    _pinDefinitions[2 * i + 1].TransferFunction = xZ * xZComplexArray;

                    args.Pins.Add(_pinDefinitions[2 * i + 1]);
                }
            }

            // This is raised even when no pair qualified, so listeners always get a result,
            // possibly with no pins.
            NotifyTransferFunctionEvent(args);
        }



        #region IAnalysisAlgorithm attributes

        /// <summary>
        /// Gets the short name that identify this <see cref="FIRFilterAlgorithm"/>.
        /// </summary>
        public override string Caption
        {
            get
            {
                return "FIR Filter Algorithm";
            }
        }

        /// <summary>
        /// Gets the reference of the user interface that will be used to edit this instance of <see cref="FIRFilterAlgorithm"/>.
        /// </summary>
        public override string UiReference
        {
            get
            {
                return "BaseAlgorithms";
            }
        }

        /// <summary>
        /// Gets the default expanded user interface reference that shows detail UI related to this <see cref="FIRFilterAlgorithm"/>.
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the html documentation of this <see cref="FIRFilterAlgorithm"/>.
        /// </summary>
        public override string Documentation
        {
            get
            {
                return "Documentation/FIRFilterAlgorithmDocumentation.html";
            }
        }

        /// <summary>
        /// Gets the path location where this <see cref="FIRFilterAlgorithm"/> is shown in the hierarchy (tree view) of plugins.
        /// </summary>
        public override string TreeHierarchy
        {
            get
            {
                return "Apps/Filters";
            }
        }

        /// <summary>
        /// Gets the description of this <see cref="FIRFilterAlgorithm"/>.
        /// </summary>
        public override string Description
        {
            get
            {
                return "The FIR Filter Algorithm defines a filter with a coefficients. These coefficients can be configured by the user.";
            }
        }

        #endregion

        /// <inheritdoc/>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // New properties are handled before updated ones, because the update path looks
            // parameters up with Single and expects them to be registered already.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                UpdateforNew(args);
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                UpdateForUpToDate(args);
            }

            // This runs on every Configure call, even when neither list held properties owned by
            // this instance.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clears the parameters and properties handled by Tuner.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();

            // Pins and both parameter lists are emptied as well, so a later Configure starts from
            // no pins.
            _pinDefinitions.Clear();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Updates the algorithm when new properties were announced.
        /// </summary>
        /// <param name="args">Instance of <see cref="PluginPropertyChangedEventArgs"/> containing the event data.</param>
        private void UpdateforNew(PluginPropertyChangedEventArgs args)
        {
            foreach (var prop in args.NewProperties)
            {
                // Names are matched with Contains, so any property whose name includes one of
                // these texts is routed to that branch.
                if (prop.Name.Contains("Rep Count"))
                {
                    _abstractedParameters.Add(new NumericParameter() { Name = prop.Name, Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture), ModuleId = this.Uid });

                    // The numeric module parameter for the rep count exists only for names
                    // containing "Blackfin". In every case the abstracted parameter is still
                    // created.
                    if (Name.Contains("Blackfin"))
                    {
                        _moduleParameters.Add(new NumericParameter() { Name = prop.Name, Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture), ModuleId = Uid, DataFormat = TypeDefinitions.Data.EDataFormat.TargetDefined, Offset = 0 });
                    }

                }
                else if (prop.Name.Contains("Optimal Length"))
                {
                    _abstractedParameters.Add(new BooleanParameter() { Name = prop.Name, Value = Convert.ToBoolean(prop.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                }
                else if (prop.Name.Contains("FIR Values"))
                {
                    var doubleList = prop.Value as List<double>;

                    // Both parameters are built only from a non-empty list of doubles. Each
                    // receives its own list from ToList, so the two parameter objects never share
                    // one list instance.
                    if (doubleList != null && doubleList.Count > 0)
                    {
                        double[] doubleArray = new double[doubleList.Count];
                        for (int i = 0; i < doubleList.Count; i++)
                        {
                            doubleArray[i] = Convert.ToDouble(doubleList[i], CultureInfo.CurrentCulture);
                        }


                        NumericArrayParameter numericArrayParameter = new NumericArrayParameter() { Name = prop.Name, Values = doubleArray.ToList(), ModuleId = Uid };

                        NumericArrayParameter fir = new NumericArrayParameter() { Name = prop.Name, Values = doubleArray.ToList(), ModuleId = Uid, Offset = 0 };
                           

                        _abstractedParameters.Add(numericArrayParameter);
                        _moduleParameters.Add(fir);
                    }

                    // This relies on exactly one module parameter with this name. A second
                    // announcement of the same name, or none being added above, makes
                    // SingleOrDefault throw or return null.
                    if (Name.Contains("Blackfin"))
                    {
                        ((_moduleParameters.SingleOrDefault(t => t.Name == prop.Name) as NumericArrayParameter)).Offset = 1;
                    }
                    

                }
                else if (prop.Name.Contains("Improvement"))
                {

                    // Pins are reshaped as soon as this property is announced, so the pair count
                    // follows the value right away.
                    _pinCount = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinArgs = Upgrade();
                    NotifyPinChange(pinArgs);

                }
            }
        }

        /// <summary>
        /// Updates the algorithm when property informations were announced.
        /// </summary>
        /// <param name="args">Instance of <see cref="PluginPropertyChangedEventArgs"/> containing the event data.</param>
        private void UpdateForUpToDate(PluginPropertyChangedEventArgs args)
        {
            foreach (var prop in args.UpdatedProperties)
            {
                // The stored plugin property is updated first, so RepCount and CalculateTF read
                // the new value.
                if (_pluginProperties.Any(t => t.Name == prop.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == prop.Name).Value = prop.Value;
                }

                if (prop.Name.Contains("Rep Count"))
                {
                    (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).ModuleId = Uid;

                    // The module copy exists only for "Blackfin" names, hence the type check
                    // before touching it.
                    if ((_moduleParameters.SingleOrDefault(t => t.Name == prop.Name)) is NumericParameter)
                    {
                        (_moduleParameters.Single(t => t.Name == prop.Name) as NumericParameter).ModuleId = Uid;
                    }


                }
                else if (prop.Name.Contains("Optimal Length"))
                {
                    (_abstractedParameters.Single(t => t.Name == prop.Name) as BooleanParameter).Value = Convert.ToBoolean(prop.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == prop.Name) as BooleanParameter).ModuleId = Uid;


                }
                else if (prop.Name.Contains("FIR Values"))
                {
                    // Unlike the new-property path, this has no null or empty check, so the value
                    // must be a List<double>.
                    List<double> doubleList = prop.Value as  List<double>;

                    double[] doubleArray = new double[doubleList.Count];
                        for (int i = 0; i < doubleList.Count; i++)
                        {
                            doubleArray[i] = Convert.ToDouble(doubleList[i], CultureInfo.CurrentCulture);
                        }

                    (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericArrayParameter).Values = doubleArray.ToList();
                    (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericArrayParameter).ModuleId = Uid;

                    (_moduleParameters.Single(t => t.Name == prop.Name) as NumericArrayParameter).Values = doubleArray.ToList();
                    (_moduleParameters.Single(t => t.Name == prop.Name) as NumericArrayParameter).ModuleId = Uid;
                }
                else if (prop.Name.Contains("Improvement"))
                {
                    // Changing this value adds or removes pin pairs through Upgrade, and the
                    // change is then announced.
                    _pinCount = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinArgs = Upgrade();
                    NotifyPinChange(pinArgs);

                }


            }

            // This re-stamps this instance's Uid on every numeric module parameter after the
            // updates.
            SetOwnerships();
               
        }

        /// <summary>
        /// Upgrades the algorithm by shifting, added or deleting pins depending on the number
        /// of pins already.
        /// </summary>
        /// <returns><see cref="PinChangedEventArgs"/> containing the new or shifted <see cref="PinDefinition" />.</returns>
        private PinChangedEventArgs Upgrade()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();

            int targetpins = 0;
            int sourcepins = 0;
            foreach (var item in _pinDefinitions)
            {
                if (item.IsTarget)
                {
                    targetpins++;
                }
                else
                {
                    sourcepins++;
                }
            }

            // Pins are spread evenly over the side's height, excluding both ends. For example, 3
            // pins use a step of 0.25 and sit at 0.25, 0.5 and 0.75.
            double targetStep = 1.0 / (_pinCount + 1);
            double sourceStep = 1.0 / (_pinCount + 1);

            int pindex = -1;
            // The first min(pinCount, existing) target pins are repositioned in list order.
            // Targets sit on the left edge (x = 0) and sources on the right (x = 1).
            for (int i = 0; i < Math.Min(_pinCount, targetpins); i++)
            {
                for (int j = pindex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        pindex = j;
                        break;
                    }
                }
                _pinDefinitions[pindex].RelativePosition = new Position(0, (i + 1) * targetStep);
                args.UpdatedPins.Add(_pinDefinitions[pindex]);
            }
            pindex = -1;
            for (int i = 0; i < Math.Min(_pinCount, sourcepins); i++)
            {
                for (int j = pindex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        pindex = j;
                        break;
                    }
                }
                _pinDefinitions[pindex].RelativePosition = new Position(1, (i + 1) * sourceStep);
                args.UpdatedPins.Add(_pinDefinitions[pindex]);
            }

            // New pins are added only when the existing target and source counts match. Each
            // iteration appends a target followed by its source, preserving the 2*i / 2*i+1
            // pairing that CalculateTF relies on.
            if (targetpins == sourcepins)
            {
                for (int i = targetpins; i < _pinCount; i++)
                {
                    args.NewPins.Add(new PinDefinition()
                    {
                        Name = "TargetPin" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Complex,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * targetStep),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    args.NewPins.Add(new PinDefinition()
                    {
                        Name = "Pin" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Complex,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (i + 1) * sourceStep),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                }
            }

            // Surplus pins are chosen from the end of the list backwards, so the lowest-indexed
            // pairs survive. Here they are only listed in DeletedPins; _pinDefinitions is not
            // modified in this method.
            int pindex1 = _pinDefinitions.Count;

            while (targetpins > _pinCount)
            {
                for (int j = pindex1 - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        pindex1 = j;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[pindex1]);
                targetpins -= 1;
            }

            pindex1 = _pinDefinitions.Count;

            while (sourcepins > _pinCount)
            {
                for (int j = pindex1 - 1; j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        pindex1 = j;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[pindex1]);
                sourcepins -= 1;
            }

            // The pin changes are passed back through Configure before being returned, and callers
            // then also send them to NotifyPinChange.
            Configure(this, args);
            return args;
        }

        /// <summary>
        /// Sets the owner references of the <see cref="IParameter"/> if it is a <see cref="NumericParameter"/> or <see cref="NumericArrayParameter"/>.
        /// </summary>
        private void SetOwnerships()
        {
            foreach (IParameter item in _moduleParameters)
            {
                if (item is NumericParameter)
                {
                    (item as NumericParameter).ModuleId = Uid;
                }
                if (item is NumericArrayParameter)
                {
                    (item as NumericArrayParameter).ModuleId = Uid;
                }
            }
        }
    }

}
