using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.SPIReadExternalTrigger
{
    /// <summary>
    /// Contains the UI to be presented to the user in SigmaStudio
    /// </summary>
    public sealed class SPIReadContentBox_UI : BaseSigmaStudioControl
    {
        #region Private Data Members
        /// <summary>
        /// Reference to the main ContentBox which encapsulates the view for the user interface
        /// </summary>
        private readonly SPIReadContentBox contentBox;
        /// <summary>
        /// Identity used to pick out this instance's properties in Configure.
        /// </summary>
        private string uid;
        #endregion

        /// <summary>
        /// Returns the UI contentBox which encapsulates the user interface
        /// </summary>
        SPIReadContentBox UIContentBox
        {
            get
            {
                return contentBox;
            }
        }

        /// <summary>
        /// Constructor called by the deserialization framework after InitalizePluginFromChip.
        /// </summary>
        public SPIReadContentBox_UI()
        {
            //initialize the content of the UI
            contentBox = new SPIReadContentBox();
            //hook up to be notified when one of the properties changes in the ViewModel
            UIContentBox.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        public override string Uid
        {
            get { return uid; }
            set { uid = value; }
        }

        #region IPluginViewControl-specific Methods and Plugin Property handling
        /// <summary>
        /// Added to fully support IPluginViewControl interface - which takes the place of the deprecated IPluginView interface and allows more flexibility
        /// to support advanced plugins
        /// </summary>
        /// <param name="theme">Theme name as a string.  Allows themed user controls.</param>
        /// <returns></returns>
        public override object GetView(string theme)
        {
            return UIContentBox;
        }

        public override string Name => "SPI Read";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// PluginProperties that are saved during the serialization process are passed to
        /// the View so that it can be configured to match the designer's intent.
        /// </summary>
        /// <param name="sender">sender object which raised the event.</param>
        /// <param name="args">Contains an array of CompositeParameters indexed from 0 to length -1 containing the parameters that match the names passed into the requestedParams array on the RequestCompositeParameter call.</param>
        public override void Configure(object sender, DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs args)
        {
            // Detaching first stops values loaded from the plugin from being echoed back as fresh
            // UI changes. It must be undone at the end of this method.
            base.Configure(sender, args);

            //Unsubscribe property changed from viewmodel
            UIContentBox.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            //handle properties when plugin is loaded
            if (args.NewProperties.Any((t) => t.OwnerUid == Uid))
            {
                // Once any property belongs to this Uid, every property in the list with this Uid is
                // applied.
                foreach (var property in args.NewProperties.Where((t) => t.OwnerUid == Uid))
                {
                    UIContentBox.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            //handle properties when UI is being reconfigured due to plugin change
            if (args.UpdatedProperties.Any((t) => t.OwnerUid == Uid))
            {
                foreach (var property in args.UpdatedProperties.Where((t) => t.OwnerUid == Uid))
                {
                    UIContentBox.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            //Resubscribe to property changed on viewmodel
            UIContentBox.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Event handler used to fire a NotifyingChange event for Plugin property changes and UI changes
        /// </summary>
        /// <param name="sender">Sender object which initiated the event.</param>
        /// <param name="e">Event data for any valid public fields (properties) in the ViewModel</param>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards a ViewModel change to the matching plugin property, then raises a plugin
            // change event carrying a copy of it.
            DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs p = null;
            PluginProperty updatedProperty = null;

            var viewModel = sender as SPIReadContentBoxViewModel;

            if (viewModel != null)
            {
                //get the associated PluginProperty which has the same name as the View model public property which just changed
                updatedProperty = _pluginProperties.SingleOrDefault((t) => t.Name == e.PropertyName);

                if (updatedProperty != null)
                {
                    //get the associated property info object
                    var vmProp = viewModel.GetType().GetProperty(e.PropertyName);

                    //item found, update the value
                    updatedProperty.Value = vmProp.GetValue(viewModel);

                    //create a copy
                    PluginProperty copiedProperty = new PluginProperty()
                    {
                        Name = updatedProperty.Name,
                        Value = updatedProperty.Value,
                        OwnerUid = updatedProperty.OwnerUid,
                        PropertyUsage = updatedProperty.PropertyUsage
                    };

                    //create a property changed event args
                    p = new DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs();

                    //place the copied property in the updated properties
                    p.UpdatedProperties.Add(copiedProperty);

                    //Notify the plugin property changed event
                    NotifyPropertyChanged(p);
                }
            }

        }
        #endregion
    }
}
