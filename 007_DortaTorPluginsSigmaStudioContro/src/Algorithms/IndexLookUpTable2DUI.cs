/*
 * Connects one plugin block to the Minimized view of a two-dimensional index lookup table. Stored
 * entries are pushed into the view model, and cell or setting edits are pushed back as update
 * events. Configure suppresses the change handler while it applies the entries owned by this
 * block, in a property pass and then a sub-property pass. ChildOnPropertyChanged turns a change on
 * the view model or on a table row into one named plugin entry. It writes the new value into the
 * inherited _pluginProperties list and raises a one-entry update batch.
 */
using System;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.IndexLookUpTable2D;
using DortaTor.TypeDefinitions.Plugins;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Implementation of the Index Look Up Table control
    /// </summary>
    public sealed class IndexLookUpTable2DUI : DortaTor.TypeDefinitions.Controls.BaseSigmaStudioControl
    {
        /// <summary>
        /// Created once in the constructor. Its view model also supplies the current IndexY used to
        /// name table cells.
        /// </summary>
        private Minimized _uiIndexLookUpTable2D;
        private String _uid;

        public IndexLookUpTable2DUI()
        {
            _uiIndexLookUpTable2D = new Minimized();
            _uiIndexLookUpTable2D.ViewModel.PropertyChanged += ChildOnPropertyChanged;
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
            return _uiIndexLookUpTable2D;
        }
       
        /// <summary>
        /// Name of this SigmaStudio control.  This name will appear in the drop down menu
        /// in the main interface window
        /// </summary>
        public override string Name { get => "Index_Lookup_Table2D"; }
        public override Version VersionNumber { get => new Version(1, 0, 0, 0); }

        #endregion

        #region Public Methods


        public override void Configure(object sender, TypeDefinitions.Events.PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detached so that values applied from the batch do not return through
            // ChildOnPropertyChanged as new updates.
            _uiIndexLookUpTable2D.ViewModel.PropertyChanged -= ChildOnPropertyChanged;


            // Once any entry belongs to this block, the entries of this block are handed to the view
            // model, which matches them by name.
            if (args.NewProperties.Any(t => (t.OwnerUid == Uid)))
            {
                foreach (var newProperty in args.NewProperties.Where(t => (t.OwnerUid == Uid)))
                {
                    _uiIndexLookUpTable2D.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(newProperty.Name, newProperty.Value);
                }


                // Starts only after every owned entry has gone through the property pass.
                foreach (var newProperty in args.NewProperties.Where(t => (t.OwnerUid == Uid)))
                {
                    _uiIndexLookUpTable2D.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(newProperty.Name, newProperty.Value);
                }
            }

            if (args.UpdatedProperties.Any(t => (t.OwnerUid == Uid)))
            {
                foreach (var updatedProperty in args.UpdatedProperties.Where(t => (t.OwnerUid == Uid)))
                {
                    _uiIndexLookUpTable2D.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(updatedProperty.Name, updatedProperty.Value);
                }


                foreach (var updatedProperty in args.UpdatedProperties.Where(t => (t.OwnerUid == Uid)))
                {
                    _uiIndexLookUpTable2D.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(updatedProperty.Name, updatedProperty.Value);
                }
            }
            // Reattached only after both new and updated entries have been applied.
            _uiIndexLookUpTable2D.ViewModel.PropertyChanged += ChildOnPropertyChanged;
        }



        void ChildOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            TypeDefinitions.Events.PluginPropertyChangedEventArgs pp = null;
            if (sender is MaximizedViewModel mvm)
            {
                // Matches the entry whose name equals the changed property's name exactly, unlike
                // the substring test used for table rows.
                var prop = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (prop != null)
                {
                    // The new value is read by reflection from the sender's property of that name.
                    var pi = mvm.GetType().GetProperty(e.PropertyName);
                    prop.Value = pi.GetValue(mvm);
                    var pprop = new TypeDefinitions.Plugins.PluginProperty() { Name = prop.Name, Value = prop.Value, OwnerUid = prop.OwnerUid };
                    pp = new TypeDefinitions.Events.PluginPropertyChangedEventArgs();
                    pp.UpdatedProperties.Add(pprop);
                    NotifyPropertyChanged(pp);
                }
            }
            else if (sender is TableClass tc)
            {
                // Only changes whose names contain "Entries" are forwarded. Other row changes are
                // ignored.
                if (e.PropertyName.Contains("Entries"))
                {
                    // The row index comes from the view model and the column index from the row
                    // object. For example, IndexY 2 and tc.IndexX 5 give the entry named
                    // "Entries2,5".
                    var prop = _pluginProperties.SingleOrDefault(t => t.Name == "Entries" + _uiIndexLookUpTable2D.ViewModel.IndexY.ToString() + "," + tc.IndexX.ToString());
                    if (prop != null)
                    {
                        var pi = tc.GetType().GetProperty(e.PropertyName);
                        prop.Value = pi.GetValue(tc);
                        // A new PluginProperty object is sent with the stored entry's name, value
                        // and owner, so the caller does not receive the list's own entry.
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
