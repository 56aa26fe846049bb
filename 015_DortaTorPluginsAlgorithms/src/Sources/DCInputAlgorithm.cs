/*
 * Defines an abstract plugin with one control-typed output pin whose numeric properties are kept
 * as NumericParameter entries. The constructor registers the pin and then passes default
 * properties through the Configure override, which matches property names by case-insensitive
 * prefix. New properties append entries, and updated ones overwrite the value of the single entry
 * with the same name. Only properties whose names start with "value" are also appended to
 * _moduleParameters, at address 0 and offset 0. ComputeAndTuneNotify runs only when the batch
 * holds a property owned by this instance, and ClearProperties resets both lists.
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
    #### Source: DC Input
    */

    #endregion documentation

    [ModuleId("A05009")]
    public abstract class DCInputAlgorithm : BaseAlgorithm
    {
      

        /// <summary>
        /// The pin is configured first and the defaults second; the second Configure call reaches
        /// the override below, so the parameter lists are filled before the constructor returns.
        /// </summary>
        public DCInputAlgorithm()
        {
            // register the output pin
            var pinArgs = new PinChangedEventArgs();
            // The single source-only output sits at the right edge (x 1.0), vertically centred (y
            // 0.5), and carries control data.
            pinArgs.NewPins.Add(new PinDefinition
            {
                Name = "Output",
                PinType = EPinType.SPI,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(x: 1.0, y: 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel),
            });
            Configure(this, pinArgs);

            var args = new PluginPropertyChangedEventArgs();
            // Defaults are Initial true, value 1, is_signed 32 and sig_bits 0, all owned by
            // this.Uid so that Configure processes them.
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
                Name = "value",
                Value = 1,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });
            args.NewProperties.Add(new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = "is_signed",
                Value = 32,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });
            args.NewProperties.Add(new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = "sig_bits",
                Value = 0,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });
            Configure(this, args);
        }

        public override string ComputeReference
        {
            get { return "ADMTDCInput.dll"; }
        }

        #region overrides of BasePlugin

        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        public override string Caption
        {
            get { return "DC Input"; }
        }

        public override string UiReference
        {
            get { return "ADMTDCInput.Ui.dll"; }
        }
        public override string DefaultExpandedUiReference
        {
            get { return String.Empty; }
        }

        public override string Documentation
        {
            get { return "help://ADMTDCInput"; }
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
        /// The ownership check only decides whether a loop runs; inside each loop every property in
        /// the batch is tested by name alone.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any(i => i.OwnerUid == this.Uid))
            {
                
                foreach (var property in args.NewProperties)
                {
                    // StartsWith matches prefixes ignoring case, so "value", "Value" and "value2"
                    // all take this branch, while Initial matches none of the four branches and is
                    // ignored. The current culture matters only for string values, where "1,5"
                    // reads as 1.5 under a comma-decimal culture.
                    if (property.Name.StartsWith("value", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Entries are appended without checking for an existing name. Each name
                        // must therefore arrive here once between calls to ClearProperties,
                        // because the update branch uses Single, which throws when a name has zero
                        // or several entries.
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = property.Name,
                            Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid,
                        });
                        // Only value-prefixed properties also get a module parameter, placed at
                        // address 0 and offset 0 and holding the same converted value.
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = property.Name,
                            Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid,
                             Address = 0,
                             Offset = 0,
                        });
                    }
                  
                    if (property.Name.StartsWith("is_signed", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = property.Name,
                            Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid
                        });
                    }

                    if (property.Name.StartsWith("sig_bits", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = property.Name, 
                            Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid
                        });
                    }

                    // Bits values go through Convert.ToInt32, which rounds halves to even, so 2.5
                    // becomes 2 and 3.5 becomes 4 before being stored. A string that is not an
                    // integer in the current culture raises a FormatException.
                    if (property.Name.StartsWith("Bits", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = property.Name,
                            Value =Convert.ToInt32(property.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid,
                        });
                    }
                }
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == this.Uid))
            {

                // Each update overwrites in place the Value of the one abstracted entry with
                // exactly that name; the _moduleParameters copy made for value properties is not
                // changed here.
                foreach (var property in args.UpdatedProperties)
                {
                    if (property.Name.StartsWith("value", StringComparison.InvariantCultureIgnoreCase))
                    {
                        (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    }

                    if (property.Name.StartsWith("is_signed", StringComparison.InvariantCultureIgnoreCase))
                    {
                        (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    }

                    if (property.Name.StartsWith("sig_bits", StringComparison.InvariantCultureIgnoreCase))
                    {
                        (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    }

                    if (property.Name.StartsWith("Bits", StringComparison.InvariantCultureIgnoreCase))
                    {
                        (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    }
                }
            }

            // Unlike ComplexDCInput, recomputation is skipped when the batch holds no property
            // owned by this instance.
            if (args.NewProperties.Any(i => i.OwnerUid == this.Uid) || args.UpdatedProperties.Any(i => i.OwnerUid == this.Uid))
            {
                ComputeAndTuneNotify();
            }
        }
        /// <summary>
        /// Clearing both lists after the base reset lets the next batch of new properties be
        /// appended without leaving duplicate names for the Single lookups.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #endregion overrides of BasePlugin
    }
}
