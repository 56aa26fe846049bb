/*
 * Exposes a Minimized view as an "Audio Signal Router (8x8)" plugin control and keeps its view
 * model and the plugin properties in step in both directions. Configure applies incoming new and
 * updated properties owned by this control's Uid in two passes, one for main properties and one
 * for sub-properties. While it does so the change handler is detached, so changes raised during
 * that work are not reported back. ViewModel_PropertyChanged turns edits from the view model
 * itself, or from a GainClass gain, reset or crosspoint, into named plugin property updates and
 * raises them through NotifyPropertyChanged. Gain and reset names end with the view model's
 * TabIndex, so each instance tab maps to its own set of properties.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.AudioSignalRouter
{
    /// <summary>
    /// Interaction logic for AudioSignalRouterUI
    /// </summary>
    public sealed class AudioSignalRouterUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// The view handed out by GetView; its ViewModel's PropertyChanged is the only event this
        /// control subscribes to.
        /// </summary>
        private Minimized _audioSignalRouterInternal;
        private string _uid;
        /// <summary>
        /// Subscribing here forwards edits made in the view from the moment of construction, before
        /// any Configure call has run.
        /// </summary>
        public AudioSignalRouterUI()
        {
            _audioSignalRouterInternal = new Minimized();
            _audioSignalRouterInternal.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        /// <summary>
        /// The theme argument is not used, and every call returns the same view instance, so the
        /// view keeps its state between calls.
        /// </summary>
        public override object GetView(string theme)
        {
            return _audioSignalRouterInternal;
        }

        public override string Name
        {
            get { return "Audio Signal Router (8x8)"; }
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
            // Detached while incoming values are written so that property changes raised by that
            // work are not sent back out as updates; it is reattached at the end.
            _audioSignalRouterInternal.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            // The same Uid check as in the balance control: one owned property causes the owned
            // properties of the batch to be applied.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
                foreach (var newProp in args.NewProperties.Where(t => t.OwnerUid == Uid))
                {
                    _audioSignalRouterInternal.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(newProp.Name, newProp.Value);
                }
            // The sub-property pass runs only after the main pass has covered every owned new
            // property, so each sub-property call sees all main properties of the batch already
            // applied.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
                foreach (var newProp in args.NewProperties.Where(t => t.OwnerUid == Uid))
                {
                    _audioSignalRouterInternal.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(newProp.Name, newProp.Value);
                }
            // Updated properties go through the same two passes after the new ones, so for a name
            // present in both lists the updated value is applied last.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
                foreach (var updatedProp in args.UpdatedProperties.Where(t => t.OwnerUid == Uid))
                {
                    _audioSignalRouterInternal.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(updatedProp.Name, updatedProp.Value);
                }
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
                foreach (var updatedProp in args.UpdatedProperties.Where(t => t.OwnerUid == Uid))
                {
                    _audioSignalRouterInternal.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(updatedProp.Name, updatedProp.Value);
                }
            _audioSignalRouterInternal.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Routes by sender type: a MaximizedViewModel sender maps one to one onto a plugin
        /// property, while a GainClass sender needs its plugin property name built from its flags
        /// and indices.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs eventArgs = null;

            var viewModel = sender as MaximizedViewModel;
            if (viewModel != null)
            {
                // The event's property name is used directly as the plugin property name. With no
                // match nothing is sent, and two stored properties with the same name make
                // SingleOrDefault throw.
                var tempPluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (tempPluginProperty != null)
                {
                    var pi = viewModel.GetType().GetProperty(e.PropertyName);
                    // The value is read by reflection from the property named in the event and
                    // stored in the cached property. A new PluginProperty carrying name, value and
                    // owner is then raised.
                    tempPluginProperty.Value = pi.GetValue(viewModel);
                    var newPluginProperty = new PluginProperty()
                    {
                        Name = tempPluginProperty.Name,
                        Value = tempPluginProperty.Value,
                        OwnerUid = tempPluginProperty.OwnerUid
                    };
                    eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.UpdatedProperties.Add(newPluginProperty);
                    NotifyPropertyChanged(eventArgs);
                }
            }
            else
            {
                var gainViewModel = sender as GainClass;
                if (gainViewModel != null)
                {
                    InOutCollectionClass inOutGainModel = new InOutCollectionClass();
                    // Both tests use Contains, so any property name containing the marker matches,
                    // and GainDBProp is tested before GainResetProp.
                    if (e.PropertyName.Contains("GainDBProp"))
                    {
                        var pluginPropertyName = string.Empty;
                        // IsInput is tested first, so a gain flagged both input and crosspoint
                        // gets the input name. For example, InputIndex 3 on TabIndex 0 gives
                        // "Gain_3_In_Inst0".
                        if (gainViewModel.IsInput)
                        {
                            pluginPropertyName = "Gain_" + gainViewModel.InputIndex.ToString() + "_In_Inst" + _audioSignalRouterInternal.ViewModel.TabIndex.ToString();
                        }
                        else if (!gainViewModel.IsInput && !gainViewModel.IsInOut)
                        {
                            // Same shape for an output gain, for example "Gain_3_Out_Inst0".
                            pluginPropertyName = "Gain_" + gainViewModel.InputIndex.ToString() + "_Out_Inst" + _audioSignalRouterInternal.ViewModel.TabIndex.ToString();
                        }
                        else if (gainViewModel.IsInOut) //InOut case Gain_InOut_ColIndex_ReverseIndex to get unique string.
                        {
                            // Reads the second index from a label shaped like "In3 to Out5":
                            // splitting on "In" and " to Out" gives "3" and "5", and element 1
                            // must parse as an integer, otherwise Convert throws. Together with
                            // InputIndex it gives each crosspoint a unique name, e.g.
                            // "Gain_InOut2_5_Inst0".
                            var index = Convert.ToInt32(gainViewModel.CrossGainLabel.Split(new string[] { "In", " to Out" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                            pluginPropertyName = "Gain_InOut" + gainViewModel.InputIndex.ToString() + "_" + index.ToString() + "_Inst" + _audioSignalRouterInternal.ViewModel.TabIndex.ToString();
                        }
                        // Only a name that already exists among the plugin properties is updated
                        // and raised; any other name is dropped silently.
                        var tempPluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == pluginPropertyName);
                        if (tempPluginProperty != null)
                        {
                            var pi = gainViewModel.GetType().GetProperty(e.PropertyName);
                            tempPluginProperty.Value = pi.GetValue(gainViewModel);
                            var newPluginProperty = new PluginProperty()
                            {
                                Name = tempPluginProperty.Name,
                                Value = tempPluginProperty.Value,
                                OwnerUid = tempPluginProperty.OwnerUid
                            };
                            eventArgs = new PluginPropertyChangedEventArgs();
                            eventArgs.UpdatedProperties.Add(newPluginProperty);
                            NotifyPropertyChanged(eventArgs);
                        }
                    }
                   
                    else if (e.PropertyName.Contains("GainResetProp"))
                    {
                        // Reset names mirror the gain names with a "Reset_" prefix, for example
                        // "Reset_3_In_Inst0" or "Reset_InOut2_5_Inst0".
                        var pluginPropertyName = string.Empty;
                        if (gainViewModel.IsInput)
                        {
                            pluginPropertyName = "Reset_" + gainViewModel.InputIndex.ToString() + "_In_Inst" + _audioSignalRouterInternal.ViewModel.TabIndex.ToString();
                        }
                        else if (!gainViewModel.IsInput && !gainViewModel.IsInOut)
                        {
                            pluginPropertyName = "Reset_" + gainViewModel.InputIndex.ToString() + "_Out_Inst" + _audioSignalRouterInternal.ViewModel.TabIndex.ToString();
                        }
                        else if (gainViewModel.IsInOut)
                        {
                            // Uses the same label parsing as the gain branch; a label that does
                            // not fit the "Ina to Outb" shape throws here.
                            var index = Convert.ToInt32(gainViewModel.CrossGainLabel.Split(new string[] { "In", " to Out" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                            pluginPropertyName = "Reset_InOut" + gainViewModel.InputIndex.ToString() + "_" + index.ToString() + "_Inst" + _audioSignalRouterInternal.ViewModel.TabIndex.ToString();
                        }
                        var tempPluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == pluginPropertyName);
                        if (tempPluginProperty != null)
                        {
                            // The value comes from the GainClass property named in the event, the
                            // one whose name contains GainResetProp.
                            var pi = gainViewModel.GetType().GetProperty(e.PropertyName);
                            tempPluginProperty.Value = pi.GetValue(gainViewModel);
                            var newPluginProperty = new PluginProperty()
                            {
                                Name = tempPluginProperty.Name,
                                Value = tempPluginProperty.Value,
                                OwnerUid = tempPluginProperty.OwnerUid
                            };
                            eventArgs = new PluginPropertyChangedEventArgs();
                            eventArgs.UpdatedProperties.Add(newPluginProperty);
                            NotifyPropertyChanged(eventArgs);
                        }
                    }
                }
            }
        }
    }
}
