/*
 * Describes a pitch transposer node with one input pin, one output pin and four user settings:
 * DataLength, DestinationFrequency, TransposeFactor and Simulate. Each property batch goes through
 * the Configure override. New settings owned by this plugin become range-bounded abstracted
 * parameters plus named module parameters, and updated ones go to UpdateAbstractParameters.
 * ComputeAndTuneNotify then runs. ClearProperties empties both parameter lists, because
 * ConfigureSetting only appends to them.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Data;
namespace DortaTor.Plugins.Algorithms.NorraTor
{
    public abstract class PitchTransposer: BaseAlgorithm
    {
        /// <summary>
        /// These three fields only seed the starting values of the matching plugin properties;
        /// nothing in this class reads them after the constructor.
        /// </summary>
        private int _tManagerFreqChangeInHz;
        private double _tManagerMinDataLengthInSamples;
        private double _tManagerTransposeFactor;
        public PitchTransposer()
        {
            _tManagerFreqChangeInHz = 100;
            _tManagerMinDataLengthInSamples = 300;
            _tManagerTransposeFactor = 1.0;
            var e = new PinChangedEventArgs();

            // The InsertPin flag is true only for the input. Both pins sit at mid-height, on the
            // left and right edges.
            e.NewPins.Add(InsertPin("Input", true, new Position(0.0, 0.5)));

            e.NewPins.Add(InsertPin("Output", false, new Position(1.0, 0.5)));

            Configure(this, e);

           
           
            var p = new PluginPropertyChangedEventArgs();

            // All four properties carry this plugin's Uid as OwnerUid, which is what lets the
            // Configure override below act on them.
            p.NewProperties.Add(new PluginProperty
            {
                Name = "DataLength",
                Value = _tManagerMinDataLengthInSamples,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            p.NewProperties.Add(new PluginProperty
            {
                Name = "DestinationFrequency",
                Value = _tManagerFreqChangeInHz,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            p.NewProperties.Add(new PluginProperty
            {
                Name = "TransposeFactor",
                Value = _tManagerTransposeFactor,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection =EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting

            });

            // Simulate has no branch in ConfigureSetting, so it produces no parameter there.
            p.NewProperties.Add(new PluginProperty
            {
                Name = "Simulate",
                Value = false,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting

            });
            
            Configure(this, p);
        }

        public override string ComputeReference => "RALDAREN#PitchTransposerAlg#1.0.0.1#";
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        public override string Caption => "Pitch Transposer";
        public override string UiReference => "RALDAREN#PitchTransposerAlg#1.0.0.1#true";
        public override string DefaultExpandedUiReference => string.Empty;
        public override string TreeHierarchy => "Operations\\Algorithms";
        public override string Documentation => "./Help/PitchTransposerAlg.md";
        public override string Description => "Pitch Transposer";


        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The OwnerUid test only decides whether the call happens. ConfigureSetting then walks
            // every new property in the args and picks entries by name alone.
            if (args.NewProperties.Any(w => w.OwnerUid == Uid)) {
                ConfigureSetting(args);
            }

            if (args.UpdatedProperties.Any(w => w.OwnerUid == Uid)) {
                ConfigureUpdated(args);
            }

            // Runs on every call, including batches with no property owned by this plugin.
            ComputeAndTuneNotify();
        }

        public override void ClearProperties()
        {
            base.ClearProperties();
            // Both lists are emptied here because ConfigureSetting adds entries without replacing
            // existing ones. A second pass over the same settings would otherwise leave
            // duplicates.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        private void ConfigureSetting(PluginPropertyChangedEventArgs i)
        {
            foreach (var plugProp in i.NewProperties) {

                // Names match ignoring case under the current culture. With the constructor's
                // values, DestinationFrequency 100 gives an abstracted parameter of 100 in 0..4000
                // and an INPUT_FREQUENCY module parameter of 100. DataLength 300 gives 300 in
                // 1..4000 and MIN_DATALENGTH 300. TransposeFactor 1.0 gives only an abstracted
                // parameter in -100..100.
                if (plugProp.Name.Equals("DestinationFrequency", StringComparison.CurrentCultureIgnoreCase)) {

                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = plugProp.Name,
                        Value = Convert.ToDouble(plugProp.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 0,
                        MaxValue = 4000
                    });

                    // This looks up a property whose name contains SAMPLING_RATE; the copy is only
                    // added when such a property exists.
                    var samplingRate = _pluginProperties.FirstOrDefault(x => x.Name.Contains("SAMPLING_RATE"));
                    // Contains is case-sensitive and the first matching property wins.
                    // Convert.ToInt32 rounds a fractional double to the nearest integer with
                    // halves going to even, so 44100.5 becomes 44100.
                    if (samplingRate != null) {
                        _abstractedParameters.Add(new NumericParameter()
                        {
                            Name = samplingRate.Name,
                            Value = Convert.ToInt32(samplingRate.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid,
                            MinValue = 1,
                            MaxValue = 100000
                        });
                    }

                    // Unlike the abstracted copy, this module parameter has no min or max.
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name ="INPUT_FREQUENCY",
                        Value =Convert.ToDouble(plugProp.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });

                } else if (plugProp.Name.Equals("DataLength", StringComparison.CurrentCultureIgnoreCase)) {

                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = plugProp.Name,
                        Value = Convert.ToDouble(plugProp.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue=1,
                        MaxValue=4000
                    });

                    // The value is still a double; only DataFormat marks it as a 32-bit integer.
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name="MIN_DATALENGTH",
                        Value=Convert.ToDouble(plugProp.Value, CultureInfo.CurrentCulture),
                        ModuleId=Uid,
                        DataFormat = EDataFormat.Integer32
                    });

                } else if (plugProp.Name.Equals("TransposeFactor", StringComparison.CurrentCultureIgnoreCase)) {
                    // TransposeFactor adds no module parameter, only this bounded abstracted
                    // entry.
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name=plugProp.Name,
                        Value= Convert.ToDouble(plugProp.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue=-100,
                        MaxValue=100
                    });
                }
            }
        }

        private void ConfigureUpdated(PluginPropertyChangedEventArgs i)
        {
            // Only the updated list is passed on. New properties in the same args were already
            // handled by ConfigureSetting if any of them was owned by this plugin.
            UpdateAbstractParameters(i.UpdatedProperties);
        }
    }
}
