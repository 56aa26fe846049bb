/*
 * Links a real-time display block's view with the plug-in in both directions and shows live
 * readings. Configure applies time span and number format from new properties. It then detaches
 * RecvPropertyChange, applies updated time span, format and start/stop state, and reattaches it.
 * Unless the update list holds a ContinuousRead entry, it also passes the whole batch to
 * RecvPluginProperty for name-by-name application. View-model changes matching a stored plug-in
 * property go out as updated properties, while an unmatched ContinuousRead change goes out as an
 * intra-plugin message. Readings arrive through ReceiveIntraPluginMessage, which scales them by
 * the view model's Multiplier into CurrentValue.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Media.Imaging;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.DSPFunctions.RealTimeDisplayInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class RealTimeDisplayUI : BaseSigmaStudioControl
    {
        private Minimized _minimalControl;

        public RealTimeDisplayUI()
        {
            _minimalControl = new Minimized();
            _minimalControl.ViewModel.PropertyChanged += RecvPropertyChange;
        }

        public override object GetView(string theme)
        {
            return _minimalControl;
        }

        public override string Name
        {
            get { return "Real Time Display"; }
        }

        public override Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // These writes run while RecvPropertyChange is still attached, so any change event the
            // view model raises for them passes through it, unlike the updated list below.
            foreach (var propertyFromPlugin in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                if (propertyFromPlugin.Name.Contains("Minimized - TimeSpan"))
                {
                    // Single throws if the list holds no property of this Uid with this exact name
                    // or holds it twice, even though the loop test only used Contains.
                    _minimalControl.ViewModel.TimeSpan = Convert.ToInt32(args.NewProperties.Single(t => t.OwnerUid == Uid && t.Name == "Minimized - TimeSpan").Value);
                }
                else if (propertyFromPlugin.Name == "Minimized - NbFormat")
                {
                    _minimalControl.ViewModel.Format = Convert.ToInt32(args.NewProperties.Single(t => t.OwnerUid == Uid && t.Name == "Minimized - NbFormat").Value);
                }
            }
            _minimalControl.ViewModel.PropertyChanged -= RecvPropertyChange;
            foreach (var propertyFromPlugin in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                if (propertyFromPlugin.Name.Contains("Minimized - TimeSpan"))
                {
                    _minimalControl.ViewModel.TimeSpan = Convert.ToInt32(args.UpdatedProperties.Single(t => t.OwnerUid == Uid && t.Name == "Minimized - TimeSpan").Value);
                }
                else if (propertyFromPlugin.Name == "Minimized - NbFormat")
                {
                    _minimalControl.ViewModel.Format = Convert.ToInt32(args.UpdatedProperties.Single(t => t.OwnerUid == Uid && t.Name == "Minimized - NbFormat").Value);
                }
                else if (propertyFromPlugin.Name.StartsWith("Minimized - StartValue", StringComparison.CurrentCulture))
                {
                    // A true start value puts the control into its running state: the button
                    // offers Stop, the opacity drops to 0.5 and ContinuousRead is switched on.
                    if (Convert.ToBoolean(propertyFromPlugin.Value, CultureInfo.CurrentCulture))
                    {
                        _minimalControl.ViewModel.ContinuousReadOpacity = 0.5;
                        _minimalControl.ViewModel.StopClicked = false;
                        _minimalControl.ViewModel.StartStopText = "Stop";
                        _minimalControl.ViewModel.StartImage = new BitmapImage(new Uri(@"pack://application:,,/SigmaStudioUserControls;component/Algorithms/BasicDspFunctions/Images/stop.png", UriKind.RelativeOrAbsolute));
                        _minimalControl.ViewModel.ContinuousRead = true;
                    }
                    else
                    {
                        // False returns to the stopped state: Start and Reset are enabled, the
                        // clicked flags are swapped and PopulateChartsWithBlangraphs is called.
                        _minimalControl.ViewModel.StartStopText = "Start";
                        _minimalControl.ViewModel.StartImage = new BitmapImage(new Uri(@"pack://application:,,/SigmaStudioUserControls;component/Algorithms/BasicDspFunctions/Images/start.png", UriKind.RelativeOrAbsolute));
                        _minimalControl.ViewModel.ResetEnabled = true;
                        _minimalControl.ViewModel.StartEnabled = true;
                        _minimalControl.ViewModel.StopClicked = true;
                        _minimalControl.ViewModel.StartClicked = false;
                        _minimalControl.ViewModel.PopulateChartsWithBlangraphs();
                    }
                }
            }
            _minimalControl.ViewModel.PropertyChanged += RecvPropertyChange;
            // This name test has no Uid filter, so a ContinuousRead entry owned by any block makes
            // the whole batch skip RecvPluginProperty; when it does run, the handler is attached
            // again.
            if (!args.UpdatedProperties.Any(t => t.Name == "ContinuousRead"))
            {
                RecvPluginProperty(args);
            }
        }
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Only the first ContinuousRead entry is used; any later ones in the same message are
            // ignored.
            if (args.Messages.Any(t => t.Key == "ContinuousRead"))
            {
                // The value passes through Single before widening, so it keeps float precision,
                // e.g. a double 0.1 arrives as about 0.10000000149. With a reading of 0.25 and a
                // Multiplier of 4, CurrentValue becomes 1.0.
                var data = Convert.ToSingle(args.Messages.First(t => t.Key == "ContinuousRead").Value);
                _minimalControl.ViewModel.CurrentValue = Convert.ToDouble(data) * _minimalControl.ViewModel.Multiplier;
            }
        }

        private void RecvPropertyChange(object sender, PropertyChangedEventArgs e)
        {
            // Route property changes from the view model to the plug-in.
            var args = (PluginPropertyChangedEventArgs)null;
            var property = (PluginProperty)null;
            var viewModel = sender as MinimizedViewModel;
            if (viewModel != null)
            {
                // A stored plug-in property with the changed property's name takes priority over
                // the ContinuousRead case below; SingleOrDefault throws if two stored properties
                // share that name.
                property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (property != null)
                {
                    var p = viewModel.GetType().GetProperty(e.PropertyName);
                    property.Value = p.GetValue(viewModel);
                    // Only name, value and owner are copied, so PropertyUsage stays at its default
                    // in the copy that is sent.
                    var updatedProperty = new PluginProperty()
                    {
                        Name = property.Name,
                        Value = property.Value,
                        OwnerUid = property.OwnerUid,
                    };

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(updatedProperty);
                    NotifyPropertyChanged(args);
                }
                else if(e.PropertyName == "ContinuousRead")
                {
                    // Sent with true whatever value the view model's ContinuousRead now holds.
                    NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("ContinuousRead", true));
                }

            }
        }

        private void RecvPluginProperty(PluginPropertyChangedEventArgs args)
        {
            // Each list is applied only if at least one entry belongs to this block, and then
            // only the entries of this block in that list are applied.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var property in args.NewProperties.Where(t => t.OwnerUid == Uid))
                {
                    // The view model is handed to its own method as the object to configure.
                    _minimalControl.ViewModel.ConfigureUIPropertiesFromPlugin(_minimalControl.ViewModel, property.Name, property.Value);
                }
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var property in args.UpdatedProperties.Where(t => t.OwnerUid == Uid))
                {
                    _minimalControl.ViewModel.ConfigureUIPropertiesFromPlugin(_minimalControl.ViewModel, property.Name, property.Value);
                }
            }
        }
    }
}
