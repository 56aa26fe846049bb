/*
 * Connects a DC source block's view model to the plugin host in both directions, exchanging only
 * the "DCValue" and "IsDouble" names. Configure pushes host values into the Minimized view's view
 * model. ViewModelOnPropertyChanged turns user edits in that view model back into plugin
 * properties. The handler is attached in the constructor and detached while Configure runs, so
 * values arriving from the host are not sent straight back.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.DCInputInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class DCInputUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// This single view is created once and returned for every theme, and its view model is the
        /// state both directions read and write.
        /// </summary>
        private Minimized _minimizedView;
        public DCInputUI()
        {
            _minimizedView = new Minimized();
            _minimizedView.ViewModel.PropertyChanged += ViewModelOnPropertyChanged;
        }

        public override string Name => "DC INPUT Source";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detached first so that setting view model properties below does not trigger
            // ViewModelOnPropertyChanged and re-send the host's own values; it is reattached at
            // the end.
            _minimizedView.ViewModel.PropertyChanged -= ViewModelOnPropertyChanged;
            // New properties are applied before updated ones, so when both carry the same name,
            // the updated value is the one left in the view model.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var item in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    HandlePropertyUpdate(item);
                }
            }
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var item in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    HandlePropertyUpdate(item);
                }
            }
            _minimizedView.ViewModel.PropertyChanged += ViewModelOnPropertyChanged;

        }

        public override object GetView(string theme)
        {
            return _minimizedView;
        }

        private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is MinimizedViewModel vm)
            {
                PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
                if (e.PropertyName == "DCValue")
                {
                    args.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = "DCValue",
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        Value = vm.DCValue,
                        PropertyUsage = EPropertyUsage.UserSetting
                    });
                }
                else if (e.PropertyName == "IsDouble")
                {
                    args.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = "IsDouble",
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        Value = _minimizedView.ViewModel.IsDouble,
                        PropertyUsage = EPropertyUsage.UserSetting
                    });
                }
                // Any other property name leaves the list empty, and nothing is sent.
                if (args.UpdatedProperties.Any())
                {
                    NotifyPropertyChanged(args);
                }
            }

        }

        private void HandlePropertyUpdate(PluginProperty a)
        {
            if (a.Name == "IsDouble")
            {
                // Convert.ToBoolean turns null into false and "True" into true, and throws
                // FormatException for a string it cannot parse.
                _minimizedView.ViewModel.IsDouble = Convert.ToBoolean(a.Value);
                return;
            }
            if (a.Name == "DCValue")
            {
                // Convert.ToDecimal turns null into 0 and parses strings with the current culture,
                // so "2.5" becomes 2.5m where the dot is the decimal separator; names other than
                // these two are ignored.
                _minimizedView.ViewModel.DCValue = Convert.ToDecimal(a.Value);
                return;
            }
        }
    }
}
