/*
 * Builds a merger node with one output pin and a user-settable number of input pins, and derives
 * the output's transfer function from the inputs' transfer functions. Setting the "Inputs"
 * property goes through Configure, which rebuilds or adjusts the pin list and then raises a
 * pin-change notification. The pin list is indexed so that entry 0 is the output and entries 1 to
 * n are the inputs. CalculateTF and both pin builders depend on that layout.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    /// <summary>
    /// Pin layout shared by every member: _pinDefinitions[0] is the output and _pinDefinitions[i +
    /// 1] is input i, so loops over inputs always offset by one.
    /// </summary>
    [ModuleId("A03001")]
    public abstract class MergerAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Input count last read from an "Inputs" property in Configure; it drives pin creation and
        /// spacing, while RepCount reads the stored property instead.
        /// </summary>
        private uint _inputs;

        public MergerAlgorithm()
        {
            _inputs = 2;
            
            // The default count is announced as a new property and passed to Configure, so
            // construction builds its pins through the same path as a user change.
            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(
                new PluginProperty
                {
                    Name = "Inputs",
                    Value = _inputs,
                    PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting |
                                    EPropertyUsage.UserSetting,
                    Description = "Input Count",
                    ItemSource = GenerateUIntCollection(_inputs, PluginDefaults.MixersAndSplittersMaxChannels)
                });
            
            Configure(this, args);
        }

        public override string ComputeReference => string.Empty;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// If no "Inputs" property is stored this returns 0, so CalculateTF loops zero times;
        /// Single throws if the name appears more than once.
        /// </summary>
        public override int RepCount { get { 
            if (!_pluginProperties.Any(testc => testc.Name == "Inputs")) { return 0; }
            return Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == "Inputs").Value, CultureInfo.CurrentCulture);
        }
        }

        protected override void CalculateTF()
        {
            TransferFunctionEventArgs args = new TransferFunctionEventArgs(Uid);

            // Stays null when every input transfer function is null, and that null is then written
            // to the output pin.
            ComplexArray csum = null;
            for (int i = 0; i < RepCount; i++)
            {
                if (_pinDefinitions[i + 1].TransferFunction != null)
                {
                    var ctemp = new ComplexArray(_pinDefinitions[i + 1].TransferFunction);
                    ctemp += _pinDefinitions[i + 1].TransferFunction;
                    // The first non-null input seeds the sum before its own product term is added.
                    if (csum == null)
                    {
                        csum = new ComplexArray(ctemp);
                    }
                    var num = new ComplexArray(ctemp,0d);
                    csum += (num * ctemp);
                }
            }

            // Only the output pin is reported in the event, since inputs are not changed here.
            _pinDefinitions[0].TransferFunction = csum;
            args.Pins.Add(_pinDefinitions[0]);
            NotifyTransferFunctionEvent(args);
        }

        public override string TreeHierarchy => "PROCESSING.MIX.ADD (+)";
        public override string Caption =>
             $"Adder";
        public override string Documentation => "MergerAlgorithm.md";

        public override string UiReference => "DortaTor.Systems.Controls.Mixers.AdderUserControl";
        
        public override string DefaultExpandedUiReference => string.Empty;

        public override string Description => "";

        /// <summary>
        /// New properties trigger a full pin rebuild, while updated properties trigger an
        /// incremental add, reposition and delete. Both paths run only when a property owned by
        /// this node is named "Inputs".
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args); 
            if (args.NewProperties.Any(i => (i.OwnerUid == Uid)))
            {
                if (args.NewProperties.Any(t => t.Name == "Inputs"))
                {
                    _inputs = Convert.ToUInt32(args.NewProperties.Single(t => t.Name == "Inputs").Value,
                        CultureInfo.CurrentCulture);
                    var arg1 = AddRemoveInputPins();
                    NotifyPinChange(arg1);
                }
            }

            if (args.UpdatedProperties.Any(i => (i.OwnerUid == Uid)))
            {
                if (args.UpdatedProperties.Any(t => t.Name == "Inputs"))
                {
                    _inputs = Convert.ToUInt32(args.UpdatedProperties.Single(t => t.Name == "Inputs").Value,
                        CultureInfo.CurrentCulture);
                    var arg2 = AddRemoveInputPinsBackwards();
                    NotifyPinChange(arg2);
                }
            }
        }

        /// <summary>
        /// Subclasses override these two hooks to change the type of every pin created, output and
        /// inputs alike.
        /// </summary>
        protected virtual EPinType GetPinType()
        {
            return EPinType.Analog;
        }

        protected virtual EDataType GetDataType()
        {
            return EDataType.Control;
        }

        /// <summary>
        /// Emits a fresh output pin and all _inputs input pins as new, then re-spaces the inputs
        /// that already exist and lists them as updated.
        /// </summary>
        private PinChangedEventArgs AddRemoveInputPins()
        {
            // Existing input count, excluding the output at index 0.
            var count = _pinDefinitions.Count - 1;
            PinChangedEventArgs args = new PinChangedEventArgs();
            args.NewPins.Add(
                new PinDefinition
                {
                    Name = $"Output",
                    PinType = GetPinType(),
                    DataType = GetDataType(),
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1.0, 0.5),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                }
            );

            // Spreads inputs evenly down the left edge; for 2 inputs the spacing is 1/3, placing
            // Input_0 at 0.333 and Input_1 at 0.667.
            double inputSpacing = 1.0 / (_inputs + 1.0);
            for (int i = 0; i < _inputs; i++)
            {
                args.NewPins.Add(
                    new PinDefinition
                    {
                        Name = $"Input_" + i,
                        PinType = GetPinType(),
                        DataType = GetDataType(),
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, (i + 1) * inputSpacing),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    }
                );
            }

            // Only indices present in both the old and new layouts can be repositioned in place.
            for (int i = 0; i < Math.Min(_inputs, count); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0.0, (i + 1) * inputSpacing);
                args.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }

            // The pin changes are applied locally before the caller broadcasts them via
            // NotifyPinChange.
            Configure(this, args);
            return args;
        }

        /// <summary>
        /// Applies a count change against the current pins: it re-spaces the existing inputs that
        /// survive, appends any missing ones and deletes the surplus ones from the end.
        /// </summary>
        private PinChangedEventArgs AddRemoveInputPinsBackwards()
        {

            PinChangedEventArgs args = new PinChangedEventArgs();

            var input = _pinDefinitions.Count - 1;
            double inputSpacing = 1.0 / (_inputs + 1.0);
            for (int i = 0; i < Math.Min(_inputs, input); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0.0, (i + 1) * inputSpacing);
                args.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }

            // Going from 2 to 3 inputs, spacing becomes 0.25: pins 1 and 2 move to 0.25 and 0.5,
            // and Input_2 is added at 0.75.
            for (int i = input; i < _inputs; i++)
            {
                args.NewPins.Add(
                    new PinDefinition
                    {
                        Name = $"Input_" + i,
                        PinType = GetPinType(),
                        DataType = GetDataType(),
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, (i + 1) * inputSpacing),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    }
                );
            }

            // Deletes from the highest index downward; going from 4 to 2 inputs removes
            // _pinDefinitions[4] and then _pinDefinitions[3].
            for (; input > _inputs; input--)
            {
                args.DeletedPins.Add(_pinDefinitions[input]);
            }

            Configure(this, args);
            return args;
        }
    }
}
