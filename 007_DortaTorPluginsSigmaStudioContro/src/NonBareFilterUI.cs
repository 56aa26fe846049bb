using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.NonBareFilterInternals;
using System.ComponentModel;
using System.Globalization;
using System;

namespace DortaTor.Plugins.SigmaStudioControls.
Algorithms.Filters.NonBareFilter
{
    /// <summary>
    /// UI class for the Generic 2nd Order Filter
    /// </summary>
    public sealed class NonBareFilterUI : BaseSigmaStudioControl
    {
        private Minimized _minimizedView;

        public NonBareFilterUI() :
            base()
        {
            this._minimizedView = new Minimized();
            // Subscribed once here; Configure removes and re-adds this same handler, so it stays
            // attached exactly once.
            this._minimizedView.ViewModel.PropertyChanged += this.MinimizedViewModelPropertyChangedEventHandler;
        }

        /// <summary>
        /// Method to get the UI Representation of the plugin.
        /// </summary>
        /// <param name="theme">Active Theme.</param>
        /// <returns>UI Representation of the Plugin.</returns>
        public override object GetView(string theme)
        {
            // The same view instance is returned for every theme and every call.
            return this._minimizedView;
        }

        /// <summary>
        /// Gets Name of the Plugin.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Generic 2nd Order Filter";
            }
        }

        /// <summary>
        /// Gets Version of the Plugin.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Method that is used to configure the plugin.
        /// </summary>
        /// <param name="sender">object raising this event.</param>
        /// <param name="args">Event arguments providing the properties and values
        /// of the plugin to be configured.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender,args);
            // Unsubscribing while applying host values stops each assignment from being echoed
            // back to the host as a user edit. It is resubscribed at the end, also when a
            // conversion throws.
            this._minimizedView.ViewModel.PropertyChanged -= this.MinimizedViewModelPropertyChangedEventHandler;

            try
            {
                foreach(var propertyData in args.NewProperties)
                {
                    UpdateViewModelProperty(propertyData);
                }

                // Updated properties are applied after new ones, so when both carry the same name the
                // updated value wins.
                foreach (var propertyData in args.UpdatedProperties)
                {
                    UpdateViewModelProperty(propertyData);
                }
            }
            finally
            {
                this._minimizedView.ViewModel.PropertyChanged += this.MinimizedViewModelPropertyChangedEventHandler;
            }
        }

        /// <summary>
        /// Updates the View Model.
        /// </summary>
        /// <param name="propertyData">The Properties.</param>
        private void UpdateViewModelProperty(TypeDefinitions.Plugins.PluginProperty propertyData)
        {
            // Matching uses Contains, so a name holding several keys, or one like "Frequency2",
            // sets each matching value. Values are converted with the current culture, so a string
            // with a different decimal separator throws FormatException.
            if (propertyData.Name.Contains("Frequency"))
            {
                this._minimizedView.ViewModel.Frequency 
                    = System.Convert.ToDouble(propertyData.Value,CultureInfo.CurrentCulture);
            }

            // Matching is case-sensitive, so "gain" is ignored.
            if(propertyData.Name.Contains("Gain"))
            {
                this._minimizedView.ViewModel.Gain
                    = System.Convert.ToDouble(propertyData.Value, CultureInfo.CurrentCulture);
            }

            if(propertyData.Name.Contains("Q Factor"))
            {
                this._minimizedView.ViewModel.QFactor
                    = System.Convert.ToDouble(propertyData.Value, CultureInfo.CurrentCulture);
            }

            if(propertyData.Name.Contains("K Factor"))
            {
                this._minimizedView.ViewModel.KFactor
                    = System.Convert.ToDouble(propertyData.Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Handler to handle the changes in the ViewModel.
        /// </summary>
        /// <param name="sender">object raising this event.</param>
        /// <param name="e">ViewModel Change event arguments.</param>
        private void MinimizedViewModelPropertyChangedEventHandler(
            object sender, 
            PropertyChangedEventArgs e)
        {
            // Only the property named by the event is reported; an unrecognised name still sends
            // an event with an empty update list.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            if (e.PropertyName == "Frequency")
            {
                args.UpdatedProperties.Add(new TypeDefinitions.Plugins.PluginProperty
                {
                    Name = "Frequency",
                    Value = this._minimizedView.ViewModel.Frequency,
                    OwnerUid = this.Uid,
                });
            }

            if(e.PropertyName == "Gain")
            {
                args.UpdatedProperties.Add(new TypeDefinitions.Plugins.PluginProperty
                {
                    Name = "Gain",
                    Value = this._minimizedView.ViewModel.Gain,
                    OwnerUid = this.Uid,
                });
            }

            if (e.PropertyName == "Q Factor")
            {
                args.UpdatedProperties.Add(new TypeDefinitions.Plugins.PluginProperty
                {
                    Name = "Q Factor",
                    Value = this._minimizedView.ViewModel.QFactor,
                    OwnerUid = this.Uid,
                });
            }

            if (e.PropertyName == "K Factor")
            {
                args.UpdatedProperties.Add(new TypeDefinitions.Plugins.PluginProperty
                {
                    Name = "K Factor",
                    Value = this._minimizedView.ViewModel.KFactor,
                    OwnerUid = this.Uid,
                });
            }
            // Raised for every view-model change outside Configure, including those from the user.
            this.NotifyPropertyChanged(args);
        }
    }
}
