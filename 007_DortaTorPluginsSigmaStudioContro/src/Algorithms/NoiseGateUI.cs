/*
 * Connects a gate view to the designer's plugin properties in both directions. Configure routes
 * each owned property from the new list, then the updated list, through UpdateUIofConfigureString,
 * which converts the value and sets the matching view-model property with the change handler
 * detached. User edits raise the handler, which maps the view-model name back to the plugin name
 * and reports the current value under this control's Uid.
 */
using System;
using System.Linq;
using System.Windows.Markup;
using System.ComponentModel;
using DortaTor.TypeDefinitions.Controls;
using System.Windows;
using System.Windows.Controls;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.NoiseGateInternals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class NoiseGateUI : BaseSigmaStudioControl
    {
        #region Locals
        private string _Uid;
        /// <summary>
        /// The single view returned by GetView for every theme and written by both Configure and
        /// the change handler.
        /// </summary>
        Minimized minimized;
        #endregion

        #region Constructors

        public NoiseGateUI()
        {
            minimized = new Minimized();
            minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        #endregion

        #region Properties
        public override string Uid
        {
            get { return _Uid; }
            set { _Uid = value; }
        }
        #endregion

        #region Methods
        public override object GetView(string theme)
        {
            return minimized;
        }
        #endregion

        #region Properties
        public override string Name
        {
            get { return "Gate"; }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version("1.0.0.0");
            }
        }
        #endregion

        /// <summary>
        /// Every property in both lists whose OwnerUid is this Uid is applied.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // New properties are applied before updated ones, so a name present in both lists ends
            // with the updated value.
            foreach (PluginProperty prop in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                UpdateUIofConfigureString(prop);
            }

            foreach (PluginProperty prop in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                UpdateUIofConfigureString(prop);
            }
        }

        /// <summary>
        /// Matching is by substring and the checks are not exclusive, so a name containing two keys
        /// sets both fields. Values go through Convert, so a null value becomes 0, a non-numeric
        /// string throws, and a negative NumChannels throws OverflowException.
        /// </summary>
        void UpdateUIofConfigureString(PluginProperty prop)
        {
            // Detached for each property so that setting the view model here is not echoed back to
            // the designer as a user edit.
            minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            if (prop.Name.Contains("NumChannels"))
            {
                minimized.ViewModel.NumChannels = Convert.ToUInt32(prop.Value);
            }

            if (prop.Name.Contains("GateRMSTC"))
            {
                minimized.ViewModel.RMSTC_Value = Convert.ToDouble(prop.Value);
            }

            if (prop.Name.Contains("Gate_Decay"))
            {
                minimized.ViewModel.Decay_Value = Convert.ToInt32(prop.Value);
            }

            if (prop.Name.Contains("Gate_Hold"))
            {
                minimized.ViewModel.Hold_Value = Convert.ToDouble(prop.Value);
            }

            if (prop.Name.Contains("GateThreshold"))
            {
                minimized.ViewModel.Threshold_Value = Convert.ToDouble(prop.Value);
            }

            minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Names are compared exactly, and values are read from minimized.ViewModel rather than
        /// from sender; for example, a Threshold_Value change sends one entry named GateThreshold
        /// with this control's Uid.
        /// </summary>
        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();

            if (e.PropertyName == "NumChannels")
            {
                eventArgs.UpdatedProperties.Add(new PluginProperty() { Name = "NumChannels", Value = minimized.ViewModel.NumChannels, OwnerUid = Uid });
            }

            if (e.PropertyName == "RMSTC_Value")
            {
                eventArgs.UpdatedProperties.Add(new PluginProperty() { Name = "GateRMSTC", Value = minimized.ViewModel.RMSTC_Value, OwnerUid = Uid });
            }

            if (e.PropertyName == "Decay_Value")
            {
                eventArgs.UpdatedProperties.Add(new PluginProperty() { Name = "Gate_Decay", Value = minimized.ViewModel.Decay_Value, OwnerUid = Uid });
            }

            if (e.PropertyName == "Hold_Value")
            {
                eventArgs.UpdatedProperties.Add(new PluginProperty() { Name = "Gate_Hold", Value = minimized.ViewModel.Hold_Value, OwnerUid = Uid });
            }

            if (e.PropertyName == "Threshold_Value")
            {
                eventArgs.UpdatedProperties.Add(new PluginProperty() { Name = "GateThreshold", Value = minimized.ViewModel.Threshold_Value, OwnerUid = Uid });
            }

            // Called for every change, so an unmapped property name still sends an empty
            // UpdatedProperties batch.
            NotifyPropertyChanged(eventArgs);
        }
    }
}
