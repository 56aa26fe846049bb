using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Platforms
{
    /// <summary>
    /// Board plugin with one external input pin, one Boolean "Enable_In_RTOS" property and one
    /// processor child. Its compile result only groups the results of its parts.
    /// </summary>
    public sealed class EV21593SOM : BasePlatform
    {
        public EV21593SOM()
        {
            // Add a channel to the platform.
            _pinDefinitions.Add(new PinDefinition
            {
                PinType = EPinType.Control,
                IsSource = false,
                IsTarget = true,
                Name = "Stream_In",
                IsEnabled = true,
                RelativePosition = new Position(0.0F, 0.5F),
                ChannelName = "External_Input",
                type = typeof(IChannel)
            });

            // Add a user configurable property to the platform.
            var newPropertyDefinition = new PluginPropertyChangedEventArgs();
            // The new property starts as false. The child processor is also given false in
            // FormChildDetails, so both agree until the user changes it.
            newPropertyDefinition.NewProperties.Add(new PluginProperty
            {
                Name = "Enable_In_RTOS",
                OwnerUid = Uid,
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings
            });
            // The loop in Configure reads only UpdatedProperties, so this call does not echo the
            // new property. Only base.Configure sees it.
            Configure(this, newPropertyDefinition);
        }

        /// <summary>
        /// Creates the format of the layout code.
        /// </summary>
        /// <param name="results">The results.</param>
        /// <returns>PlatformCompileResult.</returns>
        public override PlatformCompileResult Compile(ICollection<ICompileResult> results)
        {
            var compileResult = new PlatformCompileResult(Name, Uid);
            // Results keep their input order. An empty collection yields a result with no sub
            // results, and a null collection throws here.
            foreach (var icompileResult in results)
            {
                compileResult.SubCompileResults.Add(icompileResult);
            }

            return compileResult;
        }

        public override string Caption => Resources._21593_SOM_plugin_Caption;

        public override string UiReference => "pack://application:,,,/EV21591SOMPlugin;component/Configuration/PlatformControl.xaml";

        public override string DefaultExpandedUiReference => String.Empty;

        public override string TreeHierarchy => "Platform";

        public override string Documentation => Resources._21593_SOM_plugin_Documentation;

        public override IReadOnlyCollection<string> AlternateNames => new Collection<string> { "Platform" };

        public override bool IsConfigurable => false;

        /// <summary>
        /// DeclaringType of the current method is this class, so Name is the full type name,
        /// "DortaTor.Plugins.Platforms.EV21593SOM". It changes if the class or namespace is
        /// renamed.
        /// </summary>
        public override string Name => MethodBase.GetCurrentMethod().DeclaringType.FullName;

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Updates properties in this plugin.
        /// </summary>
        /// <param name="sender">The object calling this function.</param>
        /// <param name="args">Type PluginProperties.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Only this plugin's own "Enable_In_RTOS" updates are echoed. If the same property
            // appears twice in one update, it is notified twice.
            foreach (var pluginProperty in args.UpdatedProperties.Where(k => k.OwnerUid == Uid && k.Name == "Enable_In_RTOS"))
            {
                // The echo keeps the caller's undo flag, so undo handling follows the original
                // change.
                var newPluginProperties = new PluginPropertyChangedEventArgs { IsUndoRequired = args.IsUndoRequired };
                newPluginProperties.UpdatedProperties.Add(new PluginProperty() { Name = pluginProperty.Name, Value = pluginProperty.Value, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
                NotifyPropertyChanged(newPluginProperties);
            }
        }

        /// <summary>
        /// Any children associated with the <see cref="T:TypeDefinitions.Plugins.GenericPlugin" />
        /// must be defined in an override of this method.
        /// </summary>
        /// <returns>List of children detailed for the child plugin.</returns>
        protected override List<PluginChild> FormChildDetails()
        {
            var children = new List<PluginChild>
            {
                new PluginChild() { Name = "Processor", Position = new Position(0, 0), Type = typeof (IProcessor) }
            };
            // Last() is the only child in the list, so both properties go to the processor.
            children.Last().UpdatedChildProperties.Add(new PluginProperty { Name = "Runtime_Model", Value = "Runtime_Processor" });
            children.Last().UpdatedChildProperties.Add(new PluginProperty { Name = "Enable_In_RTOS", Value = false });
            return children;
        }
    }
}
