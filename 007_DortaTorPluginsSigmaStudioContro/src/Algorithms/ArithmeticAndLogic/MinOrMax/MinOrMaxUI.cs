/*
 * Adapts the min-or-max block's view to the host's plugin-property model in both directions.
 * Configure pushes this block's incoming properties into the shared view model. While it does so
 * the forwarding handler is detached, so those writes are not echoed back.
 * ViewModelPropertyChanged turns later view-model changes, such as a toggle from the view, into
 * single-property updates sent through NotifyPropertyChanged. The handler is attached in the
 * constructor, so changes are forwarded even before the first Configure call.
 */
using DortaTor.Plugins.SigmaStudioControls.Resources;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic.MinOrMax
{
    public sealed class MinOrMaxUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Built once here and returned by GetView for any theme, so every caller shares this one
        /// control and its view model.
        /// </summary>
        private Minimized _parentControl;
        private string _uid;

        public MinOrMaxUI()
        {
            _parentControl = new Minimized();
            _parentControl.ViewModel.PropertyChanged += ViewModelPropertyChanged;
        }

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        public override object GetView(string theme)
        {
            return _parentControl;
        }

        public override string Name
        {
            get { return StringExtensions.MinOrMax; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detaching keeps the setters below from raising updates that would be sent straight
            // back to the host. If a conversion below throws, the method exits before the handler
            // is reattached, and view-model changes stop being forwarded.
            _parentControl.ViewModel.PropertyChanged -= ViewModelPropertyChanged;
            if (args.NewProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var prop in args.NewProperties.Where(p => p.OwnerUid == Uid))
                {
                    // Names are matched with Contains, so any property whose name includes
                    // "StateValue" lands here. The value goes through UpdateImageToDisplay, which
                    // acts only on 0 or 1, so other numbers are ignored.
                    if (prop.Name.Contains(nameof(_parentControl.ViewModel.StateValue)))
                    {
                        _parentControl.ViewModel.UpdateImageToDisplay(Convert.ToInt32(prop.Value));
                    }
                    else if(prop.Name.Contains(nameof(_parentControl.ViewModel.Limit)))
                    {
                        _parentControl.ViewModel.Limit = Convert.ToDouble(prop.Value);
                    }

                }
            }
            // As with new properties, only the updated properties that belong to this block
            // are applied.
            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var prop in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
                {
                    if (prop.Name.Contains(nameof(_parentControl.ViewModel.StateValue)))
                    {
                        _parentControl.ViewModel.UpdateImageToDisplay(Convert.ToInt32(prop.Value));
                    }
                    else if (prop.Name.Contains(nameof(_parentControl.ViewModel.Limit)))
                    {
                        _parentControl.ViewModel.Limit = Convert.ToDouble(prop.Value);
                    }
                }
            }
            _parentControl.ViewModel.PropertyChanged += ViewModelPropertyChanged;
        }

        private void ViewModelPropertyChanged(object sender_, PropertyChangedEventArgs args_)
        {
            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = null;
            PluginProperty effected = null;
            if (sender_ is MinimizedViewModel _sender)
            {
                // A view-model change is forwarded only when its name exactly matches a registered
                // plugin property. StateIcon and DisplayName changes drop out unless such a
                // property exists. SingleOrDefault throws if two registered properties share the
                // name.
                effected = _pluginProperties.SingleOrDefault(t => t.Name == args_.PropertyName);
                if (effected != null)
                {
                    // Reflection reads the current value by the notified name. The value is also
                    // stored on the registered property, so the cached entry matches what is sent.
                    PropertyInfo prop = _sender.GetType().GetProperty(args_.PropertyName);
                    effected.Value = prop.GetValue(_sender);
                    // A fresh PluginProperty carries the update rather than the registered
                    // instance itself.
                    var property = new PluginProperty()
                    {
                        Name = effected.Name,
                        Value = effected.Value,
                        OwnerUid = effected.OwnerUid,
                        PropertyUsage = effected.PropertyUsage
                    };

                    pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                    pluginPropertyChangedEventArgs.UpdatedProperties.Add(property);
                    NotifyPropertyChanged(pluginPropertyChangedEventArgs);
                }

            }

        }
    }
}
