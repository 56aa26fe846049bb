using System;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Visuals
{
    /// <summary>
    /// Class that defines a Board Output for a project.
    /// </summary>
    public sealed class BoardOutput : BaseBoardElement
    {
        /// <summary>
        /// Class constructor.
        /// </summary>
        public BoardOutput()
        {
            //Define input pin.
            _pinDefinitions.Add(new PinDefinition
            {
                PinType = EPinType.Analog,
                IsSource = false,
                IsTarget = true,
                Name = Strings.PluginNameOutput,
                IsEnabled = true,
                RelativePosition = new Position(0.0f, 0.5f),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });


            // The constructor fills only NewProperties, never UpdatedProperties, so the Configure
            // call below never triggers HandleDelete or FinishUpdates while the element is being
            // built.
            var args = new PluginPropertyChangedEventArgs();
            // The deleted flag carries no OwnerUid, unlike the output's deleting flag below.
            args.NewProperties.Add(new PluginProperty { Name = Strings.PropertyFlagDeleted, Value = false });

            //Property to put this plugin in delete mode.
            args.NewProperties.Add(new PluginProperty
            {
                Name = Strings.PropertyFlagDeletingOutput,
                Value = false,
                OwnerUid = Uid
            });

            //Configure plugin.
            Configure(this, args);
        }

        #region ITreeNode Members

        /// <summary>
        /// This is property returns the plugin that publish this tree item.
        /// </summary>
        public override string Name => "DortaTor.Plugins.Visuals.BoardOutput";

        /// <summary>
        /// This property returns the version of the current plugin. Note: For plugin upgrade purposes only. This
        /// will not be used to validate the model.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Get the processing type for this plugin.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        #endregion

        #region IPlugin Members

        /// <summary>
        /// Method that receive the request to configure the plugin.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handler runs first, so it sees the same arguments before this element
            // reacts to its own flag.
            base.Configure(sender, args);

            //Validate if this item should be deleted or updated.
            if (args.UpdatedProperties.Any(t => t.Name == Strings.PropertyFlagDeletingOutput))
            {
                // Single throws if the updated list holds this flag more than once, so callers
                // must send it at most once. Convert.ToBoolean turns a null value into false,
                // which takes the HandleDelete branch. Only a value that converts to true reaches
                // FinishUpdates.
                if (!Convert.ToBoolean(args.UpdatedProperties.Single(t => t.Name == Strings.PropertyFlagDeletingOutput).Value))
                {
                    HandleDelete();
                }
                else
                {
                    FinishUpdates();
                }
            }
        }

        /// <summary>
        /// This method returns a <see cref="PluginPropertyChangedEventArgs"/> with the list of properties to be updated.
        /// </summary>
        /// <returns>Object with properties to be updated.</returns>
        public override PluginPropertyChangedEventArgs GetPropertiesToBeUpdated()
        {
            // Marks the output's own deleting flag as true and tags it with this element's Uid.
            // Handed back to Configure, this request takes the FinishUpdates branch, not the
            // delete branch.
            return new PluginPropertyChangedEventArgs
            {
                UpdatedProperties =
                {
                    new PluginProperty
                    {
                        // Uses the output-specific flag name, so an input element's deleting flag
                        // never drives this element. It must match the name that Configure checks.
                        Name = Strings.PropertyFlagDeletingOutput,
                        OwnerUid = Uid,
                        Value = true
                    }
                }
            };
        }
        #endregion

        #region IElement Members

        /// <summary>
        /// This property returns a string with the tree hierarchy - Used to select the node in the tree.
        /// </summary>
        public override string TreeHierarchy => Strings.TreeHierarchy;

        /// <summary>
        /// Caption to be used on plugin properties.
        /// </summary>
        public override string Caption => Strings.ElementCaptionOutput;

        /// <summary>
        /// UI reference to be used on plugin properties.
        /// </summary>
        public override string UiReference => Strings.UiReference + Strings.UiReferenceOutputElement;

        /// <summary>
        /// Default expanded ui reference to be used on plugin properties.
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Documentation to be used on plugin properties.
        /// </summary>
        public override string Documentation => Strings.DocumentationBlock;

        #endregion

        #region Helper methods

        /// <summary>
        /// Clean deleting flags.
        /// </summary>
        public override void FinishUpdates()
        {
            // Sent as an update with value false, where the input element sends true. The alias
            // stays bound in both directions and keyed by this element's Uid.
            var args = new PluginPropertyChangedEventArgs();

            //Make all the properties that should be updated updatable.
            args.UpdatedProperties.Add(new PluginProperty
            {
                OwnerUid = Uid,
                Name = Strings.PluginNameOutput,
                Value = false,
                PropertyType = EPluginPropertyType.Hierarchical,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            //Notify 
            NotifyPropertyChanged(args);
        }

        /// <summary>
        /// This method prepare the plugin for deletion.
        /// </summary>
        public override void HandleDelete()
        {
            // Sent as a deletion, the same alias the update path keeps, matched by owner and name,
            // is removed. Its fields mirror FinishUpdates, so both paths address one property.
            var args = new PluginPropertyChangedEventArgs();

            //Make all the properties that should be updated updatable.
            args.DeletedProperties.Add(new PluginProperty
            {
                OwnerUid = Uid,
                Name = Strings.PluginNameOutput,
                Value = false,
                PropertyType = EPluginPropertyType.Hierarchical,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            //Notify 
            NotifyPropertyChanged(args);
        }
        #endregion
    }
}
