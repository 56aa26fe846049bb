/*
 * Wraps a Minimized view labelled "Min Value Hold", with its channel count set as modifiable, and
 * syncs that count with the host as a "_D_" property. Configure filters host properties by this
 * block's Uid and writes each "_D_" value into NumChannels while the change handler is detached.
 * The handler reports changes back, so host-applied values are not echoed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class MinValueHoldUI : BaseSigmaStudioControl
    {
        private Minimized v_control;
        /// <summary>
        /// Backing store for Uid; OwnerUid comparisons in Configure and the handler depend on it
        /// being assigned before any properties arrive.
        /// </summary>
        private string v_uid;

        public MinValueHoldUI()
        {
            v_control = new Minimized();
            v_control.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            v_control.SetModuleName("Min Value Hold");
            v_control.SetChannelModifiable(true, 1, 20);
        }

        public override string Uid { get => v_uid; set => v_uid = value; }

        public override object GetView(string theme)
        {
            return v_control;
        }

        public override string Name
        {
            get { return "Min Value Hold"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs first; the rest only applies this block's "_D_" channel count.
            base.Configure(sender, args);
            // Entered only if some new property belongs to this block; inside, every "_D_"
            // property of this block is applied.
            if (args.NewProperties.Any(property => property.OwnerUid == Uid))
            {
                // The Where filter makes the Any guard above redundant for correctness; when
                // nothing belongs to this block, the loop simply has no items.
                foreach (PluginProperty newProperty in args.NewProperties.Where(property => property.OwnerUid == Uid))
                {
                    if (newProperty.Name.Contains("_D_"))
                    {
                        // Unhooking the handler during the assignment stops the host's own value
                        // from coming back to it as an update.
                        v_control.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        // Convert.ToUInt32 throws for negative or non-numeric values; when a batch
                        // holds "_D_" twice, say 3 and 5, the count ends at 5.
                        v_control.ViewModel.NumChannels = Convert.ToUInt32(newProperty.Value);
                        v_control.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                }
            }
            if (args.UpdatedProperties.Any(property => property.OwnerUid == Uid))
            {
                // Handled after new properties, so an update in the same call overrides a new
                // value.
                foreach (PluginProperty updatedProperty in args.UpdatedProperties.Where(property => property.OwnerUid == Uid))
                {
                    if (updatedProperty.Name.Contains("_D_"))
                    {
                        v_control.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        v_control.ViewModel.NumChannels = Convert.ToUInt32(updatedProperty.Value);
                        v_control.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Sends the channel count to the host as "_D_" when NumChannels changes; otherwise sends
        /// an empty update.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var eventArgs = new PluginPropertyChangedEventArgs();
            // Matches any property name containing "NumChannels"; the value sent is read back from
            // the view model at notification time.
            if (e.PropertyName.Contains("NumChannels"))
            {
                eventArgs.UpdatedProperties.Add(new PluginProperty
                    {Name = "_D_", Value = v_control.ViewModel.NumChannels, OwnerUid = Uid});
            }
            NotifyPropertyChanged(eventArgs);
        }
    }
}
