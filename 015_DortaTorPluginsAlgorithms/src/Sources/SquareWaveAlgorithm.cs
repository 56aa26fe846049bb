/*
 * Implements a square wave source plugin that declares one audio output pin and four user-setting
 * properties, then mirrors those properties into two parameter lists. The abstracted list holds
 * values as the user sees them, and the module list holds numeric slots addressed by offset for
 * memory writes. Configure handles every property event: new properties owned by this instance
 * build both lists, and updated ones rewrite the stored property values and matching parameters.
 * Each Configure call ends with ComputeAndTuneNotify, and ClearProperties empties both lists so a
 * later configuration can rebuild them. The module state is written as the inverse of the
 * abstracted state.
 */
namespace DortaTor.Plugins.Algorithms.Sources
{
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Globalization;
    using System.Linq;
    using static System.Math;
    using System.Reflection;
    using DortaTor.Plugins.Channels;

    /// <summary>
    /// Implementation of the square wave source
    /// </summary>
    [ModuleId("A05005")]
    public abstract class SquareWaveAlgorithm : BaseAlgorithm
    {
        #region readonly fields

        #endregion Readonly fields

        #region ctor

        /// <summary>
        /// Constructor.
        /// </summary>
        public SquareWaveAlgorithm()
        {
            // Declares a single output pin at relative position (1, 0.5) that is a source but not
            // a target, so data only leaves the plugin through it.
            Configure(this, new PinChangedEventArgs
            {
                NewPins = 
                {
                    new PinDefinition
                    {
                        //[LOC]
                        Name = "Output",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new TypeDefinitions.Position(1, 0.5),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    },
                }
            });

            // Defaults are Frequency 500, both state flags false and the shared default envelope;
            // every property carries OwnerUid = Uid, which is the condition the Configure override
            // below checks to treat this event as initial setup.
            Configure(this, new PluginPropertyChangedEventArgs
            {
                NewProperties =
                {
                    new PluginProperty()
                    {
                        //[LOC]
                        Name = "Frequency",
                        Value = 500,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        //[LOC]
                        Name = "Abstracted state",
                        Value = false,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = "Module state",
                        Value = false,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = "Envelope",
                        Value = ConstantStrings.DefaultEnvelope,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting
                    }
                }
            });
        }

        /// <summary>
        /// The same string is used in SetupInitialAbstractedParameters to find a plugin property
        /// whose name contains it, so changing it also changes that lookup.
        /// </summary>
        public override string ComputeReference => ConstantStrings.SquareWaveGeneratorComputeReference;

        /// <summary>
        /// Gets the shape category.
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => ConstantStrings.SquareWaveGeneratorCaption;

        public override string UiReference => ConstantStrings.SquareWaveGeneratorUiReference;

        public override string DefaultExpandedUiReference => string.Empty;

        //[LOC]
        public override string TreeHierarchy => "Algorithms/Sources";

        public override string Documentation => "https://freeimage.host/i/HeNR2q";

        public override string Description => ConstantStrings.SquareWaveGeneratorDescription;

        /// <summary>
        /// Serves both the constructor's initial event and later edits; one event may carry new and
        /// updated properties at once, in which case both branches below run in that order.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Runs before the setup helpers, which read _pluginProperties.
            base.Configure(sender, args);

            // Initial configuration
            if (args.NewProperties.Any(i=>i.OwnerUid == Uid))
            {
                // Skipped when none of the new properties belong to this instance, so events for
                // other plugins build nothing here.
                SetupInitialAbstractedParameters(args);
            }

            // Update abstracted and module parameters
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                SetupChangedAbstractedParameters(args);
            }

