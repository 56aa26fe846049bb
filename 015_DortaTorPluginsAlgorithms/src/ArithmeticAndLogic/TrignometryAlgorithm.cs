/*
 * Base for a one-input, one-output trigonometric node that registers its pins, its operator and
 * numeric settings in the constructor. It keeps these settings in three forms: abstracted
 * parameters with bounds, module parameters with fixed offsets, and plugin properties. The module
 * parameters must exist before their offsets are set. The constructor then feeds the plugin
 * properties through Configure. Configure passes new and updated properties to UpdateParameters
 * and then calls ComputeAndTuneNotify.
 */
using System;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    /// <summary>
    /// Base class for TrignometryAlgorithm
    /// </summary>
    public abstract class TrignometryAlgorithm : BaseAlgorithm
    {
        #region Constructors
        public TrignometryAlgorithm()
        {
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
            // Both pins sit at mid height, input on the left edge and output on the right.
            pinChangedEventArgs.NewPins.Add(InsertPin("Input", true, new Position(0, 0.5), EPinType.Analog, EDataType.Control));
            pinChangedEventArgs.NewPins.Add(InsertPin("Output", false, new Position(1, 0.5), EPinType.Analog, EDataType.Control));
            // This goes to the pin overload of Configure; the property override below is first
            // reached at the end of the constructor.
            Configure(this, pinChangedEventArgs);

            // The value lists operator names in three parenthesised groups, matching the Operator
            // plugin property added below.
            _abstractedParameters.Add(new StringParameter
                { Name = "Operator", Value = "(AsinX:CosinX:TanX):(sinXAsin:cosXAcos:tanXAtan):(sinHXAsinh:cosHXAcosh:tanHXAtanh)" });
            AddNumericParam("Range", true, -16, 16, 1.0);
            AddNumericParam("Chunks", true, -16, 16, 1.0);
            AddNumericParam("Phase (deg)", true, 0, 360, 0);
            AddNumericParam("Intercept", true, -16, 16, 0);

            // Each module parameter must be added before its offset is set. Single throws if a
            // name is missing or repeated, and a non-numeric match would fail on the cast.
            AddNumericModuleParam("Operator", 0);
            AddNumericModuleParam("Range", 1);
            AddNumericModuleParam("Chunks", 1);
            AddNumericModuleParam("Phase (deg)", 0);
            AddNumericModuleParam("Intercept", 0);

            (_moduleParameters.Single(t => t.Name == "Operator") as NumericParameter).Offset = 0;
            (_moduleParameters.Single(t => t.Name == "Range") as NumericParameter).Offset = 1;
            (_moduleParameters.Single(t => t.Name == "Phase (deg)") as NumericParameter).Offset = 2;
            (_moduleParameters.Single(t => t.Name == "Chunks") as NumericParameter).Offset = 3;
            (_moduleParameters.Single(t => t.Name == "Intercept") as NumericParameter).Offset = 4;

            // Collects one property per setting so a single Configure call can apply them all.
            PluginPropertyChangedEventArgs pluginChangedEventArgs = new PluginPropertyChangedEventArgs();

            pluginChangedEventArgs.NewProperties.Add(AddPluginProperty("Operator",
                "(AsinX:CosinX:TanX):(sinXAsin:cosXAcos:tanXAtan):(sinHXAsinh:cosHXAcosh:tanHXAtanh)", EPluginPropertyType.PluginSpecific,
                EPropertyUsage.Tune));

            pluginChangedEventArgs.NewProperties.Add(AddPluginProperty("Range", 1, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.Tune));

            pluginChangedEventArgs.NewProperties.Add(AddPluginProperty("Chunks", 1, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.Tune));

            pluginChangedEventArgs.NewProperties.Add(AddPluginProperty("Phase (deg)", 0, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.Tune));

            pluginChangedEventArgs.NewProperties.Add(AddPluginProperty("Intercept", 0, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.Tune));

            // Runs the Configure override over these new properties, so parameters are updated and
            // tuning is notified once construction ends.
            Configure(this, pluginChangedEventArgs);
        }
        #endregion

        #region IPlugin Properties

        /// <inheritdoc />
        public override string ComputeReference => "Hysteresis";

        /// <inheritdoc />
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <inheritdoc />
        public override string Caption => "Relational";

        /// <inheritdoc />
        public override string UiReference => "ArithLog/MathOperationAlgo.xaml";

        /// <inheritdoc />
        public override string DefaultExpandedUiReference => string.Empty;

        /// <inheritdoc />
        public override string Documentation => @"{""Documentation"":{""Algorithm"":""Trignometry"":""Check implementation"":""Simulation"",""Document purpose"":""Apply Trignometry module""}}";

        /// <inheritdoc />
        public override string TreeHierarchy => @".\ArithmeticAndLogicOperators";

        /// <inheritdoc />
        public override string Description => "";

        #endregion

        #region Public Methods

        ///<inheritdoc/>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // New properties are applied before updated ones, so when both batches carry the same
            // name, the updated value is kept.
            UpdateParameters(args.NewProperties);
            UpdateParameters(args.UpdatedProperties);
            // Runs once per Configure call, after both property batches have been applied.
            ComputeAndTuneNotify();
        }

        #endregion
    }
}
