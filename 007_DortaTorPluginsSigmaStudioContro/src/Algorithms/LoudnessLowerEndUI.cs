/*
 * Keeps three lower-end loudness values (Volume, Level and LPFrequency) in step between a
 * Minimized view and the plugin property system. Configure detaches _handleStateChange, applies
 * new and then updated properties owned by this Uid through _configNewAndUpdatedProperties, and
 * re-attaches the handler. _handleStateChange reads the changed value straight from the view model
 * and reports it under the same name. It neither consults nor updates _pluginProperties.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using static theOyster.Yoon;
using static theOyster.Oyster;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class LoudnessLowerEndUI : BaseSigmaStudioControl
    {
        Minimized LowerEndLD;

        public LoudnessLowerEndUI()
        {
            _bloodhound();
            LowerEndLD = new Minimized();
            LowerEndLD.ViewModel.PropertyChanged += _handleStateChange;
        }

        string _uid;

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        public override object GetView(string theme)
        {
            // The theme argument is ignored, and the same view instance is returned on every call.
            return LowerEndLD;
        }

        public override string Name
        {
            get { return r1(317106);}
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detaching once for the whole batch keeps the values written below from being raised
            // back as user edits.
            LowerEndLD.ViewModel.PropertyChanged -= _handleStateChange;
            foreach (PluginProperty property in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                _configNewAndUpdatedProperties(property);
            }
            // Updated properties are applied after new ones, so the updated value is the one kept
            // when a name appears in both lists.
            foreach (PluginProperty property in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                _configNewAndUpdatedProperties(property);
            }
            LowerEndLD.ViewModel.PropertyChanged += _handleStateChange;
        }

        private void _handleStateChange(object a, PropertyChangedEventArgs b)
        {
            // A fresh event is built for each change. If the name matches none of the three
            // branches, NotifyPropertyChanged still runs, with an empty UpdatedProperties list.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // Each event yields at most one property, and the event name is reused as the plugin
            // property name.
            if (b.PropertyName == r1(317048))
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = r1(317048),
                    Value = LowerEndLD.ViewModel.Volume,
                    OwnerUid = Uid
                });
            }
            else if (b.PropertyName == r1(317248))
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = r1(317248),
                    Value = LowerEndLD.ViewModel.Level,
                    OwnerUid = Uid
                });
            }
            else if (b.PropertyName == r1(317262))
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = r1(317262),
                    Value = LowerEndLD.ViewModel.LPFrequency,
                    OwnerUid = Uid
                });
            }
            NotifyPropertyChanged(args);
        }

        /// <summary>
        /// Exact name matching in an else-if chain sets one field at most; unknown names are
        /// skipped.
        /// </summary>
        void _configNewAndUpdatedProperties(PluginProperty a)
        {
            if (a.Name == r1(317248))
            {
                // Convert.ToInt32 rounds halves to even, so 99.5 becomes 100 and 98.5 becomes 98.
                // LPFrequency below rounds the same way.
                LowerEndLD.ViewModel.Level = Convert.ToInt32(a.Value);
            }
            else if (a.Name == r1(317048))
            {
                // Volume is kept as a double, so no rounding happens here.
                LowerEndLD.ViewModel.Volume = Convert.ToDouble(a.Value);
            }
            else if (a.Name == r1(317262))
            {
                LowerEndLD.ViewModel.LPFrequency = Convert.ToInt32(a.Value);
            }
        }
    }
}
