/*
 * Declares an abstract processing plugin that reports Chebyshev filter names and strings and has
 * one input and one output pin. Its constructor adds the pins, makes nine numeric parameter
 * registrations, gives four module parameters offsets 0 to 3 and passes four user-setting
 * properties through Configure. The Configure override runs the base handling, hands new and then
 * updated properties to UpdateParameters, and finishes with ComputeAndTuneNotify.
 */
using DortaTor.Plugins.Algorithms.Filters;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Filters
{
    public abstract class NonBareFilterAlgorithm : BaseAlgorithm
    {
        public NonBareFilterAlgorithm()
        {
            PinChangedEventArgs pinArgs = new PinChangedEventArgs();
            // Both pins sit at mid-height and carry Control data, the input on the left edge at
            // (0, 0.5) and the output on the right edge at (1.0, 0.5).
            pinArgs.NewPins.Add(InsertPin("In", true, new Position(0.0, 0.5), EPinType.Analog, EDataType.Control));
            pinArgs.NewPins.Add(InsertPin("Out", false, new Position(1.0, 0.5), EPinType.Analog, EDataType.Control));
            Configure(this, pinArgs);

            // Wp_freq and Ws_freq are each registered twice with different ranges, once with the
            // flag true and once with it false; for example Wp_freq spans -15 to 15 in the first
            // call and -120 to 20 in the second.
            AddNumericParam("Wp_freq", true, -15, 15, 0);
            AddNumericParam("Ws_freq", true, 1, 24000, 1000);
            AddNumericParam("Ripple", true, 0.2, 6, 1.71);
            AddNumericParam("LowFrequency", true, 0, 2, 1);
            AddNumericParam("SampleRate", true, 4000, 96000, 48000);
            // The offset assignments that follow use Single on _moduleParameters, which throws
            // InvalidOperationException unless exactly one entry matches, so these registrations
            // must leave one module parameter each for Wp_freq, Ws_freq, PassLevel and StopLevel.
            AddNumericParam("Wp_freq", false, -120, 20, 0);
            AddNumericParam("Ws_freq", false, -80, 20, 0);
            AddNumericParam("PassLevel", false, 20, 100, 20);
            AddNumericParam("StopLevel", false, 20, 100, 20);

            (_moduleParameters.Single(t => t.Name == "Wp_freq") as NumericParameter).Offset = 0;
            (_moduleParameters.Single(t => t.Name == "Ws_freq") as NumericParameter).Offset = 1;
            (_moduleParameters.Single(t => t.Name == "PassLevel") as NumericParameter).Offset = 2;
            (_moduleParameters.Single(t => t.Name == "StopLevel") as NumericParameter).Offset = 3;

            // Add the properties
            PluginPropertyChangedEventArgs propertyArgs = new PluginPropertyChangedEventArgs();

            // Only four properties are created, and their defaults (0, 1000, 1.71, 1) match the
            // defaults of the first registration of each of those names; SampleRate, PassLevel and
            // StopLevel get no property here.
            propertyArgs.NewProperties.Add(AddPluginProperty("Wp_freq", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            propertyArgs.NewProperties.Add(AddPluginProperty("Ws_freq", 1000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            propertyArgs.NewProperties.Add(AddPluginProperty("Ripple", 1.71, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            propertyArgs.NewProperties.Add(AddPluginProperty("LowFrequency", 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // This call reaches the Configure override below, so the property values are applied
            // and ComputeAndTuneNotify runs only after the parameters and offsets above exist.
            Configure(this, propertyArgs);
        }

        #region Abstract overrides

        /// <summary>
        /// ComputeReference and UiReference return the same name, and Documentation points to the
        /// matching Chebyshev help topic.
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                return @"DortaTor.Plugins.Algorithms.Filters.ChebyshevFilter";
            }
        }

        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }
        
        public override string Caption
        {
            get
            {
                return @"Chebyshev Filter";
            }
        }

        public override string UiReference
        {
            get
            {
                return @"DortaTor.Plugins.Algorithms.Filters.ChebyshevFilter";
            }
        }
        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }

        public override string Documentation
        {
            get { return @"HelpTopics/Filters/ChebyshevFilter.htm"; }
        }
        public override string TreeHierarchy
        {
            get
            {
                return @"Filters Algorithms/Non Bare";
            }
        }

        public override string Description
        {
            get
            {
                return @"Chebyshev Filter";
            }
        }
        /// <summary>
        /// New properties go to UpdateParameters before updated ones, and ComputeAndTuneNotify is
        /// called once, after both lists.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            UpdateParameters(args.NewProperties);
            UpdateParameters(args.UpdatedProperties);
            ComputeAndTuneNotify();
        }

        #endregion
    }
}
