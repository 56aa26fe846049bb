/*
 * Defines an abstract GPIO plugin that exposes an editable lookup table of doubles, a count
 * parameter for it and a Type choice that decides which pins the block shows. The constructor
 * fills a 33-entry default table, registers the parameters, then builds the Type, AutoInitilize,
 * ArrayLength and Data properties and passes them through Configure, the same path later property
 * changes take. Configure hands owned property sets to ConfigurePluginProps, stamps the module Uid
 * onto every known parameter kind and ends with ComputeAndTuneNotify. A Type change deletes all
 * current pins and then rebuilds the Auto or User pin set.
 */
using DortaTor.TypeDefinitions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;


namespace DortaTor.Plugins.Algorithms.GPIOConditioning
{
    /// <summary>
    /// Abstract, so a derived class must supply any members BaseAlgorithm leaves open; everything
    /// here is shared setup and metadata.
    /// </summary>
    public abstract class UpDownControlLUT : BaseAlgorithm
    {
        #region Fields
        /// <summary>
        /// The two selectable Type values; the first, "Auto", is the initial Type value, and the
        /// list is also the property's ItemSource.
        /// </summary>
        private Collection<string> _typeSel = new Collection<string>() { "Auto", "User" };
        /// <summary>
        /// One list object is handed to the Data parameter and the Data property at construction,
        /// so until a Data property replaces it they all point at the same list.
        /// </summary>
        private IList<double> _myArray = new List<double>();
        /// <summary>
        /// Default table size: it sets both the constructor's fill count and the NumberItemsMD
        /// default.
        /// </summary>
        private int _myArrayLength = 33;
        #endregion

