/*
 * Links an on/off switch block's view to the plugin property system in both directions. Configure
 * copies any incoming "Switch Enabled" value owned by this block into the view model's
 * Switch_Enabled. ViewModel_PropertyChanged turns changes made in the view back into an
 * updated-property notification. The handler is unsubscribed around each write from Configure, so
 * applying a host value does not come straight back as a user change. It is attached in the
 * constructor, so view changes are forwarded from the moment the control exists.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.Switches.OnOffSwitchInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class OnOffSwitchUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// The single view instance handed out for every theme; its view model holds the switch
        /// state.
        /// </summary>
        private Minimized minimized;
        public OnOffSwitchUI()
        {
            minimized = new Minimized();
            minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// The theme argument is ignored; every call returns the same instance built in the
        /// constructor.
        /// </summary>
        public override object GetView(string theme)
        {
            return minimized;
        }
        public override string Name
        {
            get { return @"OnOffSwitch"; }
        }
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        #region Plugin Property Accessor
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Only properties whose OwnerUid equals this control's Uid are applied; properties of
            // other blocks in the same event are skipped.
            if (args.NewProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var newProperty in args.NewProperties.Where(p => p.OwnerUid == Uid))
                {

                    // Matching is by substring, so any owned property whose name contains "Switch
                    // Enabled" sets the flag; Convert.ToBoolean gives false for a null value and
                    // throws on text other than True or False.
                    if (newProperty.Name.Contains(@"Switch Enabled"))
                    {
                        minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        minimized.ViewModel.Switch_Enabled = Convert.ToBoolean(newProperty.Value);
                        minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                }
            }

            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var updatedProperty in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
                {
                    if (updatedProperty.Name.Contains(@"Switch Enabled"))
                    {
                        //Detach event manually and manually set new values.
                        minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        minimized.ViewModel.Switch_Enabled = Convert.ToBoolean(updatedProperty.Value);
                        minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }

                }

            }
        }

        /// <summary>
        /// Each view-model change raises one notification: a change whose name contains "Switch
        /// Enabled" carries the current Switch_Enabled value under the exact name the host uses,
        /// and any other change goes out with an empty UpdatedProperties list.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var args = new PluginPropertyChangedEventArgs();
            if (e.PropertyName.Contains(@"Switch Enabled"))
            {
                args.UpdatedProperties.Add(
                new PluginProperty()
                {
                    Name = @"Switch Enabled",
                    Value = minimized.ViewModel.Switch_Enabled,
                    OwnerUid = Uid,
                }
                );
            }
            NotifyPropertyChanged(args);
        }
        #endregion
    }
}
