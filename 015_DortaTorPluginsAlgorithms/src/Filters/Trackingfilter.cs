/*
 * Defines an abstract tracking-filter processing block with two inputs, the second an analog
 * control pin, and one output. The constructor configures the pins, then sends three default
 * settings as new plugin properties through Configure. The Configure override turns new properties
 * into range-limited numeric parameters and hands updated ones to UpdateAbstractParameters, then
 * always calls ComputeAndTuneNotify. ClearProperties empties both parameter lists, so a later
 * batch of new properties rebuilds them instead of adding to old entries.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Package;
using System.Xml.Serialization;


namespace DortaTor.Plugins.Algorithms.Filters
{
    public abstract class TrackingFilter : BaseAlgorithm
    {
        public TrackingFilter()
        {
            // Insert pins.
            PinChangedEventArgs popp = new PinChangedEventArgs();
            // The inputs sit at one third and two thirds down the left edge and the output midway
            // on the right. Only the second input is declared an analog control pin.
            popp.NewPins.Add(InsertPin(Resources.InputTag1, true, new Position(0, 0.33)));
            popp.NewPins.Add(InsertPin(Resources.InputTag2, true, new Position(0, 0.66), EPinType.Analog, EDataType.Control));
            popp.NewPins.Add(InsertPin(Resources.OutputTag1, false, new Position(1, 0.5)));

            Configure(this, popp);

            // Set default property values.
            PluginPropertyChangedEventArgs init = new PluginPropertyChangedEventArgs();
            // Values come from the fields declared further down. Field initializers run before the
            // constructor body, so these read 1.71, 0 and -15.
            init.NewProperties.Add(new PluginProperty()
            {
                Name = Resources.TrackingFilter_TripThresholdDb,
                Value = _tripThresholdDb,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings,
            });
            init.NewProperties.Add(new PluginProperty()
            {
                Name = Resources.TrackingFilter_AverageWindowSamples,
                Value = _averageWindowSamples,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings,
            });
            init.NewProperties.Add(new PluginProperty()
            {
                Name = Resources.TrackingFilter_AttenuationDb,
                Value = _attentuationDb,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings,
            });
            // Each property carries this instance's Uid as owner, and that is what lets the
            // Configure override react to them.
            Configure(this, init);
        }

        public override string ComputeReference
        {
            get
            {
                return Resources.TrackingFilter_CoreComputeReference;
            }
        }

        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        public override string Caption
        {
            get { return Resources.TrackingFilter_Caption; }
        }

        private double _tripThresholdDb = 1.71;
        private int _averageWindowSamples = 0;
        private double _attentuationDb = -15;

        public override string UiReference
        {
            get { return Resources.TrackingFilter_AlgorithmDeclaration; }
        }

        public override string DefaultExpandedUiReference
        {
            get { return String.Empty; }
        }

        public override string TreeHierarchy
        {
            get { return Resources.PluginTree_FilterAlgorithm; }
        }

        public override string Documentation
        {
            get { return Resources.TrackingFilter_Documentation; }
        }

        public override string Description
        {
            get { return Resources.TrackingFilter_Caption; }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // This check only gates entry. Once any new property belongs to this instance,
            // ReactToNewProperties matches every property in the batch by name, whatever its
            // owner.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                ReactToNewProperties(args);
            }
			
			// Reaction to properties that were changed...
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                ReactToUpdatedProperties(args);
            }
            // Runs on every call, including batches that hold no property of this instance.
            ComputeAndTuneNotify();
        }

        public override void ClearProperties()
        {
            base.ClearProperties();

            // ReactToNewProperties only appends. Without these clears, a repeated batch of new
            // properties would leave duplicate parameters.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        private void ReactToNewProperties(PluginPropertyChangedEventArgs args)
        {
            // Names compare case-insensitively under the current culture, and a property matching
            // none of the three names is ignored.
            foreach (PluginProperty property in args.NewProperties)
            {                
                if (property.Name.Equals(Resources.TrackingFilter_AverageWindowSamples, StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = -15,
                        MaxValue = 15,
                    });
                    // Takes the first plugin property whose name contains "Input". If there is
                    // none, FirstOrDefault returns null and reading Name throws. Its value is
                    // converted to an int and given a 1 to 100000 range.
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = _pluginProperties.FirstOrDefault(x => x.Name.Contains("Input")).Name,
                        Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("Input")).Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 100000,
                    });
                    // The window property also creates a memory-write array parameter in the graph
                    // group. It is the only entry this method adds to _moduleParameters.
                    _moduleParameters.Add(new NumericArrayParameter()
                    {
                        Name = Resources.TrackingFilter_AverageArray,
                        ModuleId = Uid,
                        Group = Resources.TrackingFilter_GraphGroup,
                        Mode = EPackageMode.MemWrite,
                    });
                }

                else if (property.Name.Equals(Resources.TrackingFilter_TripThresholdDb, StringComparison.CurrentCultureIgnoreCase))
                {
                    // The default of 1.71 lies inside the 0.04 to 15.99 range.
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 0.04,
                        MaxValue = 15.99,
                    });
                }

                else if (property.Name.Equals(Resources.TrackingFilter_AttenuationDb, StringComparison.CurrentCultureIgnoreCase))
                {
                    // The default of -15 sits at the lower bound of this -15 to 15 range.
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = -15,
                        MaxValue = 15,
                    });
                }
            }
        }

        private void ReactToUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            // Updated properties go straight to UpdateAbstractParameters. Unlike the
            // new-properties path, nothing is added to either parameter list here.
            UpdateAbstractParameters(args.UpdatedProperties);
        }
    }
}