            // Called on every event, even when neither branch matched.
            ComputeAndTuneNotify();
        }

        public override void ClearProperties()
        {
            base.ClearProperties();
            // Clearing both lists lets the next initial Configure add the Frequency and state
            // parameters again without duplicates, since only the compute reference parameter is
            // guarded against being added twice.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #endregion ctor

        /// <summary>
        /// Builds the starting parameters: one compute reference entry, then parameters for
        /// Frequency and Abstracted state taken from the event's new properties.
        /// </summary>
        private void SetupInitialAbstractedParameters(PluginPropertyChangedEventArgs i)
        {
            // Guards against adding the compute reference parameter a second time when initial
            // setup repeats.
            if (!_abstractedParameters.Any(x => x.Name == ConstantStrings.SquareWaveGeneratorComputeReference))
            {
                // Both the name and the integer value come from the first plugin property whose
                // name contains the compute reference string.
                _abstractedParameters.Add(new NumericParameter { Name = _pluginProperties.FirstOrDefault(x => x.Name.Contains(ConstantStrings.SquareWaveGeneratorComputeReference)).Name, Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains(ConstantStrings.SquareWaveGeneratorComputeReference)).Value, CultureInfo.CurrentCulture), ModuleId = Uid });
            }

            // Only Frequency and Abstracted state produce parameters; Module state and Envelope
            // pass through without adding anything.
            foreach (PluginProperty prop in i.NewProperties)
            {
                //Frequency
                if (prop.Name.Equals("Frequency", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Stored as a double limited to 1 to 24000; the default 500 becomes 500.0.
                    _abstractedParameters.Add(new NumericParameter { Name = prop.Name, Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1, MaxValue = 24000});

                    //Define Module Write Parameter
                    _moduleParameters.Add(new NumericParameter { Name = "WriteIndicator", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.Integer32, Offset = 1, Mode = EPackageMode.MemWrite, Group = "SquareWaveGeneratorAlgorithm" });
                    // Two Int32 memory-write slots at offsets 1 (WriteIndicator) and 0
                    // (FrequencyProperty) both start at 0 and are not filled from the frequency
                    // value here.
                    _moduleParameters.Add(new NumericParameter { Name = "FrequencyProperty", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.Integer32, Offset = 0, Mode = EPackageMode.MemWrite, Group = "SquareWaveGeneratorAlgorithm" });
                }
                //State
                else if (prop.Name.Equals("Abstracted state", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The module copy below stores 1 minus the flag: false converts to 0, giving
                    // module value 1, and true gives 0; it sits at offset 2 after the two
                    // frequency slots.
                    _abstractedParameters.Add(new BooleanParameter { Name = prop.Name, Value = Convert.ToBoolean(prop.Value, CultureInfo.CurrentCulture), ModuleId = Uid });

                    //Define Module Write Parameters

                    //Important: Module and abstracted state are reversed.
                    _moduleParameters.Add(new NumericParameter { Name = prop.Name, Value = 1 - Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture), ModuleId = Uid, Offset = 2 });
                }
            }
        }

        /// <summary>
        /// Applies edits to properties that already have parameters, keeping the stored property,
        /// the abstracted value and the inverted module value in step.
        /// </summary>
        private void SetupChangedAbstractedParameters(PluginPropertyChangedEventArgs i)
        {
            // The Frequency and Abstracted state branches use Single, so an update to either
            // requires that initial setup has already created exactly one parameter with that
            // name.
            foreach (PluginProperty prop in i.UpdatedProperties)
            {
                //Update the pluginProperty
                if (_pluginProperties.Any(t => t.Name == prop.Name))
                {
                    // Keeps _pluginProperties current, so the stored property reflects the latest
                    // value.
                    _pluginProperties.SingleOrDefault(t => t.Name == prop.Name).Value = prop.Value;
                }

                //Frequency
                if (prop.Name.Equals("Frequency", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).ModuleId = Uid;
                }

                //State
                if (prop.Name.Equals("Abstracted state", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == prop.Name) as BooleanParameter).Value = Convert.ToBoolean(prop.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == prop.Name) as BooleanParameter).ModuleId = Uid;
                    (_moduleParameters.Single(t => t.Name == prop.Name) as NumericParameter).Value = 1 - Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture);
                    (_moduleParameters.Single(t => t.Name == prop.Name) as NumericParameter).ModuleId = Uid;
                }

                // Update all Parameters ovner ids.
                foreach (var param in _moduleParameters)
                {
                    // Reassigns Uid to every module parameter, whichever property changed; this
                    // runs once per updated property, and parameter types outside the three cases
                    // are left unchanged.
                    switch (param)
                    {
                        case BooleanParameter booleanParameter:
                            booleanParameter.ModuleId = Uid;
                            break;
                        case NumericParameter numericParameter:
                            numericParameter.ModuleId = Uid;
                            break;
                        case NumericArrayParameter numericArrayParameter:
                            numericArrayParameter.ModuleId = Uid;
                            break;
                    }
                }
            }
        }
    }
}
