/*
 * Keeps a user-sized grid of look-up-table cells in step across three stores. The stores are the
 * plugin properties, the _abstractedParameters cache (each dimension and each cell), and
 * _moduleParameters, which holds the two dimensions and a flat single-precision array named
 * IndexLUTable at offsets 0, 1 and 2. Every change enters through Configure: new properties go to
 * ModuleProperties and then LutValues, updated ones to UpdatedProperties, deleted ones to
 * DeletedProperties, and ComputeAndTuneNotify runs last. When a dimension grows or shrinks, the
 * handlers build their own property batches for the cells to add or remove and call Configure
 * again, so one edit can recurse several levels. The _numberOfRows and _numberOfColumns fields are
 * shared by all handlers and bound every generated cell name of the form
 * InputArrayValue_Row{r}_Col{c}. The constructor seeds a 1 by 1 table and declares two input pins
 * and one output pin.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    ///     IndexLookUpTable 2D.
    /// </summary>
    public abstract class IndexLookUpTable2D : BaseAlgorithm
    {
        /// <summary>
        /// Current column count, set from the NumberOfColumns property whenever it is added or
        /// updated; every handler reads it to generate or bound-check cell names.
        /// </summary>
        private int _numberOfColumns;

        /// <summary>
        /// Current row count, set from the NumberOfRows property whenever it is added or updated;
        /// paired with _numberOfColumns wherever cell names are generated or checked.
        /// </summary>
        private int _numberOfRows;

        /// <summary>
        ///     Gets or sets the size of the table identified by number of Columns multiplied with the number of rows.
        /// </summary>
        /// <value>
        ///     The size of the table.
        /// </value>
        protected int TableSize { get; set; }

        /// <summary>
        ///     Initializes a new instance of the <see cref="IndexLookUpTable2D" /> class.
        /// </summary>
        public IndexLookUpTable2D()
        {
            // Both dimensions start at 1, so the seed loop below produces exactly one cell,
            // InputArrayValue_Row0_Col0.
            _numberOfColumns = 1;
            _numberOfRows = 1;

            // The dimensions and seed cells travel in one batch, so the single Configure call
            // below sees them together. ModuleProperties can then register the cells against the
            // bounds it has just read from this same batch.
            PluginPropertyChangedEventArgs eventArgs2 = new PluginPropertyChangedEventArgs();
            // The dimensions use UserSetting usage, while every cell property in this class uses
            // None.
            eventArgs2.NewProperties.Add(new PluginProperty
                                             {
                                                 Name = "NumberOfColumns",
                                                 Value = _numberOfColumns,
                                                 OwnerUid = Uid,
                                                 PropertyType = EPluginPropertyType.PluginSpecific,
                                                 UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                                 PropertyUsage = EPropertyUsage.UserSetting
                                             });

            eventArgs2.NewProperties.Add(new PluginProperty
                                             {
                                                 Name = "NumberOfRows",
                                                 Value = _numberOfRows,
                                                 OwnerUid = Uid,
                                                 PropertyType = EPluginPropertyType.PluginSpecific,
                                                 UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                                 PropertyUsage = EPropertyUsage.UserSetting
                                             });
                    

            // With both dimensions at 1, this loop runs once and adds one cell with value 1.
            for (int row = 0; row < _numberOfRows; row++)
            {
                for (int col = 0; col < _numberOfColumns; col++)
                {
                    eventArgs2.NewProperties.Add(new PluginProperty
                                                     {
                                                         Name =
                                                             "InputArrayValue_Row"
                                                             + row.ToString(CultureInfo.CurrentCulture)
                                                             + "_Col"
                                                             + col.ToString(CultureInfo.CurrentCulture),
                                                         Value = 1,
                                                         OwnerUid = Uid,
                                                         PropertyType = EPluginPropertyType.PluginSpecific,
                                                         UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                                         PropertyUsage = EPropertyUsage.None
                                                     });
                }
            }

            // Goes through the overridden Configure, which acts only on properties whose OwnerUid
            // equals Uid, which is why each property here carries this instance's Uid.
            Configure(this, eventArgs2);

            // Pins go in a separate PinChangedEventArgs batch, handled by a different Configure
            // overload than the property batch above.
            PinChangedEventArgs eventArgs1 = new PinChangedEventArgs();
            // The two inputs are targets only and the output is a source only; all three use the
            // Control data type and an audio channel name.
            eventArgs1.NewPins.Add(new PinDefinition
                                       {
                                           Name = "InputData1",
                                           PinType = EPinType.Analog,
                                           DataType = EDataType.Control,
                                           IsTarget = true,
                                           IsSource = false,
                                           IsEnabled = true,
                                           RelativePosition = new Position(0, 0.66),
                                           ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                                           type = typeof(IChannel)
                                       });

            eventArgs1.NewPins.Add(new PinDefinition
                                       {
                                           Name = "InputData2",
                                           PinType = EPinType.Analog,
                                           DataType = EDataType.Control,
                                           IsTarget = true,
                                           IsSource = false,
                                           IsEnabled = true,
                                           RelativePosition = new Position(0, 0.33),
                                           ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                                           type = typeof(IChannel)
                                       });

            // OutputData is the only source pin, placed at x 1 and y 0.5, while both inputs sit at
            // x 0.
            eventArgs1.NewPins.Add(new PinDefinition
                                       {
                                           Name = "OutputData",
                                           PinType = EPinType.Analog,
                                           DataType = EDataType.Control,
                                           IsTarget = false,
                                           IsSource = true,
                                           IsEnabled = true,
                                           RelativePosition = new Position(1, 0.5),
                                           ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                                           type = typeof(IChannel)
                                       });


            Configure(this, eventArgs1);
        }

        /// <summary>
        ///     The compute reference
        /// </summary>
        public override string ComputeReference => "Index LookUp Table 2D";

        /// <summary>
        ///     Gets the shape category.
        /// </summary>
        /// <value>
        ///     The shape category.
        /// </value>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        ///     Gets the caption.
        /// </summary>
        /// <value>
        ///     The caption.
        /// </value>
        public override string Caption => "Index LookUp Table 2D";

        /// <summary>
        ///     Gets the signal property editor UI reference.
        /// </summary>
        /// <value>
        ///     The signal property editor UI reference.
        /// </value>
        public override string UiReference
            => "/DortaTor.Plugins.Algorithms.BasicAlgorithms;component/IndexLookUpTable2D.xaml";

        /// <summary>
        ///     Gets the default expanded property editor UI reference.
        /// </summary>
        /// <value>
        ///     The default expanded property editor UI reference.
        /// </value>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        ///     Gets the tree hierarchy.
        /// </summary>
        /// <value>
        ///     The tree hierarchy.
        /// </value>
        public override string TreeHierarchy => "Algorithm/Basic Algorithms/Index LookUp Table 2D";

        /// <summary>
        ///     Gets the documentation.
        /// </summary>
        /// <value>
        ///     The documentation.
        /// </value>
        public override string Documentation
            =>
            "<h2>Index LookUp Table 2D:</h2><h4>Description:</h4>The module performs LookUp Table Operation on given Inputs. "
            + "The Look-up Table has user defined number of columns and number of rows. "
            + "The data values span over rows and columns. This algorithm requires two input arrays and perform linear interpolation "
            + "to generate the output value depending on the input values.</br>"
            + "For instance, Input1 is along row axis, Input2 is along column axis. Outer Dimension of Output will be "
                + "matching with Input1 and inner dimension will be matching with Input2."
            
            + "</br></br><h4>Pins:</h4>Input Pin 1 is data input for row lookup.</br>Input Pin 2 is data input for column lookup.</br>Output Pin is the output for lookup.</br></br><h4>Properties:</h4>Number of Columns was used to define the number of columns."
            + "</br>Number of Rows was used to define the number of rows.";

        /// <summary>
        ///     Gets the description of the algorithm.
        /// </summary>
        /// <value>
        ///     The description.
        /// </value>
        public override string Description
            =>
            "The module performs LookUp Table Operation on given Inputs. The Look-up Table has user defined number "
            + "of columns and number of rows. The data values span over rows and columns. This algorithm requires "
                + "two input arrays and perform linear interpolation to generate the output value depending on the inputs.";

        /// <summary>
        ///     Configures this instance.
        /// </summary>
        /// <param name="sender">
        ///     The sender.
        /// </param>
        /// <param name="args">
        ///     The <see cref="PluginPropertyChangedEventArgs" /> instance containing the event data.
        /// </param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handles the batch before any of the handlers below read PluginProperties or
            // _pluginProperties.
            base.Configure(sender, args);
            // ReSharper disable PossibleNullReferenceException
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                // ModuleProperties must run before LutValues. It sets the dimension fields used by
                // LutValues' bounds check and adds the IndexLUTable entry that
                // UpdateModuleParamDataFormat looks up.
                ModuleProperties(args);
                LutValues(args);
                // Runs for every new-property batch, including the nested ones the handlers raise,
                // so the IndexLUTable format is reapplied each time.
                UpdateModuleParamDataFormat();
            }

            // Each branch tests its own list, so a batch holding new, updated and deleted
            // properties runs all three handlers in this order.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                UpdatedProperties(args);
            }

            if (args.DeletedProperties.Any(i => i.OwnerUid == Uid))
            {
                // Cells to remove reach here when UpdatedProperties or LutValues send deletion
                // batches back through Configure.
                DeletedProperties(args);
            }

            // Runs once per Configure call, so a nested Configure started by a handler triggers it
            // before the outer call gets here.
            ComputeAndTuneNotify();
            // ReSharper restore PossibleNullReferenceException
        }

        /// <summary>
        ///     Clears the properties.
        /// </summary>
        public override void ClearProperties()
        {
            // The caches are emptied after the base so that a later new-property batch rebuilds
            // them. ModuleProperties adds dimension and IndexLUTable entries without checking for
            // old ones, and a second IndexLUTable would make the SingleOrDefault lookups throw.
            base.ClearProperties();
            
            // clear the cache.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
            
        }

        /// <summary>
        ///     Updates the module parameter data format and data for Content parameter.
        /// </summary>
        protected virtual void UpdateModuleParamDataFormat()
        {
            // Sets the IndexLUTable entry to single-precision float. The lookup expects exactly
            // one entry of that name, and that entry must be a NumericArrayParameter for the cast
            // to yield an object.
            foreach (IParameter moduleParameter in _moduleParameters)
            {
                // Copied to a local so the lambda below captures this iteration's parameter.
                IParameter parameter = moduleParameter;
                if (parameter.Name == "IndexLUTable")
                {
                    (_moduleParameters.SingleOrDefault(t => t.Name == parameter.Name) as NumericArrayParameter).UpdateDataFormat(
                                                                                                                                  EDataFormat.SinglePrecisionFloat);
                }
            }
        }
        /// <summary>
        /// Turns new properties into parameter entries. Each dimension becomes an Integer32 entry
        /// in both caches, and each in-range cell becomes a double entry in _abstractedParameters
        /// only. A batch holding any dimension also adds an IndexLUTable array of ones sized rows
        /// times columns.
        /// </summary>
        private void ModuleProperties(PluginPropertyChangedEventArgs e)
        {
            string fieldName;

            // True only when the batch holds a dimension property; cell-only batches from resizing
            // leave the existing IndexLUTable entry alone.
            bool additionFlag = false;

            // For both new properties.
            foreach (PluginProperty pluginProperty in e.NewProperties)
            {
                // Look-Up Table Dimension 2
                if (pluginProperty.Name.Contains("NumberOfColumns"))
                {
                    // Contains matches any name holding this text. The field is set before the
                    // cell loop below, so cells arriving in the same batch are bounded by the new
                    // count.
                    _numberOfColumns =
                        Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);

                    // The abstracted copy carries name, value, owner and the declared range of 1
                    // to 15. The module copy below adds offset, Integer32 format, MemWrite mode
                    // and the Common group.
                    _abstractedParameters.Add(
                                              new NumericParameter
                                                  {
                                                      Name = pluginProperty.Name,
                                                      Value =
                                                          Convert.ToInt32(
                                                                          pluginProperty.Value,
                                                                          CultureInfo.CurrentCulture),
                                                      ModuleId = Uid,
                                                      MinValue = 1,
                                                      MaxValue = 15
                                                  });

                    // Offset 0 holds the column count, offset 1 the row count and offset 2 the
                    // table array.
                    _moduleParameters.Add(
                                          new NumericParameter
                                              {
                                                  Name = pluginProperty.Name,
                                                  Value =
                                                      Convert.ToInt32(
                                                                      pluginProperty.Value,
                                                                      CultureInfo.CurrentCulture),
                                                  ModuleId = Uid,
                                                  MinValue = 1,
                                                  MaxValue = 15,
                                                  Offset = 0,
                                                  DataFormat = EDataFormat.Integer32,
                                                  Mode = EPackageMode.MemWrite,
                                                  Group = "Common"
                                              });
                }

                // Look-Up Table Dimension 1
                if (pluginProperty.Name.Contains("NumberOfRows"))
                {
                    // Set before the cell loop for the same reason as the column count above.
                    _numberOfRows =
                        Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);

                    _abstractedParameters.Add(
                                              new NumericParameter
                                                  {
                                                      Name = pluginProperty.Name,
                                                      Value =
                                                          Convert.ToInt32(
                                                                          pluginProperty.Value,
                                                                          CultureInfo.CurrentCulture),
                                                      ModuleId = Uid,
                                                      MinValue = 1,
                                                      MaxValue = 15
                                                  });

                    // Same layout as the column entry except for offset 1.
                    _moduleParameters.Add(
                                          new NumericParameter
                                              {
                                                  Name = pluginProperty.Name,
                                                  Value =
                                                      Convert.ToInt32(
                                                                      pluginProperty.Value,
                                                                      CultureInfo.CurrentCulture),
                                                  ModuleId = Uid,
                                                  MinValue = 1,
                                                  MaxValue = 15,
                                                  DataFormat = EDataFormat.Integer32,
                                                  Offset = 1,
                                                  Mode = EPackageMode.MemWrite,
                                                  Group = "Common"
                                              });
                }
            }



                        // For Both New Properties
                        foreach (PluginProperty pluginProperty in e.NewProperties)
                        {
                            // This pass only sets additionFlag, repeating the dimension name test
                            // of the loop above.
                            if (pluginProperty.Name.Contains("NumberOfColumns") || pluginProperty.Name.Contains("NumberOfRows"))
                            {
                                additionFlag = true;


                            }
                        }

            // Look-Up In Column Dimension
            for (int row = 0; row < _numberOfRows; row++)
            {
                // Walks every cell of the current grid and registers the ones present in this
                // batch. Cell properties outside the grid are not registered here; LutValues
                // queues them for deletion.
                for (int col = 0; col < _numberOfColumns; col++)
                {
                    // Cell names are built with current-culture digits, the same form used
                    // everywhere this class builds or parses cell names.
                    fieldName = "InputArrayValue_Row" + row.ToString(CultureInfo.CurrentCulture) + "_Col" + col.ToString(CultureInfo.CurrentCulture);
                    foreach (PluginProperty pluginProperty in e.NewProperties)
                    {
                        // Names match case-insensitively. A cell that already has an entry is
                        // skipped so no second entry appears, since the SingleOrDefault lookups in
                        // UpdatedProperties would throw on duplicates.
                        if (pluginProperty.Name.Equals(fieldName, StringComparison.CurrentCultureIgnoreCase) && !_abstractedParameters.Any(t => t.Name == pluginProperty.Name))
                        {
                            // Cells keep the property's value as a double with a declared range of
                            // -100 to 100, unlike the integer dimensions.
                            _abstractedParameters.Add(
                                                      new NumericParameter
                                                          {
                                                              Name = pluginProperty.Name,
                                                              Value =
                                                                  Convert.ToDouble(
                                                                                   pluginProperty.Value,
                                                                                   CultureInfo.CurrentCulture),
                                                              ModuleId = Uid,
                                                              MinValue = -100,
                                                              MaxValue = 100
                                                          });
                        }

                    }
                }
            }

            if (additionFlag)
            {
                // Example: 3 columns and 2 rows give a 6-element array with every element 1. The
                // cell values just registered are not copied into it.
                double[] tempValues = new double[_numberOfColumns * _numberOfRows];
                int t = 0;
                // Filled column by column, but since every element is 1 the order does not change
                // the result.
                for (int column = 0; column < _numberOfColumns; column++)
                {
                    for (int row = 0; row < _numberOfRows; row++)
                    {
                        tempValues[t] = 1;
                        t += 1;
                    }
                }

                // Derived classes see TableSize as the element count of IndexLUTable, here rows
                // times columns.
                TableSize = _numberOfColumns * _numberOfRows;

                // A new entry is added on each dimension-bearing batch, while UpdatedProperties
                // resizes this same entry in place instead of adding one.
                _moduleParameters.Add(
                                      new NumericArrayParameter
                                          {
                                              Name = "IndexLUTable",
                                              Values = tempValues,
                                              ModuleId = Uid,
                                              Offset = 2,
                                              DataFormat = EDataFormat.SinglePrecisionFloat,
                                              Mode = EPackageMode.MemWrite,
                                              Group = "Common"
                                          });
            }
        }

        /// <summary>
        /// Applies edited values. Dimension edits update both caches and the fields, and cell edits
        /// update _abstractedParameters. A changed grid size leads to nested Configure calls that
        /// add or delete cell properties, after which IndexLUTable is rebuilt.
        /// </summary>
        private void UpdatedProperties(PluginPropertyChangedEventArgs e)
        {
            string fieldName;
            // Carries the row additions or deletions. It is replaced by a fresh instance before
            // the column step so the two nested batches stay separate.
            PluginPropertyChangedEventArgs newPropertiesEventArgs = new PluginPropertyChangedEventArgs();
            // Sizes from before this batch; comparing them with the new fields decides which rows
            // and columns are added or removed below.
            int previousTableColSize = _numberOfColumns;
            int previousTableRowSize = _numberOfRows;

            // setting the values.
            foreach (PluginProperty updatedProperty in e.UpdatedProperties)
            {

                // Copies the edited value into _pluginProperties when a property of that name
                // exists there; other names are skipped by this step.
                if (_pluginProperties.Any(t => t.Name == updatedProperty.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == updatedProperty.Name).Value = updatedProperty.Value;
                }

                // Col Dimension
                if (updatedProperty.Name.Contains("NumberOfColumns"))
                {
                    (_abstractedParameters.SingleOrDefault(t => t.Name == updatedProperty.Name) as NumericParameter).Value =
                                    Convert.ToInt32(
                                                    updatedProperty.Value,
                                                    CultureInfo.CurrentCulture);

                    (_abstractedParameters.SingleOrDefault(t => t.Name == updatedProperty.Name) as NumericParameter).ModuleId =
                                    Uid;

                    // Reassigned on each column update, so if one batch holds two column updates,
                    // the count before the last one is taken as the previous size.
                    previousTableColSize = _numberOfColumns;
                    // The field changes only after the abstracted entry is updated; the module
                    // entry below then takes the field's new value.
                    _numberOfColumns = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                    (_moduleParameters.SingleOrDefault(t => t.Name == updatedProperty.Name) as NumericParameter).Value =
                                    _numberOfColumns;

                    // Each dimension change is reported on its own with IsUndoRequired false,
                    // separate from the batch that brought it.
                    PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.IsUndoRequired = false;
                    eventArgs.UpdatedProperties.Add(updatedProperty);
                    NotifyPropertyChanged(eventArgs);
                }

                // Row Dimension
                if (updatedProperty.Name.Contains("NumberOfRows"))
                {
                    (_abstractedParameters.SingleOrDefault(t => t.Name == updatedProperty.Name) as NumericParameter).Value =
                                    Convert.ToInt32(
                                                    updatedProperty.Value,
                                                    CultureInfo.CurrentCulture);

                    (_abstractedParameters.SingleOrDefault(t => t.Name == updatedProperty.Name) as NumericParameter).ModuleId =
                                    Uid;

                    previousTableRowSize = _numberOfRows;
                    // The row count is handled the same way as the column count above, with the
                    // module entry taking the new field value.
                    _numberOfRows = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                    (_moduleParameters.SingleOrDefault(t => t.Name == updatedProperty.Name) as NumericParameter).Value =
                                    _numberOfRows;
                    

                    PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.IsUndoRequired = false;
                    eventArgs.UpdatedProperties.Add(updatedProperty);
                    NotifyPropertyChanged(eventArgs);
                }
            }


            // Look Up Table Sub Elements.
            foreach (PluginProperty updatedProperty in e.UpdatedProperties)
            {
                // Runs after the dimension pass, so cell names come from the new grid. An edited
                // cell outside that grid is not applied, and a matching cell needs an existing
                // _abstractedParameters entry of the same name.
                for (int row = 0; row < _numberOfRows; row++)
                {
                    for (int col = 0; col < _numberOfColumns; col++)
                    {
                        fieldName = "InputArrayValue_Row" + row.ToString(CultureInfo.CurrentCulture) + "_Col" + col.ToString(CultureInfo.CurrentCulture);
                        if (updatedProperty.Name.Equals(fieldName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            (_abstractedParameters.SingleOrDefault(t => t.Name == updatedProperty.Name) as NumericParameter).Value =
                                            Convert.ToDouble(
                                                            updatedProperty.Value,
                                                            CultureInfo.CurrentCulture);

                            (_abstractedParameters.SingleOrDefault(t => t.Name == updatedProperty.Name) as NumericParameter).ModuleId =
                                            Uid;
                        }
                    }
                }
            }

            {
                // New Properties.
                if (_numberOfRows > previousTableRowSize)
                {
                    // New rows get every current column, including columns added in this batch, so
                    // the column step below only has to cover rows that existed before.
                    for (int row = previousTableRowSize; row < _numberOfRows; row++)
                    {
                        for (int col = 0; col < _numberOfColumns; col++)
                        {
                            // New cells start at value 1, matching the constructor's seed cell.
                            newPropertiesEventArgs.NewProperties.Add(new PluginProperty
                                                                         {
                                                                             Name =
                                                                                 "InputArrayValue_Row"
                                                                                 + row.ToString(
                                                                                                CultureInfo
                                                                                                    .CurrentCulture)
                                                                                 + "_Col"
                                                                                 + col.ToString(
                                                                                                CultureInfo
                                                                                                    .CurrentCulture),
                                                                             Value = 1,
                                                                             OwnerUid = Uid,
                                                                             PropertyType =
                                                                                 EPluginPropertyType.PluginSpecific,
                                                                             UpdateDirection =
                                                                                 EPropertyUpdateDirection
                                                                                 .Samelevel,
                                                                             PropertyUsage =
                                                                                 EPropertyUsage.None
                                                                         });
                        }
                    }

                    // The nested Configure registers the new cells in _abstractedParameters
                    // through ModuleProperties, and NotifyPropertyChanged then reports them
                    // outward.
                    Configure(this, newPropertiesEventArgs);
                    NotifyPropertyChanged(newPropertiesEventArgs);
                }
                else if (_numberOfRows < previousTableRowSize)
                {
                    // Removed rows are deleted across the previous column count. Single throws if any
                    // of those cell properties does not exist in the plugin property list.
                    for (int row = _numberOfRows; row < previousTableRowSize; row++)
                    {
                        for (int col = 0; col < previousTableColSize; col++)
                        {
                            fieldName = "InputArrayValue_Row" + row.ToString(CultureInfo.CurrentCulture) + "_Col" +
                                        col.ToString(CultureInfo.CurrentCulture);

                            PluginProperty property = _pluginProperties.Single(t => t.Name == fieldName);
                            newPropertiesEventArgs.DeletedProperties.Add(property);
                        }
                    }

                    // The nested Configure reaches DeletedProperties, which removes the matching
                    // cells from _abstractedParameters.
                    Configure(this, newPropertiesEventArgs);
                    NotifyPropertyChanged(newPropertiesEventArgs);
                }

                // New columns are added for every row kept from before, starting at the
                // previous column count.
                newPropertiesEventArgs = new PluginPropertyChangedEventArgs();
                // Example, growing 2 by 2 to 3 by 3: the row step added Row2_Col0 to Row2_Col2,
                // and this step adds Col2 for rows 0 and 1, giving all 9 cells.
                if (_numberOfColumns > previousTableColSize)
                {
                    // Limited to the smaller row count because rows added above already span the
                    // new width and rows removed above no longer exist.
                    for (int row = 0; row < Math.Min(_numberOfRows, previousTableRowSize); row++)
                    {
                        for (int col = previousTableColSize; col < _numberOfColumns; col++)
                        {
                            newPropertiesEventArgs.NewProperties.Add(new PluginProperty
                            {
                                Name =
                                    "InputArrayValue_Row"
                                    + row.ToString(CultureInfo.CurrentCulture)
                                    + "_Col"
                                    + col.ToString(
                                    CultureInfo
                                        .CurrentCulture),
                                Value = 1,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.None
                            });
                        }
                    }

                    // Same nested registration and outward notification as for added rows.
                    Configure(this, newPropertiesEventArgs);
                    NotifyPropertyChanged(newPropertiesEventArgs);
                }
                else if (_numberOfColumns < previousTableColSize)
                {
                    // Removed columns are deleted for every row kept from before, from the new column count
                    // up to the previous one.
                    for (int row = 0; row < Math.Min(_numberOfRows, previousTableRowSize); row++)
                    {
                        // Example, shrinking 3 by 3 to 2 by 2: the row step deleted Row2_Col0 to
                        // Row2_Col2, and this step deletes Col2 for rows 0 and 1, leaving 4 cells.
                        for (int col = _numberOfColumns; col < previousTableColSize; col++)
                        {
                            fieldName = "InputArrayValue_Row" + row.ToString(CultureInfo.CurrentCulture) + "_Col" +
                                        col.ToString(CultureInfo.CurrentCulture);

                            // Single throws unless exactly one property of that name is in
                            // _pluginProperties.
                            PluginProperty property = _pluginProperties.Single(t => t.Name == fieldName);
                            newPropertiesEventArgs.DeletedProperties.Add(property);
                        }
                    }

                    // Through DeletedProperties, the removed columns also leave
                    // _abstractedParameters.
                    Configure(this, newPropertiesEventArgs);
                    NotifyPropertyChanged(newPropertiesEventArgs);
                }

                // Modifying the Index LookUpTable 
                if (_numberOfRows > previousTableRowSize || _numberOfRows < previousTableRowSize ||
                    _numberOfColumns > previousTableColSize ||
                    _numberOfColumns < previousTableColSize)
                {
                    // Any size change replaces the array with rows times columns ones, dropping
                    // the earlier contents. The IndexLUTable entry created by ModuleProperties
                    // must already exist.
                    double[] tempValues = new double[_numberOfColumns * _numberOfRows];
                    int index = 0;
                    for (int column = 0; column < _numberOfColumns; column++)
                    {
                        for (int row = 0; row < _numberOfRows; row++)
                        {
                            tempValues[index] = 1;
                            index += 1;
                        }
                    }

                    // For example, TableSize becomes 4 after shrinking to 2 by 2, matching the new
                    // array length.
                    TableSize = _numberOfColumns * _numberOfRows;

                    (_moduleParameters.SingleOrDefault(t => t.Name == "IndexLUTable") as NumericArrayParameter).Values =
                        tempValues;
                }

                // Restamps each Boolean, Numeric or NumericArray module parameter with this Uid
                // and leaves other types unchanged. Each branch continues, so a parameter is
                // handled by the first type test it passes.
                foreach (IParameter moduleParameter in _moduleParameters)
                {
                    if (moduleParameter is BooleanParameter)
                    {
                        (moduleParameter as BooleanParameter).ModuleId = Uid;
                        continue;
                    }

                    if (moduleParameter is NumericParameter)
                    {
                        (moduleParameter as NumericParameter).ModuleId = Uid;
                        continue;
                    }

                    if (!(moduleParameter is NumericArrayParameter))
                    {
                        continue;
                    }

                    (moduleParameter as NumericArrayParameter).ModuleId = Uid;
                }
            }
        }

        /// <summary>
        /// Handles only cell properties. A cell's entry is removed from _abstractedParameters when
        /// present, while dimension entries and everything in _moduleParameters stay in place.
        /// </summary>
        private void DeletedProperties(PluginPropertyChangedEventArgs e)
        {
            foreach (PluginProperty pluginProperty in e.DeletedProperties)
            {
                // Dimension names fail this prefix test and are skipped.
                if (!pluginProperty.Name.StartsWith("InputArrayValue_Row", StringComparison.CurrentCultureIgnoreCase))
                {
                    continue;
                }

                // A missing entry gives null here and the removal is skipped, so deleting an
                // unregistered cell does nothing.
                IParameter propertyToRemove =
                    _abstractedParameters.SingleOrDefault(t => t.Name == pluginProperty.Name);

                if (propertyToRemove != null)
                {
                    _abstractedParameters.Remove(propertyToRemove);
                }
            }
        }
        /// <summary>
        /// Reconciles cell properties with the grid for a batch of new properties. A dimension
        /// creates whichever cells of the full grid are missing, and a cell outside the grid is
        /// queued for deletion; both changes go back through Configure.
        /// </summary>
        private void LutValues(PluginPropertyChangedEventArgs e)
        {
            string fieldName;
            // Gathers out-of-range cells from the whole batch so they are deleted in one Configure
            // call at the end.
            PluginPropertyChangedEventArgs newPropertiesEventArgs = new PluginPropertyChangedEventArgs();

            foreach (PluginProperty pluginProperty in e.NewProperties)
            {
                // For New Properties.
                // Row Dimension
                if (pluginProperty.Name.Contains("NumberOfRows"))
                {
                    PluginPropertyChangedEventArgs rowEventArgs = new PluginPropertyChangedEventArgs();
                    // The edited dimension comes from this property, and the other one is read
                    // just below.
                    _numberOfRows =
                        Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);

                    // The column count is read from PluginProperties by exact name, so a
                    // NumberOfColumns property must already be present there.
                    _numberOfColumns = Convert.ToInt32(
                                                       (PluginProperties.SingleOrDefault(
                                                                                         t =>
                                                                                         t.Name
                                                                                         == "NumberOfColumns")).Value,
                                                       CultureInfo.CurrentCulture);

                    // Covers the full grid, not only the new rows, so any cell missing for any
                    // reason is recreated.
                    for (int row = 0; row < _numberOfRows; row++)
                    {
                        for (int col = 0; col < _numberOfColumns; col++)
                        {
                            fieldName = "InputArrayValue_Row" + row.ToString(CultureInfo.CurrentCulture) +
                                        "_Col" + col.ToString(CultureInfo.CurrentCulture);

                            // Existing cells are skipped, so only the gap is filled. Example: rows
                            // going from 1 to 3 with 2 columns and Row0_Col0 and Row0_Col1 present
                            // adds the four cells Row1_Col0 to Row2_Col1.
                            if (PluginProperties.Any(t => t.Name == fieldName))
                            {
                                continue;
                            }

                            rowEventArgs.NewProperties.Add(new PluginProperty
                                                                         {
                                                                             Name =
                                                                                 "InputArrayValue_Row"
                                                                                 + row.ToString(
                                                                                                CultureInfo
                                                                                                    .CurrentCulture)
                                                                                 + "_Col"
                                                                                 + col.ToString(
                                                                                                CultureInfo
                                                                                                    .CurrentCulture),
                                                                             Value = 1,
                                                                             OwnerUid = Uid,
                                                                             PropertyType =
                                                                                 EPluginPropertyType.PluginSpecific,
                                                                             UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                                                             PropertyUsage = EPropertyUsage.None
                                                                         });
                        }
                    }

                    // Configure and the notification are skipped when no cell is missing, so no
                    // empty batch is sent.
                    if (rowEventArgs.NewProperties.Any())
                    {
                        Configure(this, rowEventArgs);
                        NotifyPropertyChanged(rowEventArgs);
                    }
                }

                // Column Dimension
                if (pluginProperty.Name.Contains("NumberOfColumns"))
                {
                    PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
                    // Mirrors the rows branch: the column count comes from this property and the
                    // row count from PluginProperties.
                    _numberOfColumns =
                        Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                    // Needs a NumberOfRows property already present in PluginProperties, just as
                    // the rows branch needs NumberOfColumns.
                    _numberOfRows = Convert.ToInt32(
                                                       (PluginProperties.SingleOrDefault(
                                                                                         t =>
                                                                                         t.Name
                                                                                         == "NumberOfRows")).Value,
                                                       CultureInfo.CurrentCulture);

                    for (int row = 0; row < _numberOfRows; row++)
                    {
                        for (int col = 0; col < _numberOfColumns; col++)
                        {
                            fieldName = "InputArrayValue_Row" + row.ToString(CultureInfo.CurrentCulture) +
                                        "_Col" + col.ToString(CultureInfo.CurrentCulture);

                            // Existing cells are skipped here as in the rows branch, so only the
                            // missing part of the grid is created.
                            if (PluginProperties.Any(t => t.Name == fieldName))
                            {
                                continue;
                            }

                            eventArgs.NewProperties.Add(new PluginProperty
                            {
                                Name =
                                                                                 "InputArrayValue_Row"
                                                                                 + row.ToString(
                                                                                                CultureInfo
                                                                                                    .CurrentCulture)
                                                                                 + "_Col"
                                                                                 + col.ToString(
                                                                                                CultureInfo
                                                                                                    .CurrentCulture),
                                Value = 1,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                PropertyUsage = EPropertyUsage.None
                            });
                        }
                    }

                    // As with rows, an empty batch is never sent to Configure.
                    if (eventArgs.NewProperties.Any())
                    {
                        Configure(this, eventArgs);
                        NotifyPropertyChanged(eventArgs);
                    }

                }

                // Cells are checked against the fields after ModuleProperties has applied any
                // dimension from this same batch.
                if (pluginProperty.Name.StartsWith("InputArrayValue_Row", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Example: InputArrayValue_Row2_Col1 splits into 2 and 1. RemoveEmptyEntries
                    // drops the empty piece in front of the prefix, so index 0 is the row and
                    // index 1 the column.
                    string[] splitColumnData = pluginProperty.Name.Split(
                                                                         new[]
                                                                             {
                                                                                 "InputArrayValue_Row", "_Col"
                                                                             },
                                                                         StringSplitOptions.RemoveEmptyEntries);
                    // Parsed with the current culture, the same culture used when cell names are
                    // built.
                    int row = Convert.ToInt32(splitColumnData[0], CultureInfo.CurrentCulture);
                    int col = Convert.ToInt32(splitColumnData[1], CultureInfo.CurrentCulture);
                    // Indices are zero-based, so with 2 rows a cell in row 2 is out of range and
                    // queued for deletion, while rows 0 and 1 are kept.
                    if (row > _numberOfRows - 1 || col > _numberOfColumns - 1)
                    {
                        newPropertiesEventArgs.DeletedProperties.Add(pluginProperty);
                    }
                }
            }

            // The deletion Configure reaches DeletedProperties, which removes those cells from
            // _abstractedParameters before the outward notification.
            if (newPropertiesEventArgs.DeletedProperties.Any())
            {
                Configure(this, newPropertiesEventArgs);
                NotifyPropertyChanged(newPropertiesEventArgs);
            }
        }
    }
}
