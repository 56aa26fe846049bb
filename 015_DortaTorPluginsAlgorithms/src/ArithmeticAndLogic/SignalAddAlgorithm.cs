/*
 * Defines an addition node with a user-set number of audio inputs, whose pins follow that count.
 * The constructor publishes an "Inputs" property and passes it through Configure, which builds the
 * output pin and the input pins. A later update to that property makes Configure add, move or
 * delete input pins instead. CalculateTF walks the input pins' transfer functions, using RepCount
 * (read back from the "Inputs" property), and publishes the result on the output pin. In the pin
 * list, index 0 is always the output and indices 1 and up are the inputs.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    [ModuleId("A01002")]
    public abstract class SignalAddAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Current number of input pins, taken from the last "Inputs" value that Configure saw.
        /// </summary>
        private uint _inputCount;

        public SignalAddAlgorithm()
        {
            // A new node starts with two inputs.
            _inputCount = 2;
            var args = new PluginPropertyChangedEventArgs();

            args.NewProperties.Add(new PluginProperty
            {
                Name = "Inputs",
                Value = _inputCount,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Number of inputs to the Add node",
                ItemSource = GenerateUIntCollection(_inputCount, PluginDefaults.ArithmeticAndLogicMaxChannels),
            });

            // The property is owned by this node's Uid, so Configure takes its new-properties
            // branch and creates the output pin plus two input pins.
            Configure(this, args);
        }

        #region IPlugin Implementation Section
        public override string ComputeReference => null;
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Yields 0 until an "Inputs" property exists; otherwise its value is converted to int with
        /// invariant culture.
        /// </summary>
        public override int RepCount =>
            !this._pluginProperties.Any(t => t.Name == "Inputs")
                ? 0
                : Convert.ToInt32(this._pluginProperties.FirstOrDefault(t => t.Name == "Inputs")?.Value, CultureInfo.InvariantCulture);
        #endregion


        #region BaseAlgorithm Implementation Section
        /// <inheritdoc />
        protected override void CalculateTF()
        {
            var args = new TransferFunctionEventArgs(Uid);
            ComplexArray newTf = null, curTf = null;

            // Input i lives at pin index i + 1 because index 0 is the output pin.
            for (var i = 0; i < this.RepCount; i++)
            {
                // Unconnected inputs with no transfer function are skipped; if every input is
                // skipped, the output's transfer function is set to null.
                if (this._pinDefinitions[i + 1].TransferFunction == null)
                    continue;

                curTf = new ComplexArray(this._pinDefinitions[i + 1].TransferFunction);
                curTf += this._pinDefinitions[i + 1].TransferFunction;

                if (newTf == null)
                    newTf = new ComplexArray(curTf);

                var zero = new ComplexArray(curTf, 0d);

                newTf += zero * curTf;
            }

            // The output pin is the only pin sent in the event.
            this._pinDefinitions[0].TransferFunction = newTf;
            args.Pins.Add(this._pinDefinitions[0]);

            NotifyTransferFunctionEvent(args);
        }

        #endregion

        #region IAdi Implementation Section

        public override string Caption => "Add";
        public override string Description => "Adds several audio signals";
        public override string UiReference => "/DortaTor.Plugins.Algorithms.ArithmeticAndLogic.UI;component/SignalAddAlgorithmUi.xaml";
        public override string DefaultExpandedUiReference => string.Empty;
        public override string Documentation => "Documentation/Algorithms/ArithmeticAndLogic/SignalAddAlgorithm.htm";
        public override string TreeHierarchy => "Arithmetic and Logic";
        #endregion

        /// <summary>
        /// Runs the base handling first, then reacts only when at least one property in a list
        /// belongs to this node, and only to property names starting with "Inputs"
        /// (case-insensitive).
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any(i => i.OwnerUid == this.Uid))
            {
                foreach (var property in args.NewProperties)
                {
                    // The first property must belong to this node, but every "Inputs"-prefixed
                    // property in the list is then applied.
                    if (!property.Name.StartsWith("Inputs", StringComparison.InvariantCultureIgnoreCase))
                        continue;

                    _inputCount = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture);

                    // New properties rebuild the full pin set, output included, rather than
                    // adjusting existing pins.
                    var pinChange = CreatePinChange();
                    NotifyPinChange(pinChange);
                }
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == this.Uid))
            {
                foreach (var property in args.UpdatedProperties)
                {
                    if (!property.Name.StartsWith("Inputs", StringComparison.InvariantCultureIgnoreCase))
                        continue;

                    _inputCount = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture);

                    // Updated properties keep the existing pins and only reposition, add or remove
                    // inputs.
                    var pinChange = UpdateInputPins();
                    NotifyPinChange(pinChange);
                }
            }
        }

        /// <summary>
        /// Besides the base clearing, this also drops all pins and both parameter collections, so
        /// the node has no pins until pins are created again.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();

            this._pinDefinitions.Clear();
            this._abstractedParameters.Clear();
            this._moduleParameters.Clear();
        }

        #region private methods

        /// <summary>
        /// Method for creating the output pin and the input pins.
        /// </summary>
        /// <returns><see cref="PinChangedEventArgs"/> object.</returns>
        private PinChangedEventArgs CreatePinChange()
        {
            var pinChangedEventArgs = new PinChangedEventArgs();

            pinChangedEventArgs.NewPins.Add(new PinDefinition
            {
                Name = "Out",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                type = typeof(IChannel)
            });

            // Spreads the inputs evenly down the left edge. With two inputs yInc is 1/3, putting
            // In0 at y = 1/3 and In1 at y = 2/3, while Out sits at the right edge, y = 0.5.
            var yInc = 1d / (this._inputCount + 1d);

            for (var i = 0; i < this._inputCount; i++)
            {
                pinChangedEventArgs.NewPins.Add(new PinDefinition
                {
                    Name = "In" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0.0, (i + 1) * yInc),
                    ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // The pin change is passed through Configure before it is returned for notification.
            Configure(this, pinChangedEventArgs);

            return pinChangedEventArgs;
        }

        /// <summary>
        /// Update input pins
        /// </summary>
        /// <returns>PinChangedEventArgs</returns>
        private PinChangedEventArgs UpdateInputPins()
        {
            var pinChangedEventArgs = new PinChangedEventArgs();

            // The count excludes the output pin at index 0.
            var pinCount = this._pinDefinitions.Count - 1;
            var yInc = 1d / (this._inputCount + 1d);

            //reposition input pins
            for (int i = 0; i < Math.Min(this._inputCount, pinCount); i++)
            {
                this._pinDefinitions[i + 1].RelativePosition = new Position(0, (i + 1) * yInc);
                pinChangedEventArgs.UpdatedPins.Add(this._pinDefinitions[i + 1]);
            }

            //add or delete input pins to match the input count specified
            for (int i = pinCount; i < this._inputCount; i++)
            {
                pinChangedEventArgs.NewPins.Add(new PinDefinition
                {
                    Name = "In" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0.0, (i + 1) * yInc),
                    ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Removes surplus inputs from the end. With three inputs present and a count of 2,
            // only index 3 (In2) is deleted, and In0 and In1 move to y = 1/3 and 2/3. With a count
            // of 5, In3 and In4 are added at y = 4/6 and 5/6.
            for (int i = pinCount; i > this._inputCount; i--)
            {
                // The pins are removed only through the event's DeletedPins list; this method
                // itself does not remove them from _pinDefinitions.
                pinChangedEventArgs.DeletedPins.Add(this._pinDefinitions[i]);
            }

            // As in CreatePinChange, the event is passed through Configure before the caller sends
            // it.
            Configure(this, pinChangedEventArgs);

            return pinChangedEventArgs;
        }

        #endregion
    }
}
