/*
 * Abstract base for an RMS dynamics plugin with two audio inputs and three audio outputs; it holds
 * setup and property handling, while the audio computation is only referenced by the
 * ComputeReference string. The constructor registers parameters, plugin properties and pins, and
 * passes the property and pin sets through Configure so the base class stores them. Configure
 * applies new and updated properties to the base and parameter stores, then calls
 * ComputeAndTuneNotify. A change of Bypass_Soft rewrites AttackFullscale and HoldFullscale and
 * feeds them back through Configure, and the cached _bypass flag stops that from repeating.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;


namespace DortaTor.Plugins.Algorithms.DynamicProcessors
{
    /// <summary>
    /// RMS Algorithm
    /// </summary>
    public abstract class RMS2ChannelAlgorithm : BaseAlgorithm
    {
        #region constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public RMS2ChannelAlgorithm()
        {
            // This first list is the one handed to both Table array parameters below; tableValues
            // is later pointed at a different list.
            tableValues = new List<Double>();
            // Matches the Bypass_Soft default of true, so the first Configure call reads an
            // unchanged value.
            _bypass = true;

            // Must be set before the fill loop below, which reads it as its bound.
            TableSize = 53;

            // Initialize parameters
            AddNumericParam("Samplerate", true, 1, 100000, 48000);
            // The module parameter defaults registered further down for these names differ from
            // the defaults given here.
            AddNumericParam("AttackFullscale", true, 1, 10000, 0);
            AddNumericParam("ReleaseFullscale", true, 1, 10000, 121);
            AddNumericParam("HoldFullscale", true, 1, 10000, 10);
            AddBooleanParam("Learn_Soft", true, false);
            AddNumericArrayParam("Table", true, tableValues);
            AddBooleanParam("Bypass_Soft", true, true);

            AddNumericModuleParam("AttackFullscale", 121);
            AddNumericModuleParam("HoldFullscale", 10);
            AddNumericModuleParam("ReleaseFullscale", 0);

            (_moduleParameters.Single(t => t.Name == "ReleaseFullscale") as NumericParameter).DataFormat = EDataFormat.TargetDefined;

            AddNumericArrayParam("Table", false, tableValues);

            // Initialize properties
            var properties = new PluginPropertyChangedEventArgs();
            // A new list replaces the reference, and the loop fills this one with TableSize (53)
            // values of 1; it is this filled list that the Table plugin property receives.
            tableValues = new List<Double>();

            // create default table of 53 elements (normalized).
            for (var i = 0; i < TableSize; i++)
                tableValues.Add(1F);

            // AddPluginProperty's return value is collected so the whole set can go through
            // Configure in one call.
            properties.NewProperties.Add(AddPluginProperty("AttackFullscale", 121, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            properties.NewProperties.Add(AddPluginProperty("ReleaseFullscale", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            properties.NewProperties.Add(AddPluginProperty("HoldFullscale", 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            properties.NewProperties.Add(AddPluginProperty("Bypass_Soft", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            properties.NewProperties.Add(AddPluginProperty("Learn_Soft", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            properties.NewProperties.Add(AddPluginProperty("MinFixedPointResolution", -140, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            properties.NewProperties.Add(AddPluginProperty("MaxFixedPointResolution", 40, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            properties.NewProperties.Add(AddPluginProperty("MaxFloatingPointResolution", 40, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            properties.NewProperties.Add(AddPluginProperty("MinFloatingPointResolution", -140, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            properties.NewProperties.Add(AddPluginProperty("Table", tableValues, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            properties.NewProperties.Add(AddPluginProperty("ProcessingMode", 6, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            properties.NewProperties.Add(AddPluginProperty("SampleRate", 52, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            properties.NewProperties.Add(AddPluginProperty("Exceptions", new Collection<Position>(), EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Runs the overridden Configure with only NewProperties filled, so the cached bypass
            // is read and the updated-property branch is skipped.
            Configure(this, properties);

            // Initialize pins
            _pinDefinitions.Clear();
            // Pins are gathered into one event so Configure receives them together, after the old
            // definitions were cleared.
            var pinc = new PinChangedEventArgs();

            // The pins flagged true are In and Levellink at x 0; the three flagged false sit at x
            // 1, spaced at 0.25, 0.50 and 0.75.
            pinc.NewPins.Add(InsertPin("In", true, new Position(0, 0.33), EPinType.Analog, EDataType.Audio));
            pinc.NewPins.Add(InsertPin("Levellink", true, new Position(0, 0.66), EPinType.Analog, EDataType.Audio));
            pinc.NewPins.Add(InsertPin("Out", false, new Position(1, 0.25), EPinType.Analog, EDataType.Audio));
            pinc.NewPins.Add(InsertPin("Level", false, new Position(1, 0.50), EPinType.Analog, EDataType.Audio));
            pinc.NewPins.Add(InsertPin("Gain", false, new Position(1, 0.75), EPinType.Analog, EDataType.Audio));

            Configure(this, pinc);
        }
        #endregion

        #region properties
        /// <summary>
        /// Gets the calculation's reference information, e.g. <filepath>;<class name>;<category>
        /// This is the engine which actually processes the audio</summary>
        public override String ComputeReference => "BaseAlgorithms/Dynamic Processors/RMS.cs;RMS;AudioProcessing";

        /// <summary>
        /// Gets the shape category, used mostly for diagram plugins.</summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Gets the reference for the default expanded ui.</summary>
        public override String DefaultExpandedUiReference => String.Empty;

        /// <summary>Gets the documentation for the plugin.</summary>
        public override string Documentation => "RMS calculates root mean square as a decimal value - and RMS is used to measure the average " +
            "level of a signal.";

        /// <summary>
        /// Gets the UI representation of this plugin.
        /// UI Contents/<see cref="Caption"/>.dll; <see cref="Caption"/></summary>
        public override String Caption => "RMS";

        /// <summary>
        /// Gets the hierarchy of this plugin in the RBK tree.</summary>
        public override String TreeHierarchy => "General";

        /// <summary>
        /// Gets the reference to the UI to be loaded.</summary>
        public override String UiReference => "RMS.xaml;DortaTor.Plugins.Algorithms.DynamicProcessors.RMSViewModel";

        /// <summary>
        /// Gets a short description of the plugin.</summary>
        public override String Description => "rms";
        #endregion

        #region Methods
        /// <summary>
        /// Configure this plugin.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base runs first, so the lookups below see _pluginProperties as the base left it.
            base.Configure(sender, args);
            var changes = new PinChangedEventArgs();

            if (args.NewProperties.Any())
            {
                // SingleOrDefault returns null when no Bypass_Soft property exists, and reading
                // Value then throws a NullReferenceException.
                _bypass = Convert.ToBoolean(_pluginProperties.SingleOrDefault(t => t.Name == "Bypass_Soft").Value, CultureInfo.CurrentCulture);

                // The same collection is pushed into the plugin properties, the abstract
                // parameters and the module parameters in turn.
                UpdatePluginProperties(args.NewProperties);
                UpdateAbstractParameters(args.NewProperties);
                UpdateModuleParameters(args.NewProperties);
            }

            if (args.UpdatedProperties.Any())
            {
                // Runs before the update calls below, so its bypass check and rewrites happen
                // before these updated properties are applied here.
                HandleUpdatedProperties(args.UpdatedProperties);

                UpdatePluginProperties(args.UpdatedProperties);
                UpdateAbstractParameters(args.UpdatedProperties);
                UpdateModuleParameters(args.UpdatedProperties);
            }

            // Called on every Configure, even when both property collections are empty.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Handle updated properties locally.
        /// </summary>
        /// <param name="updatedProperties"></param>
        private void HandleUpdatedProperties(ICollection<PluginProperty> updatedProperties)
        {
            if (updatedProperties.Any(t => t.Name == "Bypass_Soft"))
            {
                // The value is read from the stored properties, not from the passed collection.
                var bypass = Convert.ToBoolean(_pluginProperties.SingleOrDefault(t => t.Name == "Bypass_Soft").Value, CultureInfo.CurrentCulture);

                // Only a real change of the flag goes further, so resending the same bypass value
                // does nothing.
                if (_bypass != bypass)
                {
                    // The cache is set before the nested Configure call, whose own pass through
                    // this method then finds no change and stops.
                    _bypass = bypass;

                    // Computes 20000 / (value × ln 10) and rounds to the nearest integer; with
                    // AttackFullscale 121 that is 20000 / 278.61 ≈ 71.78, giving 72. A value of 0
                    // gives infinity and Convert.ToInt32 throws an OverflowException.
                    var attackps = Convert.ToInt32(2 * 10000 / (Convert.ToInt32(_pluginProperties.SingleOrDefault(t => t.Name == "AttackFullscale").Value, CultureInfo.CurrentCulture) * Math.Log(10)));
                    // Despite its name, this is derived from HoldFullscale; with 10 it is 20000 /
                    // 23.03 ≈ 868.6, giving 869.
                    var releaseps = Convert.ToInt32(2 * 10000 / (Convert.ToInt32(_pluginProperties.SingleOrDefault(t => t.Name == "HoldFullscale").Value, CultureInfo.CurrentCulture) * Math.Log(10)));

                    var properties = new PluginPropertyChangedEventArgs();

                    // The bypass value is resent with the derived values so the nested Configure
                    // sees Bypass_Soft among its updated properties.
                    properties.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = "Bypass_Soft",
                        Value = _bypass,
                        OwnerUid = this.Uid
                    });

                    // Each bypass change replaces AttackFullscale and HoldFullscale with values
                    // derived from their current ones, so toggling again derives from the results
                    // of the last toggle.
                    properties.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = "AttackFullscale",
                        Value = attackps,
                        OwnerUid = this.Uid
                    });

                    properties.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = "HoldFullscale",
                        Value = releaseps,
                        OwnerUid = this.Uid
                    });

                    // Re-enters Configure with only UpdatedProperties filled, applying these
                    // values to all three stores and calling ComputeAndTuneNotify.
                    Configure(this, properties);
                    // Raised after Configure, so listeners are notified once the stores hold the
                    // new values.
                    NotifyPropertyChanged(properties);
                }
            }
        }
        #endregion

        #region Fields
        /// <summary>
        /// Table values.
        /// </summary>
        protected IList<Double> tableValues;

        /// <summary>
        /// whether computer is in bypass mode or not.. local copy of pluginproperty
        /// </summary>
        private Boolean _bypass;

        /// <summary>
        /// Table size for this RMS algorithm.
        /// </summary>
        protected UInt32 TableSize;
        #endregion
    }
}
