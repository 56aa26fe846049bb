using System;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    public abstract class ValueCrossDetection : BaseAlgorithm
    {
        public ValueCrossDetection() : base()
        {
            // input pin #1
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
            // The analog input is a double while the output below is an integer, so the pulse
            // output carries whole-number values only.
            pinChangedEventArgs.NewPins.Add(InsertPin("Input_", true, new Position(0, 0.5), EPinType.Analog, EDataType.Control));
            // output pin #1
            pinChangedEventArgs.NewPins.Add(InsertPin("Output", false, new Position(1, 0.5), EPinType.Analog, EDataType.Control));
            // Registers both pins through the pin overload of Configure before any parameter or
            // property exists.
            this.Configure(this, pinChangedEventArgs);

            // module parameters
            _abstractedParameters.Add(new NumericParameter() { Name = "Diff_radioButton", Value = 1, ModuleId = Uid });
            // Name must match the plugin property "Analog" exactly, since Configure looks the
            // parameter up by property name.
            _abstractedParameters.Add(new BooleanParameter() { Name = "Analog", Value = false, ModuleId = Uid });

            // standalone parameters
            _moduleParameters.Add(new NumericParameter() { Name = "Ref_txt", Value = 1, ModuleId = Uid, Offset = 0 });

            // plugin properties
            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            // Starts at 0 while the abstracted parameter above starts at 1; the values only agree
            // once an update for this property arrives.
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Diff_radioButton", Value = 0, PropertyUsage = EPropertyUsage.UserSetting });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Analog", Value = false, PropertyUsage = EPropertyUsage.UserSetting });
            // Calls the virtual Configure below, so derived overrides run while this constructor
            // is still executing.
            this.Configure(this, pluginPropertyChangedEventArgs);
       }

        /// <summary>
        /// Unique id of the UI module to be displayed
        /// </summary>
        public override string ComputeReference => "ArithmeticAndLogic";

        /// <summary>
        /// Catogories of the modules is stand alone,algorithm or sensor module
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        /// <summary>
        /// Caption of the module to be displayed
        /// </summary>
        public override string Caption => "Cross_UI_Display_Value_Cross_Detect";
        /// <summary>
        ///  Path of the module in the tree
        /// </summary>
        public override string TreeHierarchy => "Arithmetic_And_Logic";
        /// <summary>
        /// Help Documention to be displayed on the UI help Module
        /// </summary>
        public override string Documentation => "Arithmetic_And_Logic_UI_Display_Cross_Detect";
        /// <summary>
        /// The UI methode is describing the UI Functionality
        /// </summary>
        public override string UiReference => "DortaTor.Plugins.ArithmeticAndLogic.ValueCrossDetection.ValueCrossDetector, DortaTor.Plugins.ArithmeticAndLogic";

        /// <summary>
        /// It consists of the Extended UI Features
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;
        /// <summary>
        /// it contains the notes to be displayed on the UI 
        /// </summary>
        public override string Description => "Helps in comparing two input signals";

        /// <summary>Configures the specified sender.</summary>
        /// <param name="sender">The sender.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base runs first so the incoming properties are registered before the lookups
            // below use them.
            base.Configure(sender, args);

            // algorithm updates updated its parameters of its properties
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                // Runs only when at least one new property belongs to this module, but then walks
                // every property in the batch.
                foreach (PluginProperty property in args.NewProperties)
                {
                    if (property.Name.Contains("Analog"))
                    {
                        // Throws NullReferenceException if no "Analog" plugin property is
                        // registered, because SingleOrDefault returns null.
                        _pluginProperties.SingleOrDefault(t => t.Name == "Analog").Value = property.Value;
                    }
                    
                }
                // The parameters are refreshed only after the plugin property values above are in
                // place.
                UpdateAbstractParameters(args.NewProperties);
                UpdateModuleParameters(args.NewProperties);
            }


            // Updates parameter by using Plugin arguments
            // After notifing the properties,the properties value to be updated in paramerers before compute method to get executed 
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.UpdatedProperties)
                {
                    // Contains also matches longer names holding this text, and the exact-name
                    // lookup then returns null and the cast throws.
                    if (property.Name.Contains("Diff_radioButton"))
                    {
                        (_abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                    }

                    if (property.Name.Contains("Analog"))
                    {
                        (_abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as BooleanParameter).Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as BooleanParameter).ModuleId = Uid;
                    }

                    // A property with no matching plugin property is skipped here instead of
                    // failing.
                    if (_pluginProperties.Any(t => t.Name == property.Name))
                    {
                        _pluginProperties.SingleOrDefault(t => t.Name == property.Name).Value = property.Value;
                    }
                }
            }

            // Runs on every Configure call, even when no property in the batch belongs to this
            // module.
            ComputeAndTuneNotify();
        }
    }
}