        /// <summary>
        /// Default constructor to populate Types and Params.
        /// </summary>
        public UpDownControlLUT()
        {
            // Init default array length
            for (int i = 0; i < _myArrayLength; i++)
            {
                // Every default entry starts at 1.0, so a fresh block holds 33 ones.
                _myArray.Add(1.0);
            }

            //Parameters
            AddNumericParam("NumberItemsMD", true, 2, 800, _myArrayLength);
            // Registers the table through the abstracted parameters; ConfigurePluginProps later
            // looks up "NumberItemsMD" and "Data" there by name.
            AddNumericArrayParam("Data", true, _myArray);
            // A separate module-level copy of NumberItemsMD, starting at 1.0 and stored as
            // Integer32; Configure re-stamps its ModuleId.
            _moduleParameters.Add(new NumericParameter()
            {
                Name = "NumberItemsMD",
                Value = 1.0,
                ModuleId = Uid,
                DataFormat = EDataFormat.Integer32
            });
            // Module-level Data parameter stored as FixPoint16d16; it is given the same list
            // reference as the default table.
            _moduleParameters.Add(new NumericArrayParameter()
            {
                Name = "Data",
                Values = _myArray,
                ModuleId = Uid,
                DataFormat = EDataFormat.FixPoint16d16
            });

            // The initial properties go through Configure as an event, so construction reuses the
            // code that handles runtime property changes.
            var newPluginProperties = new PluginPropertyChangedEventArgs();
            // Type starts as "Auto"; when this property is processed, ConfigurePluginProps builds
            // the five-pin Auto layout.
            newPluginProperties.NewProperties.Add(new PluginProperty()
            {
                Name = "Type", Value = _typeSel.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific, ItemSource = _typeSel.ToList<object>(),
                Description = @"Set type to USER to active the defintions of DATA.",
            });
            // AutoInitilize is only declared here; none of the code in this class reads it.
            newPluginProperties.NewProperties.Add(AddPluginProperty("AutoInitilize", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // ArrayLength starts at 33, matching the default table; processing it writes 33 into
            // NumberItemsMD.
            newPluginProperties.NewProperties.Add(AddPluginProperty("ArrayLength", 33, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            // The Data property carries the same list as the parameters, so processing it
            // re-assigns that list back into the Data parameter.
            newPluginProperties.NewProperties.Add(AddPluginProperty("Data", _myArray, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // Must run last, after every parameter and property above exists, because the handlers
            // look parameters up by name with Single.
            Configure(this, newPluginProperties);
        }

        #region PluginMetadata
        /// <summary>
        /// HTML file reference (for Compute Overwrite).
        /// </summary>
        public override string ComputeReference { get { return "algorithms/GPIO/UpDownControlLUT/algorithm_pi_compute.html"; } }

        /// <summary>
        /// Get the shape category.
        /// </summary>
        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }

        /// <summary>
        /// The name of the plugin.
        /// </summary>
        public override string Caption { get { return "UpDown Control LUT"; } }

        /// <summary>
        /// HTML file reference.
        /// </summary>
        public override string UiReference { get { return "algorithms/GPIO/UpDownControlLUT/algorithm_pi.html"; } }

        /// <summary>
        /// An empty string gives this block no expanded UI page.
        /// </summary>
        public override string DefaultExpandedUiReference { get { return string.Empty; } }

        /// <summary>
        /// The UI tree categories.
        /// </summary>
        public override string TreeHierarchy { get { return "GPIO/UpDown Control LUT"; } }

        /// <summary>
        /// Retrieve the documentation for the current algorithm.
        /// </summary>
        public override string Documentation
        {
            // A new concatenated string is built on every read.
            get
            {
                return "The UpDown Control LUT can be loaded with up to a 800 element array of positive or negative " +
                       "floating point values less than or equal to 32000.0 and greater than or equal to 1.0. The values loaded are used as look up table (LUT) values for " +
                       "an up/down counter the output of which can be connected to the GPIO interface and used to control" +
                       " system dynamic range (DR). The LUT algorithm was specifically designed to support the ADMV98}4 5 " +
                       "receiver evaluation platform and the HMC1120 power amplifier (PA). The input port allowable range is n illoprm=-10000000.0 " +
                       "up to 10000000.0. Lockout Enable (LOE) and Ain (AIN) input format is UFix_1_0. The output port allowable " +
                       "range is 0 to the value of the Length Of Data (LOD) input (where the index starts from zero) and the output format is Int. " +
                       "The algorithm takes the present and past input data to compare to existing LUT values. Each time the input is " +
                       "greater than or equal to the present LUT value, the output is incremented. Each time the input is less than " +
                       "the present LUT value, the output is decremented. This algorithm can be used autonomously (with Auto type) or" +
                       "cooperatively with a host processor via the Type='User' condition. With Type set to Auto and the AutoInitilize property is" +
                       "checked the LUT will assume default values and tune to those.The array is initialized with all elements = 1.0. " +
                       "In the Auto mode, LOE does not influence the algorithm operation. Important: The legnth of the array is" +
                       " does not influence the algorithm operation and must be set >=the DGPIOreceivedlLength to prevent an out-of-range index." +
                       "This is because the index used to access the current LUT value is the output of the algorithm.";
            }
        }

        /// <summary>
        /// Get the description.
        /// </summary>
        public override string Description
        {
            // Built fresh on each read, the same way as Documentation.
            get
            {
                return "The UpDown Control LUT can be loaded with up to a 800 element array of positive or negative " +
                       "floating point values less than or equal to 32000.0 and greater than or equal to 1.0. The values loaded are used as look up table (LUT) values for " +
                       "an up/down counter the output of which can be connected to the GPIO interface and used to control" +
                       " system dynamic range (DR). The LUT algorithm was specifically designed to support the ADMV984 5 " +
                       "receiver evaluation platform and the HMC1120 power amplifier (PA). The input port allowable range is -10000000.0 " +
                       "up to 10000000.0. Lockout Enable (LOE) and Ain (AIN) input format is UFix_1_0. The output port allowable " +
                       "range is 0 to the value of the Length Of Data (LOD) input (where the index starts from zero) and the output format is Int. " +
                       "The algorithm takes the present and past input data to compare to existing LUT values. Each time the input is " +
                       "greater than or equal to the present LUT value, the output is incremented. Each time the input is less than " +
                       "the present LUT value, the output is decremented. This algorithm can be used autonomously (with Type='Auto') or" +
                       "cooperatively with a host processor via the Type='User' condition. With Type set to Auto and the AutoInitilize property" +
                       "checked the array is initialized with elements = -30. " +
                       "In the Auto mode, LOE does not influence the algorithm operation. Important: The legnth of the array is" +
                       " does not influence the algorithm operation and must be set >=the DGPIOreceivedlLength to prevent an out-of-range index." +
                       "This is because the index used to access the current LUT value is the output of the algorithm.";
            }
        }
        #endregion

        #region PluginConfiguration
        /// <summary>
        /// Setup properties and parameters.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class processes the event first; the handling below runs after it.
            base.Configure(sender, args);

            // Only handle properties when some of them belong to this module.
            if (args.NewProperties.Any(x => x.OwnerUid == Uid))
            {
                // Once any new property belongs to this module, every property in the list goes to
                // the handler.
                foreach (var prop in args.NewProperties)
                {
                    ConfigurePluginProps(prop);
                }
            }
            // Updated properties go through the same check and handler as new ones, so a change
            // and a first setup behave alike.
            if (args.UpdatedProperties.Any(x => x.OwnerUid == Uid))
            {
                foreach (var prop in args.UpdatedProperties)
                {
                    ConfigurePluginProps(prop);
                }
            }

            #region Completing configuration
            // Update the ModuleId parameter.
            foreach (var param in _moduleParameters)
            {
                // Each parameter is tried as each of the three kinds; a parameter of any other
                // kind keeps its old ModuleId.
                var boolParam = param as BooleanParameter;
                var numParam = param as NumericParameter;
                var arrParam = param as NumericArrayParameter;
                if (boolParam != null)
                {
                    boolParam.ModuleId = Uid;
                }
                else if (numParam != null)
                {
                    numParam.ModuleId = Uid;
                }
                else if (arrParam != null)
                {
                    arrParam.ModuleId = Uid;
                }
            }
            // Runs after every Configure call, including from the constructor, once properties and
            // ModuleIds are up to date.
            ComputeAndTuneNotify();
            #endregion
        }

        /// <summary>
        /// Handles the properties by name; a property with any other name, such as AutoInitilize,
        /// is ignored.
        /// </summary>
        private void ConfigurePluginProps(PluginProperty prop)
        {
            // Option to change pin count
            if (prop.Name == "Type")
            {
                // The value is compared as text, so only the exact strings "Auto" and "User" later
                // produce pins.
                var val = prop.Value.ToString();
                var newPins = new PinChangedEventArgs();

                // Remove any pins currently on this module.
                foreach (var pin in _pinDefinitions)
                {
                    // Queues every current pin for deletion so the new layout starts from an empty
                    // block.
                    newPins.DeletedPins.Add(pin);
                }

                // Pass the removed pins to the module.
                Configure(this, newPins);
                // The deletion is applied and announced before the new pins are inserted, so old
                // and new pin sets never coexist.
                NotifyPinChange(newPins);

                // For a value other than "Auto" or "User" the block keeps no pins, because nothing
                // is added after the deletion.
                InsertTypePinDeclaration(val);
            }

            if (prop.Name == "ArrayLength")
            {
                // Single throws unless exactly one abstracted parameter has this name; the
                // property value is converted with the current culture, so 33 becomes 33.
                _abstractedParameters.Single(t => t.Name == "NumberItemsMD").As<NumericParameter>().Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                // The ModuleId is re-stamped so the updated count stays tied to this module
                // instance.
                _abstractedParameters.Single(t => t.Name == "NumberItemsMD").As<NumericParameter>().ModuleId = Uid;
            }

            if (prop.Name == "Data")
            {
                // Replaces the field with the property's list, so later reads of _myArray see the
                // user-supplied table.
                _myArray = prop.Value as List<double>;
                // The Data parameter is given the same list reference as the field, so the two
                // stay in step.
                _abstractedParameters.Single(t => t.Name == prop.Name).As<NumericArrayParameter>().Values = _myArray;
                _abstractedParameters.Single(t => t.Name == prop.Name).As<NumericArrayParameter>().ModuleId = Uid;
            }
        }

        /// <summary>
        /// UI Collection Input handling.
        /// </summary>
        /// <param name="Input">Current input combobox selection.</param>
        private void InsertTypePinDeclaration(string Input)
        {
            // Builds a fresh pin set; pins whose second argument is true sit on the left edge (x
            // 0), the others on the right (x 1).
            var newPins = new PinChangedEventArgs();
            // Auto has three left pins at heights 0.25, 0.5 and 0.75 and two right pins.
            if (Input == "Auto")
            {
                newPins.NewPins.Add(InsertPin("AIN", true, new Position(0, 0.25), EPinType.Analog, EDataType.Logic));
                newPins.NewPins.Add(InsertPin("LOE", true, new Position(0, 0.5), EPinType.Analog, EDataType.Logic));
                newPins.NewPins.Add(InsertPin("DIN", true, new Position(0, 0.75), EPinType.Analog, EDataType.Complex));
                newPins.NewPins.Add(InsertPin("IDX", false, new Position(1, 0.35), EPinType.Analog, EDataType.Logic));
                newPins.NewPins.Add(InsertPin("DOUT", false, new Position(1, 0.7), EPinType.Analog, EDataType.Complex));
            }
            else if (Input == "User")
            {
                // User adds an INC input, so the four left pins are spaced at 0.2 steps; the
                // right-side IDX and DOUT keep the Auto positions.
                newPins.NewPins.Add(InsertPin("AIN", true, new Position(0, 0.2), EPinType.Analog, EDataType.Logic));
                newPins.NewPins.Add(InsertPin("LOE", true, new Position(0, 0.4), EPinType.Analog, EDataType.Logic));
                newPins.NewPins.Add(InsertPin("INC", true, new Position(0, 0.6), EPinType.Analog, EDataType.Logic));
                newPins.NewPins.Add(InsertPin("DIN", true, new Position(0, 0.8), EPinType.Analog, EDataType.Complex));
                newPins.NewPins.Add(InsertPin("IDX", false, new Position(1, 0.35), EPinType.Analog, EDataType.Logic));
                newPins.NewPins.Add(InsertPin("DOUT", false, new Position(1, 0.7), EPinType.Analog, EDataType.Complex));
            }
            // Redraw the box with Notify
            Configure(this, newPins);
            // Runs even when no type matched, sending an empty pin set.
            NotifyPinChange(newPins);
        }
        #endregion
    }
}
