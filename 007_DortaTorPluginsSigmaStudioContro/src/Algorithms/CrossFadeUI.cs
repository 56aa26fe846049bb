/*
 * Keeps a crossfade block's host-side plugin properties and its minimized view in step. The
 * constructor builds the view once and listens to its view model. Configure pushes incoming
 * properties owned by this block's Uid into the view model through HandlePropertyChanges. User
 * edits flow the other way: HandleViewModelChanges maps NumChannels and Step_Value to ChannelCount
 * and CrossfadeSteps and reports them with NotifyPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class CrossFadeUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Single view created once per control; every GetView call returns this same instance, so
        /// the values Configure writes are the ones the host displays.
        /// </summary>
        CrossFadeInternals.Minimized _minimizedView;
        private string _uid;

        #region Contructors

        public CrossFadeUI()
        {
            _minimizedView = new CrossFadeInternals.Minimized();
            _minimizedView.ViewModel.PropertyChanged += HandleViewModelChanges;
        }
        #endregion

        #region Properties

        /// <summary>
        /// UID should be non-null and unique across the design schematic.
        /// </summary>
        public override string Uid
        {
            set
            {
                _uid = value;
            }
            get
            {
                return _uid;
            }

        }

        #endregion


        #region SigmaStudioControl Overrides

        #region Overrides of BaseSigmaStudioControlView

        /// <summary>
        /// To be implemented by the derived types. This method is called by SigmaStudio
        /// when the the SigmaStudio needs to display the UI
        /// </summary>
        /// <param name="theme"></param>
        /// <returns>View to be rendered by SigmaStudio</returns>
        public override object GetView(string theme)
        {
            return _minimizedView;
        }
        #endregion

        #region Overrides of BaseSigmaStudioControlUI

        public override string Name
        {
            get
            {
                return "Crossfade";
            }
        }
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Base handling runs first. New properties are applied before updated ones, so if a
            // batch holds both for the same name, the updated value is the one left in the view
            // model.
            foreach (var newProperty in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                HandlePropertyChanges(newProperty);
            }

            foreach (var updatedProperty in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                HandlePropertyChanges(updatedProperty);
            }
        }

        private void HandlePropertyChanges(PluginProperty property)
        {
            // Detaching stops the view-model writes below from reaching HandleViewModelChanges,
            // which would send the same values straight back to the host as if the user had edited
            // them.
            _minimizedView.ViewModel.PropertyChanged -= HandleViewModelChanges;

            // Matching is by substring, so any property name containing ChannelCount is applied
            // here. Convert.ToUInt32 throws for a negative or non-numeric value.
            if (property.Name.Contains("ChannelCount"))
            {
                _minimizedView.ViewModel.NumChannels = Convert.ToUInt32(property.Value);
            }
            if (property.Name.Contains("CrossfadeSteps"))
            {
                _minimizedView.ViewModel.Step_Value = Convert.ToInt32(property.Value);
            }

            _minimizedView.ViewModel.PropertyChanged += HandleViewModelChanges;
        }
        #endregion

        #endregion

        private void HandleViewModelChanges(Object o, PropertyChangedEventArgs pargs)
        {
            // If the changed property is neither NumChannels nor Step_Value, the args stay empty
            // and are still passed to NotifyPropertyChanged.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            if (pargs.PropertyName == "NumChannels")
            {
                args.UpdatedProperties.Add(new PluginProperty() { Name = "ChannelCount", Value = _minimizedView.ViewModel.NumChannels, OwnerUid = Uid });
            }
            if (pargs.PropertyName == "Step_Value")
            {
                args.UpdatedProperties.Add(new PluginProperty() { Name = "CrossfadeSteps", Value = _minimizedView.ViewModel.Step_Value, OwnerUid = Uid });
            }

            NotifyPropertyChanged(args);
        }


    }
}
