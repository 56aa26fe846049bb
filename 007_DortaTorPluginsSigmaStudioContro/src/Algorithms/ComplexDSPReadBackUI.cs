using DortaTor.Plugins.SigmaStudioControls.Algorithms.ComplexDSPReadBackInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Panel for the complex readback block: any view model property whose name matches a stored
    /// plugin property is copied back to the host by reflection.
    /// </summary>
    public sealed class ComplexDSPReadBackUI : BaseSigmaStudioControl
    {
        private Minimized _skin;
        private string _uid;
        public ComplexDSPReadBackUI()
        {
            _skin = new Minimized();
            _skin.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Returns the uid for the UI.
        /// </summary>
        public override string Uid { get => _uid; set => _uid = value; }

        /// <summary>
        /// Returns the View for UI.
        /// </summary>
        /// <param name="theme">name of theme.</param>
        /// <returns>Returns the User interface</returns>
        public override object GetView(string theme)
        {
            return _skin;
        }

        /// <summary>
        /// Name for the control UI
        /// </summary>
        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.SigmaStudioControls.Algorithms.ComplexDSPReadBackUI";
            }
        }
        /// <summary>
        /// Returns version of the control UI.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Configure the control UI as per the plugin properties.
        /// </summary>
        /// <param name="sender">An object that contains the event data.</param>
        /// <param name="args">An object that contains the event data.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detached during configuration so values pushed from the host are not reported back
            // as user edits.
            _skin.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            // Only the properties owned by this uid are applied, so the view model receives none
            // of another block's properties in the lists.
            foreach (PluginProperty pp in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                _skin.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pp.Name, pp.Value);
            }
            foreach (PluginProperty pp in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                _skin.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pp.Name, pp.Value);
            }
            _skin.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Configures the Plugin Properties from ui properties
        /// </summary>
        /// <param name="sender">An object that contains the event data.</param>
        /// <param name="args">An object that contains the event data.</param>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs eventArgs = null;
            PluginProperty pp = null;
            if (sender is MinimizedViewModel  vm)
            {
                // A view model property is reported only when a plugin property of the same name
                // exists; other view model notifications are ignored.
                pp = _pluginProperties.SingleOrDefault(t => t.Name == args.PropertyName);
                if (pp != null )
                {
                    // Reflection relies on the view model property having exactly the same name as
                    // the plugin property.
                    var propInfo = vm.GetType().GetProperty(args.PropertyName);
                    pp.Value = propInfo.GetValue(vm);
                    eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = pp.Name,
                        Value = pp.Value,
                        OwnerUid = pp.OwnerUid,
                        PropertyUsage = pp.PropertyUsage
                    });
                    // Changing the analysis mode is reported without adding an undo step.
                    if (pp.Name == "ComplexAnalysisModeSelectItem")
                    {
                        eventArgs.IsUndoRequired = false;
                    }
                    NotifyPropertyChanged(eventArgs);
                }
            }
        }
    }
}
