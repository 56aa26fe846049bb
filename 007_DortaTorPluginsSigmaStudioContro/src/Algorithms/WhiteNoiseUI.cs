/*
 * Links a white noise generator block's view to the plugin property system in both directions.
 * Configure writes any owned property whose name contains "WhiteNoiseGeneratorEnabled" into the
 * view model's WhiteNoise_Enabled. ViewModel_PropertyChanged reports changes made in the view back
 * to the host as an updated property. The handler is removed around each host-driven write so the
 * value is not echoed back. It is attached in the constructor, so view changes are forwarded from
 * the moment the control exists.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.WhiteNoise.WhiteNoiseInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class WhiteNoiseUI : BaseSigmaStudioControl
    {
        private Minimized minimized;
        public WhiteNoiseUI()
        {
            minimized = new Minimized();
            minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Backing field for the Uid override; Configure and the outgoing notification both use it
        /// as the owner id, so it must be set before properties arrive.
        /// </summary>
        string uid;
        public override string Uid
        {
            get
            {
                return uid;
            }

            set
            {
                uid = value;
            }
        }


        public override object GetView(string theme)
        {
            return minimized;
        }
        public override string Name
        {
            get { return @"White Noise"; }
        }
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        #region Plugin Property Accessor
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var newProperty in args.NewProperties.Where(p => p.OwnerUid == Uid))
                {

                    // Substring match: any owned property whose name contains
                    // "WhiteNoiseGeneratorEnabled" sets the flag; Convert.ToBoolean turns a null
                    // value into false and throws on text other than True or False.
                    if (newProperty.Name.Contains(@"WhiteNoiseGeneratorEnabled"))
                    {
                        minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        minimized.ViewModel.WhiteNoise_Enabled = Convert.ToBoolean(newProperty.Value);
                        minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                }
            }

            // Host updates follow the same steps as the initial load, with the handler off during
            // the write.
            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var updatedProperty in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
                {
                    if (updatedProperty.Name.Contains(@"WhiteNoiseGeneratorEnabled"))
                    {
                        //Detach event manually and manually set new values.
                        minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        minimized.ViewModel.WhiteNoise_Enabled = Convert.ToBoolean(updatedProperty.Value);
                        minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }

                }

            }
        }

        /// <summary>
        /// Only a change whose name contains "WhiteNoiseGeneratorEnabled" adds a property to the
        /// args; any other change still raises a notification whose UpdatedProperties list is
        /// empty.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var args = new PluginPropertyChangedEventArgs();
            if (e.PropertyName.Contains(@"WhiteNoiseGeneratorEnabled"))
            {
                args.UpdatedProperties.Add(
                new PluginProperty()
                {
                    Name = @"WhiteNoiseGeneratorEnabled",
                    Value = minimized.ViewModel.WhiteNoise_Enabled,
                    OwnerUid = Uid,
                }
                );
            }
            NotifyPropertyChanged(args);
        }
        #endregion
    }
}
