/*
 * Presents the voice activity detector view in its narrow layout, with the right panel collapsed,
 * and synchronises its values with the plugin host. Configure applies host values owned by this
 * control to the view model through reflection, with the change handler detached for the duration.
 * Once reattached, the handler turns each view-model change into an UpdatedProperties notification
 * carrying the current value. This mirrors the accelerator wrapper in every way except the layout
 * flag.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Controls;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VoiceDetector
{
    public sealed class VoiceActivityDetectorUI : BaseSigmaStudioControl
    {
        VoiceActivityDetector _voiceActivityDetector = null;
        public VoiceActivityDetectorUI() : base()
        {
            _voiceActivityDetector = new VoiceActivityDetector();
            _voiceActivityDetector.ConfigureUI(false);
        }

        #region Override Methods
        public override object GetView(string theme)
        {
            return _voiceActivityDetector;
        }
        public override string Name
        {
            get { return "Voice Activity Detector"; }
        }
        public override System.Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Removing before adding keeps exactly one subscription across repeated Configure
            // calls, and it stops the values applied below from being reported back.
            _voiceActivityDetector.ViewModel.PropertyChanged -= _viewModel__voiceActivityDetector;
            // If any new property belongs to this control, every property of this control in the
            // list is applied; names absent from the view model are ignored.
            if (args.NewProperties.Any(t => t.OwnerUid == this.Uid) == true)
            {
                foreach (var prop in args.NewProperties.Where(t => t.OwnerUid == this.Uid))
                {
                    _voiceActivityDetector.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
                }
            }

            // Owner filtering by Uid means properties belonging to other controls in the same args
            // are skipped.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == this.Uid) == true)
            {
                foreach (var prop in args.UpdatedProperties.Where(t => t.OwnerUid == this.Uid))
                {
                    _voiceActivityDetector.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
                }
            }
            // From here on, every view-model assignment, including one that repeats the same
            // value, is forwarded to the host.
            _voiceActivityDetector.ViewModel.PropertyChanged += _viewModel__voiceActivityDetector;
        }
        #endregion

        #region Private Methods
        private void _viewModel__voiceActivityDetector(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;
            PluginProperty pluginTargetProperty = null;

            VoiceActivityDetectorViewModel tuvm = sender as VoiceActivityDetectorViewModel;
            if (tuvm != null)
            {
                // Name is the only key; a stored property whose name differs from every view-model
                // property never receives edits.
                pluginTargetProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if(pluginTargetProperty != null)
                {
                    PropertyInfo pi = tuvm.GetType().GetProperty(e.PropertyName);
                    // The boxed current value comes from the view model through reflection, so it
                    // is always the property's declared double type.
                    pluginTargetProperty.Value = pi.GetValue(tuvm);

                    // The outgoing property copies name, value, owner and usage from the stored
                    // entry.
                    TypeDefinitions.Plugins.PluginProperty propu = new TypeDefinitions.Plugins.PluginProperty()
                    {
                        Name = pluginTargetProperty.Name,
                        Value = pluginTargetProperty.Value,
                        OwnerUid = pluginTargetProperty.OwnerUid,
                        PropertyUsage = pluginTargetProperty.PropertyUsage
                    };
                    // Specify your property changes in the args.
                    args = new PluginPropertyChangedEventArgs();
                    // Only the changed property is listed, so the host receives one update per
                    // edit.
                    args.UpdatedProperties.Add(propu);

                    // Notify plugin host about changes to properties.
                    this.NotifyPropertyChanged(args);
                }
            }

        }
        #endregion

    }
}
