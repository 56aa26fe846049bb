/*
 * A plugin control for a "Max" block that wraps a channel control and mirrors its channel count
 * with the host in both directions. A change made in the view model becomes an updated
 * PluginProperty owned by this Uid. Host properties for this Uid set NumChannels with the change
 * handler detached, so the value is not sent straight back.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.Logic.MinAndMax
{
    public sealed class MaxUI : BaseSigmaStudioControl
    {
        Minimized _dynamicControlChannel;
        public MaxUI()
        {
            _dynamicControlChannel = new Minimized();
            _dynamicControlChannel.ViewModel.PropertyChanged += _numChannelsChanged;
            _dynamicControlChannel.SetModuleName("Max");
            _dynamicControlChannel.SetChannelModifiable(true, 2u, 20u);
        }

        /// <summary>
        /// Every property change on the view model reaches the host. Only a name containing the
        /// channel-count constant adds a property; other names send empty args.
        /// </summary>
        private void _numChannelsChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            if (e.PropertyName.Contains(BLStaticConstants.strNumOfChannels))
            {
                pluginPropertyChangedEventArgs.UpdatedProperties.Add(new TypeDefinitions.Plugins.PluginProperty
                {
                    Name = BLStaticConstants.strNumOfChannels,
                    Value = _dynamicControlChannel.ViewModel.NumChannels,
                    OwnerUid = Uid
                });
            }
            NotifyPropertyChanged(pluginPropertyChangedEventArgs);
        }

        public override string Name => "Max";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // New properties are applied before updated ones, so an updated channel count
            // overrides a new one in the same call.
            if (args.NewProperties.Any(x => x.OwnerUid == Uid))
            {
                // Filtering by owner first leaves only the name test inside the loop. Contains
                // matches any name that includes the constant.
                foreach (var property in args.NewProperties.Where(x => x.OwnerUid == Uid))
                {
                    if (property.Name.Contains(BLStaticConstants.strNumOfChannels))
                    {
                        // Detaching stops the assignment below from raising _numChannelsChanged
                        // and reporting the host's value back to it. Convert.ToUInt32 throws on
                        // negative or non-numeric values.
                        _dynamicControlChannel.ViewModel.PropertyChanged -= _numChannelsChanged;
                        _dynamicControlChannel.ViewModel.NumChannels = Convert.ToUInt32(property.Value);
                        _dynamicControlChannel.ViewModel.PropertyChanged += _numChannelsChanged;
                    }
                }
            }
            if (args.UpdatedProperties.Any(x => x.OwnerUid == Uid))
            {
                foreach (var property in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
                {
                    if (property.Name.Contains(BLStaticConstants.strNumOfChannels))
                    {
                        _dynamicControlChannel.ViewModel.PropertyChanged -= _numChannelsChanged;
                        _dynamicControlChannel.ViewModel.NumChannels = Convert.ToUInt32(property.Value);
                        _dynamicControlChannel.ViewModel.PropertyChanged += _numChannelsChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Until the host assigns it, Uid is null. Properties with a null OwnerUid would then count
        /// as owned by this instance.
        /// </summary>
        public override string Uid { get; set; }

        /// <summary>
        /// The theme is ignored, and the same wrapped control is returned on every call.
        /// </summary>
        public override object GetView(string theme)
        {
            return _dynamicControlChannel;
        }
    }
}
