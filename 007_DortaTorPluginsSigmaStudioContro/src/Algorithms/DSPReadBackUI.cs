/*
 * Hosts a Minimized read-back view and connects it to the plugin host in two ways: the settings
 * "is_double" and "Read Enable" travel as plugin properties, while read requests go out and read
 * data comes in as intra-plugin messages. Configure applies host values with the view model
 * handler detached. ReceiveIntraPluginMessage puts the value of a "Data" message on display.
 * ViewModel_PropertyChanged turns each view model change into either a "Read_Enable" message or
 * property updates.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.DSPReadBackInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class DSPReadBackUI : BaseSigmaStudioControl
    {
        private Minimized v_control;

        public DSPReadBackUI()
        {
            v_control = new Minimized();
            v_control.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        public override object GetView(string theme)
        {
            return v_control;
        }

        public override string Name
        {
            get { return "DSP ReadBack"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The handler stays detached for the whole call so settings applied from the host are
            // not sent back as changes; if Convert.ToBoolean throws partway, it is not reattached.
            v_control.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            foreach (PluginProperty newProperty in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                // StartsWith also matches longer names beginning with "is_double"; among new
                // properties only this setting is applied, while "Read Enable" is taken only from
                // updates.
                if (newProperty.Name.StartsWith("is_double", StringComparison.CurrentCulture))
                    v_control.ViewModel.Is_double = Convert.ToBoolean(newProperty.Value);
            }
            // Updates run after new properties, so an updated is_double wins over a new one in the
            // same call.
            foreach (PluginProperty updatedProperty in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                if (updatedProperty.Name.StartsWith("is_double", StringComparison.CurrentCulture))
                    v_control.ViewModel.Is_double = Convert.ToBoolean(updatedProperty.Value);
                else if(updatedProperty.Name.StartsWith("Read Enable", StringComparison.CurrentCulture))
                {
                    v_control.ViewModel.Read_Enable = Convert.ToBoolean(updatedProperty.Value);
                }
            }
            v_control.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {

            // Messages without a "Data" key leave the display unchanged.
            if (args.Messages.Any(t => t.Key == "Data"))
            {
                // Only decimal and double values are shown; any other type, such as an int 5,
                // displays decimal.MaxValue, and a double beyond decimal's range, such as 1e30,
                // makes Convert.ToDecimal throw.
                if (args.Messages.First(t => t.Key == "Data").Value.GetType() == typeof(decimal) || args.Messages.First(t => t.Key == "Data").Value.GetType() == typeof(double))
                    v_control.ViewModel.Value_Disp = Convert.ToDecimal(args.Messages.First(t => t.Key == "Data").Value, CultureInfo.InvariantCulture);
                else
                    v_control.ViewModel.Value_Disp = decimal.MaxValue;
            }
        }
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var eventArgs = new PluginPropertyChangedEventArgs();
            if (e.PropertyName == "Read_Enable" || e.PropertyName == "DSPReadBackBut")
            {
                // Turning the read switch, a Read click or a timer tick sends an intra-plugin
                // message rather than a property update.
                NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("Read_Enable", true));
            }
            else if (e.PropertyName == "Value_Disp")
            {
                eventArgs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "Read Enable",
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    Value = v_control.ViewModel.Read_Enable,
                    PropertyUsage = EPropertyUsage.UserSetting
                });
            }
            else if (e.PropertyName == "Is_double")
            {
                eventArgs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "is_double",
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    Value = v_control.ViewModel.Is_double,
                    PropertyUsage = EPropertyUsage.UserSetting
                });
            }
            // Sent for every change, including the message branch and names no branch matches, in
            // which case the update list is empty.
            NotifyPropertyChanged(eventArgs);
        }
    }
}
