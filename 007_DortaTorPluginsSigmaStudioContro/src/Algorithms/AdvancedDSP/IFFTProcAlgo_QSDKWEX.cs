/*
 * Binds the host's N property to the NVar value of the view model in both directions. Host values
 * enter through Configure, which applies updated and then new properties owned by this control
 * while the change handler is unhooked. View-model changes leave through the handler, which
 * reposts them as an update of N. The handler must be re-hooked at the end of Configure, or later
 * edits would stop reaching the host.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.IFFTWindowedInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP
{
    public sealed class IFFTProcAlgo_QSDKWEX : BaseSigmaStudioControl
    {
        private readonly Minimized ViewModel = new Minimized();

        public IFFTProcAlgo_QSDKWEX()
        {
            ViewModel.ViewModel.PropertyChanged += viewModelInteractionEventHandler;
        }

        public override object GetView(string theme)
        {
            return ViewModel;
        }

        public override string Name => "IFFTProcAlgo_QSDKWEX";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Unhooked so NVar changes made here do not go back to the host as new updates.
            ViewModel.ViewModel.PropertyChanged -= viewModelInteractionEventHandler;

            // Only properties whose OwnerUid matches this control are read, and any name other
            // than N is skipped.
            foreach (var p in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
            {
                if (p.Name == "N")
                {
                    ViewModel.ViewModel.NVar = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                }

            }

            foreach (var p in args.NewProperties.Where(x => x.OwnerUid == Uid))
            {
                if (p.Name == "N")
                {
                    ViewModel.ViewModel.NVar = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                }
            }
            ViewModel.ViewModel.PropertyChanged += viewModelInteractionEventHandler;
        }

        void viewModelInteractionEventHandler(object sender, PropertyChangedEventArgs e)
        {
            // A missing N property sends nothing. Otherwise its PropertyUsage is copied, so the
            // outgoing update keeps the same usage.
            PluginProperty pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == "N");

            if (pluginProperty != null)
            {
                var correspondingPluginProperty = new PluginProperty
                {
                    Name = pluginProperty.Name,
                    Value = ViewModel.ViewModel.NVar,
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
