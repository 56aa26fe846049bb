/*
 * Defines a processing block that exposes a configurable number of paired audio input and output
 * pins, plus a tap-count parameter written to module memory. The constructor seeds the tap and
 * input-count properties and runs them through Configure, the same route that later property edits
 * take. Configure hands each new or updated property to HandlePluginPropertyChange. An Inputs
 * change stores the count, rebuilds the pin layout in UpdatePins and announces it, while a tap
 * change copies the value and owning Uid into the parameters. When any property belongs to this
 * instance, ComputeAndTuneNotify runs afterwards.
 */
namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    using System;
    using System.Globalization;
    using System.Linq;
    using DortaTor.Plugins.Channels;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// The buffer gate algorithm.
    /// </summary>
    public abstract class BufferGate : BaseAlgorithm
    {
        /// <summary>
        /// The input count.
        /// </summary>
        private int inputCount;

        /// <summary>
        /// Initializes a new instance of the <see cref="BufferGate" /> class.
        /// </summary>
        public BufferGate()
        {
            // Starts at one pair. The Inputs property built below takes this value, so it must be
            // set before that property is created.
            inputCount = 1;

            // The tap parameter is registered here and again as the module parameter below, which
            // carries the memory-write layout (offset 0, 32-bit integer, initial value 1).
            this.AddNumericParam(LOC.Number_of_taps, true, default(double), 30, default(double));

            this._moduleParameters.Add(new NumericParameter
            {
                Name = LOC.Number_of_taps,
                Value = 1.0,
                ModuleId = this.Uid,
                Offset = 0,
                Mode = EPackageMode.MemWrite,
                DataFormat = TypeDefinitions.Data.EDataFormat.Integer32,
                Group = LOC.Functional
            });

            var configureProperties = new PluginPropertyChangedEventArgs();
            configureProperties.NewProperties.Add(this.AddPluginProperty(LOC.Number_of_taps, 0));
            configureProperties.NewProperties.Add(this.AddPluginProperty(LOC.Inputs, inputCount, usage: EPropertyUsage.Tune));
            // Running the seeded properties through Configure gives construction the same path as
            // later edits, so the Inputs entry sets inputCount and builds the first pin layout.
            this.Configure(this, configureProperties);

            // Single throws unless exactly one Inputs property exists in _pluginProperties at this
            // point.
            this._pluginProperties.Single(t => t.Name == LOC.Inputs).Description = LOC.The_Number_of_taps;
            // The UI choice list for the pair count comes from GenerateUIntCollection(1, 20).
            this._pluginProperties.Single(t => t.Name == LOC.Inputs).ItemSource = GenerateUIntCollection(1, 20);
        }

        /// <inheritdoc />
        public override string ComputeReference
        {
            get
            {
                // Compute and UI references are fixed literals, unlike the localized captions and
                // descriptions.
                return "AudioArithmeticAndLogic.BufferGate";
            }
        }

        /// <inheritdoc />
        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        /// <inheritdoc />
        public override int RepCount
        {
            get
            {
                if (this._pluginProperties.Any(t => t.Name == LOC.Inputs))
                {
                    // The stored value is converted with the invariant culture, whereas
                    // HandlePluginPropertyChange converts with the current culture.
                    return Convert.ToInt32(this._pluginProperties.FirstOrDefault(t => t.Name == LOC.Inputs).Value, CultureInfo.InvariantCulture);
                }

                // Before an Inputs property exists, zero repetitions are reported.
                return 0;
            }
        }

        /// <inheritdoc />
        public override string Caption
        {
            get
            {
                return LOC.Buffer;
            }
        }

        /// <inheritdoc />
        public override string UiReference
        {
            get
            {
                return "Process.BufferGate";
            }
        }

        /// <inheritdoc />
        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }

        /// <inheritdoc />
        public override string Documentation
        {
            get { return LOC.Documentation_BufferGate; }
        }

        /// <inheritdoc />
        public override string TreeHierarchy
        {
            get
            {
                return LOC.TreeHierarchy_ArithmeticAndLogic;
            }
        }

        /// <inheritdoc />
        public override string Description
        {
            get
            {
                return LOC.Description_BufferGate;
            }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // New and updated properties go through the same handler, new ones first.
            foreach (var pluginProperty in args.NewProperties)
            {
                HandlePluginPropertyChange(pluginProperty);
            }

            foreach (var pluginProperty in args.UpdatedProperties)
            {
                HandlePluginPropertyChange(pluginProperty);
            }

            // ComputeAndTuneNotify runs at most once per call, and only if at least one new or
            // updated property is owned by this instance.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == this.Uid) || args.NewProperties.Any(t => t.OwnerUid == this.Uid))
            {
                ComputeAndTuneNotify();
            }
        }

        /// <summary>
        /// Update plugin property value.
        /// </summary>
        /// <param name="pluginProperty">Plugin Property.</param>
        private void HandlePluginPropertyChange(PluginProperty pluginProperty)
        {
            // The Inputs name matches case-insensitively, while the tap name in the next branch
            // needs an exact ordinal match.
            if (pluginProperty.Name.Equals(LOC.Inputs, StringComparison.CurrentCultureIgnoreCase))
            {
                this.inputCount = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                // UpdatePins builds the change set and passes it to Configure itself; the same set
                // is then sent out through NotifyPinChange.
                var changes = this.UpdatePins();
                this.NotifyPinChange(changes);
            }
            else if (pluginProperty.Name == LOC.Number_of_taps)
            {
                (_abstractedParameters.SingleOrDefault(t => t.Name == pluginProperty.Name) as NumericParameter).Value = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.SingleOrDefault(t => t.Name == pluginProperty.Name) as NumericParameter).ModuleId = this.Uid;
                (_moduleParameters.SingleOrDefault(t => t.Name == LOC.Number_of_taps) as NumericParameter).ModuleId = this.Uid;
            }
        }

        /// <summary>
        /// Updates the pins.
        /// </summary>
        /// <returns>
        /// Pin update arguments.
        /// </returns>
        protected virtual PinChangedEventArgs UpdatePins()
        {
            var pinUpdates = new PinChangedEventArgs();

            // Target pins count as inputs and all other pins as outputs.
            int currentInputCount = 0;
            int currentOutputCount = 0;
            foreach (var pinDefinition in this._pinDefinitions)
            {
                if (pinDefinition.IsTarget)
                {
                    currentInputCount++;
                }
                else
                {
                    currentOutputCount++;
                }
            }

            // Update existing pins
            double spaceInputs = 1.0 / (this.inputCount + 1);
            // Both sides share the spacing 1/(inputCount+1), so pins spread evenly over the
            // height: with 3 pairs they sit at 0.25, 0.5 and 0.75.
            double spaceOutputs = 1.0 / (this.inputCount + 1);
            int pinIndex = -1;

            // Only the first min(inputCount, currentInputCount) inputs, in list order, are
            // repositioned. pinIndex carries the search forward so each pass finds the next target
            // after the previous one.
            for (int i = 0; i < Math.Min(this.inputCount, currentInputCount); i++)
            {
                for (int j = pinIndex + 1; j < this._pinDefinitions.Count; j++)
                {
                    if (this._pinDefinitions[j].IsTarget)
                    {
                        pinIndex = j;
                        break;
                    }
                }

                this._pinDefinitions[pinIndex].RelativePosition = new TypeDefinitions.Position(0, (i + 1) * spaceInputs);
                pinUpdates.UpdatedPins.Add(this._pinDefinitions[pinIndex]);
            }

            pinIndex = -1;
            // Outputs are placed on the right edge (x = 1) and inputs on the left (x = 0), using
            // the same forward search over non-target pins.
            for (int i = 0; i < Math.Min(this.inputCount, currentOutputCount); i++)
            {
                for (int j = pinIndex + 1; j < this._pinDefinitions.Count; j++)
                {
                    if (!this._pinDefinitions[j].IsTarget)
                    {
                        pinIndex = j;
                        break;
                    }
                }

                this._pinDefinitions[pinIndex].RelativePosition = new TypeDefinitions.Position(1, (i + 1) * spaceOutputs);
                pinUpdates.UpdatedPins.Add(this._pinDefinitions[pinIndex]);
            }

            // Add missing pins
            if (currentInputCount == currentOutputCount)
            {
                // New pins are added in pairs only when inputs and outputs are equal in number.
                // Names use the zero-based index, so growing from 1 to 3 pairs adds Input1/Output1
                // and Input2/Output2.
                for (int i = currentInputCount; i < this.inputCount; i++)
                {
                    // Each new pin registers its own AudioChannel name.
                    pinUpdates.NewPins.Add(new PinDefinition() { Name = LOC.Input + i.ToString(CultureInfo.CurrentCulture), PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new TypeDefinitions.Position(0, (i + 1) * spaceInputs), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
                    pinUpdates.NewPins.Add(new PinDefinition() { Name = LOC.Output + i.ToString(CultureInfo.CurrentCulture), PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new TypeDefinitions.Position(1, (i + 1) * spaceOutputs), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
                }
            }

            // Delete excess pins
            pinIndex = this._pinDefinitions.Count;
            // Excess inputs are taken from the end of the list backwards: with 4 inputs and
            // inputCount 2, the last two targets are listed. _pinDefinitions itself is not changed
            // here; the pins only go into DeletedPins.
            while (currentInputCount > this.inputCount)
            {
                for (int i = pinIndex - 1; i >= 0; i--)
                {
                    if (this._pinDefinitions[i].IsTarget)
                    {
                        pinIndex = i;
                        break;
                    }
                }

                pinUpdates.DeletedPins.Add(this._pinDefinitions[pinIndex]);
                currentInputCount--;
            }

            pinIndex = this._pinDefinitions.Count;
            // Excess outputs are picked the same way, searching backwards over non-target pins.
            while (currentOutputCount > this.inputCount)
            {
                for (int i = pinIndex - 1; i >= 0; i--)
                {
                    if (!this._pinDefinitions[i].IsTarget)
                    {
                        pinIndex = i;
                        break;
                    }
                }

                pinUpdates.DeletedPins.Add(this._pinDefinitions[pinIndex]);
                currentOutputCount--;
            }

            // The change set goes to the Configure overload that takes pin changes, and is then
            // returned so the caller can send the notification.
            this.Configure(this, pinUpdates);

            return pinUpdates;
        }
    }
}
