/*
 * Describes an audio processor plugin: the constructor declares one control input pin plus an
 * audio target and source pin, then builds a set of plugin-specific properties and passes them
 * through Configure. The tool-chain choices and their default come from an SS4SHEnumerate helper.
 * Configure hands incoming property events to the base class, then echoes back the current value
 * of each property that the event updated under this plugin's Uid. Compile reads the ExportProject
 * property as the part number and wraps the child compile results, with fixed addressing values,
 * into one ProcessorCompileResult. FormChildDetails declares a single core child.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Windows;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.Plugins.Cores.Sharc;

namespace DortaTor.Plugins.Processors
{
    /// <summary>
    /// Processor plugin whose fixed identity, pins, properties and single core child are all set up
    /// in code rather than read from configuration.
    /// </summary>
    public class ADSP214xx : BaseProcessor
    {
        // Private fields
        private SS4SHEnumerate helper;
        // Public Properties
        public override string Family => "SigmaStudio C language";
        /// <summary>
        /// Sample processing is the default, and the next property rules out mixing sample and
        /// block processing on this processor.
        /// </summary>
        public override EProcessingType DefaultDataProcessingType => EProcessingType.Sample;
        public override bool AllowBothSampleBlockProcessing => false;
        /// <summary>
        /// The protocol is the enum default (SPI), as for the other SHARC processors; the device
        /// address is fixed at 0 and both are copied into the compile result.
        /// </summary>
        public override EPartProtocol CommunicationProtocol => EPartProtocol.SPI;
        public override int DeviceAddress => 0;

        /// <summary>
        /// Pins must be added before CreatePinLocationProperties runs, and the helper must exist
        /// before the property list is built, so the order of these steps matters.
        /// </summary>
        public ADSP214xx()
    : base()
        {
            //Set Pin pinDefinition values
            _pinDefinitions.Add(new PinDefinition()
            {
                PinType = EPinType.Control,
                IsSource = false,
                IsTarget = true,
                Name = "Control",
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),
                ChannelName = "Pin_1",
                type = typeof(IChannel)
            });

            //Set Pin pinDefinition values
            _pinDefinitions.Add(new PinDefinition()
            {
                PinType = EPinType.Audio,
                IsSource = false,
                IsTarget = true,
                Name = "Target",
                IsEnabled = true,
                RelativePosition = new Position(1, 0.25),
                ChannelName = "Pin_2",
                type = typeof(IChannel)
            });

            //Set Pin pinDefinition values
            _pinDefinitions.Add(new PinDefinition()
            {
                PinType = EPinType.Audio,
                IsSource = true,
                IsTarget = false,
                Name = "Source",
                IsEnabled = true,
                RelativePosition = new Position(1, 0.75),
                ChannelName = "Pin_2",
                type = typeof(IChannel)
            });

            // Runs only after all three pin definitions are in _pinDefinitions: Control on the
            // left edge at mid-height, and Target and Source on the right edge at a quarter and
            // three quarters of the height, both sharing ChannelName Pin_2.
            CreatePinLocationProperties();
            // Must be created before the ToolChainSelect property below, because DefaultSelection
            // and ToolChains both dereference helper and would throw a NullReferenceException if
            // it were still null.
            helper = new SS4SHEnumerate();
            // Set up properties         
            var propertyChange = new PluginPropertyChangedEventArgs();
            // Its starting value is the string ExportFolder, and Compile later reads whatever
            // value this property holds as the part number.
            propertyChange.NewProperties.Add(new PluginProperty()
            {
                Name = "ExportProject",
                OwnerUid = Uid,
                Value = "ExportFolder",
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            propertyChange.NewProperties.Add(new PluginProperty()
            {
                Name = "CloneSelected",
                OwnerUid = Uid,
                Value = "Browse",
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            propertyChange.NewProperties.Add(new PluginProperty()
            {
                Name = "IsReadOnly",
                OwnerUid = Uid,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            propertyChange.NewProperties.Add(new PluginProperty()
            {
                Name = "ToolChainPath",
                OwnerUid = Uid,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            propertyChange.NewProperties.Add(new PluginProperty()
            {
                Name = "ShowToolChain",
                OwnerUid = Uid,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            propertyChange.NewProperties.Add(new PluginProperty()
            {
                Name = "RebootDevice",
                OwnerUid = Uid,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            propertyChange.NewProperties.Add(new PluginProperty()
            {
                Name = "DSPRevision",
                OwnerUid = Uid,
                Value = "ExportFolder",
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });


            // The selected value and the list of choices both come from the helper, so the default
            // is expected to be one of the listed tool chains.
            propertyChange.NewProperties.Add(new PluginProperty()
            {
                Name = "ToolChainSelect",
                OwnerUid = Uid,
                Value = DefaultSelection(),
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                ItemSource = ToolChains()
            });

            // Sends the whole new property set through the same path as later UI updates, so the
            // base class sees these properties as if they had arrived in a change event.
            Configure(this, propertyChange);
        }

        /// <summary>
        /// returns the toolchain list available in the sharc core xml 
        /// </summary>
        /// <returns></returns>
        private IList<object> ToolChains()
        {
            // Copies each entry into a list of object so the result can be assigned to the
            // property's ItemSource. An empty tool-chain list gives an empty list, not null.
            IList<object> toolchains = new List<object>();
            foreach (var toolchain in helper.GetToolChainList())
            {
                toolchains.Add(toolchain);
            }
            return toolchains;
        }

        private string DefaultSelection()
        {
            return helper.GetDefaultSelection();
        }

        /// <summary>
        /// Returns the tool chain path 
        /// </summary>
        /// <returns></returns>
        private string GetToolchainPath(string value)
        {
            return helper.GetToolChainPath(value);
        }

        // Override Methods
        /// <summary>
        /// Compiles the plugin.
        /// </summary>
        /// <param name="results">Sub plugin compile results</param>
        /// <returns></returns>
        public override ProcessorCompileResult Compile(ICollection<ICompileResult> results, ProjectInfo projectInfo = null)
        {
            // Single throws InvalidOperationException if no property name contains ExportProject,
            // or if more than one does. Because the match uses Contains, a second property whose
            // name merely includes that text would also break compilation.
            var result = new ProcessorCompileResult(PluginHelper.RegisterName(this), Uid)
            {
                PartNumber = (string)_pluginProperties.Single(t => t.Name.Contains("ExportProject")).Value,
                AddressByteLength = AddressByteLength,
                CommunicationProtocol = CommunicationProtocol,
                DeviceAddress = DeviceAddress
            };

            // Child results are appended in the order the collection enumerates them, and no
            // result is filtered out or checked.
            foreach (var subResult in results)
            {
                result.SubCompileResults.Add(subResult);
            }
            return result;
        }

        /// <summary>
        /// Gets the caption.
        /// </summary>
        /// <value>The caption.</value>
        public override string Caption => "ADSP2145x";

        /// <summary>
        /// Gets the UI reference.
        /// </summary>
        /// <value>The UI reference.</value>
        public override string UiReference => "/DortaTor.Plugins.KABB;component/Views/KABB_CompactView.xaml";
        /// <summary>
        /// Gets the default expanded UI reference.
        /// </summary>
        /// <value>The default expanded UI reference.</value>
        public override string DefaultExpandedUiReference => "/DortaTor.Plugins.KABB;component/Views/KABB_MaxView.xaml";

        /// <summary>
        /// Gets the tree hierarchies.
        ///    os->hardware_configurator|
        ///    storage->sigmastudio
        ///    root->
        ///         audio->processor
        ///         measurement->processor
        /// </summary>
        /// <value>The tree heirarchies.</value>
        public override string TreeHierarchy => "os->hardware_configurator|storage->sigmastudio|root->audio->processor|root->measurement->processor";

        public override string Documentation => "http://wiki";

        ///<summary>
        ///Gets the Name of the Plugin
        ///</summary>
        ///<value>The name.</value>
        public override string Name => "DortaTor.Plugins.Processors.ADSP214xx";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// This two-byte width is copied into the compile result together with the SPI protocol and
        /// device address 0.
        /// </summary>
        protected override int AddressByteLength => 2;

        /// <summary>
        /// Base processing runs first, so the values echoed below are the ones held after the base
        /// class has handled the event.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Check if any of the received data is sent from us and update the rest of the UI
            var updatedData = new PluginPropertyChangedEventArgs();
            foreach (var viewProperty in _pluginProperties)
            {
                // Both the name and the owner must match. For example, an update to
                // ToolChainSelect carrying this plugin's Uid is echoed with the stored value,
                // while the same name sent with another plugin's Uid is ignored.
                if (args.UpdatedProperties.Any(t => (t.Name == viewProperty.Name) &&
                                                    (t.OwnerUid == Uid)))
                {
                    // Builds a fresh property carrying only the name and current value, marked
                    // plugin-specific and same-level, rather than reusing the incoming object.
                    updatedData.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = viewProperty.Name,
                        Value = viewProperty.Value,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }
            }


            // Skips the notification when nothing matched, so events about other plugins or
            // unrelated properties cause no outgoing change event.
            if (updatedData.UpdatedProperties.Any())
            {
                NotifyPropertyChanged(updatedData);
            }
        }

        /// <summary>
        /// Gets the plugin children.
        /// </summary>
        /// <value>The plugin children.</value>
        protected override List<PluginChild> FormChildDetails()
        {
            // Create plugin children
            var result = new List<PluginChild>
            {
                // Add the core child
                new PluginChild
                {
                    // The child is found by this name string together with the ICore type, and it
                    // sits at the origin position.
                    Name = "SharcVCore_ADI_1.0.0.0",
                    Type = typeof(ICore),
                    Position = new Position(0, 0)
                }
            };
            // Last() is the single core child just created, so ChildOptionFlag1 with value 1 is
            // attached to that core's initial properties.
            result.Last().UpdatedChildProperties.Add(new PluginProperty { Name = "ChildOptionFlag1", Value = 1 });

            return result;
        }
    }
}
