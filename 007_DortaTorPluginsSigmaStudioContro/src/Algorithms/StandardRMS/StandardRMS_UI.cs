/*
 * Connects a StandardRMS content box and its view model to the plugin host's property system in
 * both directions. Host property updates arriving through Configure, and values from other plugins
 * arriving through ReceiveIntraPluginMessage, are written into the view model. View model changes
 * go back to the host as updated plugin properties through OnViewModelPropertyChanged. Both
 * inbound methods detach that handler while they write and attach it again afterwards, so values
 * pushed in from outside are not reported back out as if the user had changed them. The
 * _pluginProperties list is inherited from the base class, and this class both reads and updates
 * it.
 */
using System;
using System.Linq;
using System.Reflection;

using System.Windows;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Controls;

using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.StandardRMS
{
    public sealed class StandardRMS_UI : BaseSigmaStudioControl
	{
        /// <summary>
        /// Created once in the constructor and returned by every GetView call, so all views share
        /// this one content box and its view model.
        /// </summary>
        readonly StandardRMSContentBox _contentBox;
        /// <summary>
        /// Backing store for Uid, which Configure compares against each property's OwnerUid and
        /// OnViewModelPropertyChanged stamps onto outgoing coordinate updates.
        /// </summary>
        string _uid;

        StandardRMSContentBox ContentBox => _contentBox;

        /// <summary>
        /// Instantiate a new instance of StandardRMS_UI
        /// </summary>
        public StandardRMS_UI()
        {
			this._contentBox = new StandardRMSContentBox();
            // View model edits reach the host from construction on; Configure and
            // ReceiveIntraPluginMessage remove this same handler for a while and then add it back.
            this.ContentBox.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
		}

        /// <summary>
        /// Get or set the UID of this instance.
        /// </summary>
        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        /// <summary>
        /// Returns the plugins UI.
        /// </summary>
        /// <returns>
        /// An instance of ContentControl containing the UI.
        /// </returns>
        public override object GetView(string theme)
        {
            // The theme argument is not used; every call returns the same content box instance.
            return ContentBox;
        }

        /// <summary>
        /// Get the name of this plugin.
        /// </summary>
        public override string Name
        {
            get
            {
                return "StandardRMS";              
            }
        }

        /// <summary>
        /// Get the version number of this plugin.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        
        /// <summary>
        /// Called to configure the UI with the current properties of the plugin.
        /// </summary>
        /// <param name="sender">The reference to the SigmaStudio instance that is sending the message.</param>
        /// <param name="args">args contains info about the current property values of the plugin.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detaching first keeps the view model setters below from raising
            // OnViewModelPropertyChanged and echoing host values back as changes; the handler is
            // attached again at the end of the method.
            this.ContentBox.ViewModel.PropertyChanged -= OnViewModelPropertyChanged;

            // New properties are applied only when at least one belongs to this instance, and then
            // every property of this instance in the list is passed on.
            if (args.NewProperties.Any(t => t.OwnerUid == this.Uid))
            {
                //Passing all new properties
                foreach (PluginProperty property in args.NewProperties.Where(t => t.OwnerUid == this.Uid))
                {
                    // Each owned new property goes to the view model's generic load path by name
                    // and value; properties owned by other instances are skipped.
                    this.ContentBox.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            //Update our properties
            if (args.UpdatedProperties.Any(t => t.OwnerUid == this.Uid))
            {
                // Only updates whose OwnerUid equals this instance's Uid are applied.
                foreach (PluginProperty property in args.UpdatedProperties.Where(t => t.OwnerUid == this.Uid))
                {
                    // Updates named Channel are dropped here, so they never reach the view model
                    // through this method.
                    if (property.Name != "Channel")
                    {
                        if (property.Name == "SCInputLevelParam")
                        {
                            // The value is read from the shared _pluginProperties list, not from
                            // the incoming update, and Single throws if that list has no entry or
                            // several entries with this name. Convert.ToInt32 rounds, so a stored
                            // double 3.6 becomes 4 and 2.5 becomes 2.
                            this.ContentBox.ViewModel.InputLevel = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "SCInputLevelParam").Value);
                        }
                        else if (property.Name == "SCOutputLevelParam")
                        {
                            this.ContentBox.ViewModel.OutputLevel = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "SCOutputLevelParam").Value);
                        }
                        else if (property.Name == "SCCompressionParam")
                        {
                            this.ContentBox.ViewModel.CompressionLevel = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "SCCompressionParam").Value);
                        }
                        else if (property.Name == "SCInputLevelRightParam")
                        {
                            this.ContentBox.ViewModel.InputLevelR = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "SCInputLevelRightParam").Value);
                        }
                        else if (property.Name == "SCOutputLevelRightParam")
                        {
                            this.ContentBox.ViewModel.OutputLevelR = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "SCOutputLevelRightParam").Value);
                        }
                        else if (property.Name == "SCCompressionRightParam")
                        {
                            this.ContentBox.ViewModel.CompressionLevelR = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "SCCompressionRightParam").Value);
                        }
                        else
                        {
                            // Any other owned update uses the same load path as new properties.
                            this.ContentBox.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                        }
                    }
                }
            }

           

            this.ContentBox.ViewModel.PropertyChanged += OnViewModelPropertyChanged;

        }

        /// <summary>
        /// Called to pass a message to this plugins UI from another plugin's UI.
        /// </summary>
        /// <param name="args">args contains the message (args.Message) with information from the sender (args.Sender).</param>
		public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            base.ReceiveIntraPluginMessage(args);

            // Detached for the same reason as in Configure. Dispatcher.Invoke runs each setter on
            // the window's thread and waits for it, so every setter has finished before the
            // handler is attached again.
            ContentBox.ViewModel.PropertyChanged -= OnViewModelPropertyChanged;

            // Only the six level and compression keys are handled; any other key is ignored.
            foreach (var message in args.Messages)
            {
                if (message.Key == "SCInputLevelParam")
                {
                    ContentBox.standardRMSWindow.Dispatcher.Invoke(() => ContentBox.ViewModel.InputLevel = Convert.ToDouble(message.Value));
                }
                else if (message.Key == "SCOutputLevelParam")
                {
                    ContentBox.standardRMSWindow.Dispatcher.Invoke(() => ContentBox.ViewModel.OutputLevel = Convert.ToDouble(message.Value));
                }
                else if (message.Key == "SCCompressionParam")
                {
                    ContentBox.standardRMSWindow.Dispatcher.Invoke(() => ContentBox.ViewModel.CompressionLevel = Convert.ToDouble(message.Value));
                }
                else if (message.Key == "SCInputLevelRightParam")
                {
                    ContentBox.standardRMSWindow.Dispatcher.Invoke(() => ContentBox.ViewModel.InputLevelR = Convert.ToDouble(message.Value));
                }
                else if (message.Key == "SCOutputLevelRightParam")
                {
                    ContentBox.standardRMSWindow.Dispatcher.Invoke(() => ContentBox.ViewModel.OutputLevelR = Convert.ToDouble(message.Value));
                }
                else if (message.Key == "SCCompressionRightParam")
                {
                    ContentBox.standardRMSWindow.Dispatcher.Invoke(() => ContentBox.ViewModel.CompressionLevelR = Convert.ToDouble(message.Value));
                }
            }

            ContentBox.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
        }


        void OnViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only changes raised by an RMSViewModel are forwarded; any other sender produces no
            // notification.
            RMSViewModel rms = sender as RMSViewModel;
            PluginPropertyChangedEventArgs args = null;
            PluginProperty p = null;
            if (rms != null)
            {
                // A view model property is reported only if a plugin property with exactly the
                // same name exists; SingleOrDefault throws if there is more than one.
                p = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (p != null)
                {
                    args = new PluginPropertyChangedEventArgs();
                    // A CoordinatesChartValues change sends the host two updates in this order.
                    // The first is LocalCoordinatesChartValues, holding a new collection of
                    // Position copies made from each point's X and Y. The second is
                    // CoordinatesChartValues itself.
                    if (e.PropertyName.Equals("CoordinatesChartValues", StringComparison.InvariantCulture))
                    {
                        PluginProperty point = new PluginProperty() { Name = "LocalCoordinatesChartValues", OwnerUid = Uid };
                        Collection<Position> _tempCoordinates = new Collection<Position>();
                        foreach (var item in rms.CoordinatesChartValues)
                        {
                            _tempCoordinates.Add(new Position(item.X, item.Y));
                        }
                        point.Value = _tempCoordinates;
                        args.UpdatedProperties.Add(point);
                    }
                    // The current value is read by reflection using the event's property name. It
                    // is stored into the shared plugin property, then copied into the outgoing
                    // one.
                    System.Reflection.PropertyInfo propertyInfo = rms.GetType().GetProperty(e.PropertyName);
                    p.Value = propertyInfo.GetValue(rms);
                    // A separate PluginProperty carries the name, value and owner, so the event
                    // arguments do not hold the stored list entry itself.
                    PluginProperty propAndMethd = new PluginProperty()
                    {
                        Name = p.Name,
                        Value = p.Value,
                        OwnerUid = p.OwnerUid
                    };
                    args.UpdatedProperties.Add(propAndMethd);
                    // All updates collected above go to the host in one notification.
                    NotifyPropertyChanged(args);
                }
            }
        }
    }
}
