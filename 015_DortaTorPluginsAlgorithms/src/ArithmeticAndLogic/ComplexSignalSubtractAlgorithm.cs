/*
 * Defines an abstract plug-in base that combines the transfer functions of a configurable number
 * of input pins into one output, adding the first input and subtracting the later ones. The
 * constructor creates a "Reps" property with value 2, and Configure turns its addition or update
 * into a fresh or resized pin list that is announced with NotifyPinChange. The output pin is added
 * first, so it occupies index 0, with inputs at indices 1 to Reps spaced evenly down the left
 * edge. CalculateTF loops over the inputs, skips those without a transfer function, writes the
 * result to the output pin and raises the transfer function event.
 */
using DortaTor.TypeDefinitions;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    #region Documentation
    /// <summary>
    /// BaseComplexSignalSubtractAlgorithm
    /// </summary>
    /// <PluginType>bc_algorithms</PluginType>
    /// <CaptionLabel>Subtract</CaptionLabel>
    /// <Category>Arithmetic and Logic</Category>
    /// <Description>Subtracts complex signals.</Description>
    /// <Language>C#</Language>
    /// <Framework>Net-Standard</Framework>
    /// <NameAlias>CPLX_SUB2;CPLX_SUB3;CPLX_SUB4;CPLX_SUB5;CPLX_SUB6;CPLX_SUB7;CPLX_SUB8;CPLX_SUB9;CPLX_SUB10</NameAlias>
    #endregion
    public abstract class ComplexSignalSubtractAlgorithm : BaseAlgorithm
    {
        #region --Properties--
        /// <summary>
        /// Input count used when laying out pins; it changes only when a "Reps" property passes
        /// through Configure, whereas RepCount reads the stored property.
        /// </summary>
        uint _reps = 2;
        #endregion

        #region --Constructor--
        /// <summary>
        /// The "Reps" choice list starts at the current value of 2 and runs to the shared channel
        /// maximum, so fewer than two inputs are not offered.
        /// </summary>
        public ComplexSignalSubtractAlgorithm()
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "Reps",
                Value = _reps,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Amount of output signals",
                ItemSource = BaseAlgorithm.GenerateUIntCollection(_reps, PluginDefaults.ArithmeticAndLogicMaxChannels)
            });
            // The property is owned by this module's Uid, so this call reaches the new-property
            // branch of Configure and creates the output and two inputs.
            Configure(this, args);
        }
        #endregion


        /// <summary>
        /// Compute Reference - SW Diagram only.
        /// </summary>
        public override string ComputeReference => null;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override int RepCount
        {
            get
            {
                // Without a "Reps" property the count is 0 and CalculateTF processes no input;
                // once this check passes, FirstOrDefault always finds the property.
                if (!_pluginProperties.Any(t => t.Name == "Reps")) return 0;

                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Reps").Value, CultureInfo.InvariantCulture);
            }
        }

        protected override void CalculateTF()
        {
            TransferFunctionEventArgs args = new TransferFunctionEventArgs(Uid);
            ComplexArray tot = null;
            ComplexArray tot2 = null;
            // Inputs are read at i + 1 because the output pin occupies index 0.
            for (int i = 0; i < RepCount; i++)
            {
                // Unset inputs are skipped; if every input is unset the output gets null.
                if (_pinDefinitions[i + 1].TransferFunction != null)
                {
                    tot2 = new ComplexArray(_pinDefinitions[i + 1].TransferFunction);
                    tot2 += _pinDefinitions[i + 1].TransferFunction;
                    if (tot == null)
                    {
                        tot = new ComplexArray(tot2);
                    }
                    ComplexArray complex = new ComplexArray(tot2, 0);
                    // The sign depends on position in the pin list, not on which inputs are set:
                    // only the first input is added and each later one subtracted, so if the first
                    // is unset, every contributing input is subtracted.
                    if (i == 0)
                        tot += complex * tot2;
                    else
                        tot -= complex * tot2;
                }
            }
            // The output pin carries the result and is the only pin placed in the event.
            _pinDefinitions[0].TransferFunction = tot;
            args.Pins.Add(_pinDefinitions[0]);
            NotifyTransferFunctionEvent(args);
        }

        public override String Caption => "Subtract";
        public override String Description => "Subtracts complex signals";
        public override String UiReference => "/ArtificeDuality.DortaTor.Plugins.Algorithms.ArithmeticAndLogic;component/UI/ComplexSignalSubtractAlgorithmUI.xaml";
        public override String DefaultExpandedUiReference => string.Empty;
        public override String Documentation => "https://modules.example/wiki/Subtract";
        public override String TreeHierarchy => BaseModule.ALGORITHM;

        #region --Methods--

        #region -SW + FPGA Methods-

        /// <summary>
        /// base.Configure handles the arguments first; the Reps test that follows is a
        /// case-insensitive prefix match, while RepCount looks for the exact name.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Property loops run only if at least one listed property is owned by this module.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.NewProperties)
                {
                    if (property.Name.StartsWith("Reps", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // A newly added Reps builds every pin from scratch, output included.
                        _reps = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture);
                        var list = AddIPinList();
                        NotifyPinChange(list);
                    }
                }
            }
            // An updated Reps adjusts the existing list, keeping the output pin and any inputs
            // that remain.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.UpdatedProperties)
                {
                    if (property.Name.StartsWith("Reps", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _reps = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture);
                        var list = UpdatePinList();
                        NotifyPinChange(list);
                    }
                }
            }
        }


        /// <summary>
        /// Runs the base cleanup, then empties pins and both parameter lists; _reps is not reset.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();

            _pinDefinitions.Clear();

            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Creates the output pin followed by one input per rep and returns the arguments so
        /// Configure can pass them to NotifyPinChange.
        /// </summary>
        PinChangedEventArgs AddIPinList()
        {
            PinChangedEventArgs pinListArgs = new PinChangedEventArgs();
            pinListArgs.NewPins.Add(new PinDefinition()
            {
                Name = "Output",
                PinType = EPinType.Control,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // Splits the edge into _reps + 1 gaps; with three inputs the step is 0.25 and they sit
            // at 0.25, 0.5 and 0.75.
            double spacePerPin = 1d / (_reps + 1d);
            for (int i = 0; i < _reps; i++)
            {
                pinListArgs.NewPins.Add(new PinDefinition()
                {
                    Name = "Input" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Control,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 1) * spacePerPin),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                }
                                         );
            }
            // The new pins are run through Configure before they are returned.
            Configure(this, pinListArgs);
            return pinListArgs;
        }

        /// <summary>
        /// Adjusts existing inputs to the new _reps: kept ones are repositioned, missing ones
        /// created, surplus ones listed for deletion.
        /// </summary>
        PinChangedEventArgs UpdatePinList()
        {
            PinChangedEventArgs pinListArgs = new PinChangedEventArgs();

            // Current input count, excluding the output pin.
            int oldC = _pinDefinitions.Count - 1;

            double spacePerPin = 1d / (_reps + 1d);
            // Kept inputs take the new spacing; shrinking from 5 to 3 inputs moves inputs 1 to 3
            // to 0.25, 0.5 and 0.75.
            for (int i = 0; i < Math.Min(_reps, oldC); i += 1)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0, (i + 1) * spacePerPin);
                pinListArgs.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }
            // New inputs are numbered from the old count, so growing from 3 to 5 adds Input3 and
            // Input4 at about 0.67 and 0.83.
            for (int i = oldC; i < _reps; i += 1)
            {
                pinListArgs.NewPins.Add(new PinDefinition()
                {
                    Name = "Input" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Control,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 1) * spacePerPin),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                }
                                       );
            }
            // Surplus inputs are gathered from the top index down; shrinking from 5 to 3 lists
            // entries 5 and 4.
            for (; oldC > _reps; oldC -= 1)
            {
                pinListArgs.DeletedPins.Add(_pinDefinitions[oldC]);
            }
            // The changes pass through Configure before the caller hands them to NotifyPinChange.
            Configure(this, pinListArgs);
            return pinListArgs;
        }
        #endregion

        #endregion
    }
}
