/*
 * Wraps a minimized switch view as a plugin control and maps values between its view model and the
 * plugin property list. Configure detaches the change handler and sets the view model's GroupName
 * from this Uid. It then applies the new and updated properties owned by this Uid in two passes
 * each before reattaching the handler. ViewModel_PropertyChanged reports NumChannels from the view
 * model and Index from a control model. Each is sent under whichever name the stored list already
 * uses, falling back through hardware-constant names. Unlike StateMachineUI, it leaves the stored
 * property unchanged and only sends an UpdatedProperties notification.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class SwitchNoSlew : BaseSigmaStudioControl
    {
        /// <summary>
        /// The single view instance returned by GetView for every theme.
        /// </summary>
        Algorithms.SwitchNoSlewInternals.Minimized minimized;

        public SwitchNoSlew()
        {
            minimized = new Algorithms.SwitchNoSlewInternals.Minimized();
            // Subscribed at construction, so edits made before any Configure call are still
            // reported.
            minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        public override object GetView(string theme)
        {
            return minimized;
        }

        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.SigmaStudioControls.Algorithms.SwitchNoSlew";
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
            // Base handling runs first, before the handler is detached.
            base.Configure(sender, args);

            // Unsubscribe from propertyChanged event
            minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            // Properties are applied only when at least one of them belongs to this block's Uid,
            // and once that holds, every property of this block in the batch is applied.
            if (args.NewProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (var p in args.NewProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    // GroupName is set on every iteration to the same value, and only for new
                    // properties; update batches never touch it.
                    minimized.ViewModel.GroupName = Convert.ToString(this.Uid);
                    minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }
                // Sub-properties are applied only after every top-level property of the batch has
                // been applied.
                foreach (var p in args.NewProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    minimized.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }
            }

            // Updated properties go through the same two passes, after any new ones.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (var p in args.UpdatedProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }
                foreach (var p in args.UpdatedProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    minimized.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }
            }

            // Subscribe to propertyChanged event
            minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is Algorithms.SwitchNoSlewInternals.MinimizedViewModel senderX)
            {
                if (e.PropertyName.Contains(nameof(senderX.NumChannels)))
                {
                    // Candidate names are tried in order: NumChannels, then
                    // INTERPOLATOR_NUM_CHANNELS, then MIXER_OUTPUT_CHANNELS, and the first present
                    // in the list wins; nameof yields only the member name, such as
                    // "MIXER_OUTPUT_CHANNELS". For example, a list holding only that name gets the
                    // change reported under it. If none is present, the default is kept, the
                    // lookup below finds nothing and no event is sent.
                    string updatedPropertyName = nameof(senderX.NumChannels);
                    if (_pluginProperties.Any(t => t.Name == nameof(senderX.NumChannels)))
                    {
                        updatedPropertyName = nameof(senderX.NumChannels);
                    }
                    else if (_pluginProperties.Any(t => t.Name == nameof(HWConstants.INTERPOLATOR_NUM_CHANNELS)))
                    {
                        updatedPropertyName = nameof(HWConstants.INTERPOLATOR_NUM_CHANNELS);
                    }
                    else if (_pluginProperties.Any(t => t.Name == nameof(HWConstants.MIXER_OUTPUT_CHANNELS)))
                    {
                        updatedPropertyName = nameof(HWConstants.MIXER_OUTPUT_CHANNELS);
                    }
                    // FirstOrDefault tolerates duplicate names and takes the owner from the first
                    // match.
                    var pluginPropertyToUpdate = _pluginProperties.FirstOrDefault(t => t.Name == updatedPropertyName);
                    if (pluginPropertyToUpdate != null)
                    {
                        var eventArgs = new PluginPropertyChangedEventArgs();
                        // The value is read directly from NumChannels rather than by reflection,
                        // and the stored property itself is not modified.
                        eventArgs.UpdatedProperties.Add(new PluginProperty { Name = updatedPropertyName, Value = senderX.NumChannels, OwnerUid = pluginPropertyToUpdate.OwnerUid });
                        NotifyPropertyChanged(eventArgs);
                    }
                }
            }
            else if (sender is Algorithms.SwitchNoSlewInternals.ControlModel senderY)
            {
                // Matching uses Contains, so a property name such as "SelectedIndex" would also
                // trigger this branch.
                if (e.PropertyName.Contains(nameof(senderY.Index)))
                {
                    // Fallback order is Index first, then INTERPOLATOR_INPUT_SELECT; with neither
                    // in the list nothing is sent.
                    string updatedPropertyName = nameof(senderY.Index);
                    if (_pluginProperties.Any(t => t.Name == nameof(senderY.Index)))
                    {
                        updatedPropertyName = nameof(senderY.Index);
                    }
                    else if (_pluginProperties.Any(t => t.Name == nameof(HWConstants.INTERPOLATOR_INPUT_SELECT)))
                    {
                        updatedPropertyName = nameof(HWConstants.INTERPOLATOR_INPUT_SELECT);
                    }
                    var pluginPropertyToUpdate = _pluginProperties.FirstOrDefault(t => t.Name == updatedPropertyName);
                    if (pluginPropertyToUpdate != null)
                    {
                        var eventArgs = new PluginPropertyChangedEventArgs();
                        // The event carries the control model's current Index under the resolved
                        // name and the matched property's owner.
                        eventArgs.UpdatedProperties.Add(new PluginProperty { Name = updatedPropertyName, Value = senderY.Index, OwnerUid = pluginPropertyToUpdate.OwnerUid });
                        NotifyPropertyChanged(eventArgs);
                    }
                }
            }
        }
    }
}
