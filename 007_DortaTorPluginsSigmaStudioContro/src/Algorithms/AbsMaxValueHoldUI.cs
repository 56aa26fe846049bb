/*
 * Wraps a Minimized view labelled "Abs Max Value Hold" as a host plugin and keeps its channel
 * count in step with the host through a property named "_D_". Configure applies incoming "_D_"
 * values to the view model's NumChannels while the change handler is detached.
 * ViewModel_PropertyChanged sends view model changes back through NotifyPropertyChanged, stamped
 * with this block's Uid.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
using DortaTor.Plugins.SigmaStudioControls.Resources;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class AbsMaxValueHoldUI : BaseSigmaStudioControl
    {
        private Minimized v_control;
        /// <summary>
        /// Backing store for Uid; Configure and the change handler match OwnerUid against it, so it
        /// must be set before Configure for host properties to be recognised as this block's.
        /// </summary>
        private string v_uid;

        public AbsMaxValueHoldUI()
        {
            v_control = new Minimized();
            v_control.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            v_control.SetModuleName("Abs Max Value Hold");
            v_control.SetModuleIconName("ABSMAXHOLD");
        }

        public override string Uid { get => v_uid; set => v_uid = value; }

        public override object GetView(string theme)
        {
            return v_control;
        }

        public override string Name
        {
            get { return "Abs Max Value Hold"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles the arguments first; the steps below only pick out this
            // block's channel count.
            base.Configure(sender, args);
            // The loop runs only when at least one new property belongs to this block, and then
            // only the "_D_" properties owned by this block are applied.
            if (args.NewProperties.Any(property => property.OwnerUid == Uid))
            {
                foreach (PluginProperty newProperty in args.NewProperties)
                {
                    if (newProperty.Name.Contains("_D_") && newProperty.OwnerUid == Uid)
                    {
                        // Detaching the handler while NumChannels is assigned keeps a value that
                        // just came from the host from being reported straight back to it as a
                        // change.
                        v_control.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        // Convert.ToUInt32 accepts numbers or numeric strings and throws on a
                        // negative or non-numeric value; if two "_D_" properties arrive, say 2
                        // then 4, NumChannels ends at 4.
                        v_control.ViewModel.NumChannels = Convert.ToUInt32(newProperty.Value);
                        v_control.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                }
            }
            // Updated properties are handled after new ones, so within one call an updated "_D_"
            // value overrides a new one.
            if (args.UpdatedProperties.Any(property => property.OwnerUid == Uid))
            {
                foreach (PluginProperty updatedProperty in args.UpdatedProperties)
                {
                    if (updatedProperty.Name.Contains("_D_") && updatedProperty.OwnerUid == Uid)
                    {
                        v_control.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        v_control.ViewModel.NumChannels = Convert.ToUInt32(updatedProperty.Value);
                        v_control.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards a NumChannels change of the view model as the "_D_" channel count; other
        /// changes still raise an empty notification.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var eventArgs = new PluginPropertyChangedEventArgs();
            // Contains matches any name that includes "NumChannels", so the channel count is read
            // back from the view model rather than taken from the event.
            if (e.PropertyName.Contains("NumChannels"))
            {
                eventArgs.UpdatedProperties.Add(new PluginProperty
                    {Name = "_D_", Value = v_control.ViewModel.NumChannels, OwnerUid = Uid});
            }
            NotifyPropertyChanged(eventArgs);
        }
    }
}
