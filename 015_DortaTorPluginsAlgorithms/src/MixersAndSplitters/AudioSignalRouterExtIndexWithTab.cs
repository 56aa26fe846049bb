/*
 * Builds and maintains the properties, parameters and pins of an abstract audio router whose
 * layout is set by an output count, an input count and a table count. The constructor creates a
 * few fixed count properties plus, for each table, per-output, per-input and per-output/input-pair
 * properties, and passes them to Configure. Configure hands new, updated and deleted properties
 * owned by this plugin to three Reconfig methods, and the update path feeds any added or removed
 * per-cell properties back through Configure. When the input or output count changes, DefinePins
 * brings the pins and their positions in line with it. The fields _outputs, _inputs and
 * _indexChannelCount are the shared state every name-building loop reads, so they must be set
 * before those loops run.
 */
namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json.Serialization;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.Serialization.Json;
    using TypeDefinitions;
    using TypeDefinitions.Data;
    using TypeDefinitions.Events;
    using TypeDefinitions.Package;
    using TypeDefinitions.Parameters;
    using TypeDefinitions.Plugins;
    using DortaTor.Plugins.Channels;
    using System.Xml.Serialization;

    /// <summary>
    /// Audio signal router with configurable outputs, inputs and index tables.
    /// </summary>
    public abstract class AudioSignalRouterExtIndexWithTab : BaseAlgorithm
    {
        #region Fields

        #endregion

        #region Constructor
        /// <summary>
        /// Output count. It decides how many target pins DefinePins keeps and how many per-output
        /// and matrix properties exist per table. Its accepted range is 2 to 32.
        /// </summary>
        private int _outputs = 2;       //Audio Channels

        /// <summary>
        /// Input count. It decides how many source pins DefinePins keeps and how many per-input and
        /// matrix properties exist per table. Its accepted range is 1 to 32.
        /// </summary>
        private int _inputs = 1;        //Audio Channels

        /// <summary>
        /// Number of tables. Every per-output, per-input and matrix property name ends with a table
        /// index j in 0 to this count minus 1. Its parameter range is 1 to 8.
        /// </summary>
        private int _indexChannelCount = 1;

        /// <summary>
        /// Starts at the default int value 0 and is copied from its property when that property is
        /// added or updated. Its parameter range is 0 to 32.
        /// </summary>
        private int _deviceChannelCount;

        /// <summary>
        /// Copied from its property on add and update. When that property is added, it also creates
        /// two memory-write module parameters that share one group. Its parameter range is 1 to 24.
        /// </summary>
        private int _dynamicChannelCount = 12;

        /// <summary>
        /// Initializes a new instance of the <see cref="AudioSignalRouterExtIndexWithTab"/> class.
        /// </summary>
        public AudioSignalRouterExtIndexWithTab()
        {
            // These four counts must hold their defaults here, because the loops below use them to
            // decide how many per-table properties to create.
            _outputs = 2;
            _inputs = 1;
            _indexChannelCount = 1;
            _dynamicChannelCount = 12;
            //------- Plugin configuration------------
            var args = new PluginPropertyChangedEventArgs();
            // Table-count property. It has PropertyUsage None, unlike the output and input counts
            // below, which are user settings. TableCount later looks it up by this same name.
            args.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33458), Value = _indexChannelCount, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
            // Output-count property offered as a user setting. Its choices come from
            // GenerateUIntCollection(2, 32), which matches the 2 to 32 bounds set on its parameter
            // in ReconfigNewProperties.
            args.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(23518), Value = _outputs, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting, Description = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(34510), ItemSource = GenerateUIntCollection(2, 32) });
            // Input-count property offered as a user setting. Its choices come from
            // GenerateUIntCollection(1, 32), which matches the 1 to 32 bounds set on its
            // parameter.
            args.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(23540), Value = _inputs, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting, Description = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(34546), ItemSource = GenerateUIntCollection(1, 32) });
            // Carries _deviceChannelCount, which is still 0 at this point.
            args.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33478), Value = _deviceChannelCount, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
            // Starts at 0. In ReconfigNewProperties this single property creates both an
            // abstracted parameter and an Integer32 module parameter with a different name.
            args.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(35214), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
            // Carries _dynamicChannelCount. When it is added, it also triggers the two group
            // module parameters.
            args.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(18640), Value = _dynamicChannelCount, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });

            // One block of per-cell properties per table. Each name is built as prefix + index +
            // separator + table index j. With the defaults (2 outputs, 1 input, 1 table), each
            // table gets 2*2 + 2*1 + 2*2*1 = 10 properties, so 16 in total with the six above.
            for (int j = 0; j < _indexChannelCount; j++)
            {
                // For each output, a numeric property starting at 0 and a boolean starting at
                // false. The update code calls these names PropOutName and PropMuteName.
                for (int i = 0; i < _outputs; i++)
                {
                    args.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33498) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
                    args.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33536) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture), Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });

                }
                // For each input, a numeric property starting at 0 and a boolean starting at
                // false. The update code calls these names PropInName and PropSoloName.
                for (int i = 0; i < _inputs; i++)
                {
                    args.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33560) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
                    args.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33586) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture), Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
                }
                // Matrix cells for every input/output pair. Each cell gets a numeric property
                // (PropMatrixName) and a boolean (PropIsolationName). Their names carry the output
                // index first, then the input index.
                for (int i = 0; i < _inputs; i++)
                {
                    for (int o = 0; o < _outputs; o++)
                    {
                        // The boolean is false only on the diagonal where the output index equals
                        // the input index. For example, with 1 input and 2 outputs, cell out0/in0
                        // gets false and cell out1/in0 gets true.
                        var value = o == i ? false : true;
                        args.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33612) + o.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33640) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
                        args.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33654) + o.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33640) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture), Value = value, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
                    }
                }
            }

            // Every property above carries OwnerUid = Uid, so the new-property filter in Configure
            // accepts them. ReconfigNewProperties then builds the parameters and, because the
            // input and output counts are among the properties, defines the initial pins.
            Configure(this, args);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the reference data that can combine with BaseReference property to uniquely identify the plugin.
        /// </summary>
        public override string ComputeReference => S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(35234);

        /// <summary>
        /// Gets the shape that will be used to visualize the module within a diagram.
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Gets the CountIO for inreasing/decreasing of ln outputs.
        /// </summary>
        public override int RepCount => _pluginProperties.Any(t => t.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(23518)) ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(23518)).Value, CultureInfo.InvariantCulture) : 0;

        /// <summary>
        /// Gets the CountIO for inreasing/decreasing f bandFilter inputs.
        /// </summary>
        public override int RepCount2 => _pluginProperties.Any(t => t.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(23540)) ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(23540)).Value, CultureInfo.InvariantCulture) : 0;

        /// <summary>
        /// Caption text comes from the same string lookup as the other identity properties.
        /// </summary>
        public override string Caption => S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(35452);

        /// <summary>
        /// Gets the caption data used as title in the GUI representation.
        /// </summary>
        public override string UiReference => S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(35526);

        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Gets the treeHierarchy for the structural organisation in treeview representation.
        /// </summary>
        public override string TreeHierarchy => S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(34288);

        /// <summary>
        /// Gets the documentation string.
        /// </summary>
        public override string Documentation => S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(34068);

        /// <summary>
        /// Gets the plugin description string.
        /// </summary>
        public override string Description => S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(34348);
        #endregion Properties

        #region Methods
        /// <summary>
        /// Applies the new, updated and deleted properties that belong to this plugin.
        /// </summary>
        /// <param name="sender">whom it communicates.</param>
        /// <param name="args">Arguments for the events that are fired when there are active updates. (PluginPropertyChangedEventArgs: Defines the event data.)</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles the event first, before this class rebuilds its own parameter
            // lists.
            base.Configure(sender, args);

            // Each branch runs only if at least one property in its list belongs to this plugin.
            // Once it runs, the Reconfig method walks the whole list, including entries owned by
            // others.
            if (args.NewProperties.Any(ReconfigNewJSONPropertyHandler))
            {
                ReconfigNewProperties(args);
            }

            // Updates can themselves call Configure again with generated new or deleted
            // properties, so this method is re-entered during a count change.
            if (args.UpdatedProperties.Any(ReconfigUpdatedJSONPropertyHandler))
            {
                ReconfigUpdatedProperties(args);
            }

            // Deletions are handled last. They remove entries from _pluginProperties,
            // _abstractedParameters and _moduleParameters by name.
            if (args.DeletedProperties.Any(ReconfigDeletedJSONPropertyHandler))
            {
                ReconfigDeletedProperties(args);
            }
            // Runs after every Configure call, including the nested ones that the update path
            // triggers.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clears the plugin properties collection and the internal arrays with abstracted and module parameters. 
        /// </summary>
        public override void ClearProperties()
        {
            // The base clear comes first, then both parameter lists are emptied, so a later
            // Configure with new properties rebuilds them from scratch.
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Reads the table-count property from PluginProperties rather than the _indexChannelCount
        /// field.
        /// </summary>
        protected int TableCount
        {
            get
            {
                // Single throws if the property is missing or appears more than once. The ToList
                // call copies the collection before searching.
                return Convert.ToInt32(PluginProperties.ToList().Single(e => e.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33458))?.Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Turns newly added properties into parameters. A first pass handles the fixed count
        /// properties and sets the count fields. The later passes use those fields to find per-cell
        /// properties by exact name, so the first pass must come before them.
        /// </summary>
        private void ReconfigNewProperties(PluginPropertyChangedEventArgs args)
        {
            // These flags record whether an input or output count arrived in this batch, which is
            // the only case that redefines pins at the end.
            bool inputsProp = false;
            bool outputsProp = false;

            foreach (PluginProperty prop in args.NewProperties)
            {
                // Output and input counts are matched with Contains. The remaining fixed
                // properties are matched by exact equality, and only the first matching branch
                // applies to each property.
                if (prop.Name.Contains(S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(23518)))//out
                {
                    // This field must be updated before the per-table loops below, because they
                    // use it to decide which output indices to look for.
                    _outputs = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter { Name = prop.Name, Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 2, MaxValue = 32 });

                    // Adding the output count also adds a second numeric parameter, fixed at 48000
                    // with a range of 1 to 1000000. Its value is later rewritten only by the
                    // exact-name branch in ReconfigUpdatedProperties.
                    _abstractedParameters.Add(new NumericParameter { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(1076), Value = 48000, ModuleId = Uid, MinValue = 1, MaxValue = 1000000 });
                    outputsProp = true;
                }
                else if (prop.Name.Contains(S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(23540)))//in
                {
                    // This field must be set before the input and matrix loops below use it as
                    // their bound.
                    _inputs = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter { Name = prop.Name, Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1, MaxValue = 32 });
                    inputsProp = true;
                }
                else if (prop.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33458))//TableCount
                {
                    // This table count bounds the j loops below, and its parameter is limited to 1
                    // to 8.
                    _indexChannelCount = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter { Name = prop.Name, Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1, MaxValue = 8 });
                }
                else if (prop.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33478))
                {
                    // The parameter accepts 0, unlike the other count parameters, matching the
                    // field's default.
                    _deviceChannelCount = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter { Name = prop.Name, Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 0, MaxValue = 32 });
                }
                else if (prop.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(35214))
                {
                    // No bounds are set here. The same value also goes to a module parameter whose
                    // name differs from the property name, stored as a 32-bit integer.
                    _abstractedParameters.Add(new NumericParameter { Name = prop.Name, Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                    // Because the module parameter's name differs from the property's,
                    // ReconfigDeletedProperties will not find it when this property is deleted by
                    // its own name.
                    _moduleParameters.Add(new NumericParameter { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(35702), Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture), ModuleId = Uid, DataFormat = EDataFormat.Integer32 });
                }
                else if (prop.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(18640))
                {
                    // The count itself becomes a bounded abstracted parameter (1 to 24). Alongside
                    // it, two module parameters with fixed values 0.9 and 0.5 are written in
                    // memory-write mode under one shared group name.
                    _dynamicChannelCount = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter { Name = prop.Name, Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1, MaxValue = 24 });
                    _moduleParameters.Add(new NumericParameter { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(35726), Value = 0.9, ModuleId = Uid, Mode = EPackageMode.MemWrite, Group = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(35740) });
                    _moduleParameters.Add(new NumericParameter { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(35766), Value = 0.5, ModuleId = Uid, Mode = EPackageMode.MemWrite, Group = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(35740) });
                }
            }


            // For each table and output, builds the two expected names and scans the batch for
            // them. Names are compared case-insensitively, but the duplicate checks use exact ==.
            for (int j = 0; j < _indexChannelCount; j++)
            {
                for (int i = 0; i < _outputs; i++)
                {
                    var PropOutName = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33498) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture);
                    var PropMuteName = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33536) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture);
                    // Each expected name is compared against every new property, so this pass
                    // costs tables times outputs times batch size.
                    foreach (var item in args.NewProperties)
                    {
                        if (item.Name.Equals(PropOutName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            // The Any check skips names that already have a parameter. This keeps
                            // repeated Configure calls with overlapping batches from adding a
                            // second entry that later Single lookups would reject.
                            if (!_abstractedParameters.Any(t => t.Name == item.Name))
                                _abstractedParameters.Add(new NumericParameter { Name = item.Name, Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = -144, MaxValue = 42 });
                            // Numeric per-output values go into both lists with bounds -144 to 42.
                            // The boolean flag below goes only into _abstractedParameters.
                            if (!_moduleParameters.Any(t => t.Name == item.Name))
                                _moduleParameters.Add(new NumericParameter { Name = item.Name, Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = -144, MaxValue = 42 });
                        }
                        else if (item.Name.Equals(PropMuteName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            // The boolean is stored only as an abstracted parameter. It never
                            // reaches _moduleParameters.
                            if (!_abstractedParameters.Any(t => t.Name == item.Name))
                                _abstractedParameters.Add(new BooleanParameter { Name = item.Name, Value = Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                        }
                    }
                }
            }
            // Same pattern for inputs, then for matrix cells, inside one loop over tables.
            for (int j = 0; j < _indexChannelCount; j++)
            {
                for (int i = 0; i < _inputs; i++)
                {
                    var PropInName = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33560) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture);
                    var PropSoloName = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33586) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture);
                    // Input values are bounded -144 to 42 in both lists. The PropSoloName boolean
                    // is kept only in _abstractedParameters.
                    foreach (var item in args.NewProperties)
                    {
                        if (item.Name.Equals(PropInName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (!_abstractedParameters.Any(t => t.Name == item.Name))
                                _abstractedParameters.Add(new NumericParameter { Name = item.Name, Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = -144, MaxValue = 42 });
                            if (!_moduleParameters.Any(t => t.Name == item.Name))
                                _moduleParameters.Add(new NumericParameter { Name = item.Name, Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = -144, MaxValue = 42 });
                        }
                        else if (item.Name.Equals(PropSoloName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (!_abstractedParameters.Any(t => t.Name == item.Name))
                                _abstractedParameters.Add(new BooleanParameter { Name = item.Name, Value = Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                        }
                    }
                }
                // Walks every output/input pair of table j. Names are built output index first, to
                // match how the constructor and the update path name matrix properties.
                for (int outIdx = 0; outIdx < _outputs; outIdx++)
                {
                    for (int inIdx = 0; inIdx < _inputs; inIdx++)
                    {
                        var PropMatrixName = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33612) + outIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33640) + inIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture);
                        var PropIsolationName = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33654) + outIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33640) + inIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture);
                        // Matrix numeric values go into both lists. The PropIsolationName boolean
                        // goes only into _abstractedParameters.
                        foreach (var item in args.NewProperties)
                        {
                            if (item.Name.Equals(PropMatrixName, StringComparison.CurrentCultureIgnoreCase))
                            {
                                if (!_abstractedParameters.Any(t => t.Name == item.Name))
                                    _abstractedParameters.Add(new NumericParameter { Name = item.Name, Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = -144, MaxValue = 42 });
                                if (!_moduleParameters.Any(t => t.Name == item.Name))
                                    _moduleParameters.Add(new NumericParameter { Name = item.Name, Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = -144, MaxValue = 42 });
                            }
                            else if (item.Name.Equals(PropIsolationName, StringComparison.CurrentCultureIgnoreCase))
                            {
                                if (!_abstractedParameters.Any(t => t.Name == item.Name))
                                    _abstractedParameters.Add(new BooleanParameter { Name = item.Name, Value = Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                            }
                        }
                    }
                }
            }

            // Pins depend only on the input and output counts, so batches that carry only per-cell
            // properties leave the pins untouched.
            if (inputsProp || outputsProp)
            {
                // DefinePins applies the pin changes itself through Configure. NotifyPinChange
                // then announces the same change set.
                var notify = DefinePins();
                NotifyPinChange(notify);
            }
        }

        /// <summary>
        /// Applies property updates in three stages. First it rewrites the parameter values and
        /// count fields. Then it writes new per-cell values. Finally it compares the old and new
        /// counts to build added or removed per-cell properties, which are fed back through
        /// Configure and announced with NotifyPropertyChanged.
        /// </summary>
        private void ReconfigUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            // Collects per-table, per-input and per-output additions and deletions. The same
            // object is reused by the index, input and output branches, so entries added by an
            // earlier branch are still present when a later branch calls Configure with it.
            PluginPropertyChangedEventArgs newPropsIo = new PluginPropertyChangedEventArgs();
            // Matrix cell changes are collected separately and sent in a single Configure call at
            // the end.
            PluginPropertyChangedEventArgs newPropsMatrix = new PluginPropertyChangedEventArgs();

            //count inputs and outputs before update
            var oldOut = _outputs;
            // Snapshots taken before the loop. If a count is not updated in this batch, its old
            // and new values stay equal and its branch below does nothing.
            var oldIn = _inputs;
            var oldIndex = _indexChannelCount;

            // SingleOrDefault followed by the cast assumes the parameter already exists and is a
            // NumericParameter. A missing one yields null and makes the assignment throw.
            foreach (PluginProperty prop in args.UpdatedProperties)
            {
                // Output and input counts are again matched with Contains, and the first matching
                // branch wins for each property.
                if (prop.Name.Contains(S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(23518))) //out
                {

                    ((_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name)) as NumericParameter).Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    ((_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name)) as NumericParameter).ModuleId = Uid;

                    //for pin change
                    oldOut = _outputs;
                    // Pins are redefined right away for each changed count, before the per-cell
                    // properties are adjusted further down.
                    _outputs = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    // DefinePins reads _outputs and _inputs, so the new value must be stored
                    // before this call.
                    PinChangedEventArgs newPins = DefinePins();
                    NotifyPinChange(newPins);

                    // The count change is re-announced on its own with IsUndoRequired set to
                    // false.
                    var updatedPropArgs = new PluginPropertyChangedEventArgs { IsUndoRequired = false };
                    updatedPropArgs.UpdatedProperties.Add(prop);
                    NotifyPropertyChanged(updatedPropArgs);
                }
                else if (prop.Name.Contains(S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(23540))) // inputs change
                {
                    ((_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name)) as NumericParameter).Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    ((_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name)) as NumericParameter).ModuleId = Uid;

                    //for pin change
                    oldIn = _inputs;
                    // As with outputs, the field is set first so that DefinePins sees the new
                    // input count.
                    _inputs = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs newPins = DefinePins();
                    NotifyPinChange(newPins);

                    var updatedPropArgs = new PluginPropertyChangedEventArgs { IsUndoRequired = false };
                    updatedPropArgs.UpdatedProperties.Add(prop);
                    NotifyPropertyChanged(updatedPropArgs);
                }
                else if (prop.Name.Contains(S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33458)))//TableCount
                {
                    ((_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name)) as NumericParameter).Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    ((_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name)) as NumericParameter).ModuleId = Uid;

                    //for track count change
                    oldIndex = _indexChannelCount;
                    // Only the field and parameter change here. Tables are added or removed in the
                    // index section below, by comparing against oldIndex.
                    _indexChannelCount = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                }
                else if (prop.Name.Contains(S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33478)))
                {
                    ((_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name)) as NumericParameter).Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    ((_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name)) as NumericParameter).ModuleId = Uid;

                    // This count only updates its field and parameter, and triggers no property
                    // generation.
                    _deviceChannelCount = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                }
                else if (prop.Name.Contains(S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(35214)))
                {
                    ((_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name)) as NumericParameter).Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    ((_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name)) as NumericParameter).ModuleId = Uid;
                }
                else if (prop.Name.Contains(S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(18640)))
                {
                    ((_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name)) as NumericParameter).Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    ((_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name)) as NumericParameter).ModuleId = Uid;

                    //for changed size
                    _dynamicChannelCount = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                }
                else if (prop.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(1076))
                {
                    ((_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name)) as NumericParameter).Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    ((_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name)) as NumericParameter).ModuleId = Uid;
                }
            }

            //load the current counts after update
            var index = _indexChannelCount;
            // The loops below use these post-update counts. For example, going from 2 to 3 outputs
            // makes outp 3 while oldOut stays 2.
            var outp = _outputs;
            var inpu = _inputs;
            // These copies equal the current counts and serve only as loop bounds.
            var maxIdx = index;
            var maxOut = outp;
            var maxInp = inpu;

            // Writes new values for per-cell properties in the batch. Single throws if a matching
            // parameter is not in _abstractedParameters, so per-cell properties must have gone
            // through the new-property path first.
            for (int j = 0; j < maxIdx; j++)
            {
                for (int i = 0; i < maxOut; i++)
                {
                    var PropOutName = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33498) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture);
                    var PropMuteName = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33536) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture);
                    // Only abstracted parameters are rewritten here. The numeric module parameters
                    // created for the same names keep their earlier values in this method.
                    foreach (var item in args.UpdatedProperties)
                    {
                        if (item.Name.Equals(PropOutName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            ((_abstractedParameters.Single(t => t.Name == PropOutName)) as NumericParameter).Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture);
                            ((_abstractedParameters.Single(t => t.Name == PropOutName)) as NumericParameter).ModuleId = Uid;
                        }
                        else if (item.Name.Equals(PropMuteName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            ((_abstractedParameters.Single(t => t.Name == PropMuteName)) as BooleanParameter).Value = Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture);
                            ((_abstractedParameters.Single(t => t.Name == PropMuteName)) as BooleanParameter).ModuleId = Uid;
                        }
                    }
                }
                // Same update for per-input numeric values and their boolean flags, bounded by the
                // current input count.
                for (int i = 0; i < maxInp; i++)
                {
                    var PropInName = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33560) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture);
                    var PropSoloName = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33586) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture);
                    foreach (var item in args.UpdatedProperties)
                    {
                        if (item.Name.Equals(PropInName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            ((_abstractedParameters.Single(t => t.Name == PropInName)) as NumericParameter).Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture);
                            ((_abstractedParameters.Single(t => t.Name == PropInName)) as NumericParameter).ModuleId = Uid;
                        }
                        else if (item.Name.Equals(PropSoloName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            ((_abstractedParameters.Single(t => t.Name == PropSoloName)) as BooleanParameter).Value = Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture);
                            ((_abstractedParameters.Single(t => t.Name == PropSoloName)) as BooleanParameter).ModuleId = Uid;
                        }
                    }
                }
                // Same update for matrix cells, addressed output index first, then input index.
                for (int outIdx = 0; outIdx < maxOut; outIdx++)
                {
                    for (int inIdx = 0; inIdx < maxInp; inIdx++)
                    {
                        var PropMatrixName = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33612) + outIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33640) + inIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture);
                        var PropIsolationName = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33654) + outIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33640) + inIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture);
                        foreach (var item in args.UpdatedProperties)
                        {
                            if (item.Name.Equals(PropMatrixName, StringComparison.CurrentCultureIgnoreCase))
                            {
                                ((_abstractedParameters.Single(t => t.Name == PropMatrixName)) as NumericParameter).Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture);
                                ((_abstractedParameters.Single(t => t.Name == PropMatrixName)) as NumericParameter).ModuleId = Uid;
                            }
                            else if (item.Name.Equals(PropIsolationName, StringComparison.CurrentCultureIgnoreCase))
                            {
                                ((_abstractedParameters.Single(t => t.Name == PropIsolationName)) as BooleanParameter).Value = Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture);
                                ((_abstractedParameters.Single(t => t.Name == PropIsolationName)) as BooleanParameter).ModuleId = Uid;
                            }
                        }
                    }
                }
            }

            //index
            if (_indexChannelCount > oldIndex)
            {
                // The table count grew, so full property sets are built for tables oldIndex to
                // index minus 1, using the current input and output counts. For example, going
                // from 1 to 3 tables with 2 outputs and 1 input adds 2 tables of 10 properties
                // each.
                for (int j = oldIndex; j < index; j++)
                {
                    for (int i = 0; i < outp; i++)
                    {
                        newPropsIo.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33498) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
                        newPropsIo.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33536) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture), Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
                    }
                    for (int i = 0; i < inpu; i++)
                    {
                        newPropsIo.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33560) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
                        newPropsIo.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33586) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture), Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
                    }
                    for (int i = 0; i < inpu; i++)
                    {
                        for (int o = 0; o < outp; o++)
                        {
                            // The matrix boolean defaults to false on the diagonal and true
                            // elsewhere, the same as in the constructor.
                            var value = o == i ? false : true;
                            newPropsIo.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33612) + o.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33640) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
                            newPropsIo.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33654) + o.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33640) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture), Value = value, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
                        }
                    }
                }

                // Passing the new properties through Configure creates their parameters via
                // ReconfigNewProperties. NotifyPropertyChanged then announces them.
                Configure(this, newPropsIo);
                NotifyPropertyChanged(newPropsIo);
            }
            else if (_indexChannelCount < oldIndex)
            {
                // The table count shrank, so every property of tables _indexChannelCount to
                // oldIndex minus 1 is collected for deletion. Single here throws if an expected
                // per-output or per-input property is absent, while matrix cells tolerate absence.
                for (int j = _indexChannelCount; j < oldIndex; j++)
                {
                    for (int i = 0; i < outp; i++)
                    {
                        // Deletion uses the current outp and inpu, so the properties to remove are
                        // found under the counts that apply after this update.
                        var deletePropOut = _pluginProperties.Single(t => t.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33498) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture));

                        var deletePropMute = _pluginProperties.Single(t => t.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33536) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture));

                        newPropsIo.DeletedProperties.Add(deletePropOut);
                        newPropsIo.DeletedProperties.Add(deletePropMute);
                    }
                    for (int i = 0; i < inpu; i++)
                    {
                        var deletePropIn = _pluginProperties.Single(t => t.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33560) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture));

                        var deletePropSolo = _pluginProperties.Single(t => t.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33586) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture));

                        newPropsIo.DeletedProperties.Add(deletePropIn);
                        newPropsIo.DeletedProperties.Add(deletePropSolo);
                    }
                    for (int i = 0; i < inpu; i++)
                    {
                        for (int o = 0; o < outp; o++)
                        {
                            // Matrix cells use SingleOrDefault, and a missing cell is simply
                            // skipped.
                            var deleteMatrix = _pluginProperties.SingleOrDefault(t => t.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33612) + o.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33640) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture));

                            var deleteIsolation = _pluginProperties.SingleOrDefault(t => t.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33654) + o.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33640) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture));

                            if (deleteMatrix != null)
                                newPropsIo.DeletedProperties.Add(deleteMatrix);
                            if (deleteIsolation != null)
                                newPropsIo.DeletedProperties.Add(deleteIsolation);
                        }
                    }
                }
                // Configure routes these deletions to ReconfigDeletedProperties, which removes
                // each name from the properties and both parameter lists.
                Configure(this, newPropsIo);
                NotifyPropertyChanged(newPropsIo);
            }

            //in
            if (_inputs > oldIn)
            {
                // The input count grew, so per-input properties for the new indices oldIn to inpu
                // minus 1 are added in every current table. Matrix cells are handled later.
                for (int j = 0; j < index; j++)
                {
                    for (int i = oldIn; i < inpu; i++)
                    {
                        newPropsIo.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33560) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
                        newPropsIo.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33586) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture), Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });

                    }
                }
                // Applies and announces the new per-input properties, together with anything
                // already in newPropsIo from the table section.
                Configure(this, newPropsIo);
                NotifyPropertyChanged(newPropsIo);
            }
            else if (_inputs < oldIn)
            {
                for (int j = 0; j < index; j++)
                {
                    // The input count shrank, so per-input properties for indices _inputs to oldIn
                    // minus 1 are collected in each table. Missing ones are skipped.
                    for (int i = _inputs; i < oldIn; i++)
                    {
                        var deletePropIn = _pluginProperties.SingleOrDefault(t => t.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33560) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture));

                        var deletePropSolo = _pluginProperties.SingleOrDefault(t => t.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33586) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture));

                        // Only properties actually found are queued for deletion.
                        if (deletePropIn != null)
                            newPropsIo.DeletedProperties.Add(deletePropIn);
                        if (deletePropSolo != null)
                            newPropsIo.DeletedProperties.Add(deletePropSolo);
                    }
                }
                Configure(this, newPropsIo);
                NotifyPropertyChanged(newPropsIo);
            }

            //out
            if (_outputs > oldOut)
            {
                // The output count grew, so per-output properties for indices oldOut to outp minus
                // 1 are added in every table. Like the input section, this runs after the pins
                // were already redefined above.
                for (int j = 0; j < index; j++)
                {
                    for (int i = oldOut; i < outp; i++)
                    {
                        newPropsIo.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33498) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
                        newPropsIo.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33536) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture), Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });

                    }
                }
                Configure(this, newPropsIo);
                NotifyPropertyChanged(newPropsIo);
            }
            else if (_outputs < oldOut)
            {
                for (int j = 0; j < index; j++)
                {
                    // The output count shrank, so per-output properties for indices _outputs to
                    // oldOut minus 1 are collected in each table. Missing ones are skipped.
                    for (int i = _outputs; i < oldOut; i++)
                    {
                        var deletePropOut = _pluginProperties.SingleOrDefault(t => t.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33498) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture));

                        var deletePropMute = _pluginProperties.SingleOrDefault(t => t.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33536) + i.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture));

                        if (deletePropOut != null)
                            newPropsIo.DeletedProperties.Add(deletePropOut);
                        if (deletePropMute != null)
                            newPropsIo.DeletedProperties.Add(deletePropMute);
                    }
                }
                Configure(this, newPropsIo);
                NotifyPropertyChanged(newPropsIo);
            }

            //matrix
            if (_outputs > oldOut || _inputs > oldIn)
            {
                // Matrix cells are added per table, in rectangles next to the old matrix, and
                // newPropsMatrix keeps them apart from newPropsIo.
                for (int j = 0; j < index; j++)
                {
                    // New output columns are paired with the old inputs 0 to oldIn minus 1. For
                    // example, going from 2x1 to 3x1 adds cell out2/in0 with its boolean set to
                    // true.
                    if (_outputs > oldOut)
                    {
                        // The inner bounds come from oldIn and outp, so each new cell is created
                        // once, in this block.
                        for (int inIdx = 0; inIdx < oldIn; inIdx++)
                        {
                            for (int outIdx = oldOut; outIdx < outp; outIdx++)
                            {
                                // The diagonal rule matches the constructor: false where the
                                // output index equals the input index, true otherwise.
                                bool value = outIdx == inIdx ? false : true;
                                newPropsMatrix.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33612) + outIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33640) + inIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });

                                newPropsMatrix.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33654) + outIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33640) + inIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture), Value = value, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });

                            }
                        }
                    }
                    // New input rows are paired with the old outputs 0 to oldOut minus 1.
                    if (_inputs > oldIn)
                    {
                        // The outer bound is oldOut, so the new input rows cover only the outputs
                        // that existed before the update.
                        for (int outIdx = 0; outIdx < oldOut; outIdx++)
                        {
                            for (int inIdx = oldIn; inIdx < inpu; inIdx++)
                            {
                                bool value = outIdx == inIdx ? false : true;
                                newPropsMatrix.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33612) + outIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33640) + inIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });

                                newPropsMatrix.NewProperties.Add(new PluginProperty { Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33654) + outIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33640) + inIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture), Value = value, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
                            }
                        }
                    }
                }
                // The matrix change set is applied and announced after all per-input and
                // per-output changes.
                Configure(this, newPropsMatrix);
                NotifyPropertyChanged(newPropsMatrix);
            }
            else if (_outputs < oldOut || _inputs < oldIn)
            {
                // Matrix cells are removed per table when either count shrank. Lookups use
                // SingleOrDefault, so cells that do not exist are skipped.
                for (int j = 0; j < index; j++)
                {
                    if (_outputs < oldOut)
                    {
                        for (int inIdx = 0; inIdx < oldIn; inIdx++)
                        {
                            for (int outIdx = _outputs; outIdx < oldOut; outIdx++)
                            {
                                // Removed output columns are paired with the old input range 0 to
                                // oldIn minus 1.
                                var deleteMatrix = _pluginProperties.SingleOrDefault(t => t.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33612) + outIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33640) + inIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture));

                                var deleteIsolation = _pluginProperties.SingleOrDefault(t => t.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33654) + outIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33640) + inIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture));

                                if (deleteMatrix != null)
                                    newPropsMatrix.DeletedProperties.Add(deleteMatrix);
                                if (deleteIsolation != null)
                                    newPropsMatrix.DeletedProperties.Add(deleteIsolation);
                            }
                        }
                    }
                    if (_inputs < oldIn)
                    {
                        for (int outIdx = 0; outIdx < oldOut; outIdx++)
                        {
                            for (int inIdx = _inputs; inIdx < oldIn; inIdx++)
                            {
                                var deleteMatrix = _pluginProperties.SingleOrDefault(t => t.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33612) + outIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33640) + inIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture));

                                var deleteIsolation = _pluginProperties.SingleOrDefault(t => t.Name == S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33654) + outIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33640) + inIdx.ToString(CultureInfo.CurrentCulture) + S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(33522) + j.ToString(CultureInfo.CurrentCulture));

                                if (deleteMatrix != null)
                                    newPropsMatrix.DeletedProperties.Add(deleteMatrix);
                                if (deleteIsolation != null)
                                    newPropsMatrix.DeletedProperties.Add(deleteIsolation);
                            }
                        }
                    }
                }
                Configure(this, newPropsMatrix);
                NotifyPropertyChanged(newPropsMatrix);
            }

            // Finally, every module parameter is stamped with this plugin's Uid, whatever its
            // concrete type among the three checked here.
            foreach (var item in _moduleParameters)
            {
                if (item is BooleanParameter boolParM)
                {
                    boolParM.ModuleId = Uid;
                }
                else if (item is NumericParameter numericParM)
                {
                    numericParM.ModuleId = Uid;
                }
                else if (item is NumericArrayParameter numericArrPar)
                {
                    numericArrPar.ModuleId = Uid;
                }
            }
        }

        /// <summary>
        /// Removes each deleted name from _pluginProperties, _abstractedParameters and
        /// _moduleParameters. Each removal is independent, and names missing from a list are
        /// skipped.
        /// </summary>
        private void ReconfigDeletedProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var item in args.DeletedProperties)
            {
                // SingleOrDefault throws if a name occurs more than once. This is why the
                // new-property path checks for an existing name before adding a parameter.
                var pluginPropertyItem = _pluginProperties.SingleOrDefault(t => t.Name == item.Name);
                if (pluginPropertyItem != null)
                {
                    _pluginProperties.Remove(pluginPropertyItem);
                }

                // Removes the matching abstracted parameter, which covers both numeric and boolean
                // entries.
                var abstractParameterItem = _abstractedParameters.SingleOrDefault(t => t.Name == item.Name);
                if (abstractParameterItem != null)
                {
                    _abstractedParameters.Remove(abstractParameterItem);
                }

                // Only a module parameter with exactly the deleted name is removed.
                var modulParameterItem = _moduleParameters.SingleOrDefault(t => t.Name == item.Name);
                if (modulParameterItem != null)
                {
                    _moduleParameters.Remove(modulParameterItem);
                }
            }
        }

        /// <summary>
        /// Reconciles pins with the counts: _outputs sets the number of target pins, placed at x =
        /// 0, and _inputs sets the number of source pins, placed at x = 1. Surviving pins are
        /// repositioned, missing ones are created and surplus ones are removed from the end. The
        /// result is applied through Configure and returned for NotifyPinChange.
        /// </summary>
        private PinChangedEventArgs DefinePins()
        {
            var pinArgs = new PinChangedEventArgs();
            int existTargetPinCount = 0;
            int existSourcePinCount = 0;
            int computedTargetPinCount;
            int computedSourcePinCount;
            // Counts existing pins by IsTarget. Any pin without IsTarget counts as a source.
            foreach (var item in _pinDefinitions)
            {
                if (item.IsTarget)
                {
                    existTargetPinCount++;
                    continue;
                }
                existSourcePinCount++;
            }
            // The target count follows outputs and the source count follows inputs.
            computedTargetPinCount = _outputs;
            computedSourcePinCount = _inputs;
            // Pins are spaced evenly over the height with a step of 1/(count+1). For example, 2
            // outputs give a step of 1/3 and target pins at 1/3 and 2/3.
            double stepTarget = 1.0 / (computedTargetPinCount + 1);
            double stepSource = 1.0 / (computedSourcePinCount + 1);

            //Update first pin positions
            int index = -1;
            // Repositions only as many target pins as both old and new counts allow. index
            // remembers the last pin found, so each pass moves on to the next target pin in list
            // order.
            for (int i = 0; i < Math.Min(computedTargetPinCount, existTargetPinCount); i++)
            {
                // The search starts just after the previous match, so the i-th target pin in list
                // order gets slot i+1.
                for (int j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                // Existing pins keep their identity and only move. They are reported as updated
                // pins.
                _pinDefinitions[index].RelativePosition = new Position(0, (i + 1) * stepTarget);
                pinArgs.UpdatedPins.Add(_pinDefinitions[index]);
            }

            // index is reset so the source scan starts again from the start of the list.
            index = -1;
            for (int i = 0; i < Math.Min(computedSourcePinCount, existSourcePinCount); i++)
            {
                for (int j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                // Source pins sit at x = 1, using the same spacing rule with their own step.
                _pinDefinitions[index].RelativePosition = new Position(1, (i + 1) * stepSource);
                pinArgs.UpdatedPins.Add(_pinDefinitions[index]);
            }

            // New target pins are created only for the missing indices, from the existing count up
            // to the new count. Each gets an index-suffixed name, an audio analog type and a
            // freshly registered channel name.
            for (int i = existTargetPinCount; i < computedTargetPinCount; i++)
            {
                pinArgs.NewPins.Add(new PinDefinition
                {
                    Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(1002) + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 1) * stepTarget),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Same for missing source pins, placed at x = 1.
            for (int i = existSourcePinCount; i < computedSourcePinCount; i++)
            {
                pinArgs.NewPins.Add(new PinDefinition
                {
                    Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(1016) + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1, (i + 1) * stepSource),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Surplus target pins are chosen from the end of the list backward. The local count is
            // lowered once per pin until it reaches the new count. For example, 3 target pins with
            // 2 outputs marks the last target pin for deletion.
            index = _pinDefinitions.Count;
            for (; existTargetPinCount > computedTargetPinCount; existTargetPinCount--)
            {
                // The search starts just before the previous match, so each loop step picks a
                // different pin.
                for (int i = index - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        index = i;
                        break;
                    }
                }
                // Pins are only listed for deletion here. Applying the deletion happens in the
                // Configure call below.
                pinArgs.DeletedPins.Add(_pinDefinitions[index]);
            }

            // index restarts from the end so the source scan is independent of the target scan.
            index = _pinDefinitions.Count;
            for (; existSourcePinCount > computedSourcePinCount; existSourcePinCount--)
            {
                for (int i = index - 1; i >= 0; i--)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        index = i;
                        break;
                    }
                }
                pinArgs.DeletedPins.Add(_pinDefinitions[index]);
            }

            // The pin change set is applied here. Callers must therefore not apply the returned
            // object again, and should only announce it.
            Configure(this, pinArgs);
            return pinArgs;
        }

        /// <summary>
        /// Filter used by Configure: a new property counts only if its OwnerUid equals this
        /// plugin's Uid.
        /// </summary>
        private bool ReconfigNewJSONPropertyHandler(PluginProperty prop)
        {
            return prop.OwnerUid == Uid;
        }

        /// <summary>
        /// Same ownership test for updated properties.
        /// </summary>
        private bool ReconfigUpdatedJSONPropertyHandler(PluginProperty prop)
        {
            return prop.OwnerUid == Uid;
        }

        /// <summary>
        /// Same ownership test for deleted properties.
        /// </summary>
        private bool ReconfigDeletedJSONPropertyHandler(PluginProperty prop)
        {
            return prop.OwnerUid == Uid;
        }
        #endregion
    }
}
