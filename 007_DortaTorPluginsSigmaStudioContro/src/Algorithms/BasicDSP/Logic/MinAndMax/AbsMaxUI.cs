/*
 * A plugin control for an "Abs Max" block that wraps a channel control and keeps its channel count
 * in step with the host. Changes made in the control reach the host through _numChannelsChanged.
 * Values from the host arrive through Configure and are written to the view model. During that
 * write the handler is detached, so the host's own value is not sent back to it.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.Logic.MinAndMax
{
    public sealed class AbsMaxUI : BaseSigmaStudioControl
    {
        private Minimized _dynamicControlChannel;
        private string _uid;

        public AbsMaxUI()
        {
            _dynamicControlChannel = new Minimized();
            _dynamicControlChannel.ViewModel.PropertyChanged += _numChannelsChanged;
            _dynamicControlChannel.SetModuleName("Abs Max");
            _dynamicControlChannel.SetModuleIconName("img_absMax");
            _dynamicControlChannel.SetChannelModifiable(true, 2u, 20u);
        }
        /// <summary>
        /// Uid decides which host properties belong to this instance.
        /// </summary>
        public override string Uid { get => _uid; set => _uid = value; }

        public override object GetView(string theme)
        {
            // The theme is ignored, and the same control instance is returned on every call.
            return _dynamicControlChannel;
        }

        public override string Name => "Abs Max";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // New properties are applied before updated ones. If both carry a channel count, the
            // updated value wins because it is written last.
            if (args.NewProperties.Any(x => x.OwnerUid == Uid))
            {
                foreach (var property in args.NewProperties)
                {
                    // The name test uses Contains, so any property whose name includes the
                    // constant matches. Convert.ToUInt32 throws on negative, non-numeric or
                    // overflowing values.
                    if (property.OwnerUid == Uid && property.Name.Contains(BLStaticConstants.strNumOfChannels))
                    {
                        // The handler is detached around the assignment so that setting
                        // NumChannels does not fire _numChannelsChanged and echo the value back to
                        // the host.
                        _dynamicControlChannel.ViewModel.PropertyChanged -= _numChannelsChanged;
                        _dynamicControlChannel.ViewModel.NumChannels = Convert.ToUInt32(property.Value);
                        _dynamicControlChannel.ViewModel.PropertyChanged += _numChannelsChanged;
                    }
                }
            }
            if (args.UpdatedProperties.Any(x => x.OwnerUid == Uid))
            {
                foreach (var property in args.UpdatedProperties)
                {
                    if (property.OwnerUid == Uid && property.Name.Contains(BLStaticConstants.strNumOfChannels))
                    {
                        _dynamicControlChannel.ViewModel.PropertyChanged -= _numChannelsChanged;
                        _dynamicControlChannel.ViewModel.NumChannels = Convert.ToUInt32(property.Value);
                        _dynamicControlChannel.ViewModel.PropertyChanged += _numChannelsChanged;
                    }
                }
            }
        }

        private void _numChannelsChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            // For any other property name the args stay empty, yet they are still sent to the
            // host.
            if (e.PropertyName.Contains(BLStaticConstants.strNumOfChannels))
            {
                pluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = BLStaticConstants.strNumOfChannels,
                    Value = _dynamicControlChannel.ViewModel.NumChannels,
                    OwnerUid = Uid
                });
            }
            NotifyPropertyChanged(pluginPropertyChangedEventArgs);
        }
    }
}
