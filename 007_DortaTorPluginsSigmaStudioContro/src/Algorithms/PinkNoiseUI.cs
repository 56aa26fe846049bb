/*
 * Links the pink noise view to the host through one value, the gain. Configure applies the host
 * values with the change handler detached, and the handler sends a Gain update whenever the view
 * model reports a change to it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.PinkNoiseInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class PinkNoiseUI : BaseSigmaStudioControl
    {
        #region Fields

        /// <summary>
        /// Created once in the constructor and returned by GetView for any theme.
        /// </summary>
        private Minimized _userControl;
        #endregion

        #region Construct

        public PinkNoiseUI()
        {
            _userControl = new Minimized();
            _userControl.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        #endregion

        public override object GetView(string theme)
        {
            return _userControl;
        }

        public override string Name => "PinkNoise";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        #region Overrides

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detached so that setting Gain from host values does not raise an update back to the
            // host.
            _userControl.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            // New properties are applied before updated ones, so an updated value wins when a name
            // appears in both.
            foreach (var prop in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                ConfigureProperty(prop);
            }
            foreach (var prop in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                ConfigureProperty(prop);
            }

            _userControl.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        #endregion

        #region Event Handling

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var args = new PluginPropertyChangedEventArgs();
            // Only a change named "Gain" adds a property; any other change still raises the event,
            // with an empty list.
            if(e.PropertyName == "Gain")
            {
                args.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "Gain",
                    Value = _userControl.ViewModel.Gain, 
                    OwnerUid = Uid
                });
            }
            NotifyPropertyChanged(args);
        }

        #endregion

        /// <summary>
        /// Matches any property whose name contains "Gain", not only the exact name, and ignores
        /// all other properties.
        /// </summary>
        private void ConfigureProperty(PluginProperty prop)
        {
            if (prop.Name.Contains("Gain"))
            {
                _userControl.ViewModel.Gain = Convert.ToDouble(prop.Value);
            }
        }
    }
}
