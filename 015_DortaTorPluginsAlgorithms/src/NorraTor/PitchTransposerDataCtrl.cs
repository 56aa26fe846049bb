/*
 * Declares a processing module whose constructor adds two control input pins and one control
 * output pin, then three plugin properties: a maximum harmonic frequency, a data bypass flag and a
 * transpose mode chosen from a list. Each batch goes through Configure, and new properties are
 * turned into two lists of numeric parameters. The abstracted list holds parameters with min and
 * max ranges. The module list holds values under module names such as block size and a precomputed
 * delta phi. Updated properties are passed to the base class's UpdateAbstractParameters. Every
 * Configure call ends with ComputeAndTuneNotify.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    public abstract class PitchTransposerDataCtrl : BaseAlgorithm
    {
        public PitchTransposerDataCtrl()
        {
            #region pins

            // The two pins created with true sit on the left edge (x = 0) at y = 0.33 and 0.66.
            // The pin created with false sits on the right edge (x = 1) at its middle. All three
            // are sent in one batch through the pin overload of Configure.
            var pinArgs = new PinChangedEventArgs();
            pinArgs.NewPins.Add(InsertPin(ModuleStrings.MODULE_SAMPLE_RATE, true, new Position(0, 0.33), EPinType.Analog, EDataType.Control));
            pinArgs.NewPins.Add(InsertPin(ModuleStrings.MODULE_BLOCK_SIZE, true, new Position(0, 2 * 0.33), EPinType.Analog, EDataType.Control));
            pinArgs.NewPins.Add(InsertPin(ModuleStrings.MODULE_DELAY, false, new Position(1, 0.5), EPinType.Analog, EDataType.Control));
            this.Configure(this, pinArgs);

            #endregion

            #region properties

            // The first two properties carry OwnerUid = Uid. That makes the Any check in Configure
            // true for this batch, so HandleAddedProperties runs for it.
            var propertyArgs = new PluginPropertyChangedEventArgs();

            propertyArgs.NewProperties.Add(new PluginProperty
            {
                Name = ModuleStrings.MAX_HARMONIC_FREQUENCY,
                Value = 300,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings
            });

            propertyArgs.NewProperties.Add(new PluginProperty
            {
                Name = ModuleStrings.MODULE_DATA_BYPASS,
                Value = true,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings
            });

            // This property sets no OwnerUid. Its default, MODE_VALUE, is entry 1 of the
            // ItemSource list, whose index comments give the 0 to 2 order of the choices.
            propertyArgs.NewProperties.Add(new PluginProperty
            {
                Name = ModuleStrings.MODULE_TRANSPOSE_MODE,
                Value =  ModuleStrings.MODE_VALUE,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = ModuleStrings.TRANSPOSE_MODE_DESCRIPTION,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                ItemSource = new List<object>
                {
                    ModuleStrings.MODE_DISABLED, //0
                    ModuleStrings.MODE_VALUE, //1
                    ModuleStrings.MODE_ESTIMATED //2
                }


            });
            Configure(this, propertyArgs);

            #endregion
        }

        public override string ComputeReference => Resource.PITCH_TRANSPOSER_DATA_CTRL;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => Resource.DataControl;

        public override string Description => Resource.DataControl;

        public override string UiReference => Resource.PITCH_TRANSPOSER_UI;

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => Resource.NorraTor;

        public override string Documentation => Resource.DOCUMENTATION_PATH + nameof(PitchTransposerDataCtrl) + ".html";

        /// <summary>
        /// Calls the base first and then does the local handling. ComputeAndTuneNotify runs at the
        /// end of every call, even when no property in args belongs to this module.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Once any new property is owned by this module, HandleAddedProperties walks all of
            // args.NewProperties, not only the owned ones.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                HandleAddedProperties(args);
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                HandleUpdatedProperties(args);
            }
            base.ComputeAndTuneNotify();
        }

        /// <summary>
        /// Both local lists are emptied after the base clear. A later batch of added properties
        /// then rebuilds them, rather than appending to stale entries.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Matches names without regard to case. Names that match none of the three branches add
        /// nothing. Each match appends, so a repeated property name adds its parameters again.
        /// </summary>
        private void HandleAddedProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var property in args.NewProperties)
            {

                // A block size property adds three entries: the block size itself with range 0 to
                // 4000, a copy of the maximum harmonic frequency property, and a module-level
                // block size entry.
                if (property.Name.Equals(ModuleStrings.MODULE_BLOCK_SIZE, StringComparison.CurrentCultureIgnoreCase))
                {

                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 0,
                        MaxValue = 4000
                    });

                    // Reads the value from the first stored property whose name contains
                    // MAX_HARMONIC_FREQUENCY and converts it with Convert.ToInt32. The default 300
                    // becomes 300. This copy has the range 1 to 100000.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = _pluginProperties.FirstOrDefault(x => x.Name.Contains(ModuleStrings.MAX_HARMONIC_FREQUENCY)).Name,
                        Value = Convert.ToInt32((_pluginProperties.FirstOrDefault(x => x.Name.Contains(ModuleStrings.MAX_HARMONIC_FREQUENCY))).Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 100000
                    });

                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = ModuleStrings.MODULE_BLOCK_SIZE,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (property.Name.Equals(ModuleStrings.MAX_HARMONIC_FREQUENCY, StringComparison.CurrentCultureIgnoreCase))
                {
                    // With the default value 300, this adds an abstracted parameter of 300.0 in
                    // the range 1 to 4000.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 4000
                    });

                    // The same property value is also stored, unconverted, as the module parameter
                    // PRECOMPUTED_DELTA_PHI in single-precision float format. The default
                    // therefore gives 300.0 here.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = ModuleStrings.PRECOMPUTED_DELTA_PHI,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        DataFormat = EDataFormat.SinglePrecisionFloat
                    });
                }
                else if (property.Name.Equals(ModuleStrings.MODULE_SAMPLE_RATE, StringComparison.CurrentCultureIgnoreCase))
                {
                    // Sample rate values are given the range -100 to 100. No module parameter is
                    // added for them.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = -100,
                        MaxValue = 100
                    });
                }
            }

        }

        /// <summary>
        /// Updated properties only refresh the abstracted parameters, through the base class. The
        /// module parameter list is left as it is.
        /// </summary>
        private void HandleUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            this.UpdateAbstractParameters(args.UpdatedProperties);
        }
    }
}
