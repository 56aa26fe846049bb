/*
 * Hosts a crossover view and keeps its view model in step with the host's plugin properties in
 * both directions. Configure takes a batch of incoming settings, keeps the ones whose OwnerUid
 * equals Uid, and passes each name and value to the view model. ViewModelPropertyChanged runs the
 * other way: it finds the registered plugin property with the changed name, updates it, and sends
 * a copy out through NotifyPropertyChanged. The view model subscription is dropped while Configure
 * writes, so settings coming in are not sent back out as edits.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.CrossOver3Way;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Plugin control hosting the crossover view
    /// </summary>
    public class Crossover_UI : BaseSigmaStudioControl
    {
        #region Declarations
        /// <summary>
        /// Created once in the constructor and returned by every GetView call whatever the theme,
        /// so the view model it owns stays subscribed for the life of this control.
        /// </summary>
        private CrossoverContentBox contentBox;
        /// <summary>
        /// Set by the host; Configure applies only incoming settings whose OwnerUid equals this
        /// value, and a null Uid matches only settings whose OwnerUid is also null.
        /// </summary>
        private string uId;
        #endregion

        private CrossoverContentBox ContentBox
        {
            get
            {
                return this.contentBox;
            }
            set
            {
                this.contentBox = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the Crossover_UI class.
        /// </summary>
        public Crossover_UI()
            : base()
        {
            ContentBox = new CrossoverContentBox();
            ContentBox.ViewModel.PropertyChanged += ViewModelPropertyChanged;
        }
        #region Properties
        /// <summary>
        /// DSP generated widget id
        /// </summary>
        public override string Uid
        {
            get { return this.uId; }
            set { this.uId = value; }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Generates a view of the Crossover Control to be displayed on the canvas
        /// </summary>
        /// <param name="theme">
        /// Name of current theme
        /// </param>
        /// <returns>
        /// View Reference
        /// </returns>
        public override object GetView(string theme)
        {
            return ContentBox;
        }
        public override string Name
        {
            get { return "Crossover"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        #endregion

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detached while incoming settings are written into the view model so those writes do
            // not come back through ViewModelPropertyChanged as user edits; it is attached again
            // at the end of the method.
            ContentBox.ViewModel.PropertyChanged -= ViewModelPropertyChanged;
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var newProperty in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    ContentBox.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(newProperty.Name, newProperty.Value);
                }
            }
            // Updated settings are applied after new ones, so a name present in both lists is
            // written twice and the updated value is the last one applied.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var updatedProperty in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    ContentBox.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(updatedProperty.Name, updatedProperty.Value);
                }
            }
            ContentBox.ViewModel.PropertyChanged += ViewModelPropertyChanged;
        }

        private void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;
            PluginProperty p = null;
            CrossoverViewModel viewModel = sender as CrossoverViewModel;
            if (viewModel != null)
            {
                // Changes to a view model property with no registered plugin property of the same
                // name are dropped; SingleOrDefault throws if two registered entries share that
                // name.
                p = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (p != null)
                {
                    PropertyInfo property = viewModel.GetType().GetProperty(e.PropertyName);
                    // Any property whose name contains "Filter Type" is stored as its position in
                    // FilterTypes instead of its text, so if the third entry is selected, p.Value
                    // becomes 2. Text that is not in the list leaves p.Value at its earlier value,
                    // and the update below is still sent.
                    if (e.PropertyName.Contains("Filter Type"))
                    {
                        string filterType = property.GetValue(viewModel).ToString();
                        if (ContentBox.ViewModel.FilterTypes.IndexOf(filterType) != -1)
                        {
                            p.Value = ContentBox.ViewModel.FilterTypes.IndexOf(filterType);
                        }
                    }
                    else
                    {
                        p.Value = property.GetValue(viewModel);
                    }
                    // A copy is sent rather than p itself; for filter type changes only the copy's
                    // usage becomes UserSetting, and p keeps its own usage.
                    var newP = new PluginProperty() { Name = p.Name, Value = p.Value, OwnerUid = p.OwnerUid, PropertyUsage = p.PropertyUsage };
                    if (e.PropertyName.Contains("Filter Type"))
                    {
                        newP.PropertyUsage = EPropertyUsage.UserSetting;
                    }
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(newP);
                    this.NotifyPropertyChanged(args);
                }
            }
        }
    }
}
