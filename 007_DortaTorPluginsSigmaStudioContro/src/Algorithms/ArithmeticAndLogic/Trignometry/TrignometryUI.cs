/*
 * Connects the trigonometry block's view, a Minimized control from the TrignometryInternal
 * namespace, to the host's plugin properties. Configure detaches the forwarding handler and passes
 * each incoming property owned by this block to the view model by name, then reattaches the
 * handler. ViewModelPropertyChanged reports later changes raised by a TrignometryVM back as
 * single-property updates. Uid is not overridden here, so ownership checks use the base class's
 * Uid.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic.TrignometryInternal;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic.Trignometry
{
    public sealed class TrignometryUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// One instance serves as the view for every GetView call, whatever theme is requested.
        /// </summary>
        private DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic.TrignometryInternal.Minimized _parentControl;
        public TrignometryUI()
        {
            _parentControl = new DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic.TrignometryInternal.Minimized();
        }

        public override object GetView(string theme)
        {
            return _parentControl;
        }

        public override string Name
        {
            // The two literals join into "TrignometryFunction".
            get { return "Trignometry" + "Function"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detaching first stops the values applied below from being sent back to the host as
            // new changes. If applying throws, the method leaves before reattaching.
            _parentControl.ViewModel.PropertyChanged -= ViewModelPropertyChanged;
            // Only the entries owned by this block are applied from each batch.
            if (args.NewProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var prop in args.NewProperties.Where(p => p.OwnerUid == Uid))
                {
                    _parentControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
                }
            }
            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var prop in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
                {
                    _parentControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
                }
            }
            _parentControl.ViewModel.PropertyChanged += ViewModelPropertyChanged;
            
        }

        private void ViewModelPropertyChanged(object sender_, PropertyChangedEventArgs args_)
        {
            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = null;
            PluginProperty effected = null;
            // Notifications from any sender that is not a TrignometryVM are ignored.
            if (sender_ is TrignometryVM _sender)
            {
                // Only a name that exactly matches one registered plugin property goes on;
                // duplicates make SingleOrDefault throw.
                effected = _pluginProperties.SingleOrDefault(t => t.Name == args_.PropertyName);
                if (effected != null)
                {
                    PropertyInfo prop = _sender.GetType().GetProperty(args_.PropertyName);
                    // The registered entry is updated as well, and a copy of it with the new value
                    // is sent as the only updated property.
                    effected.Value = prop.GetValue(_sender);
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
