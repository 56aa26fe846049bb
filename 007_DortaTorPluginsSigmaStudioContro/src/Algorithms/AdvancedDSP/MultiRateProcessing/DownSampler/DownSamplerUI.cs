using DortaTor.Plugins.SigmaStudioControls.Algorithms.DownSamplerInternals;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.MultiRateProcessing.DownSampler
{
    public sealed class DownSamplerUI : TypeDefinitions.Controls.BaseSigmaStudioControl
    {
        #region Constructors
        /// <summary>
        /// Unlike the FFT blocks, this constructor sets no module name or icon.
        /// </summary>
        public DownSamplerUI()
        {
            _mini = new Minimized();
        }
        #endregion

        #region Properties
        private Minimized _mini;
        private string _uid;
        /// <summary>
        /// This the Identification Number that you need to send back to SigmaStudio at the end of your
        /// GetSchematicUI as part of the one of the properties. With that Identification Number SigmaStudio
        /// will know who needs the update when all the process is restarted.
        /// </summary>
        public override string Uid { get => this._uid; set { this._uid = value; } }
        /// <summary>
        /// This method provides access to the view for this component.
        /// This method is called once when the component is create by SigmaStudio
        /// </summary>
        /// <param name="theme">Be careful, this can be null!</param>
        /// <returns></returns>
        public override object GetView(string theme)
        {
            return _mini;
        }
        /// <summary>
        /// This provides the name of the Multirate Control
        /// </summary>
        public override string Name { get { return "Down Sampler"; } }
        /// <summary>
        /// This provides the version number of this control is
        /// </summary>
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }
        #endregion

        #region Overrides
        /// <summary>
        /// If you override this method, you need to make a call to the base class BaseSigmaStudioControl.Configure with the parameters
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base call must come first, as the override contract above requires.
            base.Configure(sender, args);
            // New and updated properties go through the same handler, so either list can set
            // Factor and AntiAlias.
            foreach (PluginProperty pluginProperty in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                UpdateProperty(pluginProperty);
            }
            foreach (PluginProperty pluginProperty in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                UpdateProperty(pluginProperty);
            }
        }

        private void UpdateProperty(PluginProperty p)
        {
            // Detaching before writing stops the view model's change events from echoing host
            // values back to the host as edits; reattaching afterwards also keeps a single
            // subscription however many times this runs.
            _mini.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            // The checks use Contains, so any property whose name includes "Factor" or "AntiAlias"
            // is applied; a name containing both sets both values.
            if (p.Name.Contains("Factor"))
            {
                // Convert.ToInt32 throws if the value cannot be converted; a null value becomes 0.
                _mini.ViewModel.Factor = Convert.ToInt32(p.Value);
            }
            if (p.Name.Contains("AntiAlias"))
            {
                _mini.ViewModel.AntiAlias = Convert.ToBoolean(p.Value);
            }
            _mini.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // The incoming event name for the anti-alias choice is "AntiAliasFilter", but the
            // outgoing property is named "AntiAlias" to match what UpdateProperty reads.
            if (e.PropertyName == "Factor")
            {
                args.UpdatedProperties.Add(new PluginProperty { Name = "Factor", Value = _mini.ViewModel.Factor, OwnerUid = this.Uid });
            }
            if (e.PropertyName == "AntiAliasFilter")
            {
                args.UpdatedProperties.Add(new PluginProperty { Name = "AntiAlias", Value = _mini.ViewModel.AntiAlias, OwnerUid = this.Uid });
            }
            // This is called even when neither name matched, in which case the args carry an empty
            // update list.
            this.NotifyPropertyChanged(args);
        }
        #endregion
    }
}
