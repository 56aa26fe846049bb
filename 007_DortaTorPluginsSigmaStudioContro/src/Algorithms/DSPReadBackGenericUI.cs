/*
 * Bridges a read-back view model and the plugin host. Configure pushes host properties for sample,
 * double flag and read enable into the view model. View-model changes become either property
 * updates or an intra-plugin read request. ReceiveIntraPluginMessage writes incoming values into
 * the displayed value. The change handler is detached for the whole of Configure and reattached at
 * its end, so values applied from the host are not echoed back as updates.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class DSPReadBackGenericUI : BaseSigmaStudioControl
    {
        private DSPReadBackGenericInternals.Minimized _minimized;
        public DSPReadBackGenericUI()
        {
            _minimized = new DSPReadBackGenericInternals.Minimized();
            // Subscribed here so that user edits reach the host before any Configure call;
            // Configure removes and re-adds this same handler, which keeps a single subscription.
            _minimized.ViewModel.PropertyChanged += OnReadPropertyBackChanged;
        }

        /// <summary>
        /// The view is created once in the constructor and returned for every call, so the theme
        /// argument has no effect on it.
        /// </summary>
        public override object GetView(string theme)
        {
            return _minimized;
        }
        public override string Name => "DSP ReadBack Generic";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            _minimized.ViewModel.PropertyChanged -= OnReadPropertyBackChanged;

            // New properties set only Sample and Is_double; read enable is taken only from the
            // updated properties below.
            foreach (PluginProperty property in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                if (property.Name == DSPReadBackGenericInternals.MinimizedViewModel.SAMPLE_FIELD_NAME)
                {
                    _minimized.ViewModel.Sample = Convert.ToInt32(property.Value);
                }
                else if (property.Name == DSPReadBackGenericInternals.MinimizedViewModel.IS_DOUBLE_FIELD_NAME)
                {
                    _minimized.ViewModel.Is_double = Convert.ToBoolean(property.Value);
                }
            }
            foreach (PluginProperty property in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                // This is a prefix match, so any owned property whose name begins with the
                // read-enable field name sets the single Read_Enable flag; if several arrive in
                // one batch, the last one wins.
                if (property.Name.StartsWith(DSPReadBackGenericInternals.MinimizedViewModel.READ_ENABLE_FIELD_NAME, 
                    StringComparison.CurrentCulture))
                {
                    _minimized.ViewModel.Read_Enable = Convert.ToBoolean(property.Value);
                }
                else if (property.Name == DSPReadBackGenericInternals.MinimizedViewModel.SAMPLE_FIELD_NAME)
                {
                    _minimized.ViewModel.Sample = Convert.ToInt32(property.Value);
                }
                else if (property.Name == DSPReadBackGenericInternals.MinimizedViewModel.IS_DOUBLE_FIELD_NAME)
                {
                    _minimized.ViewModel.Is_double = Convert.ToBoolean(property.Value);
                }
            }
            _minimized.ViewModel.PropertyChanged += OnReadPropertyBackChanged;
        }

        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            if (args.Messages.Any(t => t.Key == "ValueChange"))
            {
                // Only string and Int32 payloads are converted. A string is parsed with the
                // invariant culture, so "12.5" gives 12.5 in any locale. A string that is not a
                // number makes Convert.ToDecimal throw FormatException.
                if (args.Messages.First(t => t.Key == "ValueChange").Value.GetType() == typeof(string) ||
                    args.Messages.First(t => t.Key == "ValueChange").Value.GetType() == typeof(Int32))
                {
                    _minimized.ViewModel.Value_Disp = Convert.ToDecimal(args.Messages.First(t => t.Key == "ValueChange").Value, CultureInfo.InvariantCulture);
                }
                else
                {
                    // Any other payload type, such as a double, shows decimal.MaxValue instead of
                    // a converted value.
                    _minimized.ViewModel.Value_Disp = decimal.MaxValue;
                }
            }
        }
        private void OnReadPropertyBackChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            // A read click is not stored as a property; it is forwarded to the other plugins as a
            // message keyed by the property name with the value true, and args stays empty.
            if(e.PropertyName == DSPReadBackGenericInternals.MinimizedViewModel.READ_CLICKED_FIELD_NAME)
            {
                IntraPluginMessageEventArgs message = new IntraPluginMessageEventArgs(
                    e.PropertyName,true
                    );
                NotifyIntraPlugInMessage(message);
            }
            else if(e.PropertyName == DSPReadBackGenericInternals.MinimizedViewModel.SAMPLE_FIELD_NAME)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = DSPReadBackGenericInternals.MinimizedViewModel.SAMPLE_FIELD_NAME,
                    Value = _minimized.ViewModel.Sample,
                    OwnerUid = Uid,
                    PropertyUsage = EPropertyUsage.UserSetting
                });
            }
            else if(e.PropertyName == DSPReadBackGenericInternals.MinimizedViewModel.READ_ENABLE_PROPERTY_NAME)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = DSPReadBackGenericInternals.MinimizedViewModel.READ_ENABLE_FIELD_NAME,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    Value = _minimized.ViewModel.Read_Enable,
                    PropertyUsage = EPropertyUsage.None
                });
            }
            else if(e.PropertyName == DSPReadBackGenericInternals.MinimizedViewModel.IS_DOUBLE_PROPERTY_NAME)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = DSPReadBackGenericInternals.MinimizedViewModel.IS_DOUBLE_FIELD_NAME,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    Value = _minimized.ViewModel.Is_double,
                    PropertyUsage = EPropertyUsage.None
                });
            }

            // Runs for every property change, including the read click and any name not handled
            // above; in those cases the update list is empty.
            NotifyPropertyChanged(args);
        }
    }
}
