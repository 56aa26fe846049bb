/*
 * Links the NVar and AVar values of a view model to the host's plug-in properties in both
 * directions. Configure copies incoming N and AmbaId properties owned by this control into NVar
 * and AVar, with the change handler unhooked so these writes are not sent back. The handler is
 * hooked in the constructor and again at the end of Configure. It turns later view-model changes
 * into an update event named PM_ plus the changed property.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.FFTWindowedInternals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP
{
    public sealed class FFTProcAlgo_OEDNJBA : TypeDefinitions.Controls.BaseSigmaStudioControl
    {
        private readonly Minimized ViewModel = new Minimized();

        public FFTProcAlgo_OEDNJBA()
        {
            ViewModel.ViewModel.PropertyChanged += viewModelInteractionEventHandler;
        }

        public override object GetView(string theme)
        {
            return ViewModel;
        }

        public override string Name => "FFTProcAlgo_OEDNJBA";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Unhooking first keeps the assignments below from raising update events for values
            // the host has just sent. The handler is re-attached at the end of the method.
            ViewModel.ViewModel.PropertyChanged -= viewModelInteractionEventHandler;

            foreach (var p in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
            {
                if (p.Name == "N")
                {
                    ViewModel.ViewModel.NVar = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                }
                else if (p.Name == "AmbaId")
                {
                    ViewModel.ViewModel.AVar = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture);
                }
            }

            // New properties are applied after updated ones, so a name present in both lists ends
            // with the new value.
            foreach (var p in args.NewProperties.Where(x => x.OwnerUid == Uid))
            {
                if (p.Name == "N")
                {
                    ViewModel.ViewModel.NVar = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                }
                else if (p.Name == "AmbaId")
                {
                    ViewModel.ViewModel.AVar = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture);
                }
            }
            ViewModel.ViewModel.PropertyChanged += viewModelInteractionEventHandler;
        }

        void viewModelInteractionEventHandler(object sender, PropertyChangedEventArgs e)
        {
            // The lookup name is built from the changed property; for example, a change to NVar
            // looks up PM_NVar. A change with no matching property sends nothing, and
            // SingleOrDefault throws if two properties share the name.
            PluginProperty pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == "PM_" + e.PropertyName);

            if (pluginProperty != null)
            {
                // Any property name other than NVar sends the AVar value.
                var correspondingPluginProperty = new PluginProperty
                {
                    Name = pluginProperty.Name,
                    Value = e.PropertyName == "NVar" ? ViewModel.ViewModel.NVar : ViewModel.ViewModel.AVar,
                    OwnerUid = Uid,
                    PropertyUsage = pluginProperty.PropertyUsage
                };

                PluginPropertyChangedEventArgs tmpArgs = new PluginPropertyChangedEventArgs();
                tmpArgs.UpdatedProperties.Add(correspondingPluginProperty);

                NotifyPropertyChanged(tmpArgs);
            }
        }
    }
}
