using System;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors
{
    /// <summary>
    /// RMS level detector over several inputs (the maximum and the average of their levels), one
    /// output. Its leaves (SharcXIRMSIpMaxAvg) generate the code from the log coefficients, the
    /// table size, the input count (RepCount) and the block size.
    /// </summary>
    public abstract class RMSIpMaxAvgAlgorithm : BaseAlgorithm
    {
        private const string NumberOfInputs = "NumberOfInputs";

        /// <summary>
        /// ToList copies these values into "_logcoeffs" at construction, so later writes to this
        /// array do not reach the parameter.
        /// </summary>
        protected double[] logcoeffs = { 0.86858896, 1.0857362, 1.4476482666666666, 2.1714724, 4.3429448 };

        /// <summary>
        /// This field is read only during construction, where "table" is created as TableSize zeros
        /// (33). Changing the field afterwards does not resize the table.
        /// </summary>
        protected uint TableSize = 33;

        protected RMSIpMaxAvgAlgorithm()
        {
            AddNumericArrayParam("_logcoeffs", false, logcoeffs.ToList());
            AddNumericArrayParam("table", false, new double[TableSize]);

            // One input and one output pin are added first. The NumberOfInputs property added next
            // makes the override below resize the inputs to its default of 2.
            var pins = new PinChangedEventArgs();
            pins.NewPins.Add(InsertPin(ComputePinUid(false, 0), true, new Position(0, 0.5)));
            pins.NewPins.Add(InsertPin(ComputePinUid(true, 0), false, new Position(1, 0.5)));
            Configure(this, pins);

            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(AddPluginProperty(NumberOfInputs, 2u));
            Configure(this, args);
            // Single throws unless exactly one NumberOfInputs property exists. The offered choices
            // come from GenerateUIntCollection(1, 20).
            _pluginProperties.Single(t => t.Name == NumberOfInputs).ItemSource = GenerateUIntCollection(1, 20);
        }

        /// <summary>
        /// Returns 0 until NumberOfInputs exists. After that, its value is converted with the
        /// invariant culture, and the conversion throws if the value is not convertible to int.
        /// </summary>
        public override int RepCount => _pluginProperties.Any(t => t.Name == NumberOfInputs) ? Convert.ToInt32(_pluginProperties.Single(t => t.Name == NumberOfInputs).Value, CultureInfo.InvariantCulture) : 0;

        public override string ComputeReference => string.Empty;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "RMS Input Max/Average";

        public override string UiReference => "RMSIpMaxAvg";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "Dynamic Processors";

        public override string Documentation => "RMS level detector over several inputs: the maximum and the average of their levels.";

        public override string Description => "RMS level of several inputs";

        /// <summary>
        /// A change of the input count rebuilds the input pins.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Only a new or updated NumberOfInputs rebuilds the pins, but every property change
            // still reaches ComputeAndTuneNotify.
            if (args.NewProperties.Concat(args.UpdatedProperties).Any(t => t.Name == NumberOfInputs))
            {
                NotifyPinChange(UpdateChannels(args, (uint)RepCount, true, false));
            }

            ComputeAndTuneNotify();
        }
    }
}
