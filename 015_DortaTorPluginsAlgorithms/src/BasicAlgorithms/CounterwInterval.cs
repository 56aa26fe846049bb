/*
 * Defines an abstract counter-with-interval block with two logic inputs (count input and reset)
 * and one logic output. It also has three plugin properties seeded from the private fields: init
 * count 0, max saturation 1000 and mod saturation 50. Configure acts only when some property in
 * the event belongs to this instance. New properties are turned into abstract parameters with UI
 * ranges and Integer32 module parameters. Updated properties refresh only the abstract ones.
 * ClearProperties empties both parameter lists so a later pass of new properties can rebuild them.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using System;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{

    public abstract class CounterwInterval : BaseAlgorithm
    {
        /// <summary>
        /// Seed for the init count property; it holds its default 0 when the constructor reads it.
        /// </summary>
        private double _counter;
        /// <summary>
        /// Seed for the max saturation property; 1000 lies inside that parameter's 0 to 134217727
        /// range.
        /// </summary>
        private double _intervalCount = 1000;
        /// <summary>
        /// Seed for the mod saturation property; 50 is exactly the top of that parameter's 0 to 50
        /// range.
        /// </summary>
        private double _resetCount = 50;

        public CounterwInterval()
        {
            // Pins
            var pinChangedEventArgs = new PinChangedEventArgs();
            
            // Inputs sit on the left edge at one and two thirds of the height and the output on
            // the right edge at mid height; the Boolean argument is true only for the two inputs.
            pinChangedEventArgs.NewPins.Add(InsertPin(BasicAlgorithmsResources.CounterwInterval_Input, true, new Position(0, 0.33), EPinType.Analog, EDataType.Logic));
            pinChangedEventArgs.NewPins.Add(InsertPin(BasicAlgorithmsResources.CounterwInterval_counter_interval_channel_reset, true, new Position(0, 0.66), EPinType.Analog, EDataType.Logic));
            pinChangedEventArgs.NewPins.Add(InsertPin(BasicAlgorithmsResources.CounterwInterval_Output, false, new Position(1, 0.5), EPinType.Analog, EDataType.Logic));

            Configure(this, pinChangedEventArgs);


            // PluginProperties
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();

            // OwnerUid is set to this instance's Uid so the owner checks in Configure accept these
            // properties.
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = BasicAlgorithmsResources.CounterwInterval_InitCount,
                Value = _counter,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = BasicAlgorithmsResources.CounterwInterval_MaxIntegerSaturation,
                Value = _intervalCount,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = BasicAlgorithmsResources.CounterwInterval_ModIntegerSaturation,
                Value = _resetCount,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Sends the three seeded properties through the override below, which builds the
            // abstract and module parameters for them.
            Configure(this, pluginPropertyChangedEventArgs);
        }

        public override string ComputeReference => BasicAlgorithmsResources.CounterwInterval_ComputeReference;
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        public override string Caption => BasicAlgorithmsResources.CounterwInterval_Caption;
        public override string UiReference => BasicAlgorithmsResources.CounterwInterval_UiReference;
        public override string DefaultExpandedUiReference => string.Empty;
        public override string TreeHierarchy => BasicAlgorithmsResources.CounterAlgorithm_TreeHierarchy;
        public override string Documentation => BasicAlgorithmsResources.CounterAlgorithm_Documentation;
        public override string Description => BasicAlgorithmsResources.CounterwInterval_Description;

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The owner check only decides whether to enter; NewProperties then walks every new
            // property in the event, whatever its owner.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                NewProperties(args);
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                UpdatedProperties(args);
            }
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clearing both lists after the base clear means the next NewProperties pass adds
        /// parameters to empty lists instead of appending duplicates.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();

            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Matches each property name case-insensitively under the current culture, and unknown
        /// names are skipped. A match appends one abstract parameter with a UI range and one
        /// Integer32 module parameter named with the matching _Module resource. Add always appends,
        /// so seeing the same name twice without ClearProperties leaves two entries.
        /// </summary>
        private void NewProperties(PluginPropertyChangedEventArgs i)
        {
            foreach (var pluginProperty in i.NewProperties)
            {
                if (pluginProperty.Name.Equals(BasicAlgorithmsResources.CounterwInterval_InitCount,
                    StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = pluginProperty.Name,
                        Value = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 0,
                        MaxValue = 268435453
                    });

                    // The init count branch also adds an interval channel parameter (range 1 to
                    // 100000). It takes the first plugin property whose name contains the interval
                    // channel resource and converts its value to Int32. If no such property exists
                    // yet, FirstOrDefault yields null and reading Name throws
                    // NullReferenceException.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = _pluginProperties.FirstOrDefault(x => x.Name.Contains(BasicAlgorithmsResources.CounterwInterval_IntervalChannel)).Name,
                        Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains(BasicAlgorithmsResources.CounterwInterval_IntervalChannel)).Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 100000
                    });

                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = BasicAlgorithmsResources.CounterwInterval_InitCount_Module,
                        Value = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        DataFormat = EDataFormat.Integer32
                    });
                }
                else if (pluginProperty.Name.Equals(BasicAlgorithmsResources.CounterwInterval_MaxIntegerSaturation,
                    StringComparison.CurrentCultureIgnoreCase))
                {
                    // Max saturation is bounded 0 to 134217727, that is 2^27 − 1, the same ceiling
                    // CounterAlgorithm uses.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = pluginProperty.Name,
                        Value = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 0,
                        MaxValue = 134217727
                    });

                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = BasicAlgorithmsResources.CounterwInterval_MaxIntegerSaturation_Module,
                        Value = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        DataFormat = EDataFormat.Integer32
                    });
                }
                else if (pluginProperty.Name.Equals(BasicAlgorithmsResources.CounterwInterval_ModIntegerSaturation,
                    StringComparison.CurrentCultureIgnoreCase))
                {
                    // Mod saturation is bounded 0 to 50, so the seeded default of 50 sits at the
                    // top of the range.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = pluginProperty.Name,
                        Value = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 0,
                        MaxValue = 50
                    });

                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = BasicAlgorithmsResources.CounterwInterval_ModIntegerSaturation_Module,
                        Value = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        DataFormat = EDataFormat.Integer32
                    });
                }
            }
        }

        /// <summary>
        /// Only abstract parameters are refreshed here; module parameters keep the values they got
        /// when created in NewProperties.
        /// </summary>
        private void UpdatedProperties(PluginPropertyChangedEventArgs i)
        {
            UpdateAbstractParameters(i.UpdatedProperties);
        }
    }
}
