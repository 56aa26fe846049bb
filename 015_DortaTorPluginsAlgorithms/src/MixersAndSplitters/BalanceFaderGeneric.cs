/*
 * Defines an abstract processing plugin that, once constructed, has a set of numeric module
 * parameters, matching user-setting properties, and six audio input and six audio output pins. The
 * constructor first builds three 21-point mapping tables. It then calls AddModuleParameter to
 * register the named parameters and their offsets, and after that passes the property batch and
 * the pin batch to two Configure overloads in turn. The property overload hands new and updated
 * properties to UpdateParameters before calling ComputeAndTuneNotify, so the initial property
 * batch ends in a recompute.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions;
using static DortaTor.TypeDefinitions.Plugins.EDataType;
using static DortaTor.TypeDefinitions.Plugins.EPinType;
using static DortaTor.TypeDefinitions.Plugins.EPluginPropertyType;
using static DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection;
using static DortaTor.TypeDefinitions.Plugins.EPropertyUsage;
using static DortaTor.TypeDefinitions.Plugins.EShapeCategory;
using S = DortaTor.Plugins.Algorithms.MixersAndSplitters.BalanceFaderStrings;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    /// <summary>
    /// Abstract, so only a subclass can be instantiated; the constructor below does all
    /// registration, so every subclass starts with the same parameters, properties and pins.
    /// </summary>
    public abstract class BalanceFaderGeneric : TypeDefinitions.Plugins.BaseAlgorithm
    {
        #region Local Variables
        /// <summary>
        /// Choices for the Channel_Count property; its first entry becomes the default Value, so
        /// First() throws if this list is ever empty.
        /// </summary>
        private IList<string> _numbers;
        /// <summary>
        /// 21 entries, the same count as the whole numbers from -10 to 10 allowed for the pan
        /// parameters: 1.0 for indices 0 to 10, then falling 0.1 per step to 0.0 at index 20, so
        /// index 15 gives 0.5.
        /// </summary>
        private readonly IList<double> _control_mapping_panType1;
        /// <summary>
        /// Mirror of the table above: rising 0.1 per step from 0.0 at index 0 to 1.0 at index 10,
        /// then holding 1.0 through index 20, so index 3 gives 0.3.
        /// </summary>
        private readonly IList<double> _control_mapping_panType2;
        /// <summary>
        /// Flat table, 21 entries all 1.0.
        /// </summary>
        private readonly IList<double> _control_mapping_panLevelType1;
        #endregion Local Variables

        public BalanceFaderGeneric()
        {
            #region Local variable Initializaton
            _numbers = new List<string> { S.Pan_Hard_Left, S.Pan_Hard_Right};
            _control_mapping_panType1 = new List<double>
            {
                1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0,0.9,0.8,0.7,0.6,0.5,0.4,0.3,0.2,0.1,0.0
            };
            _control_mapping_panType2 = new List<double>
            {
                0.0,0.1,0.2,0.3,0.4,0.5,0.6,0.7,0.8,0.9,1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0
            };
            _control_mapping_panLevelType1 = new List<double>
            {
                1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0,1.0
            };
            #endregion Local variable Initializaton

            // Runs before any Configure call, so the parameter definitions and offset entries are
            // already registered when the first property batch reaches UpdateParameters.
            AddModuleParameter();

            #region AddPluginProperty
            var modulePluginArgs = new PluginPropertyChangedEventArgs();
            modulePluginArgs.NewProperties.Add(
                AddPluginProperty("monoPanParam1", 0, PluginSpecific, UserSetting));

            modulePluginArgs.NewProperties.Add(
                AddPluginProperty("stereoPanParam1", 0, PluginSpecific, UserSetting));

            modulePluginArgs.NewProperties.Add(
                AddPluginProperty("controlmapping_panType2", _control_mapping_panType2, PluginSpecific, UserSetting));

            modulePluginArgs.NewProperties.Add(
                AddPluginProperty("controlmapping_panType1", _control_mapping_panType1, PluginSpecific, UserSetting));

            modulePluginArgs.NewProperties.Add(
                AddPluginProperty("controlmapping_panType3", _control_mapping_panType2, PluginSpecific, UserSetting));

            modulePluginArgs.NewProperties.Add(
                AddPluginProperty("controlmapping_panType4", _control_mapping_panType1, PluginSpecific, UserSetting));

            modulePluginArgs.NewProperties.Add(
                AddPluginProperty("controlmapping_panLevelType1", _control_mapping_panLevelType1, PluginSpecific, UserSetting));

            modulePluginArgs.NewProperties.Add(
                AddPluginProperty("controlmapping_panLevelType2", _control_mapping_panLevelType1, PluginSpecific, UserSetting));

            modulePluginArgs.NewProperties.Add(
                AddPluginProperty("controlmapping_panLevelType3", _control_mapping_panType1, PluginSpecific, UserSetting));

            modulePluginArgs.NewProperties.Add(
                AddPluginProperty("controlmapping_panLevelType4", _control_mapping_panType1, PluginSpecific, UserSetting));

            modulePluginArgs.NewProperties.Add(
                AddPluginProperty("controlmapping_balType1", _control_mapping_panType2, PluginSpecific, UserSetting));

            modulePluginArgs.NewProperties.Add(
                AddPluginProperty("controlmapping_balType2", _control_mapping_panType2, PluginSpecific, UserSetting));

            modulePluginArgs.NewProperties.Add(
                AddPluginProperty("controlmapping_balLevelType1", _control_mapping_panLevelType1, PluginSpecific, UserSetting));

            modulePluginArgs.NewProperties.Add(
                AddPluginProperty("controlmapping_balLevelType2", _control_mapping_panLevelType1, PluginSpecific, UserSetting));

            // Default 11 sits inside the 1 to 24 range given to the matching AddNumericParam call.
            modulePluginArgs.NewProperties.Add(
                AddPluginProperty("param_num_channels", 11, PluginSpecific, UserSetting));

            // Built with an object initializer so it can carry a Samelevel update direction, a
            // list of choices and a description; its Value is the first entry of _numbers.
            modulePluginArgs.NewProperties.Add(new PluginProperty
            {
                Name = S.Channel_Count,
                Value = _numbers.First().ToString(System.Globalization.CultureInfo.CurrentCulture),
                OwnerUid = Uid,
                PropertyType = PluginSpecific,
                UpdateDirection = Samelevel,
                PropertyUsage = UserSetting,
                ItemSource = _numbers.ToList<object>(),
                Description = S.Balance_Fader_Generic_Plugin_Property_Binding_Description
            });

            // Sends the whole property batch through the Configure override below, so all
            // properties are applied before a single ComputeAndTuneNotify.
            Configure(this, modulePluginArgs);
            #endregion AddPluginProperty

            #region InsertPin
            // Inputs sit on the left edge (x 0) and outputs on the right edge (x 1), each column
            // stepping y by 0.15 from 0.15 to 0.9, so each input shares its height with one
            // output, e.g. Left_Mon_In and Left_Scaled at 0.45.
            var diagramPluginArgs = new PinChangedEventArgs();
            diagramPluginArgs.NewPins.Add(InsertPin(S.Left_In, true, new Position(0, 0.15), Analog, EDataType.Audio));

            diagramPluginArgs.NewPins.Add(InsertPin(S.Right_In, true, new Position(0, 0.3), Analog, EDataType.Audio));

            diagramPluginArgs.NewPins.Add(InsertPin(S.Left_Mon_In, true, new Position(0, 0.45), Analog, EDataType.Audio));

            diagramPluginArgs.NewPins.Add(InsertPin(S.Right_Mon_In, true, new Position(0, 0.6), Analog, EDataType.Audio));

            // Balance and Level are declared exactly like the signal inputs, as analog audio pins.
            diagramPluginArgs.NewPins.Add(InsertPin(S.Balance, true, new Position(0, 0.75), Analog, EDataType.Audio));

            diagramPluginArgs.NewPins.Add(InsertPin(S.Level, true, new Position(0, 0.9), Analog, EDataType.Audio));

            diagramPluginArgs.NewPins.Add(InsertPin(S.Left_Out, false, new Position(1, 0.15), Analog, EDataType.Audio));

            diagramPluginArgs.NewPins.Add(InsertPin(S.Right_Out, false, new Position(1, 0.3), Analog, EDataType.Audio));

            diagramPluginArgs.NewPins.Add(InsertPin(S.Left_Scaled, false, new Position(1, 0.45), Analog, EDataType.Audio));

            diagramPluginArgs.NewPins.Add(InsertPin(S.Right_Scaled, false, new Position(1, 0.6), Analog, EDataType.Audio));

            diagramPluginArgs.NewPins.Add(InsertPin(S.Left_Mon_Out, false, new Position(1, 0.75), Analog, EDataType.Audio));

            diagramPluginArgs.NewPins.Add(InsertPin(S.Right_Mon_Out, false, new Position(1, 0.9), Analog, EDataType.Audio));

            // Uses the inherited Configure overload for PinChangedEventArgs, not the property
            // override below, so no UpdateParameters or ComputeAndTuneNotify call runs here.
            Configure(this, diagramPluginArgs);
            #endregion InsertPin
        }

        #region Properties
        /// <summary>
        /// Names the compute module and UI component that back this plugin;
        /// DefaultExpandedUiReference is empty.
        /// </summary>
        public override string ComputeReference => "BaseAlgorithms.vst3";
        public override EShapeCategory ShapeCategory => Processing;
        public override string Caption => S.Balance_Fader_Generic_Plugin_Caption;
        public override string UiReference => "BalanceFaderGeneric.svelte";
        public override string DefaultExpandedUiReference => string.Empty;
        public override string TreeHierarchy => S.Balance_Fader_Generic_Mixers_And_Splitters_Label;
        public override string Documentation => S.Balance_Fader_Generic_Plugin_Documentation;
        public override string Description => S.Balance_Fader_Generic_Plugin_Description;
        #endregion Properties

        #region Public Methods
        /// <summary>
        /// Base handling runs first. New properties are applied before updated ones, so an updated
        /// value for the same name is applied last. ComputeAndTuneNotify runs only after both sets
        /// are applied.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            UpdateParameters(args.NewProperties);
            UpdateParameters(args.UpdatedProperties);
            ComputeAndTuneNotify();
        }
        #endregion Public Methods

        #region Private Methods
        /// <summary>
        /// Each parameter is registered twice: once with a range or default table through
        /// AddNumericParam or AddNumericArrayParam, and once as a _moduleParameters entry carrying
        /// its fixed offset.
        /// </summary>
        private void AddModuleParameter()
        {
            // Both pan parameters range from -10 to 10 with default 0.
            AddNumericParam("monoPanParam1", true, -10, 10, 0);

            AddNumericParam("stereoPanParam1", true, -10, 10, 0);

            // Array parameters take their defaults from the shared tables; several names reuse the
            // same table.
            AddNumericArrayParam("controlmapping_panType2", true, _control_mapping_panType1);

            AddNumericArrayParam("controlmapping_panType1", true, _control_mapping_panType2);

            AddNumericArrayParam("controlmapping_panType3", true, _control_mapping_panType2);

            AddNumericArrayParam("controlmapping_panType4", true, _control_mapping_panType1);

            AddNumericArrayParam("controlmapping_panLevelType1", true, _control_mapping_panLevelType1);

            AddNumericArrayParam("controlmapping_panLevelType2", true, _control_mapping_panLevelType1);

            AddNumericArrayParam("controlmapping_panLevelType3", true, _control_mapping_panType1);

            AddNumericArrayParam("controlmapping_panLevelType4", true, _control_mapping_panType1);

            AddNumericArrayParam("controlmapping_balType1", true, _control_mapping_panType2);

            AddNumericArrayParam("controlmapping_balType2", true, _control_mapping_panType2);

            AddNumericArrayParam("controlmapping_balLevelType1", true, _control_mapping_panLevelType1);

            AddNumericArrayParam("controlmapping_balLevelType2", true, _control_mapping_panLevelType1);

            // Range 1 to 24 with default 11.
            AddNumericParam("param_num_channels", true, 1, 24, 11);

            // Offsets form one contiguous block. The two scalars take 0 and 1. The twelve 21-value
            // arrays start at 2 and step by 21 (2, 23, 44, … 233). param_num_channels follows at
            // 254 = 2 + 12 × 21. Inserting or resizing an array means shifting every later offset,
            // including 254.
            _moduleParameters.Add(new NumericParameter { Name = "monoPanParam1", Value = 0, ModuleId = Uid, Offset = 0 });

            _moduleParameters.Add(new NumericParameter { Name = "stereoPanParam1", Value = 0, ModuleId = Uid, Offset = 1 });

            // Added before the arrays in the list but placed last by offset, just past the final
            // array's range.
            _moduleParameters.Add(new NumericParameter { Name = "param_num_channels", Value = 0, ModuleId = Uid, Offset = 254 });

            // Each array slot spans 21 values, the gap between consecutive offsets, so a longer
            // Values array would run into the next entry's range.
            _moduleParameters.Add(new NumericArrayParameter { Name = "controlmapping_panType2", Values = new double[21], ModuleId = Uid, Offset = 2 });

            _moduleParameters.Add(new NumericArrayParameter { Name = "controlmapping_panType1", Values = new double[21], ModuleId = Uid, Offset = 23 });

            _moduleParameters.Add(new NumericArrayParameter { Name = "controlmapping_panType3", Values = new double[21], ModuleId = Uid, Offset = 44 });

            _moduleParameters.Add(new NumericArrayParameter { Name = "controlmapping_panType4", Values = new double[21], ModuleId = Uid, Offset = 65 });

            _moduleParameters.Add(new NumericArrayParameter { Name = "controlmapping_panLevelType1", Values = new double[21], ModuleId = Uid, Offset = 86 });

            _moduleParameters.Add(new NumericArrayParameter { Name = "controlmapping_panLevelType2", Values = new double[21], ModuleId = Uid, Offset = 107 });

            _moduleParameters.Add(new NumericArrayParameter { Name = "controlmapping_panLevelType3", Values = new double[21], ModuleId = Uid, Offset = 128 });

            _moduleParameters.Add(new NumericArrayParameter { Name = "controlmapping_panLevelType4", Values = new double[21], ModuleId = Uid, Offset = 149 });

            _moduleParameters.Add(new NumericArrayParameter { Name = "controlmapping_balType1", Values = new double[21], ModuleId = Uid, Offset = 170 });

            _moduleParameters.Add(new NumericArrayParameter { Name = "controlmapping_balType2", Values = new double[21], ModuleId = Uid, Offset = 191 });

            _moduleParameters.Add(new NumericArrayParameter { Name = "controlmapping_balLevelType1", Values = new double[21], ModuleId = Uid, Offset = 212 });

            // Last array, covering offsets 233 to 253 and ending just below param_num_channels at
            // 254.
            _moduleParameters.Add(new NumericArrayParameter { Name = "controlmapping_balLevelType2", Values = new double[21], ModuleId = Uid, Offset = 233 });
        }
        #endregion Private Methods
    }
}
