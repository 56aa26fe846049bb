/*
 * Plugin that shows a DSP read-back value in a Minimized view and keeps its view model and the
 * host's plugin properties in step in both directions. Configure copies host properties into
 * MinimizedViewModel with the change handler detached, so those writes are not echoed back to the
 * host. Changes made by the user or the timer go through PropertyChangedEventHandler, which turns
 * them into updated plugin properties or, for a read request, into an intra-plugin message. A
 * value arriving in ReceiveIntraPluginMessage is stored as DispValue.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ReadBackWithNumFormat.DSPReadBackWithNumFormatInternals
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    public sealed class DSPReadBackWithFormatUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Created once in the constructor; GetView returns this same instance for every theme.
        /// </summary>
        private Minimized minimized;

        public DSPReadBackWithFormatUI()
        {
            minimized = new Minimized();
            minimized.ViewModel.PropertyChanged += PropertyChangedEventHandler;
        }

        public override object GetView(string theme)
        {
            return minimized;
        }

        public override string Name => Properties.Resources.PluginName;

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detached so the setters below raise no host updates for values that came from the
            // host, and reattached at the end. Setting FormatX or FormatY also sets the other to
            // 32 minus it, so if both arrive, the later one decides both values.
            minimized.ViewModel.PropertyChanged -= PropertyChangedEventHandler;
            // Only properties owned by this plugin instance are applied; among new properties,
            // read enable is not handled, only among updated ones.
            foreach (var newProperty in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                // Display, read and FormatY names match by prefix, FormatX only by exact name.
                if (newProperty.Name.StartsWith(Properties.Resources.PropNameDisp, StringComparison.CurrentCulture))
                {
                    minimized.ViewModel.Is_double = Convert.ToBoolean(newProperty.Value);
                }
                else if (newProperty.Name == Properties.Resources.PropNameFormatX)
                {
                    minimized.ViewModel.FormatX = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture);
                }
                else if (newProperty.Name.StartsWith(Properties.Resources.PropNameFormatY, StringComparison.CurrentCulture))
                {
                    minimized.ViewModel.FormatY = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture);
                }
            }

            foreach (var updatedProperty in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                if (updatedProperty.Name.StartsWith(Properties.Resources.PropNameDisp, StringComparison.CurrentCulture))
                {
                    minimized.ViewModel.Is_double = Convert.ToBoolean(updatedProperty.Value, CultureInfo.CurrentCulture);
                }
                else if (updatedProperty.Name.StartsWith(Properties.Resources.PropNameRead, StringComparison.CurrentCulture))
                {
                    minimized.ViewModel.Read_Enable = Convert.ToBoolean(updatedProperty.Value, CultureInfo.CurrentCulture);
                }
                else if (updatedProperty.Name == Properties.Resources.PropNameFormatX)
                {
                    minimized.ViewModel.FormatX = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                }
                else if (updatedProperty.Name.StartsWith(Properties.Resources.PropNameFormatY, StringComparison.CurrentCulture))
                {
                    minimized.ViewModel.FormatY = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                }
            }

            minimized.ViewModel.PropertyChanged += PropertyChangedEventHandler;
        }

        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Only messages keyed JSON_ParamValue are acted on; if several carry that key, the
            // first is used.
            if (args.Messages.Any(t => t.Key == Properties.Resources.JSON_ParamValue))
            {
                // Only float or double payloads are converted, any other type sets DispValue to
                // decimal.MaxValue; Convert.ToDecimal throws OverflowException for NaN, infinity
                // or a magnitude beyond decimal's range.
                if (args.Messages.First(t => t.Key == Properties.Resources.JSON_ParamValue).Value.GetType() == typeof(float)
                    || args.Messages.First(t => t.Key == Properties.Resources.JSON_ParamValue).Value.GetType() == typeof(double))
                {
                    minimized.ViewModel.DispValue = Convert.ToDecimal(args.Messages.First(t => t.Key == Properties.Resources.JSON_ParamValue).Value, CultureInfo.InvariantCulture);
                }
                else
                {
                    minimized.ViewModel.DispValue = decimal.MaxValue;
                }
            }
        }

        /// <summary>
        /// Translates a view model change into host notifications: PropFunc_Update sends a read
        /// request as an intra-plugin message, while read enable, display mode, FormatX and FormatY
        /// each add one updated property carrying the view model's current value, display mode
        /// going out under PropNameDisp. NotifyPropertyChanged runs for every change, with an empty
        /// list in the update case and for names matching no branch.
        /// </summary>
        private void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs properties = new PluginPropertyChangedEventArgs();
            if (e.PropertyName == Properties.Resources.PropFunc_Update)
            {
                NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(Properties.Resources.PropFunc_Update, true));
            }
            else if (e.PropertyName == Properties.Resources.PropNameReadEnable)
            {
                properties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = Properties.Resources.PropNameRead,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    Value = minimized.ViewModel.Read_Enable,
                    PropertyUsage = EPropertyUsage.Tune
                });
            }
            else if (e.PropertyName == Properties.Resources.PropNameIsDouble)
            {
                properties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = Properties.Resources.PropNameDisp,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    Value = minimized.ViewModel.Is_double,
                    PropertyUsage = EPropertyUsage.Tune
                });
            }
            else if (e.PropertyName == Properties.Resources.PropNameFormatX)
            {
                properties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = Properties.Resources.PropNameFormatX,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    Value = minimized.ViewModel.FormatX,
                    PropertyUsage = EPropertyUsage.Tune
                });
            }
            else if (e.PropertyName == Properties.Resources.PropNameFormatY)
            {
                properties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = Properties.Resources.PropNameFormatY,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    Value = minimized.ViewModel.FormatY,
                    PropertyUsage = EPropertyUsage.Tune
                });
            }
            NotifyPropertyChanged(properties);
        }
    }
}
