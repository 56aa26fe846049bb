/*
 * Presents a minimized status module and keeps its channel count in step with the host's plugin
 * properties. Configure picks out this instance's properties (matched by OwnerUid) whose name
 * starts with "channels" and writes the value into the view model's NumChannels.
 * ViewModelPropertyChanged sends the count back as an updated "channels" property. That handler is
 * attached only after Configure has applied such a property, so view-model changes made before
 * then are not reported.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.MasterControlPortStatus
{
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Media;
    using System.Windows.Shapes;

    public sealed class MasterControlPortStatusUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Minimized view returned by GetView for every theme; its ViewModel carries NumChannels in
        /// both directions.
        /// </summary>
        private Minimized m_view;
        private readonly Path m_viewImage;
        private string m_Uid;

        public MasterControlPortStatusUI()
        {
            this.m_view = new Minimized();
            this.m_view.SetModuleName("MP1 Status");
            // Vector geometry parsed once and handed to the view as its module image; the F1
            // prefix selects the Nonzero fill rule.
            this.m_viewImage = new Path
            {
                Data = Geometry.Parse("F1 M 48.0012,76.4286C 46.6643,76.4286 45.5195,76.9034 44.5666,77.8536C 43.6137,78.8031 43.1373,79.9472 43.1373,81.2852L 43.1373,100.5C 43.1373,101.838 43.6111,102.983 44.5587,103.934C 45.5071,104.886 46.6477,105.36 47.9806,105.36C 49.5044,105.36 50.78,104.798 51.8075,103.672C 52.8342,102.548 53.3477,101.217 53.3477,99.6823L 68.4011,99.6823L 68.4011,112.486C 68.4011,114.503 67.9115,116.415 66.9325,118.221C 65.9532,120.028 64.6168,121.461 62.9231,122.522C 61.2295,123.582 59.3734,124.112 57.3549,124.112L 38.6443,124.112C 36.6255,124.112 34.7695,123.582 33.0756,122.522C 31.3818,121.461 30.0455,120.028 29.0663,118.221C 28.0869,116.414 27.597,114.503 27.597,112.486L 27.597,87.5735C 27.597,85.5546 28.0869,83.6991 29.0663,82.0045C 30.0455,80.3103 31.3818,78.9739 33.0756,77.9952C 34.7695,77.0162 36.6255,76.5263 38.6443,76.5263L 57.3549,76.5263C 59.3734,76.5263 61.2295,77.0162 62.9231,77.9952C 64.6168,78.9739 65.9532,80.3103 66.9325,82.0045C 67.9115,83.6991 68.4011,85.5546 68.4011,87.5735L 68.4011,100.599L 53.3477,100.599L 53.3477,81.3251C 53.3477,80.24 52.8439,79.3255 51.8362,78.5815C 50.8289,77.8374 49.5841,77.4654 48.0012,77.4654L 48.0012,76.4286 Z M 80.691,126.093L 95.7444,126.093L 95.7444,149.696L 110.884,149.696L 110.884,76.5263L 125.261,76.5263L 125.261,89.2342L 125.836,89.3971C 126.456,87.5058 127.666,85.8352 129.468,84.3846C 131.269,82.9343 133.325,82.2068 135.634,82.2068L 139.006,82.2068C 140.525,82.2068 141.868,82.5879 143.035,83.3481C 144.201,84.1101 144.784,85.4755 144.784,87.4432C 144.784,88.0835 144.652,88.7445 144.387,89.4319C 144.122,90.1165 143.615,90.5707 142.866,90.7893L 127.424,95.3036C 125.42,95.8877 123.669,96.9759 122.168,98.5658C 120.665,100.156 119.915,102.43 119.915,105.387L 119.915,149.696L 95.7444,149.696L 95.7444,125.838L 80.691,125.838L 80.691,126.093 Z ")
            };
            this.m_view.SetImagePath(this.m_viewImage);
            // Lets the channel count be edited in the view; such edits reach the host only once
            // Configure has attached ViewModelPropertyChanged.
            this.m_view.SetChannelModifiable(true, 2, 15);
        }

        public override string Name =>
            "MP1";

        public override Version VersionNumber =>
            new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // New and updated properties are handled identically, and filtering on OwnerUid
            // ignores properties that belong to other plugin instances in the same event.
            if (args.NewProperties.Any<PluginProperty>(x => x.OwnerUid == this.Uid))
            {
                foreach (PluginProperty purseData in args.NewProperties.Where(x => x.OwnerUid == this.Uid))
                {
                    // Prefix match ignoring case, so both "Channels" and "channelsCount" set the
                    // count.
                    if (purseData.Name.StartsWith("channels", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Detaching around the assignment keeps the host's own value from being
                        // echoed back as an update. Removing before adding leaves a single
                        // subscription however often Configure runs.
                        this.m_view.ViewModel.PropertyChanged -= new PropertyChangedEventHandler(this.ViewModelPropertyChanged);
                        // Uses invariant culture, so "8" or 8 both give 8u and null gives 0.
                        // Negative or non-numeric text throws, and the handler then stays
                        // detached.
                        this.m_view.ViewModel.NumChannels = Convert.ToUInt32(purseData.Value, CultureInfo.InvariantCulture);
                        this.m_view.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.ViewModelPropertyChanged);
                    }
                }
            }
            if (args.UpdatedProperties.Any<PluginProperty>(x => x.OwnerUid == this.Uid))
            {
                foreach (PluginProperty purseData in args.UpdatedProperties.Where(x => x.OwnerUid == this.Uid))
                {
                    if (purseData.Name.StartsWith("channels", StringComparison.InvariantCultureIgnoreCase))
                    {
                        this.m_view.ViewModel.PropertyChanged -= new PropertyChangedEventHandler(this.ViewModelPropertyChanged);
                        this.m_view.ViewModel.NumChannels = Convert.ToUInt32(purseData.Value, CultureInfo.InvariantCulture);
                        this.m_view.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.ViewModelPropertyChanged);
                    }
                }
            }
        }

        public override object GetView(string theme) =>
            this.m_view;

        public override string Uid
        {
            get
            {
                return this.m_Uid;
            }
            set
            {
                this.m_Uid = value;
            }
        }

        /// <summary>
        /// Fires for any view-model property, not only NumChannels. Each time it reports the
        /// current NumChannels as a "channels" property owned by this instance with Samelevel
        /// direction, which Configure's prefix match reads back.
        /// </summary>
        private void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            MinimizedViewModel viewModel = sender as MinimizedViewModel;
            PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
            eventArgs.UpdatedProperties.Add(new PluginProperty
            {
                Name = "channels",
                Value = viewModel.NumChannels,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            base.NotifyPropertyChanged(eventArgs);
        }
    }
}
