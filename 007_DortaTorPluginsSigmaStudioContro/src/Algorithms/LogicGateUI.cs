using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Implementation of the Logic Gate control
    /// </summary>
    public sealed class LogicGateUI : DortaTor.TypeDefinitions.Controls.BaseSigmaStudioControl
    {
        /// <summary>
        /// The panel and its view model live as long as this block; GetView always hands back this
        /// same instance.
        /// </summary>
        private LogicGateInternals.Minimized _uiCheckBox;
        private String _uid;

        public LogicGateUI()
        {
            _uiCheckBox = new LogicGateInternals.Minimized();
            _uiCheckBox.ViewModel.PropertyChanged += ChildOnPropertyChanged;
        }

        #region Public Properties

        public override string Uid { get => _uid; set => _uid = value; }

        /// <summary>
        /// Returns an implementation of the UI element that connects this control to the rest
        /// of the SigmaStudio infrastructure
        /// </summary>
        /// <param name="theme"></param>
        /// <returns></returns>
        public override object GetView(string theme)
        {
            return _uiCheckBox;
        }
       
        /// <summary>
        /// Name of this SigmaStudio control.  This name will appear in the drop down menu
        /// in the main interface window
        /// </summary>
        public override string Name { get => "Logic_Gate"; }
        public override Version VersionNumber { get => new Version(1, 0, 0, 0); }

        #endregion

        #region Public Methods

        public override void Configure(object sender, TypeDefinitions.Events.PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Loading settings into the view model raises PropertyChanged; detaching first keeps
            // those loads from being echoed back to the host as edits.
            _uiCheckBox.ViewModel.PropertyChanged -= ChildOnPropertyChanged;

            // The entries of this block are loaded when any entry belongs to it; entries owned by
            // other blocks in the same batch do not pass through LoadProperty.
            if (args.NewProperties.Any(t => (t.OwnerUid == Uid)))
            {
                foreach (var newProperty in args.NewProperties.Where(t => (t.OwnerUid == Uid)))
                {
                    LoadProperty(newProperty);
                }
            }

            if (args.UpdatedProperties.Any(t => (t.OwnerUid == Uid)))
            {
                foreach (var updatedProperty in args.UpdatedProperties.Where(t => (t.OwnerUid == Uid)))
                {
                    LoadProperty(updatedProperty);
                }
            }
            _uiCheckBox.ViewModel.PropertyChanged += ChildOnPropertyChanged;
        }

        void LoadProperty(TypeDefinitions.Plugins.PluginProperty p)
        {
            if (p.Name == "stateValue")
            {
                // The image is chosen before StateValue is set, so the picture already matches
                // when the value change is raised.
                _uiCheckBox.ViewModel.UpdateImageToDisplay(Convert.ToInt32(p.Value));
                 _uiCheckBox.ViewModel.StateValue = Convert.ToInt32(p.Value);
            }
        }

        void ChildOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            TypeDefinitions.Events.PluginPropertyChangedEventArgs pp = new TypeDefinitions.Events.PluginPropertyChangedEventArgs();
            // Only stateValue edits fill the event; any other property change still reports an
            // event with no updated properties.
            if (e.PropertyName == "stateValue")
            {
                // Assumes the host has already stored a stateValue entry; SingleOrDefault gives
                // null when it is absent and throws when there are two.
                var samplerate = _pluginProperties.SingleOrDefault(t => t.Name == "stateValue");
                samplerate.Value = _uiCheckBox.ViewModel.StateValue;

                
                pp.UpdatedProperties.Add(new TypeDefinitions.Plugins.PluginProperty() { Name = "stateValue", Value = Convert.ToInt32(_uiCheckBox.ViewModel.StateValue), OwnerUid = Uid, PropertyUsage = TypeDefinitions.Plugins.EPropertyUsage.None });
            }
            NotifyPropertyChanged(pp);
        }

        #endregion // Public Methods
    }
}
