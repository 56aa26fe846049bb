/*
 * Keeps a beep source block's Minimized view model and the plugin host in step. Configure passes
 * each host property owned by this block's Uid to ConfigureUIPropertiesFromPlugin, new properties
 * first and then updated ones. ViewModelOnPropertyChanged sends the BeepPressed and Frequency
 * values back to the host whenever the view model reports that they changed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.Oscillator.BeepSourceInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.Oscillator
{
    public sealed class BeepSourceUI : BaseSigmaStudioControl
    {
        #region Fields

        private string _uid;
        private Minimized _minimizedView;
        #endregion

        #region Constructor
        public BeepSourceUI()
        {
            _minimizedView = new Minimized();
            _minimizedView.ViewModel.PropertyChanged += ViewModelOnPropertyChanged;
        }
        #endregion
        #region Public Properties
        public override string Uid
        {
            get { return _uid; }
            set
            {
                _uid = value;
               
            }
        }

        #region Get View
        public override object GetView(string theme)
        {
            return _minimizedView;
        }
        #endregion

        public override string Name => "BEEP Source";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        #endregion
        #region Public Methods

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // New properties are applied while the change handler is still attached; only the
            // updated properties below are applied with it detached.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimizedView.ViewModel.ConfigureUIPropertiesFromPlugin(_minimizedView.ViewModel, property.Name, property.Value);
                    
                }
            }
            // Detaching here keeps values coming from the host from being sent back to it through
            // ViewModelOnPropertyChanged.
            _minimizedView.ViewModel.PropertyChanged -= ViewModelOnPropertyChanged;

            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimizedView.ViewModel.ConfigureUIPropertiesFromPlugin(_minimizedView.ViewModel, property.Name, property.Value);
                  
                }
            }
            _minimizedView.ViewModel.PropertyChanged += ViewModelOnPropertyChanged;

        }
        #endregion
        #region Private Methods


        private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // Contains is used, so an event name that includes both resource strings adds both
            // properties, with values read from the view model at the moment of the event.
            if (e.PropertyName.Contains(Properties.Resources.BeepPressed))
            {
                args.UpdatedProperties.Add(new PluginProperty
                {
                    Name = Properties.Resources.BeepPressed,
                    Value = _minimizedView.ViewModel.BeepPressed,
                    OwnerUid = Uid
                });
            }
            if (e.PropertyName.Contains(Properties.Resources.Frequency))
            {
                args.UpdatedProperties.Add(new PluginProperty { Name = Properties.Resources.Frequency, Value = _minimizedView.ViewModel.Frequency, OwnerUid = Uid });
            }
            // This is sent even when neither name matched and UpdatedProperties is empty.
            NotifyPropertyChanged(args);

        }
        #endregion
    }
}
