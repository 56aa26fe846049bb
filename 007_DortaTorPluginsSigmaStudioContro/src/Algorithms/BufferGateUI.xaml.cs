/*
 * Shows a buffer-gate status view and keeps two of its view-model values in step with the host's
 * plugin properties. Configure copies incoming Data_Bits and Num_Channel values for this block's
 * Uid into the view model. ViewModel_PropertyChanged sends user edits of BitValSelect and
 * NumChannels back through NotifyPropertyChanged. The handler is detached for the whole of
 * Configure, so values loaded from the host are not echoed back as updates.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.BufferGateInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class BufferGateUI : BaseSigmaStudioControl
    {
        private Minimized Minimized { get; set; }
        private string _uid;


        public BufferGateUI()
        {
            Minimized = new Minimized();

            // Subscribing here forwards edits even before the first Configure call. From then on
            // the handler stays attached except while Configure runs.
            Minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;

        }
        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        public override object GetView(string theme)
        {
            return Minimized;
        }

        public override string Name
        {
            get
            {
                return "BufferGateStatus";
            }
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
            // Detached before any view-model value is set and attached again at the end, so
            // loading does not raise host updates.
            Minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            foreach (PluginProperty pluginProperty in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                // The title is set to Uid for each new property of this Uid; this only has an
                // effect when the batch holds at least one such property.
                Minimized.ViewModel.Control_Title = Uid;
                ViewModelUpdate(pluginProperty);
            }
            foreach (PluginProperty pluginProperty in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                ViewModelUpdate(pluginProperty);
            }
            Minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private void ViewModelUpdate(PluginProperty pluginProperty)
        {
            //
            //Update Global View Model With The Property
            //
            if (pluginProperty.Name == "Data_Bits")
            {
                string basic = "Bit ";
                // The view model holds the bit width as text, so a value of 16 becomes "Bit 16".
                // The handler below parses the number back out.
                Minimized.ViewModel.BitValSelect = basic + Convert.ToInt32(pluginProperty.Value).ToString();
            }
            else if (pluginProperty.Name == "Num_Channel")
            {
                Minimized.ViewModel.NumChannels = Convert.ToInt32(pluginProperty.Value);
            }


        }

        //
        //Property Changed Function
        //
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // Any other property name falls through, and NotifyPropertyChanged is still called
            // with no updated properties in the batch.
            if (e.PropertyName == "NumChannels")
            {
                // Num_Channel is sent tagged with a plugin-specific property type, while Data_Bits
                // below is tagged with a user-setting usage instead.
                args.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "Num_Channel",
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    Value = Minimized.ViewModel.NumChannels
                });
            }
            else if (e.PropertyName == "BitValSelect")
            {
                // The first run of digits is taken from the text, so "Bit 24" yields 24. This is
                // the inverse of the Data_Bits mapping in ViewModelUpdate.
                int value = Convert.ToInt32(Regex.Match(Minimized.ViewModel.BitValSelect, @"\d+").Value, System.Globalization.CultureInfo.CurrentCulture);
                args.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "Data_Bits",
                    Value = value,
                    OwnerUid = Uid,
                    PropertyUsage = EPropertyUsage.UserSetting
                });
            }
            NotifyPropertyChanged(args);
        }
    }
}
