/*
 * Wraps a minimized Demux_Mono control so the host's plugin properties and the control's view
 * model stay in step. Configure copies this block's channel count and slew settings into the view
 * model while the change handler is detached. ViewModel_PropertyChanged reports user edits of the
 * channel count or custom slew back to the host as user-setting properties. The handler is
 * attached in the constructor and again at the end of Configure, so values the host pushes in are
 * not echoed back to it.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    using DortaTor.Plugins.SigmaStudioControls.Algorithms.DemuxStereoInternals;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;


    public sealed class DemuxMonoUI : BaseSigmaStudioControl

    {

        private Minimized demuxMinimizedControl;
        public DemuxMonoUI()
        {
            demuxMinimizedControl = new Minimized();
            // Subscribing here means user edits are reported as soon as the control exists, even
            // before Configure runs for the first time.
            demuxMinimizedControl.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            demuxMinimizedControl.SetModuleName("Demux_Mono");
            demuxMinimizedControl.SetImageSource("DemuxMono.png");
            demuxMinimizedControl.SetChannelModifiable(true,2,16);
        }

        /// <summary>
        /// Backing field for the Uid override. Configure applies and outgoing properties are tagged
        /// by this value, so while it is null only properties whose OwnerUid is also null match.
        /// </summary>
        private string _uid;
        public override string Uid
        {
            get
            {
                return _uid;
            }
            set
            {
                _uid = value;
            }
        }


        /// <summary>
        /// The theme argument is ignored; the same control instance built in the constructor is
        /// returned on every call.
        /// </summary>
        public override object GetView(string theme)
        {
            return demuxMinimizedControl;
        }

        public override string Name
        {
            get
            {
                return metadata.Name;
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
            // Detaching first keeps the view model assignments below from firing
            // ViewModel_PropertyChanged and sending the same values straight back to the host.
            demuxMinimizedControl.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            base.Configure(sender, args);
           
             // Only this block's properties are read. Any name containing Channel_Number sets the
             // channel count; Convert.ToUInt32 turns a null value into 0 and throws on a negative
             // or non-numeric one. Slew_Max is written only when it differs from the current
             // CustomSlew.
             foreach (PluginProperty p in args.NewProperties.Where(x => x.OwnerUid == Uid))
            {

                if (p.Name.Contains("Channel_Number"))
                {
                    demuxMinimizedControl.ViewModel.NumChannels= Convert.ToUInt32(p.Value);
                }
                else if (p.Name == "Slew_Max" && demuxMinimizedControl.ViewModel.CustomSlew!= Convert.ToDouble(p.Value))
                {
                    demuxMinimizedControl.ViewModel.CustomSlew = Convert.ToDouble(p.Value);
                }

            }
            // Updated properties use the same channel rule, but their second key is Slew_Type,
            // which is compared and copied in its string form, so a null value throws at ToString.
            foreach (PluginProperty p in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
            {
                if (p.Name.Contains("Channel_Number"))
                {
                    demuxMinimizedControl.ViewModel.NumChannels = Convert.ToUInt32(p.Value);
                }
                else if (p.Name == "Slew_Type" && demuxMinimizedControl.ViewModel.SlewType != p.Value.ToString())
                {
                    demuxMinimizedControl.ViewModel.SlewType =p.Value.ToString();
                }
            }

            // Reattaching restores reporting of user edits now that the host's values are in
            // place.
            demuxMinimizedControl.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            // NumChannels goes out as Channel_Number and CustomSlew as Slew_Max, both marked as
            // user settings. For any other property name the args are still sent, with no updated
            // properties.
            if (e.PropertyName== "NumChannels")
            {
                args.UpdatedProperties.Add(new PluginProperty { Name = "Channel_Number", Value = demuxMinimizedControl.ViewModel.NumChannels, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });

            }
            else if (e.PropertyName == "CustomSlew")
            {
                args.UpdatedProperties.Add(new PluginProperty { Name = "Slew_Max", Value = demuxMinimizedControl.ViewModel.CustomSlew, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });

            }
            NotifyPropertyChanged(args);
        }
    }
}
