using System;
using System.ComponentModel;
using DortaTor.Plugins.SigmaStudioControls.Visuals.UserCommentInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.UserComment
{
    /// <summary>
    /// Plug-in wrapper that keeps the comment text in step with the host's USER_COMMENT property in
    /// both directions.
    /// </summary>
    public sealed class UserCommentUI: BaseSigmaStudioControl
    {
        #region Members
        MinimizedViewModel _viewModel;
        Minimized _commentControl;
        #endregion

        #region Constructor
        public UserCommentUI()
        {
            _commentControl = new Minimized();

            _viewModel = _commentControl.ViewModel;
            // Every text change in the view model is pushed to the host as a property update.
            _viewModel.PropertyChanged += ViewModelOnPropertyChanged;
        }
        #endregion

        #region BaseSigmaStudioControl members
        /// <summary>
        /// Gets or sets the unique identifier for the SigmaStudioPlugin.
        /// </summary>
        public override string Uid { get; set; }

        /// <summary>
        /// Gets the view.
        /// </summary>
        /// <returns></returns>
        public override object GetView(string theme)
        {
            return _commentControl;
        }

        /// <summary>
        /// The name of the user comment plug-in
        /// </summary>
        public override string Name
        {
            get { return "User Comment Control"; }
        }

        /// <summary>
        /// The version of the user comment plug-in
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        
        /// <summary>
        /// Configures the specified plug-in properties.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The plug-in properties.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            //Unregister the UI property changed event.
            _viewModel.PropertyChanged -= ViewModelOnPropertyChanged;

            //Control the plugin according to all the loaded properties
            foreach (var newProperty in args.NewProperties)
            {
                // Only USER_COMMENT is read; other properties in the set are ignored.
                if (newProperty.Name == Constants.PropertyNames.USER_COMMENT)
                {
                    // Convert.ToString turns a null value into an empty string, so the text box
                    // never gets null from here.
                    _viewModel.UserText = Convert.ToString(newProperty.Value);
                }
            }

            // Updated properties come after new ones, so an update to the comment in the same call
            // wins.
            foreach (var updatedProperty in args.UpdatedProperties)
            {
                if (updatedProperty.Name == Constants.PropertyNames.USER_COMMENT)
                {
                    _viewModel.UserText = Convert.ToString(updatedProperty.Value);
                }
            }

            //Register the UI property changed event.
            _viewModel.PropertyChanged += ViewModelOnPropertyChanged;
        }
        #endregion

        #region Events

        /// <summary>
        /// Called when [view model property changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="propertyChangedEventArgs">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Sent even when the property is not USER_COMMENT, with an empty update list in that
            // case.
            var args = new PluginPropertyChangedEventArgs();

            if (propertyChangedEventArgs.PropertyName == Constants.PropertyNames.USER_COMMENT)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = Constants.PropertyNames.USER_COMMENT,
                    Value = _commentControl.ViewModel.UserText,
                    OwnerUid = Uid,
                });
            }
            
            //The UI event itself is an undoable action already
            args.IsUndoRequired = false;
            this.NotifyPropertyChanged(args);
        }

        #endregion
    }
}
