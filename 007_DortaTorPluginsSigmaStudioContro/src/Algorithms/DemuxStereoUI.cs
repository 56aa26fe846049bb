/*
 * Connects a stereo demux block's plugin properties with its minimized view. The constructor names
 * the view, sets its image and channel settings, and subscribes to view-model changes; GetView
 * returns that view. Configure applies properties owned by this block's Uid with the listener
 * detached. It reads ChannelCount and CustomSlew from new properties, and ChannelCount and Slew
 * from updated ones. HandleViewModelChanges turns view-model changes into UpdatedProperties sent
 * with NotifyPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class DemuxStereoUI : BaseSigmaStudioControl
    {
        Algorithms.DemuxStereoInternals.Minimized _minimizedView;

        #region Contructors

        public DemuxStereoUI()
        {
            _minimizedView = new Algorithms.DemuxStereoInternals.Minimized();
            _minimizedView.ViewModel.PropertyChanged += HandleViewModelChanges;
            _minimizedView.SetModuleName("Demux Stereo");
            _minimizedView.SetImageSource("DemuxStereo48x48.png");

            _minimizedView.SetChannelModifiable(true, 2U, 16U);
        }
        #endregion
        #region SigmaStudioControl Overrides

        #region Overrides of BaseSigmaStudioControlView

        /// <summary>
        /// To be implemented by the derived types. This method is called by SigmaStudio
        /// when the the SigmaStudio needs to display the UI
        /// </summary>
        /// <param name="theme"></param>
        /// <returns>View to be rendered by SigmaStudio</returns>
        public override object GetView(string theme)
        {
            return _minimizedView;
        }
        #endregion

        #region Overrides of BaseSigmaStudioControlUI

        public override string Name
        {
            get
            {
                return "Demux Stereo";
            }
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
            // The listener is detached before base.Configure and reattached only after both loops.
            // No view-model change made during configuration is reported back to the host.
            _minimizedView.ViewModel.PropertyChanged -= HandleViewModelChanges;

            base.Configure(sender, args);

            foreach (var newProperty in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                // ChannelCount is matched as a substring, while CustomSlew must match exactly.
                if (newProperty.Name.Contains("ChannelCount"))
                {
                    _minimizedView.ViewModel.NumChannels = Convert.ToUInt32(newProperty.Value);
                }
                else if (newProperty.Name == "CustomSlew")
                {
                    // The value is written only when it differs, using exact double equality. For
                    // example, a stored 0.5 and an incoming 0.5 compare equal, and nothing is set.
                    if ((_minimizedView.ViewModel.CustomSlew != Convert.ToDouble(newProperty.Value)))
                    {
                        _minimizedView.ViewModel.CustomSlew = Convert.ToDouble(newProperty.Value);
                    }
                }
            }

            foreach (var updatedProperty in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                if (updatedProperty.Name.Contains("ChannelCount"))
                {
                    _minimizedView.ViewModel.NumChannels = Convert.ToUInt32(updatedProperty.Value);
                }
                else if (updatedProperty.Name == "Slew")
                {
                    if ((_minimizedView.ViewModel.SlewType != updatedProperty.Value.ToString()))
                    {
                        _minimizedView.ViewModel.SlewType = updatedProperty.Value.ToString();
                    }
                }
            }

            _minimizedView.ViewModel.PropertyChanged += HandleViewModelChanges;
        }

        #endregion

        #endregion

        private void HandleViewModelChanges(Object o, PropertyChangedEventArgs pargs)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            // A ChannelCount or CustomSlew change produces one updated property. Any other
            // property name leaves the args empty, but NotifyPropertyChanged is still called.
            if (pargs.PropertyName == "ChannelCount")
            {
                args.UpdatedProperties.Add(new PluginProperty() { Name = "ChannelCount", Value = _minimizedView.ViewModel.NumChannels, OwnerUid = Uid });
            }
            else if (pargs.PropertyName == "CustomSlew")
            {
                // Only CustomSlew is sent with PropertyUsage set to UserSetting; ChannelCount is
                // sent without it.
                args.UpdatedProperties.Add(new PluginProperty() { Name = "CustomSlew", Value = _minimizedView.ViewModel.CustomSlew, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            }

            NotifyPropertyChanged(args);
        }
    }
}
