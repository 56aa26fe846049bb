using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Threading;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MuxesAndDemuxes.IndexSelectableMuxHWSlew
{
    public sealed class IndexSelectableMuxHWSlew_UI : BaseSigmaStudioControl
    {
        private Minimized _minimizedUi;
        private string _uid;

        #region CTOR
        /// <summary>
        /// Default CTOR
        /// </summary>
        public IndexSelectableMuxHWSlew_UI()
        {
            _minimizedUi = new Minimized();
            //this is basically a button to reopen the maximized view so we don't use the Maximized View here, we call it
            _minimizedUi.ViewModel.PropertyChanged += _viewModelPropertyChanged;

        }

        #endregion
        #region BaseSigmaStudioControl overrides

        public override string Uid
        {
            get { return _uid; }
            set
            {
                _uid = value;
            }
        }
        public override object GetView(string theme)
        {
            return _minimizedUi;
        }


        public override string Name { get { return "MUX IS HW Slew"; } }



        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion
        /// <summary>
        /// Gets called by Sigma Studio every time an event happens on the UI. Be it a text box changing, sigmastudio loading the algorithm to the schematic etc.
        /// <strong/>This is where we decide how SigmaStudio and the algorithm* interact with each other.</strong>
        /// Anything you happen *AND* anything SigmaStudio does can be accessed here. What you do here after is what makes the algorithm work.
        /// </summary>
        /// <param name="sender">Who sent this event </param>
        /// <param name="args">What</param>
        public override void Configure(Object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);


            // The handler is detached while host values are written into the view model, so
            // loading them does not echo back to the host as user edits. It is reattached at the
            // end, but an exception before that point would leave it detached.
            _minimizedUi.ViewModel.PropertyChanged -= _viewModelPropertyChanged;  //Ensure we don't trigger this events when we load/update the state of the algorithm with the arguments

            // The new properties of this control are applied whenever at least one of them belongs
            // to it; any that belong to other controls are skipped.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var pluginProperty in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimizedUi.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name,
                                                                                               pluginProperty.Value);
                }
            }

            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var pluginProperty in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    // Every updated property is applied first, and the mode check comes after.
                    _minimizedUi.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                    if (pluginProperty.Name == TopLevelStringConstants.protocolStringModeOff)
                    {
                        // The pop-up opens only when the host reports the mode value as the text
                        // "1". Any other value leaves it as it is.
                        if (pluginProperty.Value.ToString() == "1")
                        {
                            _minimizedUi.CustomValPop();
                        }
                    }
                }
            }

            // Reattached only after all host values have been applied.
            _minimizedUi.ViewModel.PropertyChanged += _viewModelPropertyChanged;
        }




        /// <summary>
        /// The event handler that gets invoked when a text box is changed etc:
        ///  This is where the UI layer of the control is syncronized with the pluginproperties layer of the control
        /// </summary>
        /// <param name="sender">What happened?</param>
        /// <param name="propChangeArgs">Who did it.</param>
        private void _viewModelPropertyChanged(object sender, PropertyChangedEventArgs propChangeArgs)
        {

            PluginPropertyChangedEventArgs pluginPropertyChangedArgs = null;
            var test = sender as MinimizedViewModel;

            if (test != null)
            {
                //Locate the plugin property that was updated
                var currentProperty =
                    _pluginProperties.SingleOrDefault(t => t.Name == propChangeArgs.PropertyName);

                if (currentProperty != null)
                {
                    //This code utilizes reflection to value of the View Model property by using its name
                    var viewModelChangedProperty = test.GetType().GetProperty(propChangeArgs.PropertyName);
                    //Update the current property's value to reflect the new value from the backing variable
                    currentProperty.Value = viewModelChangedProperty.GetValue(test);

                    //This code effectively copies the PluginProperty we will eventually notify downstream
                    var updatedProperty = new PluginProperty()
                    {
                        Name = currentProperty.Name,
                        Value = currentProperty.Value,
                        OwnerUid = currentProperty.OwnerUid,
                        PropertyUsage = currentProperty.PropertyUsage
                    };


                    //Notify downstream that the plugin property has changed. Most importantly just notify the hardware layer this time
                    pluginPropertyChangedArgs = new PluginPropertyChangedEventArgs();
                    // Only the one changed property is sent to the host, as a copy rather than the
                    // stored instance.
                    pluginPropertyChangedArgs.UpdatedProperties.Add(updatedProperty);
                    NotifyPropertyChanged(pluginPropertyChangedArgs);



                }
            }
        }
    }
}
