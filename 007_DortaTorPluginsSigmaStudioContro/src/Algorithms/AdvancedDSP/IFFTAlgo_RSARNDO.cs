/*
 * Mirrors the host's N property into the NVar value of the view model and reports NVar changes
 * back as N. The constructor hooks the change handler. Configure unhooks it, applies updated and
 * then new properties owned by this control, and re-hooks it, so values coming from the host are
 * not echoed.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.IFFTInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP
{
    public sealed class IFFTAlgo_RSARNDO : BaseSigmaStudioControl
    {
        private readonly Minimized ViewModel = new Minimized();

        public IFFTAlgo_RSARNDO()
        {
            ViewModel.ViewModel.PropertyChanged += viewModelInteractionEventHandler;
        }

        public override object GetView(string theme)
        {
            return ViewModel;
        }

        public override string Name => "IFFTAlgo_RSARNDO";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detached so the NVar writes below, which come from the host, do not loop back
            // through NotifyPropertyChanged.
            ViewModel.ViewModel.PropertyChanged -= viewModelInteractionEventHandler;

            foreach (var p in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
            {

                if (p.Name == "N")
                {
                    ViewModel.ViewModel.NVar = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                }

            }

            // Runs after the updated list, so when both lists carry N the value from NewProperties
            // is the one kept.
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
            // Every property change, whatever its name, is answered with an update of N carrying
            // NVar. SingleOrDefault throws if more than one N property exists.
            var pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == "N");

            if (pluginProperty != null)
            {
                var correspondingPluginProperty = new TypeDefinitions.Plugins.PluginProperty
                {
                    Name = pluginProperty.Name,
                    Value = ViewModel.ViewModel.NVar,
                    OwnerUid = Uid,
                    PropertyUsage = pluginProperty.PropertyUsage
                };

                var tmpArgs = new PluginPropertyChangedEventArgs();
                tmpArgs.UpdatedProperties.Add(correspondingPluginProperty);

                NotifyPropertyChanged(tmpArgs);
            }
        }
    }
}
