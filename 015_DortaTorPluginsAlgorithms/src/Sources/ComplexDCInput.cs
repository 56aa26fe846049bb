/*
 * Defines an abstract plugin with one complex-typed output pin and five plugin-specific
 * properties, whose numeric ones are mirrored into two parameter lists. The constructor registers
 * the pin and then sends the default properties through the Configure override. That override
 * sends newly added properties to OnPropertiesChange and updated ones to the base
 * UpdateAbstractParameters, then calls ComputeAndTuneNotify on every call. OnPropertiesChange
 * fills _abstractedParameters and _moduleParameters by name without duplicates, and
 * ClearProperties empties both so a later Configure can rebuild them.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources
{
    #region documentation

    /**
    #### Complex source: DC Input

    A flexible DC source. Target frequencies can be changed by the user for max flexibility.
    */

    #endregion documentation

    public abstract class ComplexDCInput : BaseAlgorithm
    {
        /// <summary>
        /// Configuration is built in two Configure calls, first the output pin and then the
        /// defaults; the second call reaches the override below, so the parameter lists are already
        /// filled when the constructor returns.
        /// </summary>
        public ComplexDCInput()
        {
            // register the output pin
            var pinArgs = new PinChangedEventArgs();
            // A single source-only output sits at the right edge (x 1.0), vertically centred (y
            // 0.5), and carries complex data on an SPI-type pin.
            pinArgs.NewPins.Add(new PinDefinition
            {
                Name = "Output",
                PinType = EPinType.SPI,
                DataType = EDataType.Complex,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(x: 1.0, y: 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel),
            });
            Configure(this, pinArgs);

            // Defaults are Initial true, Channels 1, Target 1 at 0, sig_bits 8 and max_prec 24;
            // every entry carries this.Uid so the ownership checks in Configure accept the batch.
            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = "Initial",
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });
            args.NewProperties.Add(new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = "Channels",
                Value = 1,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });
            args.NewProperties.Add(new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = "Target 1",
                Value = 0,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });
            args.NewProperties.Add(new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = "sig_bits",
                Value = 8,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });
            args.NewProperties.Add(new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = "max_prec",
                Value = 24,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });

            Configure(this, args);
        }

        public override string ComputeReference
        {
            get { return "EVLATROComplexDCInput.dll"; }
        }

        #region overrides of BasePlugin

        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        public override string Caption
        {
            get { return "Complex DC Input"; }
        }

        public override string UiReference
        {
            get { return "EVLATROComplexDCInput.Ui.dll"; }
        }

        public override string DefaultExpandedUiReference
        {
            get { return String.Empty; }
        }

        public override string Documentation
        {
            get { return "help://EVLATROComplexDCInput"; }
        }

        public override string TreeHierarchy
        {
            get { return "Native/Complex Source Algorithms"; }
        }

        public override string Description
        {
            get { return "A complex DC signal with flexable target frequencies"; }
        }

        /// <summary>
        /// New properties owned by this instance go to OnPropertiesChange and updated ones to
        /// UpdateAbstractParameters; ComputeAndTuneNotify runs after every call, even when the
        /// batch holds nothing owned by this plugin.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any(i => i.OwnerUid == this.Uid))
            {
                OnPropertiesChange(args);
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == this.Uid))
            {
                OnUpdatedPropertiesChange(args);
            }

            ComputeAndTuneNotify();
        }

        #endregion overrides of BasePlugin

        #region Private Methods

        void OnUpdatedPropertiesChange(PluginPropertyChangedEventArgs i)
        {
            UpdateAbstractParameters(i.UpdatedProperties);
        }

        /// <summary>
        /// Mirrors the four numeric defaults into _abstractedParameters, and Initial is skipped
        /// because its name is not listed. Values are converted with the invariant culture: the
        /// boxed int 24 of max_prec becomes 24.0, and a string value would be parsed with a period
        /// as the decimal separator.
        /// </summary>
        void OnPropertiesChange(PluginPropertyChangedEventArgs i)
        {
            foreach (var property in i.NewProperties)
            {
                if (property.Name == "Channels" || property.Name == "Target 1" || property.Name == "sig_bits" || property.Name == "max_prec")
                {
                    // The name check stops a repeated Configure with the same property from adding
                    // a second entry.
                    if (!_abstractedParameters.Any(t => t.Name == property.Name))
                    {
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = property.Name,
                            ModuleId = Uid,
                            Value = Convert.ToDouble(property.Value, CultureInfo.InvariantCulture),
                        });
                    }

                    // The module list gets only sig_bits and max_prec, created without a value;
                    // these checks run once per matching property but add each name at most once.
                    if (!_moduleParameters.Any(t => t.Name == "sig_bits"))
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "sig_bits",
                            ModuleId = Uid
                        });
                    }

                    if (!_moduleParameters.Any(t => t.Name == "max_prec"))
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "max_prec",
                            ModuleId = Uid
                        });
                    }
                }
            }
        }

        #endregion Private Methods

        #region overrides of DortaTor.TypeDefinitions.Plugins.BaseAlgorithm

        /// <summary>
        /// Emptying both lists lets the next batch of new properties be added again, since
        /// OnPropertiesChange skips names that are already present.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #endregion overrides of DortaTor.TypeDefinitions.Plugins.BaseAlgorithm
    }
}
