using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// A logarithm lookup table algorithm, which converts the input vector through a lookup table
    /// </summary>
    public abstract class LogLookupTable : BaseAlgorithm
    {
        #region fields
        /// <summary>
        /// Number of data points in the converted output
        /// </summary>
        protected int TableLength { get; set; }
        #endregion

        #region constructors
        /// <summary>
        /// Creates a new instance of the logarithm lookup table
        /// </summary>
        public LogLookupTable()
        {
            //Set the defaults
            PluginPropertyChangedEventArgs pluginPropertyArgs = new PluginPropertyChangedEventArgs();
            // The first three defaults carry this block's Uid, so Configure sees an owned new
            // property and takes the HandleNewProperties path on construction.
            pluginPropertyArgs.NewProperties.Add(new PluginProperty() { Name = "ConstraintType", Value = "Add", OwnerUid = Uid });
            pluginPropertyArgs.NewProperties.Add(new PluginProperty() { Name = "ComputeInPlace", Value = true, OwnerUid = Uid});
            pluginPropertyArgs.NewProperties.Add(new PluginProperty() { Name = "UseFloatingPoint", Value = false, OwnerUid = Uid});
            // TableLength and ThresholdTable are not stamped with OwnerUid, so they are read only
            // when they arrive in the same batch as a property owned by this block.
            pluginPropertyArgs.NewProperties.Add(new PluginProperty() { Name = "TableLength", Value = 33, PropertyUsage = EPropertyUsage.ModuleSettings, PropertyType = EPluginPropertyType.PluginSpecific });
            // The default table holds 33 entries to match the default TableLength of 33; changing
            // one without the other leaves the table and the length out of step.
            pluginPropertyArgs.NewProperties.Add(new PluginProperty() { Name = "ThresholdTable", Value = CreateDefaultThresholdTable(), PropertyUsage = EPropertyUsage.None, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });

            // Properties are configured before pins so that TableLength and the parameters exist
            // before any pin change triggers further work.
            this.Configure(this, pluginPropertyArgs);

            //Update the pins to be displayed
            PinChangedEventArgs pinChangedArgs = new PinChangedEventArgs();
            pinChangedArgs.NewPins.Add(this.InsertPin("Input", true, new Position(0, 0.5), EPinType.Analog, EDataType.Control));
            // The output pin is inserted as a non-target at the right edge, so it is the source
            // side of the block.
            pinChangedArgs.NewPins.Add(this.InsertPin("Output", false, new Position(1, 0.5), EPinType.Analog, EDataType.Control));
            this.Configure(this, pinChangedArgs);
        }
        #endregion

        #region properties
        /// <summary>
        /// Gets the definition of the reference function to be used to compute the
        /// desired result for this module
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                return "LogLookupTable";
            }
        }

        /// <summary>
        /// Retrieves the category of this particular block
        /// </summary>
        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        /// <summary>
        /// The caption for the plugin
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Logarithm";
            }
        }

        /// <summary>
        /// Gets the reference to the user interface XAML.  If the caption is returned, the caption
        /// will be displayed in a semi-transparent overlay over the entire module on the UI
        /// representation
        /// </summary>
        public override string UiReference
        {
            get
            {
                return "Caption";
            }
        }

        /// <summary>
        /// Retrieve the Default Expanded UI Reference
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Retrieves the fully qualified tree
        /// hierarchy of where the current shape will be displayed within the toolbox.  The top level
        /// node will be at the beginning of the string with each sub node seperated with the "|"
        /// character.  For instance, Filters\\Lowpass\\ would display the shape in a top level node
        /// named filters.  Inside of the filters category, the shape would be contained within a node
        /// called Lowpass
        /// </summary>
        public override string TreeHierarchy
        {
            get
            {
                return "Algorithm|Math|Logarithm";
            }
        }

        /// <summary>
        /// Retrieves the file to use for the documentation for this plugin.  The root folder for this
        /// will be in the 'Documentation' folder for the assembly
        /// </summary>
        public override string Documentation
        {
            get
            {
                return "LogLookupTable.htm";
            }
        }

        /// <summary>
        /// Gets the description of the plugin
        /// </summary>
        public override string Description
        {
            get
            {
                return "The algorithm will take a vector input and output the converted data into a log lookup table.";
            }
        }
        #endregion

        #region methods
        /// <summary>
        /// Configures the plugin based on the sender and the incoming ports
        /// </summary>
        /// <param name="sender">The object or class requesting the configuration change</param>
        /// <param name="args">The new plugin configuration definition including a list of all ports and plugin properties</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            //Call the base function
            base.Configure(sender, args);

            // Both new and updated properties are filtered by owner first; a batch with no
            // property owned by this block is ignored apart from the compute notification.
            if (args.NewProperties.Any((i) => i.OwnerUid == this.Uid))
            {
                HandleNewProperties(args);

                //Grab the length of the table
                foreach (var plugInProperty in args.NewProperties)
                {
                    // Contains rather than equality matches any property whose name includes
                    // TableLength, so a renamed or prefixed variant still sets the length.
                    if (plugInProperty.Name.Contains(nameof(TableLength)))
                    {
                        // The conversion throws if the value is not numeric or exceeds the int
                        // range; there is no fallback to the previous length.
                        TableLength = Convert.ToInt32(plugInProperty.Value, CultureInfo.InvariantCulture);
                    }
                }
            }
            if (args.UpdatedProperties.Any((i) => i.OwnerUid == this.Uid))
            {
                HandleUpdatedProperties(args);

                foreach (PluginProperty property in args.UpdatedProperties)
                {
                    if (property.Name.Contains(nameof(TableLength)))
                    {
                        TableLength = Convert.ToInt32(property.Value, CultureInfo.InvariantCulture);
                    }
                }
            }

            // The compute notification is sent on every Configure call, even when nothing owned by
            // this block changed.
            base.ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clears all of the existing plugin properties
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();

            // The parameter lists are rebuilt from properties, so clearing them here lets the next
            // new-properties pass add them again instead of skipping them as duplicates.
            this._abstractedParameters.Clear();
            this._moduleParameters.Clear();
        }

        /// <summary>
        /// Creates the default threshold table
        /// </summary>
        /// <returns>Returns the default threshold table</returns>
        private static List<double> CreateDefaultThresholdTable()
        {
            List<double> retVal = new List<double>();

            // The count is fixed at 33 here and does not follow a later TableLength change.
            for(int i = 0; i < 33; i++)
            {
                // The text is parsed with the invariant culture, so "0.707" parses to the same
                // value under every culture.
                retVal.Add(Convert.ToDouble("0.707", CultureInfo.InvariantCulture));
            }

            return retVal;
        }

        /// <summary>
        /// Handles the new plugin properties
        /// </summary>
        /// <param name="args">The args to configure from</param>
        private void HandleNewProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var property in args.NewProperties)
            {
                if (property.Name.Contains(nameof(TableLength)))
                {
                    // The duplicate checks make repeated new-property passes idempotent for the
                    // length and the two constants.
                    if (!_abstractedParameters.Any(t => t.Name == property.Name))
                    {
                        //Add a abstracted C code parameters
                        _abstractedParameters.Add(new NumericParameter() { Name = property.Name, Value = Convert.ToInt64(property.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                    }

                    if (!_moduleParameters.Any((t) => t.Name == "ItemsToComputeLog"))
                    {
                        //Add an internal algorithm parameter
                        _moduleParameters.Add(new NumericParameter() { Name = "ItemsToComputeLog", Value = 0, ModuleId = Uid, Mode = TypeDefinitions.Package.EPackageMode.MemWrite, Group = "Constants", Offset = 0 });
                    }

                    // Ten times log10 of 2^-24 is about -72.25, the floor used as the minimum
                    // threshold.
                    if (!_moduleParameters.Any((t) => t.Name == "_minThreshold"))
                    {
                        //Add an internal algorithm parameter
                        _moduleParameters.Add(new NumericParameter() { Name = "_minThreshold", Value = 10 * Math.Log10(Math.Pow(2, -24)), ModuleId = Uid, Mode = TypeDefinitions.Package.EPackageMode.MemWrite, Group = "Constants", Offset = 1 });
                    }
                }
                else if (property.Name.Equals("ThresholdTable", System.StringComparison.InvariantCultureIgnoreCase))
                {
                    List<double> table = property.Value as List<double>;
                    // An empty or non-List<double> table adds no parameter at all, leaving any
                    // earlier table parameters in place.
                    if(table != null && table.Count > 0)
                    {
                        double[] thresholdArray = new double[table.Count];
                        for(int i = 0; i < table.Count; i++)
                        {
                            thresholdArray[i] = Convert.ToDouble(table[i], CultureInfo.CurrentCulture);
                        }

                        // Unlike the scalar parameters, the table is added without a duplicate
                        // check, so a second new-properties pass with a table appends another
                        // entry under the same name.
                        var parameter = new NumericArrayParameter() { Name = property.Name, Values = thresholdArray.ToList(), ModuleId = Uid };
                        var moduleParameter = new NumericArrayParameter() { Name = property.Name, Values = thresholdArray.ToList(), ModuleId = Uid, Offset = 2, Mode = TypeDefinitions.Package.EPackageMode.MemWrite, Group = "Constants" };
                        _abstractedParameters.Add(parameter);
                        _moduleParameters.Add(moduleParameter);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the updated plugin properties
        /// </summary>
        /// <param name="args">The args from the updated property</param>
        private void HandleUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            UpdateAbstractParameters(args.UpdatedProperties);
        }
        #endregion
    }
}
