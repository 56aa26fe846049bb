/*
 * Hosts the RMS-with-time-constant view and keeps its view model in step with the host's plugin
 * properties in both directions. Configure applies incoming properties owned by this control's Uid
 * to the view model, detaching the change handler meanwhile so those values are not echoed back.
 * Edits made in the view model arrive at ViewModel_PropertyChanged, which writes RMSTC_Value into
 * _pluginProperties and reports the changed properties through NotifyPropertyChanged. Switching
 * IsDBps also converts the stored value to the other unit.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.DSPFunctions.Hold.RMSWithTC.RMSWithTCInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.DSPFunctions.Hold.RMSWithTC
{
    public sealed class RMSWithTCUI : BaseSigmaStudioControl
    {
        private Minimized _minimized;

        public RMSWithTCUI()
        {
            _minimized = new Minimized();
            _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        private string guid;
        public override string Uid
        {
            get
            {
                return guid;
            }
            set
            {
                guid = value;
            }
        }
        public override object GetView(string theme)
        {
            return _minimized;
        }
        public override string Name
        {
            get { return "RMS With Time Constant"; }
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

            // Only properties whose OwnerUid equals this control's Uid are applied, and new and
            // updated ones are handled the same way.
            foreach (var updatedProperty in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                GetParameterProperties(updatedProperty);
            }
            foreach (var updatedProperty in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                GetParameterProperties(updatedProperty);
            }
        }
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            if (e.PropertyName == "IsDBps")
            {
                _minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                // Converts the stored value to the other unit as 20000 / (stored × ln 10), rounded
                // to an integer. For 121: 121 × 2.3026 ≈ 278.6 and 20000 / 278.6 ≈ 71.8, giving
                // 72; applying it to 72 gives about 120.6, which is 121 again. The handler is
                // detached around the assignment so that the nested RMSTC_Value change does not
                // re-enter this method, and SetModelValue reports the new value once.
                _minimized.ViewModel.RMSTC_Value = System.Convert.ToInt32(20000 / (System.Convert.ToInt32(_pluginProperties.SingleOrDefault(t => t.Name == "RMSTC_Value").Value) * Math.Log(10)));
                _minimized.ViewModel.PropertyChanged +=ViewModel_PropertyChanged;
                SetModelValue(ref args);
                args.UpdatedProperties.Add(new PluginProperty() { Name = "IsDBps", Value = _minimized.ViewModel.IsDBps, OwnerUid = this.Uid });
            }
            if (e.PropertyName=="RMSTC_Value")
            {
                SetModelValue(ref args);
            }
            if(e.PropertyName == "NumChannels")
            {
                args.UpdatedProperties.Add(new PluginProperty() { Name = "NumChannels", Value = _minimized.ViewModel.NumChannels, OwnerUid = this.Uid });
            }
         
            // Sent on every change, even when it added no property to args, as for
            // DataTypeToDisplay.
            NotifyPropertyChanged(args);
        }

        /// <summary>
        /// Stores the view model's RMSTC_Value into the matching entry of _pluginProperties and
        /// adds it to the outgoing list.
        /// </summary>
        private void SetModelValue(ref PluginPropertyChangedEventArgs args)
        {
            _pluginProperties.SingleOrDefault(t => t.Name == "RMSTC_Value").Value = _minimized.ViewModel.RMSTC_Value;
            args.UpdatedProperties.Add(new PluginProperty() { Name = "RMSTC_Value", Value = _minimized.ViewModel.RMSTC_Value, OwnerUid = this.Uid });
        }

        /// <summary>
        /// Names are matched by substring, so any name containing one of these updates that field.
        /// Within this class the label text is switched only here, following IsDBps.
        /// </summary>
        private void GetParameterProperties(PluginProperty property)
        {
            _minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            if (property.Name.Contains("RMSTC_Value"))
            {
                _minimized.ViewModel.RMSTC_Value = System.Convert.ToInt32(property.Value);
            }
            if (property.Name.Contains("NumChannels"))
            {
                _minimized.ViewModel.NumChannels = System.Convert.ToUInt32(property.Value);
            }

            if (property.Name.Contains("IsDBps"))
            {
                if ((bool)property.Value == true)
                {
                    _minimized.ViewModel.IsDBps = true;
                    _minimized.ViewModel.DataTypeToDisplay = MinimizedViewModel.dataInDBPerSec;
                }
                else
                {
                    _minimized.ViewModel.IsDBps = false;
                    _minimized.ViewModel.DataTypeToDisplay = MinimizedViewModel.dataInMilliSec;
                }
            }
            _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
    }
}
