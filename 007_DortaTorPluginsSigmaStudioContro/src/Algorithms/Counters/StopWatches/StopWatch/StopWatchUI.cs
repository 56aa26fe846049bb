/*
 * Plugin entry for a stopwatch that keeps its Reset flag in step with the host in both directions.
 * Reset changes in the view model are reported to the host as a plugin property tagged with this
 * control's Uid. When the host sends a configuration, properties owned by this Uid whose names
 * contain "Reset" are written back into the view model.
 */
using System;
using System.Linq;
using System.ComponentModel;

using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;

using DortaTor.Plugins.SigmaStudioControls.Resources;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.StopWatchInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Counters.StopWatches.StopWatch
{
    public sealed class StopWatchUI : BaseSigmaStudioControl
    {
        private string _uid;
        private Minimized minimized;
        public StopWatchUI()
        {
            minimized = new Minimized();
            minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var args = new PluginPropertyChangedEventArgs();
            // Any view-model change triggers a notification to the host. Only a Reset change adds
            // a property, so other changes send empty updates. Undo is switched off, so reset
            // presses are not recorded as undoable edits.
            if (e.PropertyName == "Reset")
                args.UpdatedProperties.Add(new DortaTor.TypeDefinitions.Plugins.PluginProperty() { Name = "Reset", Value = minimized.ViewModel.Reset, OwnerUid = this.Uid });            
            args.IsUndoRequired = false;
            NotifyPropertyChanged(args);
        }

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
            return minimized; ;
        }

        public override string Name
        {
            get
            { return "Stop Watch"; }
        }

        public override Version VersionNumber
        {
            get
            { return new Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Only properties whose OwnerUid matches this control's Uid are applied. A name match
            // uses Contains, so any name containing "Reset" counts. The value is converted with
            // Convert.ToBoolean, which throws on strings other than "True" or "False".
            foreach (var item in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                if (item.Name.Contains("Reset"))
                {
                    minimized.ViewModel.Reset = Convert.ToBoolean(item.Value);
                }
            }
        }
    }
}
