/*
 * Defines an abstract processing block for an adaptive filter that keeps three coefficient lists
 * in step across plugin properties, abstracted parameters and module parameters, and exchanges
 * those lists with a target. The constructor builds a default set of pins, parameters and
 * properties, then passes the properties through the Configure override. Configure is the central
 * path: it applies owned new or updated properties through UpdateParameter and then
 * UpdateModuleParameter, sends read requests for coefficient arrays, and decodes the fixed-point
 * byte replies that arrive from an ITargetCommunicator. It then emits compute and tune events
 * filtered for the selected mode. Changing a channel or repetition count resizes the coefficient
 * lists, renames the prefixed module parameters after the new product of counts, and adds, removes
 * or re-spaces pins through AddPins, SwapLsAndRs and GetPins.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Filters
{
    /// <summary>
    /// Abstract base for the adaptive filter block. Every subclass starts with one reference
    /// input/output pin pair, one error input/output pin pair, counts of one for each channel
    /// setting and lengths of 32. All later changes arrive through the Configure override below.
    /// </summary>
    [ModuleId("A10002")]
    public abstract class AdaptiveMFxLMS : BaseAlgorithm
    {
        // Names this block reads (missing from the file).
        private const string ADAPT_SWITCH = "ADAPT_SWITCH";
        private const string ALGO_SWITCH = "ALGO_SWITCH";
        private const string COEFFICIENT_GROUP = "COEFFICIENT_GROUP";
        private const string COEFFICIENT_IN = "COEFFICIENT_IN";
        private const string COEFFICIENT_IN_PREFIX = "COEFFICIENT_IN_PREFIX";
        private const string COEFFICIENT_LENGTH = "COEFFICIENT_LENGTH";
        private const string COEFFICIENT_LENGTH_GROUP = "COEFFICIENT_LENGTH_GROUP";
        private const string COEFFICIENT_OUT = "COEFFICIENT_OUT";
        private const string COEFFICIENT_OUT_PREFIX = "COEFFICIENT_OUT_PREFIX";
        private const string COEFFICIENT_VALUE = "COEFFICIENT_VALUE";
        private const string COEFFICIENT_VALUE_GROUP = "COEFFICIENT_VALUE_GROUP";
        private const string ENABLE_ALGO = "ENABLE_ALGO";
        private const string ERR_IN_PIN_NAME_PREFIX = "ERR_IN_PIN_NAME_PREFIX";
        private const string ERR_OUT_PIN_NAME_PREFIX = "ERR_OUT_PIN_NAME_PREFIX";
        /// <summary>
        /// Any abstracted parameter whose name contains this text is left out of the compute event
        /// while the first mode is selected.
        /// </summary>
        private const string EXCLUDED_COMPUTE_PARAMETER = "EXCLUDED_COMPUTE_PARAMETER";
        /// <summary>
        /// These helpers count every target pin and every source pin, whatever its data type.
        /// GetPins uses the totals to divide the block height evenly, although it only positions
        /// Control pins.
        /// </summary>
        private int GetInPinCount() => _pinDefinitions.Count(t => t.IsTarget);
        private int GetOutPinCount() => _pinDefinitions.Count(t => t.IsSource);
        private const string LEAKAGE_FACTOR = "LEAKAGE_FACTOR";
        private const string LMS_DOCUMENTATION = "LMS_DOCUMENTATION";
        private const string LMS_FILTER_LENGTH = "LMS_FILTER_LENGTH";
        private const string MFX_CODE_REFERENCE = "MFX_CODE_REFERENCE";
        /// <summary>
        /// The two mode names fill _mode in this order, and Configure compares _selectedMode with
        /// _mode[0] and _mode[1], so the list order decides which compute and tune filtering
        /// applies.
        /// </summary>
        private const string MFX_MODE_0 = "MFX_MODE_0";
        private const string MFX_MODE_1 = "MFX_MODE_1";
        private const string MIC_PATH_COEFF = "MIC_PATH_COEFF";
        private const string MODE_SELECTION = "MODE_SELECTION";
        private const string NAME = "NAME";
        private const string NAME_UI = "NAME_UI";
        private const string NONSTANDARD_LENGTH = "NONSTANDARD_LENGTH";
        private const string NON_STANDARD_LENGTH = "NON_STANDARD_LENGTH";
        private const string NUMBER_CHANNELS = "NUMBER_CHANNELS";
        private const string NUMBER_CHANNELS_DESC = "NUMBER_CHANNELS_DESC";
        private const string READ_COEFFICIENT_OUT = "READ_COEFFICIENT_OUT";
        private const string REF_IN_PIN_NAME_PREFIX = "REF_IN_PIN_NAME_PREFIX";
        private const string REF_OUT_PIN_NAME_PREFIX = "REF_OUT_PIN_NAME_PREFIX";
        private const string REPETITION_NO = "REPETITION_NO";
        private const string REPETITION_NO_EXT = "REPETITION_NO_EXT";
        private const string REPETITION_NUMBER = "REPETITION_NUMBER";
        private const string SECONDARY_PATH_LENGTH = "SECONDARY_PATH_LENGTH";
        private const string STEP_SIZE = "STEP_SIZE";
        private const string SUB_COEFFICIENTS = "SUB_COEFFICIENTS";

        #region Fields

        /// <summary>
        /// Configure reads index 0 and index 1 directly, so the list must keep at least two entries
        /// in construction order.
        /// </summary>
        protected List<string> _mode;
        /// <summary>
        /// A MODE_SELECTION property replaces this text as given. A value that matches neither mode
        /// name makes Configure skip both the compute and the tune notifications.
        /// </summary>
        protected string _selectedMode;
        /// <summary>
        /// Rebuilt as the strings "0" to "n-1" whenever SUB_COEFFICIENTS changes; for n = 3 it
        /// holds "0", "1" and "2".
        /// </summary>
        private List<string> _repetitionNumber;
        /// <summary>
        /// These counts are multiplied to form the numeric suffix of the prefixed coefficient
        /// parameter names and the sizes of the coefficient lists. The code therefore removes each
        /// parameter named from the old product before it changes a count. With all three at 1, the
        /// suffix is 1.
        /// </summary>
        private int _numberOfChannels, _numberOfChannelsExternal, _numberOfCoefficients;
        /// <summary>
        /// _coefficientValue backs the COEFFICIENT_OUT and COEFFICIENT_IN properties and the
        /// out-prefixed module parameter. _coefficientValue1 backs COEFFICIENT_VALUE,
        /// MIC_PATH_COEFF and the in-prefixed module parameter. _coefficientValue2 backs the
        /// abstracted COEFFICIENT_OUT and COEFFICIENT_IN parameters. Several holders share one list
        /// instance, so assigning a new list to a field leaves the other holders on the earlier
        /// one.
        /// </summary>
        private List<double> _coefficientValue, _coefficientValue1, _coefficientValue2;
        
        /// <summary>
        /// These are the per-channel factors used when resizing: _lmsFilterLength for the list
        /// sized by NUMBER_CHANNELS, and _secondaryPathLength for the lists sized by
        /// SUB_COEFFICIENTS and REPETITION_NO_EXT. Setting them through properties does not resize
        /// existing lists on its own.
        /// </summary>
        protected int _lmsFilterLength, _secondaryPathLength;
        /// <summary>
        /// Held as text. The constructor converts it with the invariant culture, so it must stay a
        /// plain integer string such as "256".
        /// </summary>
        private string _coefficientLength;

        /// <summary>
        /// Nothing assigns this before the constructor copies it into the STEP_SIZE parameters, so
        /// those parameters start at 0. Only a STEP_SIZE property sets it later.
        /// </summary>
        private double _beta; //Step size     
        /// <summary>
        /// Starts at 0 for the same reason and is set only by a LEAKAGE_FACTOR property.
        /// </summary>
        private double _ngamma; //Leakage factor

        #endregion

        #region Construction

        /// <summary>
        /// Builds the default state in a fixed order: the mode list, the counts and lengths, the
        /// four default pins, the parameters, and finally the properties. The properties are handed
        /// to the property overload of Configure, which runs this class's override before any
        /// subclass constructor body has run.
        /// </summary>
        public AdaptiveMFxLMS()
        {
            #region Modes
            _mode = new List<string>
            {
                 MFX_MODE_0
                 , MFX_MODE_1
            };
            // The first mode is the default, so the Configure call at the end of this constructor
            // emits compute and tune events with the first mode's filtering.
            _selectedMode = MFX_MODE_0;
            #endregion            

            // Every count starts at 1, so the first prefixed names end in 1 and the first resize
            // product equals the per-channel length: 1 × 1 × 32 = 32.
            _numberOfChannels = 1;
            _numberOfChannelsExternal = 1;
            _numberOfCoefficients = 1;

            _coefficientValue = new List<double>();
            _coefficientValue1 = new List<double>();
            _coefficientValue2 = new List<double>();

            // Both lengths default to 32. _coefficientLength starts as the text "256", which the
            // COEFFICIENT_LENGTH parameters turn into the integer 256.
            _lmsFilterLength = 32;
            _secondaryPathLength = 32;
            _coefficientLength = "256";

            //we set the pin definition from base plugin so that we don't have to loop through all the types
            var pinChange = new PinChangedEventArgs();
            // The four default pins are a reference input/output pair at height 0.33 and an error
            // input/output pair at 0.66, with inputs on the left edge (x = 0) and outputs on the
            // right (x = 1). Each name is a prefix constant followed by 1, the same scheme AddPins
            // uses, so the REPETITION_NO_EXT branch can find reference pairs by their index.
            pinChange.NewPins.Add(new PinDefinition()
            {
                Name = REF_IN_PIN_NAME_PREFIX + 1,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.33),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
                });
            pinChange.NewPins.Add(new PinDefinition()
            {
                Name = REF_OUT_PIN_NAME_PREFIX + 1,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.33),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            pinChange.NewPins.Add(new PinDefinition()
            {
                Name = ERR_IN_PIN_NAME_PREFIX + 1,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.66),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            pinChange.NewPins.Add(new PinDefinition()
            {
                Name = ERR_OUT_PIN_NAME_PREFIX + 1,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.66),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });



            Configure(this, pinChange);

            #region Parameters
            // Abstracted parameters hold the user-level values: three booleans and three numbers.
            // STEP_SIZE and LEAKAGE_FACTOR take _beta and _ngamma, which are still 0 here.
            _abstractedParameters.Add(new BooleanParameter() { Name = ENABLE_ALGO, ModuleId = Uid, Value = true});
            _abstractedParameters.Add(new BooleanParameter() { Name = ADAPT_SWITCH, ModuleId = Uid, Value = false});
            _abstractedParameters.Add(new BooleanParameter() { Name = ALGO_SWITCH, ModuleId = Uid, Value = false});
            _abstractedParameters.Add(new NumericParameter() { Name = STEP_SIZE, ModuleId = Uid, Value = _beta});
            _abstractedParameters.Add(new NumericParameter() { Name = LEAKAGE_FACTOR, ModuleId = Uid, Value = _ngamma});
            // COEFFICIENT_LENGTH is parsed from "256" with the invariant culture, giving 256.
            _abstractedParameters.Add(new NumericParameter() { Name = COEFFICIENT_LENGTH, ModuleId = Uid, Value = Convert.ToInt32(_coefficientLength, CultureInfo.InvariantCulture)});

            // Module parameters mirror the abstracted ones in target form, with switches as
            // numbers (1 or 0) in a target-defined format. NONSTANDARD_LENGTH appears only in this
            // list and has no abstracted counterpart.
            _moduleParameters.Add(new NumericParameter() { Name = ENABLE_ALGO, ModuleId = Uid, Value = 1, DataFormat = EDataFormat.TargetDefined });
            _moduleParameters.Add(new NumericParameter() { Name = NONSTANDARD_LENGTH, ModuleId = Uid, Value = 1, DataFormat = EDataFormat.TargetDefined });
            _moduleParameters.Add(new NumericParameter() { Name = ALGO_SWITCH, ModuleId = Uid, Value = 0, DataFormat = EDataFormat.TargetDefined });
            // STEP_SIZE, LEAKAGE_FACTOR and COEFFICIENT_LENGTH each get their own group and
            // MemWrite mode. Only COEFFICIENT_LENGTH uses a 32-bit integer format.
            _moduleParameters.Add(new NumericParameter() { Name = STEP_SIZE, ModuleId = Uid, Value = _beta, Group = STEP_SIZE, Mode = EPackageMode.MemWrite, DataFormat = EDataFormat.TargetDefined });
            _moduleParameters.Add(new NumericParameter() { Name = LEAKAGE_FACTOR, ModuleId = Uid, Value = _ngamma, Group = LEAKAGE_FACTOR, Mode = EPackageMode.MemWrite, DataFormat = EDataFormat.TargetDefined });
            _moduleParameters.Add(new NumericParameter() { Name = COEFFICIENT_LENGTH, ModuleId = Uid, Value = Convert.ToInt32(_coefficientLength, CultureInfo.InvariantCulture), Group = COEFFICIENT_LENGTH_GROUP, Mode = EPackageMode.MemWrite, DataFormat = EDataFormat.Integer32 });

            // Fresh instances for the out/in list and the abstracted-side list. The loop below
            // fills both with _lmsFilterLength zeros, 32 by default.
            _coefficientValue = new List<double>();
            _coefficientValue2 = new List<double>();

            
            for (int i = 0; i < _lmsFilterLength; i++)
            {
                _coefficientValue.Add(0);
                _coefficientValue2.Add(0);
            }

            // At construction, the abstracted COEFFICIENT_OUT and COEFFICIENT_IN both point to the
            // same _coefficientValue2 list in the same group, so a change made through one is seen
            // through the other until UpdateParameter assigns a new list.
            _abstractedParameters.Add(new NumericArrayParameter() { Name = COEFFICIENT_OUT, ModuleId = Uid, Values = _coefficientValue2, Group = COEFFICIENT_GROUP, Mode = EPackageMode.MemWrite });
            _abstractedParameters.Add(new NumericArrayParameter() { Name = COEFFICIENT_IN, ModuleId = Uid, Values = _coefficientValue2, Group = COEFFICIENT_GROUP, Mode = EPackageMode.MemWrite });

            // _coefficientValue1 is still the empty instance created earlier, so this loop leaves
            // it with _lmsFilterLength zeros.
            for (int i = 0; i < _lmsFilterLength; i++)
            {
                _coefficientValue1.Add(0);
            }

            // COEFFICIENT_VALUE and MIC_PATH_COEFF likewise start on one shared _coefficientValue1
            // list, though they sit in different groups.
            _abstractedParameters.Add(new NumericArrayParameter() { Name = COEFFICIENT_VALUE, ModuleId = Uid, Values = _coefficientValue1, Group = COEFFICIENT_VALUE_GROUP, Mode = EPackageMode.MemWrite });

            _abstractedParameters.Add(new NumericArrayParameter() { Name = MIC_PATH_COEFF, ModuleId = Uid, Values = _coefficientValue1, Group = COEFFICIENT_GROUP, Mode = EPackageMode.MemWrite });

            

            #endregion

            #region pluginProperties
            // Properties exposed as settings. The module-settings entries carry a description and
            // an item source generated from 1 and 8; the user-setting entries carry neither.
            var configProperties = new PluginPropertyChangedEventArgs();            
            configProperties.NewProperties.Add(new PluginProperty { Name = NUMBER_CHANNELS, Value = _numberOfChannelsExternal, PropertyUsage = EPropertyUsage.ModuleSettings, PropertyType = EPluginPropertyType.PluginSpecific, Description = NUMBER_CHANNELS_DESC, ItemSource = GenerateUIntCollection(1, 8) });
            configProperties.NewProperties.Add(new PluginProperty { Name = SUB_COEFFICIENTS, Value = _numberOfChannels, PropertyUsage = EPropertyUsage.ModuleSettings, PropertyType = EPluginPropertyType.PluginSpecific, Description = NUMBER_CHANNELS_DESC, ItemSource = GenerateUIntCollection(1, 8) });
            configProperties.NewProperties.Add(new PluginProperty { Name = REPETITION_NO, Value = _repetitionNumber, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            configProperties.NewProperties.Add(new PluginProperty { Name = ENABLE_ALGO, Value = false, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            configProperties.NewProperties.Add(new PluginProperty { Name = ADAPT_SWITCH, Value = true, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            configProperties.NewProperties.Add(new PluginProperty { Name = READ_COEFFICIENT_OUT, Value = false, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            configProperties.NewProperties.Add(new PluginProperty { Name = SECONDARY_PATH_LENGTH, Value = _secondaryPathLength, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            configProperties.NewProperties.Add(new PluginProperty { Name = LMS_FILTER_LENGTH, Value = _lmsFilterLength, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            configProperties.NewProperties.Add(new PluginProperty { Name = NON_STANDARD_LENGTH, Value = false, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            configProperties.NewProperties.Add(new PluginProperty { Name = REPETITION_NO_EXT, Value = _numberOfCoefficients, PropertyUsage = EPropertyUsage.ModuleSettings, PropertyType = EPluginPropertyType.PluginSpecific, Description = NUMBER_CHANNELS_DESC, ItemSource = GenerateUIntCollection(1, 8) });
            // The COEFFICIENT_OUT and COEFFICIENT_IN properties carry _coefficientValue, while the
            // matching abstracted parameters carry _coefficientValue2. MIC_PATH_COEFF and
            // COEFFICIENT_VALUE both carry _coefficientValue1.
            configProperties.NewProperties.Add(new PluginProperty { Name = COEFFICIENT_OUT, Value = _coefficientValue, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            configProperties.NewProperties.Add(new PluginProperty { Name = MIC_PATH_COEFF, Value = _coefficientValue1, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            configProperties.NewProperties.Add(new PluginProperty { Name = COEFFICIENT_IN, Value = _coefficientValue, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            configProperties.NewProperties.Add(new PluginProperty { Name = COEFFICIENT_VALUE, Value = _coefficientValue1, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            configProperties.NewProperties.Add(new PluginProperty { Name = MODE_SELECTION, Value = _selectedMode, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            // These property defaults (0.9 for each, and "0" for COEFFICIENT_LENGTH) differ from
            // the values already in the parameters (0, 0 and 256). The parameters take the
            // property values only when UpdateParameter processes these properties.
            configProperties.NewProperties.Add(new PluginProperty { Name = STEP_SIZE, Value = 0.9, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            configProperties.NewProperties.Add(new PluginProperty { Name = LEAKAGE_FACTOR, Value = 0.9, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            configProperties.NewProperties.Add(new PluginProperty { Name = COEFFICIENT_LENGTH, Value = 0.ToString(CultureInfo.InvariantCulture), PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });

            
            // Runs the override below, so the base handling, the property handling and the
            // first-mode compute and tune notifications all happen during construction.
            Configure(this, configProperties);
            #endregion
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets the category in which this shape must be placed on the plugins panel, see <see cref="EShapeCategory"/> for details and options
        /// </summary>
        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        public override string ComputeReference
        {
            // Used as the compute reference in every ComputeEventArgs that Configure builds.
            get { return MFX_CODE_REFERENCE; }
        }

        public override int RepCount
        {
            get
            {
                // Returns 0 when no NUMBER_CHANNELS property exists. Otherwise it converts that
                // property's value with the invariant culture, so a property set to 3 gives 3. The
                // Any check guarantees that FirstOrDefault finds an entry.
                if(!_pluginProperties.Any(t => t.Name == NUMBER_CHANNELS))
                {
                    return 0;
                }

                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == NUMBER_CHANNELS).Value, CultureInfo.InvariantCulture);
                
            }
        }
        public override int RepCount2
        {
            get
            {
                // Same pattern for SUB_COEFFICIENTS, whose value UpdateModuleParameter also copies
                // into _numberOfChannels.
                if(!_pluginProperties.Any(t => t.Name == SUB_COEFFICIENTS))
                {
                    return 0;
                }

                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == SUB_COEFFICIENTS).Value, CultureInfo.InvariantCulture);
            }
        }

        public override string Caption
        {
            get
            {
                return NAME;
            }
        }

        public override string UiReference
        {
            get
            {
                return NAME_UI;
            }
        }

        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        public override string Documentation
        {
            get { return LMS_DOCUMENTATION; }
        }

        public override string TreeHierarchy => @"DortaTor/MULTI FX LMS Adaptive Filter";

        public override string Description => @"MULTI FX Adaptive Filter";

        #endregion

        #region Methods
        /// <summary>
        /// Handles every property change in a fixed order. The base handler runs first, then owned
        /// new and updated properties are applied. Next come coefficient read requests and target
        /// replies, which use the counts those updates may have just changed. The compute and tune
        /// events for the current mode go out last.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any(t => t.OwnerUid == Uid)) //from persistence
            {

                // The check only needs one owned property. HandleNewProperty then processes every
                // new property in the list.
                HandleNewProperty(args);
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                // Likewise, a single owned updated property causes every updated property in the
                // list to be applied.
                HandleUpdatedProperty(args);                
            }

            // Read request: an owned update whose name contains READ_COEFFICIENT_OUT, from any
            // sender other than a target communicator, asks for the whole out coefficient array.
            // The name suffix is _numberOfCoefficients × _numberOfChannels; for example, 2 × 3
            // gives COEFFICIENT_OUT_PREFIX6, matching the module parameter that
            // UpdateModuleParameter keeps.
            if (args.UpdatedProperties.Any(t => t.Name.Contains(READ_COEFFICIENT_OUT)) &&
                !(sender is ITargetCommunicator) &&
                args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                var parameters = new List<IParameter>();
                parameters.Add(new NumericArrayParameter()
                {
                    Name = COEFFICIENT_OUT_PREFIX + (_numberOfCoefficients * _numberOfChannels),                    
                    Values = _coefficientValue,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.TargetDefined,
                    Mode = EPackageMode.MemWrite,
                    Group = REPETITION_NUMBER
                });
                NotifyReadEvent(parameters);
            }


            // Read reply: a target communicator returns the array under the same suffixed name.
            // The name is rebuilt from the current counts, so a reply named after counts that have
            // since changed does not match and is ignored.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid) &&
                args.UpdatedProperties.Any(t => t.Name == COEFFICIENT_OUT_PREFIX + (_numberOfCoefficients * _numberOfChannels))
                && sender is ITargetCommunicator)
            {
                var prop = args.UpdatedProperties.FirstOrDefault(t => t.Name == COEFFICIENT_OUT_PREFIX + (_numberOfCoefficients * _numberOfChannels));
                if (prop is not null)
                {
                    // The payload holds four bytes per coefficient. Integer division drops
                    // trailing bytes that do not fill a group of four, so 10 bytes yield 2 values.
                    var values = new double[(prop.Value as byte[]).Length / 4];
                    for (int k = 0; k < values.Length; k++)
                    {
                        // Each group arrives most significant byte first, and reversing it into
                        // bytes[3..0] lets BitConverter read it on a little-endian host. Dividing
                        // by 2^24 treats the integer as a fixed-point value with 24 fractional
                        // bits: 00 80 00 00 becomes 8388608 / 16777216 = 0.5, and FF 00 00 00
                        // becomes −16777216 / 16777216 = −1.0.
                        var bytes = new byte[4];
                        bytes[3] = (byte)(prop.Value as byte[]).GetValue(4 * k);
                        bytes[2] = (byte)(prop.Value as byte[]).GetValue(4 * k + 1);
                        bytes[1] = (byte)(prop.Value as byte[]).GetValue(4 * k + 2);
                        bytes[0] = (byte)(prop.Value as byte[]).GetValue(4 * k + 3);

                        values[k] = BitConverter.ToInt32(bytes, 0) / Math.Pow(2, 24);

                    }

                    // Stores the decoded coefficients in _coefficientValue as a new list instance.
                    _coefficientValue = values.ToList();

                    // Publishes the decoded values as a COEFFICIENT_IN update at the same level,
                    // marked as not requiring undo.
                    var evArgs = new PluginPropertyChangedEventArgs();
                    evArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        OwnerUid = Uid,
                        Name = COEFFICIENT_IN,
                        Value = _coefficientValue,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    });

                    evArgs.IsUndoRequired = false;

                    NotifyPropertyChanged(evArgs);
                }
            }

            // A NON_STANDARD_LENGTH update from a sender other than a target communicator triggers
            // a read of the in coefficient array. Its name suffix is _numberOfChannelsExternal ×
            // _numberOfChannels; for instance, 2 × 1 gives COEFFICIENT_IN_PREFIX2.
            if (args.UpdatedProperties.Any(t => t.Name.Contains(NON_STANDARD_LENGTH)) &&
                !(sender is ITargetCommunicator) &&
                args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                var parameters = new List<IParameter>();
                parameters.Add(new NumericArrayParameter()
                {
                    Name = COEFFICIENT_IN_PREFIX + (_numberOfChannelsExternal * _numberOfChannels),                    
                    Values = _coefficientValue1,
                    Mode = EPackageMode.MemWrite,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.TargetDefined,
                    Group = REPETITION_NUMBER
                });
                NotifyReadEvent(parameters);
            }

            // Reply for that read, decoded with the same byte order and 2^24 scaling as the out
            // reply.
            if (args.UpdatedProperties.Any(t => t.Name == COEFFICIENT_IN_PREFIX + (_numberOfChannelsExternal * _numberOfChannels)) &&
                args.UpdatedProperties.Any(t => t.OwnerUid == Uid)
                && sender is ITargetCommunicator)
            {
                var prop = args.UpdatedProperties.FirstOrDefault(t => t.Name == COEFFICIENT_IN_PREFIX + (_numberOfChannelsExternal * _numberOfChannels));
                if (prop is not null)
                {
                    var values = new double[(prop.Value as byte[]).Length / 4];
                    for (int k = 0; k < values.Length; k++)
                    {
                        var bytes = new byte[4];
                        bytes[3] = (byte)(prop.Value as byte[]).GetValue(4 * k);
                        bytes[2] = (byte)(prop.Value as byte[]).GetValue(4 * k + 1);
                        bytes[1] = (byte)(prop.Value as byte[]).GetValue(4 * k + 2);
                        bytes[0] = (byte)(prop.Value as byte[]).GetValue(4 * k + 3);

                        values[k] = BitConverter.ToInt32(bytes, 0) / Math.Pow(2, 24);

                    }

                    // Unlike the out reply, these decoded values stay in a local list and are only
                    // published as a MIC_PATH_COEFF update. _coefficientValue1 changes only if
                    // UpdateParameter later applies such an update.
                    var coefficients = values.ToList();

                    var evArgs = new PluginPropertyChangedEventArgs();
                    evArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        OwnerUid = Uid,
                        Name = MIC_PATH_COEFF,
                        Value = coefficients,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    });

                    evArgs.IsUndoRequired = false;

                    NotifyPropertyChanged(evArgs);
                }
            }
                    
            // First mode: the compute event drops abstracted parameters whose names contain
            // EXCLUDED_COMPUTE_PARAMETER, and the tune event sends every module parameter except
            // STEP_SIZE.
            if (_selectedMode == _mode[0])
            {
                var computeArgs = new ComputeEventArgs(_abstractedParameters.Where(t=>!t.Name.Contains(EXCLUDED_COMPUTE_PARAMETER)).ToList(), _moduleParameters, ComputeReference);
                NotifyComputeEvent(computeArgs);

                var tunableParameters = _moduleParameters.Where(t => t.Name != STEP_SIZE).ToList();
                NotifyTuneEvent(tunableParameters);

                if (_pinDefinitions.Any())
                {
                    // Recalculation of the transfer function is skipped while the block has no
                    // pins.
                    CalculateTransferFunction();
                }
            }

            // Second mode: abstracted parameters whose names contain MFX_MODE_0 are dropped from
            // compute, and LEAKAGE_FACTOR is withheld from tuning. _selectedMode holds a single
            // string, so at most one of the two mode blocks runs per call.
            if (_selectedMode == _mode[1])
            {
                var computeArgs = new ComputeEventArgs(_abstractedParameters.Where(t=>!t.Name.Contains(MFX_MODE_0)).ToList(), _moduleParameters, ComputeReference);
                NotifyComputeEvent(computeArgs);

                var tunableParameters = _moduleParameters.Where(t => t.Name != LEAKAGE_FACTOR).ToList();
                NotifyTuneEvent(tunableParameters);

                if (_pinDefinitions.Any())
                {
                    CalculateTransferFunction();
                }
            }
        }

        /// <summary>
        /// Applies each new property in list order, first through UpdateParameter and then through
        /// UpdateModuleParameter. As a result, a count change listed before a length change is
        /// sized with the old length.
        /// </summary>
        private void HandleNewProperty(PluginPropertyChangedEventArgs i)
        {
            foreach(PluginProperty property in i.NewProperties)
            {
                UpdateParameter(property);
                UpdateModuleParameter(i,property);
            }
        }
    
        /// <summary>
        /// Same two-step handling for updated properties: each one passes through UpdateParameter
        /// before UpdateModuleParameter.
        /// </summary>
        private void HandleUpdatedProperty(PluginPropertyChangedEventArgs i)
        {
            foreach (PluginProperty property in i.UpdatedProperties)
            {
                UpdateParameter(property);
                UpdateModuleParameter(i,property);
            }
        }

        /// <summary>
        /// Routes one property to its field and parameter and returns after the first match, so the
        /// branch order decides which handler wins. The coefficient names and COEFFICIENT_LENGTH
        /// must match exactly; the other branches match when the property name merely contains the
        /// constant.
        /// </summary>
        private void UpdateParameter(PluginProperty i)
        {
            if (i.Name == COEFFICIENT_VALUE)
            {
                // A non-empty List<double> is copied element by element into a new list. An empty
                // list or any other value keeps the current _coefficientValue1, but the parameter
                // and property are still pointed at it. Single throws unless exactly one
                // abstracted parameter and exactly one property carry this name.
                if (i.Value is List<double> && (i.Value as List<double>)?.Count > 0)
                {
                    var doubleValueList = new double[(i.Value as List<double>).Count];
                    for (int g = 0; g < (i.Value as List<double>).Count; g++)
                    {
                        doubleValueList[g] = Convert.ToDouble((i.Value as List<double>)[g], CultureInfo.CurrentCulture);
                    }

                    _coefficientValue1 = doubleValueList.ToList();
                }

                ((_abstractedParameters.Single(t => t.Name == COEFFICIENT_VALUE)) as NumericArrayParameter).Values = _coefficientValue1;
                ((_abstractedParameters.Single(t => t.Name == COEFFICIENT_VALUE)) as NumericArrayParameter).ModuleId = Uid;
                _pluginProperties.Single(t => t.Name == COEFFICIENT_VALUE).Value = _coefficientValue1;

                return;
            }


            // Same copy-and-rebind pattern for COEFFICIENT_OUT, writing _coefficientValue. That
            // list then becomes the Values of the abstracted COEFFICIENT_OUT parameter instead of
            // the list it was built with.
            if (i.Name == COEFFICIENT_OUT)
            {
                if (i.Value is List<double> && (i.Value as List<double>)?.Count > 0)
                {
                    var doubleValueList = new double[(i.Value as List<double>).Count];
                    for (int g = 0; g < (i.Value as List<double>).Count; g++)
                    {
                        doubleValueList[g] = Convert.ToDouble((i.Value as List<double>)[g], CultureInfo.CurrentCulture);
                    }

                    _coefficientValue = doubleValueList.ToList();
                }

                ((_abstractedParameters.Single(t => t.Name == COEFFICIENT_OUT)) as NumericArrayParameter).Values = _coefficientValue;
                ((_abstractedParameters.Single(t => t.Name == COEFFICIENT_OUT)) as NumericArrayParameter).ModuleId = Uid;
                _pluginProperties.Single(t => t.Name == COEFFICIENT_OUT).Value = _coefficientValue;

                return;
            }

            // COEFFICIENT_IN writes _coefficientValue2. After both a COEFFICIENT_OUT update and a
            // COEFFICIENT_IN update, the two abstracted parameters hold separate lists.
            if (i.Name == COEFFICIENT_IN)
            {
                if (i.Value is List<double> && (i.Value as List<double>)?.Count > 0)
                {
                    var doubleValueList = new double[(i.Value as List<double>).Count];
                    for (int g = 0; g < (i.Value as List<double>).Count; g++)
                    {
                        doubleValueList[g] = Convert.ToDouble((i.Value as List<double>)[g], CultureInfo.CurrentCulture);
                    }

                    _coefficientValue2 = doubleValueList.ToList();
                }

                ((_abstractedParameters.Single(t => t.Name == COEFFICIENT_IN)) as NumericArrayParameter).Values = _coefficientValue2;
                ((_abstractedParameters.Single(t => t.Name == COEFFICIENT_IN)) as NumericArrayParameter).ModuleId = Uid;
                _pluginProperties.Single(t => t.Name == COEFFICIENT_IN).Value = _coefficientValue2;

                return;
            }

            // MIC_PATH_COEFF writes the same _coefficientValue1 field as COEFFICIENT_VALUE, so
            // whichever of the two arrives last sets the field.
            if (i.Name == MIC_PATH_COEFF)
            {
                if (i.Value is List<double> && (i.Value as List<double>)?.Count > 0)
                {
                    var doubleValueList = new double[(i.Value as List<double>).Count];
                    for (int g = 0; g < (i.Value as List<double>).Count; g++)
                    {
                        doubleValueList[g] = Convert.ToDouble((i.Value as List<double>)[g], CultureInfo.CurrentCulture);
                    }

                    _coefficientValue1 = doubleValueList.ToList();
                }

                ((_abstractedParameters.Single(t => t.Name == MIC_PATH_COEFF)) as NumericArrayParameter).Values = _coefficientValue1;
                ((_abstractedParameters.Single(t => t.Name == MIC_PATH_COEFF)) as NumericArrayParameter).ModuleId = Uid;
                _pluginProperties.Single(t => t.Name == MIC_PATH_COEFF).Value = _coefficientValue1;

                return;
            }
                                                                                                                        
            // Stores the mode text without checking it against _mode. Configure compares it once
            // the property loop has finished.
            if (i.Name.Contains(MODE_SELECTION))
            {
                _selectedMode = Convert.ToString(i.Value, CultureInfo.InvariantCulture);
                return;
            }
            // Converts with the invariant culture, so "0.5" parses as 0.5 whatever the current
            // culture is. The property must be named exactly STEP_SIZE for Single to find the
            // parameters. Only the abstracted parameter receives the value; the module parameter
            // is stamped with Uid.
            if (i.Name.Contains(STEP_SIZE))
            {
                _beta = Convert.ToDouble(i.Value, CultureInfo.InvariantCulture);

                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).Value = Convert.ToDouble(i.Value, CultureInfo.InvariantCulture);
                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId = Uid;
                (_moduleParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId = Uid;

                return;
            }
            // Only the stored length changes. Existing coefficient lists keep their size until a
            // count change resizes them with this value.
            if (i.Name.Contains(SECONDARY_PATH_LENGTH))
            {
                _secondaryPathLength = Convert.ToInt32(i.Value, CultureInfo.InvariantCulture);

                return;
            }

            // Likewise, this only records the length that the next NUMBER_CHANNELS resize
            // multiplies by.
            if (i.Name.Contains(LMS_FILTER_LENGTH))
            {
                _lmsFilterLength = Convert.ToInt32(i.Value, CultureInfo.InvariantCulture);

                return;
            }

            // Handled like STEP_SIZE: the field and the abstracted value are set, and both
            // parameters are stamped with Uid.
            if (i.Name.Contains(LEAKAGE_FACTOR))
            {
                _ngamma = Convert.ToDouble(i.Value, CultureInfo.InvariantCulture);

                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).Value = Convert.ToDouble(i.Value, CultureInfo.InvariantCulture);
                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId = Uid;
                (_moduleParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId = Uid;

                return;
            }

            // Keeps the raw text in _coefficientLength and the integer in the abstracted
            // parameter. A string that is not an integer makes Convert.ToInt32 throw.
            if (i.Name == COEFFICIENT_LENGTH)
            {
                _coefficientLength = i.Value.ToString();

                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).Value = Convert.ToInt32(i.Value, CultureInfo.InvariantCulture);
                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId = Uid;
                (_moduleParameters.Single(t => t.Name == COEFFICIENT_LENGTH) as NumericParameter).ModuleId = Uid;

                return;
            }

            // ADAPT_SWITCH sets the abstracted boolean. On the module side it stamps the
            // NONSTANDARD_LENGTH parameter, since no module parameter is created under the
            // ADAPT_SWITCH name.
            if (i.Name.Contains(ADAPT_SWITCH))
            {
                (_abstractedParameters.Single(t => t.Name == i.Name) as BooleanParameter).Value = Convert.ToBoolean(i.Value, CultureInfo.InvariantCulture);
                (_abstractedParameters.Single(t => t.Name == i.Name) as BooleanParameter).ModuleId = Uid;
                (_moduleParameters.Single(t => t.Name == NONSTANDARD_LENGTH) as NumericParameter).ModuleId = Uid;

                return;
            }

            // ENABLE_ALGO is tested before ALGO_SWITCH. Convert.ToBoolean accepts a bool or the
            // strings "True" and "False".
            if (i.Name.Contains(ENABLE_ALGO))
            {
                (_abstractedParameters.Single(t => t.Name == i.Name) as BooleanParameter).Value = Convert.ToBoolean(i.Value, CultureInfo.InvariantCulture);
                (_abstractedParameters.Single(t => t.Name == i.Name) as BooleanParameter).ModuleId = Uid;
                (_moduleParameters.Single(t => t.Name == ENABLE_ALGO) as NumericParameter).ModuleId = Uid;
                return;
            }
            // Last branch; a property name that matches none of the branches passes through
            // without effect.
            if (i.Name.Contains(ALGO_SWITCH))
            {
                (_abstractedParameters.Single(t => t.Name == i.Name) as BooleanParameter).Value = Convert.ToBoolean(i.Value, CultureInfo.InvariantCulture);
                (_abstractedParameters.Single(t => t.Name == i.Name) as BooleanParameter).ModuleId = Uid;
                (_moduleParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId = Uid;
            }
        }

        /// <summary>
        /// Helper method to send the appropriate notifications for Instantiate and Update types
        /// </summary>
        private void UpdateModuleParameter(PluginPropertyChangedEventArgs i, PluginProperty j)
        {
            // NUMBER_CHANNELS resizes _coefficientValue1 to value × _numberOfChannels ×
            // _lmsFilterLength. With channels 1 and length 32, going from 1 to 2 gives max 32 and
            // input 64, so the first 32 entries are kept and 32 zeros are appended. Going back
            // from 2 to 1 gives max 64 and input 32, so only the first 32 entries are kept.
            if (j.Name.Contains(NUMBER_CHANNELS))
            {
                // The in-prefixed module parameter is named after the old product. It is therefore
                // removed before the count changes and re-added under the new product at the end
                // of this branch.
                if (_moduleParameters.Any(t => t.Name == COEFFICIENT_IN_PREFIX + (_numberOfChannelsExternal * _numberOfChannels)))
                {
                    _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == COEFFICIENT_IN_PREFIX + (_numberOfChannelsExternal * _numberOfChannels)));
                }

                var maxNumChannels = _numberOfChannelsExternal * _numberOfChannels * _lmsFilterLength;
                var inputChannel = Convert.ToInt32(j.Value, CultureInfo.CurrentCulture) * _numberOfChannels * _lmsFilterLength;
                var eventArgs = new PluginPropertyChangedEventArgs();

                // Pads with zeros first, so the copy loop below can read up to the smaller size
                // even when the list is shorter than the old counts imply.
                if (_coefficientValue1.Count < Math.Min(maxNumChannels, inputChannel))
                {
                    for (int k = 0, count = _coefficientValue1.Count; k < Math.Min(maxNumChannels, inputChannel) - count; k++)
                    {
                        _coefficientValue1.Add(0);
                    }
                }

                var coefficientValues = new List<double>();
                for (int k = 0; k < Math.Min(maxNumChannels, inputChannel); k++)
                {
                    coefficientValues.Add(_coefficientValue1[k]);
                }

                // Appends zeros only when growing. When shrinking, the start index is already past
                // the target size and nothing is added.
                for (int k = maxNumChannels; k < inputChannel; k++)
                {
                    coefficientValues.Add(0);
                }
                _coefficientValue1 = coefficientValues;
                
                eventArgs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = COEFFICIENT_VALUE,
                    Value = _coefficientValue1,
                    OwnerUid = Uid,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    PropertyType = EPluginPropertyType.PluginSpecific
                });

                // The resized list is announced as COEFFICIENT_VALUE before the count and the pins
                // change.
                NotifyPropertyChanged(eventArgs);

                _numberOfChannelsExternal = Convert.ToInt32(j.Value, CultureInfo.CurrentCulture);

                // The change set from UpdateChannels is applied through Configure and announced,
                // then SwapLsAndRs re-spaces the pins. Convert.ToUInt32 throws on a negative
                // count.
                var args = UpdateChannels(i, Convert.ToUInt32(_numberOfChannelsExternal), true);
                Configure(this, args);
                NotifyPinChange(args);
                SwapLsAndRs();

                // Re-adds the in-prefixed parameter under the new suffix, bound to the resized
                // list. For example, external 2 × channels 3 gives COEFFICIENT_IN_PREFIX6.
                if (! _moduleParameters.Any(t => t.Name == COEFFICIENT_IN_PREFIX + (_numberOfChannelsExternal * _numberOfChannels)))
                {
                    _moduleParameters.Add(new NumericArrayParameter()
                    {
                        Name = COEFFICIENT_IN_PREFIX + (_numberOfChannelsExternal * _numberOfChannels),
                        ModuleId = Uid,
                        Values = _coefficientValue1,
                        DataFormat = EDataFormat.TargetDefined
                    });
                }
            }

            else if (j.Name.Contains(SUB_COEFFICIENTS))
            {
                // SUB_COEFFICIENTS changes the count that appears in both suffixes, so both
                // prefixed parameters are removed first.
                if (_moduleParameters.Any(t => t.Name == COEFFICIENT_IN_PREFIX + (_numberOfChannelsExternal * _numberOfChannels)))
                {
                    _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == COEFFICIENT_IN_PREFIX + (_numberOfChannelsExternal * _numberOfChannels)));
                }
                if (_moduleParameters.Any(t => t.Name == COEFFICIENT_OUT_PREFIX + (_numberOfCoefficients * _numberOfChannels)))
                {
                    _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == COEFFICIENT_OUT_PREFIX + (_numberOfCoefficients * _numberOfChannels)));
                }

                // The target size is value × _numberOfCoefficients × _secondaryPathLength. With
                // one coefficient set and length 32, moving from 1 to 4 gives max 32 and target
                // 128: the 32 existing values plus 96 zeros.
                var maxCoefOut = _numberOfCoefficients * _numberOfChannels * _secondaryPathLength;
                var inCoefOut = Convert.ToInt32(j.Value, CultureInfo.CurrentCulture) * _numberOfCoefficients * _secondaryPathLength;


                var eventArgs = new PluginPropertyChangedEventArgs();


                if (_coefficientValue.Count < Math.Min(maxCoefOut, inCoefOut))
                {
                    for (int k = 0, count = _coefficientValue.Count; k < Math.Min(maxCoefOut, inCoefOut) - count; k++)
                    {
                        _coefficientValue.Add(0);
                    }
                }

                var coefficientValues2 = new List<double>();
                for (int k = 0; k < Math.Min(maxCoefOut, inCoefOut); k++)
                {
                    coefficientValues2.Add(_coefficientValue[k]);
                }

                for (int k = maxCoefOut; k < inCoefOut; k++)
                {
                    coefficientValues2.Add(0);
                }

                // The out and in fields end up as the same list instance, which is published under
                // both COEFFICIENT_OUT and COEFFICIENT_IN.
                _coefficientValue = coefficientValues2;
                _coefficientValue2 = coefficientValues2;

                eventArgs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = COEFFICIENT_OUT,
                    Value = _coefficientValue,
                    OwnerUid = Uid,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    PropertyType = EPluginPropertyType.PluginSpecific
                });
                eventArgs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = COEFFICIENT_IN,
                    Value = _coefficientValue2,
                    OwnerUid = Uid,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    PropertyType = EPluginPropertyType.PluginSpecific
                });

                // Here _coefficientValue1 is resized with the same secondary-path bounds, not with
                // _lmsFilterLength as in the NUMBER_CHANNELS branch.
                if (_coefficientValue1.Count < Math.Min(maxCoefOut, inCoefOut))
                {
                    for (int k = 0, count = _coefficientValue1.Count; k < Math.Min(maxCoefOut, inCoefOut) - count; k++)
                    {
                        _coefficientValue1.Add(0);
                    }
                }

                var coefficientValues = new List<double>();
                for (int k = 0; k < Math.Min(maxCoefOut, inCoefOut); k++)
                {
                    coefficientValues.Add(_coefficientValue1[k]);
                }

                for (int k = maxCoefOut; k < inCoefOut; k++)
                {
                    coefficientValues.Add(0);
                }

                _coefficientValue1 = coefficientValues;

                eventArgs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = COEFFICIENT_VALUE,
                    Value = _coefficientValue1,
                    OwnerUid = Uid,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    PropertyType = EPluginPropertyType.PluginSpecific
                });

                // A single notification carries all three resized lists.
                NotifyPropertyChanged(eventArgs);

                // The count is stored only after the lists and the notification, because the sizes
                // above depend on the old value.
                _numberOfChannels = Convert.ToInt32(j.Value, CultureInfo.CurrentCulture);

                var args = UpdateChannels(i, Convert.ToUInt32(_numberOfChannels), false);
                Configure(this, args);
                NotifyPinChange(args);
                SwapLsAndRs();

                // Repetition labels are rebuilt from zero; a count of 2 yields "0" and "1".
                _repetitionNumber = new List<string>();         
                for (int k = 0; k<_numberOfChannels; k++)
                {
                    _repetitionNumber.Add(k.ToString(CultureInfo.InvariantCulture));
                }

                // Both prefixed parameters return under names built from the new count.
                if (! _moduleParameters.Any(t => t.Name == COEFFICIENT_IN_PREFIX + (_numberOfChannelsExternal * _numberOfChannels)))
                {
                    _moduleParameters.Add(new NumericArrayParameter()
                    {
                        Name = COEFFICIENT_IN_PREFIX + (_numberOfChannelsExternal * _numberOfChannels),
                        ModuleId = Uid,
                        Values= _coefficientValue1,
                        DataFormat = EDataFormat.TargetDefined
                    });

                }

                if(!_moduleParameters.Any(t=>t.Name == COEFFICIENT_OUT_PREFIX + (_numberOfCoefficients * _numberOfChannels)))
                {
                    _moduleParameters.Add(new NumericArrayParameter()
                    {
                        Name = COEFFICIENT_OUT_PREFIX + (_numberOfCoefficients * _numberOfChannels),
                        ModuleId = Uid,
                        Values = _coefficientValue,
                        DataFormat = EDataFormat.TargetDefined
                    });
                }

            }

            else if (j.Name.Contains(REPETITION_NO_EXT))
            {
                // REPETITION_NO_EXT sets _numberOfCoefficients, which only the out suffix uses, so
                // only the out parameter is removed and re-added.
                if (_moduleParameters.Any(t => t.Name == COEFFICIENT_OUT_PREFIX + (_numberOfCoefficients * _numberOfChannels)))
                {
                    _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == COEFFICIENT_OUT_PREFIX + (_numberOfCoefficients * _numberOfChannels)));
                }

                // The target size is value × _numberOfChannels × _secondaryPathLength. With
                // channels 1 and length 32, moving from 1 to 3 keeps 32 values and adds 64 zeros,
                // for 96 in total.
                var maxCoefOut = _numberOfCoefficients * _numberOfChannels * _secondaryPathLength;
                var inCoefOut = Convert.ToInt32(j.Value, CultureInfo.CurrentCulture) * _numberOfChannels * _secondaryPathLength;

                var eventArgs = new PluginPropertyChangedEventArgs();

                if (_coefficientValue.Count < Math.Min(maxCoefOut, inCoefOut))
                {
                    for (int k = 0, count = _coefficientValue.Count; k < Math.Min(maxCoefOut, inCoefOut) - count; k++)
                    {
                        _coefficientValue.Add(0);
                    }
                }

                var coefficientValues = new List<double>();
                for (int k = 0; k < Math.Min(maxCoefOut, inCoefOut); k++)
                {
                    coefficientValues.Add(_coefficientValue[k]);
                }

                for (int k = maxCoefOut; k < inCoefOut; k++)
                {
                    coefficientValues.Add(0);
                }
                _coefficientValue = coefficientValues;
                _coefficientValue2 = coefficientValues;

                eventArgs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = COEFFICIENT_OUT,
                    Value = _coefficientValue,
                    OwnerUid = Uid,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    PropertyType = EPluginPropertyType.PluginSpecific
                });
                eventArgs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = COEFFICIENT_IN,
                    Value = _coefficientValue2,
                    OwnerUid = Uid,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    PropertyType = EPluginPropertyType.PluginSpecific
                });

                NotifyPropertyChanged(eventArgs);

                // The new count is compared with the previous one to decide whether reference
                // pairs are added or removed. An unchanged count touches no pins but still
                // re-spaces them below.
                var previousChannelCount = _numberOfCoefficients;
                _numberOfCoefficients = Convert.ToInt32(j.Value, CultureInfo.CurrentCulture);
                if (_numberOfCoefficients > previousChannelCount)
                {
                    var args = new PinChangedEventArgs();

                    // Checks every index up to the new count and adds a reference input/output
                    // pair wherever no pin name contains the in prefix with that index. Existing
                    // pairs, including the constructor's first pair, are kept.
                    for (int k = 1; k <= _numberOfCoefficients; k++)
                    {
                        if (!_pinDefinitions.Any(t=>t.Name.Contains(REF_IN_PIN_NAME_PREFIX + k.ToString(CultureInfo.InvariantCulture))))
                        {
                            args = AddPins(k, args);
                        }
                    }

                    // The pin change is applied and announced only if at least one pair was
                    // created.
                    if (args.NewPins.Any())
                    {
                        Configure(this, args);
                        NotifyPinChange(args);
                    }
                }
                else if (_numberOfCoefficients < previousChannelCount)
                {
                    var args = new PinChangedEventArgs();

                    // Walks down from the old count to one above the new count and queues both
                    // pins of each reference pair for deletion. Single requires each index to
                    // match exactly one in pin and exactly one out pin.
                    for (int k = previousChannelCount; k > _numberOfCoefficients; k--)
                    {
                        if (_pinDefinitions.Any(t => t.Name.Contains(REF_IN_PIN_NAME_PREFIX + k.ToString(CultureInfo.InvariantCulture))))
                        {
                            args.DeletedPins.Add(_pinDefinitions.Single(t => t.Name.Contains(REF_IN_PIN_NAME_PREFIX + k.ToString(CultureInfo.InvariantCulture))));
                            args.DeletedPins.Add(_pinDefinitions.Single(t => t.Name.Contains(REF_OUT_PIN_NAME_PREFIX + k.ToString(CultureInfo.InvariantCulture))));
                        }                        
                    }


                    if (args.DeletedPins.Any())
                    {
                        Configure(this, args);
                        NotifyPinChange(args);
                    }
                }

                // Re-spaces all pins after any addition or removal, overwriting the 0.25 heights
                // that AddPins assigns.
                SwapLsAndRs();

                // Re-adds the out-prefixed parameter under the new suffix, bound to the resized
                // _coefficientValue.
                if (! _moduleParameters.Any(t => t.Name == COEFFICIENT_OUT_PREFIX + (_numberOfCoefficients * _numberOfChannels)))
                {
                    _moduleParameters.Add(new NumericArrayParameter()
                    {
                        Name = COEFFICIENT_OUT_PREFIX + (_numberOfCoefficients * _numberOfChannels),
                        ModuleId = Uid,
                        Values = _coefficientValue,
                        DataFormat = EDataFormat.TargetDefined
                    });
                }
            }
        }

        /// <summary>
        /// Collects the input pins and then the output pins, both already repositioned in place by
        /// GetPins, into one update, which is applied through Configure and announced.
        /// </summary>
        private void SwapLsAndRs()
        {
            var eventArgs = new PinChangedEventArgs();

            var outPins = GetPins(true);
            foreach (var pin in outPins)
            {
                eventArgs.UpdatedPins.Add(pin);
            }

            outPins = GetPins(false);
            foreach (var pin in outPins)
            {
                eventArgs.UpdatedPins.Add(pin);
            }

            if (outPins.Any())
            {
                Configure(this, eventArgs);
                NotifyPinChange(eventArgs);
            }
        }

        /// <summary>
        /// Spaces the Control pins of one side evenly. With n pins on that side, the step is 1/(n +
        /// 1) and the k-th placed pin (counting from 0) goes to height (k + 1)/(n + 1). Two inputs
        /// land at 1/3 and 2/3; four land at 0.2, 0.4, 0.6 and 0.8. Inputs sit at x = 0 and outputs
        /// at x = 1.
        /// </summary>
        private ICollection<PinDefinition> GetPins(bool isInput)
        {
            ICollection<PinDefinition> updatedPins = new List<PinDefinition>();

            var numberOfPins = 0;

            if (isInput)
            {
                var counter = -1;
                // n counts all target pins, but only Control pins are placed, and counter stops
                // placement after n pins.
                numberOfPins = GetInPinCount();
                var heightDelta = 1 / ((double)(numberOfPins + 1));

                foreach (var pin in _pinDefinitions)
                {
                    if (counter < (numberOfPins - 1) && pin.IsTarget && pin.DataType == EDataType.Control)
                    {
                        counter++;
                        pin.RelativePosition = new Position(0, (double)((counter + 1) * heightDelta));

                        // A pin already in the result is replaced by name, so each pin appears
                        // once even if both passes place it.
                        if (updatedPins.Any(t => t.Name == pin.Name))
                        {
                            updatedPins.Remove(updatedPins.SingleOrDefault(t => t.Name == pin.Name));
                        }

                        updatedPins.Add(pin);
                    }
                }

                // The second pass can place more pins only while counter is still below n − 1
                // after the first pass.
                foreach (var pin in _pinDefinitions)
                {
                    if (counter < (numberOfPins - 1) && pin.IsTarget && pin.DataType == EDataType.Control)
                    {
                        counter++;
                        pin.RelativePosition = new Position(0, (double)((counter + 1) * heightDelta));

                        if (updatedPins.Any(t => t.Name == pin.Name))
                        {
                            updatedPins.Remove(updatedPins.SingleOrDefault(t => t.Name == pin.Name));
                        }

                        updatedPins.Add(pin);
                    }
                }
            }
            else
            {
                // The output side mirrors the input logic, using source pins and x = 1.
                var counter = -1;
                numberOfPins = GetOutPinCount();
                var heightDelta = 1 / ((double)(numberOfPins + 1));

                foreach (var pin in _pinDefinitions)
                {
                    if (counter < numberOfPins - 1 && pin.IsSource && pin.DataType == EDataType.Control)
                    {
                        counter++;
                        pin.RelativePosition = new Position(1, (double)((counter + 1) * heightDelta));

                        if (updatedPins.Any(t => t.Name == pin.Name))
                        {
                            updatedPins.Remove(updatedPins.SingleOrDefault(t => t.Name == pin.Name));
                        }
                        updatedPins.Add(pin);
                    }
                }

                foreach (var pin in _pinDefinitions)
                {
                    if (counter < numberOfPins - 1 && pin.IsSource && pin.DataType == EDataType.Control)
                    {
                        counter++;
                        pin.RelativePosition = new Position(1, (double)((counter + 1) * heightDelta));

                        if (updatedPins.Any(t => t.Name == pin.Name))
                        {
                            updatedPins.Remove(updatedPins.SingleOrDefault(t => t.Name == pin.Name));
                        }

                        updatedPins.Add(pin);
                    }
                }
            }

            return updatedPins;
        }

        /// <summary>
        /// Appends one reference input/output pair named with index i to args and returns the same
        /// object. Nothing is added when args is null or i is 0.
        /// </summary>
        private PinChangedEventArgs AddPins(int i, PinChangedEventArgs args)
        {
            if (args is not null && i != 0)
            {
                args.NewPins.Add(new PinDefinition()
                {
                    Name = REF_IN_PIN_NAME_PREFIX + i,
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, 0.25),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });

                args.NewPins.Add(new PinDefinition()
                {
                    Name = REF_OUT_PIN_NAME_PREFIX + i,
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1, 0.25),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }
            return args;
        }
        #endregion
    }

}
