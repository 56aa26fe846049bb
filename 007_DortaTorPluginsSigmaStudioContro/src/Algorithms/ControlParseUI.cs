/*
 * Connects one plugin block to its Minimized view, so that stored plugin properties flow into the
 * view and edits made in the view flow back out as update events. Configure detaches the change
 * handler, then hands every entry owned by this block to the view model in two passes: all entries
 * first as properties, then as sub-properties. It then reattaches the handler.
 * ChildOnPropertyChanged maps a changed view value to one named entry in the inherited
 * _pluginProperties list, stores the value there and raises a one-entry update batch.
 */
using System;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.ControlParseInternals;
using DortaTor.TypeDefinitions.Plugins;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Implementation of the Control Parse control
    /// </summary>
    public sealed class ControlParseUI : DortaTor.TypeDefinitions.Controls.BaseSigmaStudioControl
    {

        /// <summary>
        /// Created once in the constructor and returned by every GetView call, so all callers share
        /// one view and one view model.
        /// </summary>
        private ControlParseInternals.Minimized _uiControlParse;
        private String _uid;

        public ControlParseUI()
        {
            _uiControlParse = new ControlParseInternals.Minimized();
            // The handler stays attached for the object's lifetime, apart from the span inside
            // Configure.
            _uiControlParse.ViewModel.PropertyChanged += ChildOnPropertyChanged;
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
            return _uiControlParse;
        }

        /// <summary>
        /// Name of this SigmaStudio control.  This name will appear in the drop down menu
        /// in the main interface window
        /// </summary>
        public override string Name { get => "Control_Parser"; }
        public override Version VersionNumber { get => new Version(1, 0, 0, 0); }

        #endregion

        #region Public Methods

        public override void Configure(object sender, TypeDefinitions.Events.PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detached so that PropertyChanged raised while stored values are applied does not
            // reach ChildOnPropertyChanged and get sent back out as an update.
            _uiControlParse.ViewModel.PropertyChanged -= ChildOnPropertyChanged;

            // Every entry of this block in the batch is passed on once any one belongs to it; the
            // view model matches them by name.
            if (args.NewProperties.Any(t => (t.OwnerUid == Uid)))
            {
                foreach (var newProperty in args.NewProperties.Where(t => (t.OwnerUid == Uid)))
                {
                    _uiControlParse.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(newProperty.Name, newProperty.Value);
                }


                // Runs only after the first loop has finished, so the sub-property pass sees every
                // property of the batch already applied.
                foreach (var newProperty in args.NewProperties.Where(t => (t.OwnerUid == Uid)))
                {
                    _uiControlParse.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(newProperty.Name, newProperty.Value);
                }
            }

            // Updated entries are applied after new ones, so a name present in both lists ends
            // with the updated value.
            if (args.UpdatedProperties.Any(t => (t.OwnerUid == Uid)))
            {
                foreach (var updatedProperty in args.UpdatedProperties.Where(t => (t.OwnerUid == Uid)))
                {
                    _uiControlParse.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(updatedProperty.Name, updatedProperty.Value);
                }


                foreach (var updatedProperty in args.UpdatedProperties.Where(t => (t.OwnerUid == Uid)))
                {
                    _uiControlParse.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(updatedProperty.Name, updatedProperty.Value);
                }
            }

            _uiControlParse.ViewModel.PropertyChanged += ChildOnPropertyChanged;
        }



        void ChildOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            TypeDefinitions.Events.PluginPropertyChangedEventArgs pp = null;

            // Reflection reads the property named by the event, so one handler covers every
            // view-model property whose name matches the filter.
            if (sender is MinimizedViewModel mvm)
            {
                // Any name containing "Signal" is written to the single plugin entry named exactly
                // "Signal". SingleOrDefault gives null when no such entry exists and throws when
                // more than one does.
                if (e.PropertyName.Contains("Signal"))
                {
                    var prop = _pluginProperties.SingleOrDefault(t => t.Name == "Signal");
                    if (prop != null)
                    {
                        var pi = mvm.GetType().GetProperty(e.PropertyName);
                        prop.Value = pi.GetValue(mvm);
                        // A new PluginProperty object carrying the stored entry's name, value and
                        // owner is sent, rather than the stored object itself.
                        var pprop = new TypeDefinitions.Plugins.PluginProperty() { Name = prop.Name, Value = prop.Value, OwnerUid = prop.OwnerUid };
                        pp = new TypeDefinitions.Events.PluginPropertyChangedEventArgs();
                        pp.UpdatedProperties.Add(pprop);
                        NotifyPropertyChanged(pp);
                    }
                }
            }
            else if (sender is ControlModel cm)
            {
                // The row's Index picks the entry, so a row with Index 3 updates the entry named
                // "Control3". Changes whose names do not contain "asOne" are ignored.
                if (e.PropertyName.Contains("asOne"))
                {
                    var prop = _pluginProperties.SingleOrDefault(t => t.Name == "Control" + cm.Index.ToString());
                    if (prop != null)
                    {
                        var pi = cm.GetType().GetProperty(e.PropertyName);
                        prop.Value = pi.GetValue(cm);
                        var pprop = new TypeDefinitions.Plugins.PluginProperty() { Name = prop.Name, Value = prop.Value, OwnerUid = prop.OwnerUid };
                        pp = new TypeDefinitions.Events.PluginPropertyChangedEventArgs();
                        pp.UpdatedProperties.Add(pprop);
                        NotifyPropertyChanged(pp);
                    }
                }
            }
        }

        #endregion // Public Methods
    }
}
