using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// Host-facing wrapper for the multitap view; it relays host property changes into the view
    /// model and view model changes back to the host.
    /// </summary>
    public sealed class MultitapGain_UI : BaseSigmaStudioControl
    {
        private string _uid;

          MultitapGain testControl;

        public MultitapGain_UI()
        {
            testControl = new MultitapGain();
            testControl.ViewModel.PropertyChanged += traceThis_PropertyChanged;
        }

        // Unique identifier for this control
        public override string Uid
        {
            get { return _uid;  }
            set { _uid = value;  return; }
        }

        public override object GetView(string theme) // This is the main way the host gets the view of your control.
        {
            return testControl;
        }

        // You'll find this name exposed as the title of the control in the property editor, so make it informative.
        public override string Name
        {
            get { return "Multitap Delay and Gain"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        // Configuration is where you handle incoming changes to the data model of the UI.
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args); // It's probably a good idea to keep this so your control can be notified of a configure call without overriding it.
            // Unhooked while host values are applied so that pushing them into the view model does
            // not echo each one back to the host as a change.
            testControl.ViewModel.PropertyChanged -= traceThis_PropertyChanged;

            // Only incoming properties that belong to this control's Uid are applied.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var newEvent in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    testControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(newEvent.Name, newEvent.Value);
                }
            }

            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var updateProp in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    testControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(updateProp.Name, updateProp.Value);
                }
            }
            
            // Re-hooked only after both batches are applied; an exception above leaves the handler
            // detached.
            testControl.ViewModel.PropertyChanged += traceThis_PropertyChanged;
        }

        // Handles the events that your UI raises
        private void traceThis_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs plugineventargs = null;
            PluginProperty uiProp = null;

            if (sender is MultitapGainViewModel)
            {
                MultitapGainViewModel p_viewmodel = (MultitapGainViewModel)sender;

                // SingleOrDefault throws if two plugin properties share a name, so property names
                // must be unique.
                uiProp = _pluginProperties.SingleOrDefault(t => t.Name == args.PropertyName);
                if (uiProp != null)
                {
                    // The view model property must carry the same name as the plugin property, or
                    // pinfo is null and GetValue throws.
                    PropertyInfo pinfo = p_viewmodel.GetType().GetProperty(args.PropertyName);

                    uiProp.Value = pinfo.GetValue(p_viewmodel);
                    // A copy is sent rather than the stored property object itself.
                    PluginProperty clonedProperty = new PluginProperty()
                    {
                        Name = uiProp.Name,
                        Value = uiProp.Value,
                        OwnerUid = uiProp.OwnerUid,
                        PropertyUsage = uiProp.PropertyUsage
                    };
                    plugineventargs = new PluginPropertyChangedEventArgs();
                    plugineventargs.UpdatedProperties.Add(clonedProperty);
                    // Signal to the host that we want to change some data in the design
                    NotifyPropertyChanged(plugineventargs);
                }
            }

            else if (sender is DelayLineGain)
            {
                // uiProp is dereferenced below, so a plugin property named after the changed tap
                // property must exist.
                uiProp = _pluginProperties.SingleOrDefault(t => t.Name == args.PropertyName);

                // A change to any one tap resends the gain and delay of every output as two whole
                // lists, in output order.
                if (args.PropertyName == "LinearGain" || args.PropertyName == "CurrentDelay") 
                {
                    // Gains are carried as doubles and delays as ints, matching the tap property
                    // types.
                    IList linearGain = new ObservableCollection<double>();
                    IList currDelay = new ObservableCollection<int>();
                    for (int i = 0; i< testControl.ViewModel.Outputs.Count; i++)
                    {
                        linearGain.Add(testControl.ViewModel.Outputs[i].LinearGain);
                        currDelay.Add(testControl.ViewModel.Outputs[i].CurrentDelay);
                    }

                    PluginProperty linearGainPluginProperty = new PluginProperty()
                    {
                        Name = "LinearGain",
                        Value = linearGain,
                        PropertyUsage = uiProp.PropertyUsage,
                        OwnerUid = uiProp.OwnerUid
                    };
                    PluginProperty currentDelayPluginProperty = new PluginProperty()
                    {
                        Name = "CurrentDelay",
                        Value = currDelay,
                        PropertyUsage = uiProp.PropertyUsage,
                        OwnerUid = uiProp.OwnerUid
                    };
                    plugineventargs = new PluginPropertyChangedEventArgs();
                    plugineventargs.UpdatedProperties.Add(linearGainPluginProperty);
                    plugineventargs.UpdatedProperties.Add(currentDelayPluginProperty);
                    // Signal to the host that we want to change some data in the design
                    NotifyPropertyChanged(plugineventargs);
                }
            }
        }
    } // class
} // namespace
