/*
 * Connects a single control splitter block with slew to its minimized control. Configure sends
 * each of this block's new and updated properties through ConfigureUI, which maps plugin names
 * onto view model fields while the change handler is detached. ViewModel_PropertyChanged does the
 * reverse mapping and reports user edits to the host. The Slew_Mindb, Slew_Maxdb and
 * Slew_Resolution plugin properties map to the view model's Gain_Min, Gain_Max and
 * Gain_Resolution.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    using DortaTor.Plugins.SigmaStudioControls.Algorithms.SingleControlSplitterSWSlewInternals;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;


    public sealed class SingleControlSplitterSWSlewUI : BaseSigmaStudioControl

    {

        /// <summary>
        /// The control GetView hands out for every theme.
        /// </summary>
        private Minimized singleControlSplitterSWMinimizedControl;
        public SingleControlSplitterSWSlewUI()
        {
            singleControlSplitterSWMinimizedControl = new Minimized();
            singleControlSplitterSWMinimizedControl.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Backing field for Uid. Both loops in Configure keep only properties whose OwnerUid
        /// equals it, and outgoing properties are tagged with it.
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

        public override object GetView(string theme)
        {
            return singleControlSplitterSWMinimizedControl;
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
                ConfigureUI(p);
            }
            // Updated properties are applied after new ones. For a Slew_Type of Custom,
            // CustomValPop runs after ConfigureUI has reattached the handler, so any view model
            // changes made during that call are reported to the host. Slew_Type itself has no case
            // in ConfigureUI.
            foreach (PluginProperty p in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
            {
                ConfigureUI(p);
                if (p.Name == "Slew_Type" && p.Value.ToString() == "Custom")
                {
                    singleControlSplitterSWMinimizedControl.CustomValPop();
                }
            }

        }

        private void ConfigureUI(PluginProperty p)
        {
            singleControlSplitterSWMinimizedControl.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            if (p.Name.Contains("Channel_Number"))
            {
                singleControlSplitterSWMinimizedControl.ViewModel.NumChannels = Convert.ToUInt32(p.Value);
            }
            else if (p.Name == "Gain_Value")
            {
                singleControlSplitterSWMinimizedControl.ViewModel.Gain_Value = Convert.ToDouble(p.Value);
            }
            else if (p.Name == "Slew_Mindb")
            {
                singleControlSplitterSWMinimizedControl.ViewModel.Gain_Min = Convert.ToDouble(p.Value);
            }
            else if (p.Name == "Slew_Maxdb")
            {
                singleControlSplitterSWMinimizedControl.ViewModel.Gain_Max = Convert.ToDouble(p.Value);
            }
            else if (p.Name == "Slew_Resolution")
            {
                singleControlSplitterSWMinimizedControl.ViewModel.Gain_Resolution = Convert.ToDouble(p.Value);
            }
            singleControlSplitterSWMinimizedControl.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Each view model field goes out under its plugin name, the reverse of ConfigureUI.
            // Unrecognised property names still send an empty change set.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            if (e.PropertyName == "NumChannels")
            {
                // Sent as plain Channel_Number, although incoming names only need to contain
                // Channel_Number to match.
                args.UpdatedProperties.Add(new PluginProperty { Name = "Channel_Number", Value = singleControlSplitterSWMinimizedControl.ViewModel.NumChannels, OwnerUid = Uid });
                
            }
            else if (e.PropertyName == "Gain_Value")
            {
               
                args.UpdatedProperties.Add(new PluginProperty { Name = "Gain_Value", Value = singleControlSplitterSWMinimizedControl.ViewModel.Gain_Value, OwnerUid = Uid });
               
            }
            else if (e.PropertyName == "Gain_Min")
            {
                
                args.UpdatedProperties.Add(new PluginProperty { Name = "Slew_Mindb", Value = singleControlSplitterSWMinimizedControl.ViewModel.Gain_Min, OwnerUid = Uid });
              
            }
            else if (e.PropertyName == "Gain_Max")
            {
               
                args.UpdatedProperties.Add(new PluginProperty { Name = "Slew_Maxdb", Value = singleControlSplitterSWMinimizedControl.ViewModel.Gain_Max, OwnerUid = Uid });
               
            }
            else if (e.PropertyName == "Gain_Resolution")
            {
                
                args.UpdatedProperties.Add(new PluginProperty { Name = "Slew_Resolution", Value = singleControlSplitterSWMinimizedControl.ViewModel.Gain_Resolution, OwnerUid = Uid });
           
            }
            else if (e.PropertyName == "CustomVal")
            {

                // CustomVal is reported to the host, but ConfigureUI has no case that reads it
                // back in.
                args.UpdatedProperties.Add(new PluginProperty { Name = "CustomVal", Value = singleControlSplitterSWMinimizedControl.ViewModel.CustomVal, OwnerUid = Uid });
               
            }

            NotifyPropertyChanged(args);
        }




    }

}
