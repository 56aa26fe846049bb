/*
 * Adapts a MinMax limit view to the plugin host. Host properties come in through Configure and set
 * the view's MaxLimit and MinLimit. Edits made in the view go back out as updated plugin
 * properties. The host names "MinMaxLimit_PropName2/1" and "MinMaxLimit_PropName1/1" stand for
 * MaxLimit and MinLimit in both directions. Configure detaches the view's PropertyChanged handler
 * while it writes and reattaches it at the end, so values that come from the host are not reported
 * back to it.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic.MinMaxLimit;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic
{
    public sealed class MinMaxLimitUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Created once and returned by every GetView call, whatever the theme. Its PropertyChanged
        /// event is how user edits reach the host.
        /// </summary>
        private Minimized _minimized;

        public MinMaxLimitUI()
        {
            _minimized = new Minimized();
            _minimized.PropertyChanged += _minimized_PropertyChanged;
        }


        public override string Name => "MinMax Limit";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detaching here stops the setters below from firing _minimized_PropertyChanged, which
            // would send host values back to the host as updates.
            _minimized.PropertyChanged -= _minimized_PropertyChanged;
            // Properties are applied only when at least one of them belongs to this plugin; only
            // matching names owned by this plugin are applied.
            if (args.NewProperties.Any(a => (a.OwnerUid == Uid)))
            {
                foreach (var p in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    if (p.Name == "MinMaxLimit_PropName2/1")
                    {
                        // Values are parsed with the current culture, so "1,5" reads as 1.5 under
                        // a culture that uses a comma as the decimal mark. Names other than these
                        // two are ignored.
                        _minimized.MaxLimit = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture);
                    }
                    else if (p.Name == "MinMaxLimit_PropName1/1")
                    {
                        _minimized.MinLimit = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture);
                    }
                }
            }

            // New properties are applied before updated ones, so when both carry the same name,
            // the updated value is the one left in the view.
            if (args.UpdatedProperties.Any(a => (a.OwnerUid == Uid)))
            {
                foreach (var p in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    if (p.Name == "MinMaxLimit_PropName2/1")
                    {
                        _minimized.MaxLimit = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture);
                    }
                    else if (p.Name == "MinMaxLimit_PropName1/1")
                    {
                        _minimized.MinLimit = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture);
                    }
                }
            }
            // Reattached whether or not any property matched, so later user edits are reported
            // again.
            _minimized.PropertyChanged += _minimized_PropertyChanged;

        }

        public override object GetView(string theme)
        {
            return _minimized;
        }

        private void _minimized_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is Minimized minMaxLimtMinimized)
            {
                // The view's names are mapped to the host's, as Configure reads them. Only names
                // already held in _pluginProperties are reported; SingleOrDefault throws if two
                // entries share a name.
                string hostName = e.PropertyName == nameof(Minimized.MaxLimit) ? "MinMaxLimit_PropName2/1"
                    : e.PropertyName == nameof(Minimized.MinLimit) ? "MinMaxLimit_PropName1/1" : e.PropertyName;
                var objR = _pluginProperties.SingleOrDefault(t => t.Name == hostName);
                if (objR != null)
                {
                    // Reflection reads the value by the view property's own name.
                    var propertyInfo = minMaxLimtMinimized.GetType().GetProperty(e.PropertyName);
                    // The matching entry in _pluginProperties is changed in place, and a separate
                    // PluginProperty copy with its name, value and owner is sent in
                    // UpdatedProperties. Example: setting MinLimit to 0.2 stores 0.2 on the
                    // "MinMaxLimit_PropName1/1" entry and sends that name with 0.2.
                    objR.Value = propertyInfo.GetValue(minMaxLimtMinimized);
                    PluginProperty property = new PluginProperty
                    {
                        Name = objR.Name,
                        Value = objR.Value,
                        OwnerUid = objR.OwnerUid
                    };
                    PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                    pluginPropertyChangedEventArgs.UpdatedProperties.Add(property);
                    
                    NotifyPropertyChanged(pluginPropertyChangedEventArgs);
                }
            }

        }
    }
}
