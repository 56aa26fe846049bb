/*
 * Keeps the Exponent plugin property of a demux-with-slew block in step with its minimized
 * control's view model. Configure copies this block's Exponent values in while the change handler
 * is detached. ViewModel_PropertyChanged sends user edits of Exponent_Value back to the host.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    using DortaTor.Plugins.SigmaStudioControls.Algorithms.DemuxWithSlewInternals;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;


    public sealed class DemuxWithSlewUI : BaseSigmaStudioControl

    {

        private Minimized demuxMinimizedControl;
        public DemuxWithSlewUI()
        {
            demuxMinimizedControl = new Minimized();
            demuxMinimizedControl.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

     
        /// <summary>
        /// GetView ignores the theme and returns the one control built in the constructor.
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
            base.Configure(sender, args);
            foreach (PluginProperty p in args.NewProperties.Where(x => x.OwnerUid == Uid))
            {

                demuxMinimizedControl.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                if (p.Name.Contains("Exponent"))
                {
                    demuxMinimizedControl.ViewModel.Exponent_Value = Convert.ToDouble(p.Value);
                }

                demuxMinimizedControl.ViewModel.PropertyChanged += ViewModel_PropertyChanged;

            }
            // Updated properties go through the same steps after the new ones, so when both lists
            // carry an Exponent, the updated value is the one left in the view model.
            foreach (PluginProperty p in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
            {
                demuxMinimizedControl.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                if (p.Name.Contains("Exponent"))
                {
                    demuxMinimizedControl.ViewModel.Exponent_Value = Convert.ToDouble(p.Value);
                }
                demuxMinimizedControl.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            }

        }
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();


            // Only Exponent_Value is mapped, to Exponent, and no PropertyUsage is set. Any other
            // property name still sends an empty change set.
            if (e.PropertyName == "Exponent_Value")
            {
                args.UpdatedProperties.Add(new PluginProperty { Name = "Exponent", Value = demuxMinimizedControl.ViewModel.Exponent_Value, OwnerUid = Uid });

            }
            NotifyPropertyChanged(args);
        }
    }
}
