/*
 * Keeps the NVar value of the view model in step with the host's N property. Configure writes N
 * into NVar, first from updated and then from new properties owned by this control. It does this
 * with the change handler unhooked, so those writes are not echoed back. After that, every
 * view-model change is reported to the host as an update of N.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.FFTInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP
{
    public sealed class FFTUI : BaseSigmaStudioControl
    {
        private readonly Minimized ViewModel = new Minimized();

        public FFTUI()
        {
            ViewModel.ViewModel.PropertyChanged += viewModelInteractionEventHandler;
        }

        public override object GetView(string theme)
        {
            return ViewModel;
        }

        public override string Name => "FFTUI";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Without this detach, setting NVar here would fire the handler and send N straight
            // back to the host.
            ViewModel.ViewModel.PropertyChanged -= viewModelInteractionEventHandler;

            // Convert.ToInt32 turns a null value into 0 and throws on text that is not an integer
            // in the current culture.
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
            // The lookup ignores which property changed: any PropertyChanged event sends the
            // current NVar under the name N. Nothing is sent if the control has no N property.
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
