using System;
using System.Linq;

using System.ComponentModel;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.FirstOrderXVarParamLookupSlewInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.FirstOrderXVarParamLookupSlew
{
    /// <summary>
    /// This class represents the User control stage associated with the first order filter algorithm
    /// </summary>
    public sealed class FirstOrderUI : BaseSigmaStudioControl
    {
        private FirstOrder _theView;
        private string _uid;

        /// <summary>
        /// Read-only access to the view created in the constructor.
        /// </summary>
        public FirstOrder _view
        {
            get { return _theView; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FirstOrderUI() 
        {
            _theView = new FirstOrder();
            _view.viewModel.PropertyChanged += _viewPropertyChanged;
        }

        /// <summary>
        /// Gets the unique identifier for this instance of the user control
        /// </summary>
        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        /// <summary>
        /// Gets a object based view associated with this instance of the control for a given theme
        /// </summary>
        /// <param name="theme">The theme to use</param>
        /// <returns>The user control view associated with this user control</returns>
        public override object GetView(string theme)
        {
            return _view;
        }

        /// <summary>
        /// Gets the unqiue name of this user control
        /// </summary>
        public override string Name
        {
            get { return "First Order XVar Param Lookup Slew"; }
        }

        /// <summary>
        /// Gets the version number for this user control
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version("1.0.0.0"); }
        }

        /// <summary>
        /// This method synchronizes the UI upon load.  It receives the values from the DSP core and repopulates the UI fields
        /// </summary>
        /// <param name="sender">The parent module</param>
        /// <param name="args">event args</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detach the handler while loading host values into the view model, so that values
            // coming from the host are not echoed back as user edits; it is reattached at the end.
            _view.viewModel.PropertyChanged -= _viewPropertyChanged;

            // A batch is applied only if at least one property belongs to this control's Uid, and
            // then only the properties with that Uid are passed to the view model.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var property in args.NewProperties.Where(t => t.OwnerUid == Uid))
                {
                    _view.viewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var property in args.UpdatedProperties.Where(t => t.OwnerUid == Uid))
                {
                    _view.viewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            _view.viewModel.PropertyChanged += _viewPropertyChanged;
        }

        private void _viewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs result = null;
            PluginProperty property = null;



            FirstOrderViewModel viewModel = sender as FirstOrderViewModel;

            if (viewModel != null)
            {
                // SingleOrDefault throws if two plugin properties share a name, so names in
                // _pluginProperties must be unique; view model changes with no matching plugin
                // property are ignored.
                property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (property != null)
                {
                    System.Reflection.PropertyInfo propertyInfo = viewModel.GetType().GetProperty(e.PropertyName);

                    // FilterType is sent to the host as the index of its text in
                    // FilterSubTypeItems rather than as the value itself; IndexOf gives -1 if the
                    // text is not in the list. With no items or a null value, the previous
                    // property.Value is kept and still reported.
                    if (property.Name == "FilterType")
                    {
                        var filterType = propertyInfo.GetValue(viewModel); ;
                        if (viewModel.FilterSubTypeItems != null && viewModel.FilterSubTypeItems.Count > 0 &&  filterType!=null )
                          property.Value = viewModel.FilterSubTypeItems.IndexOf(propertyInfo.GetValue(viewModel).ToString());
                    }
                    else
                         property.Value = propertyInfo.GetValue(viewModel);

                    // Send a copy so the host gets a separate object from the entry held in
                    // _pluginProperties.
                    PluginProperty updatedProperty = new PluginProperty()
                    {
                        Name = property.Name,

                        Value = property.Value,

                        OwnerUid = property.OwnerUid,

                        PropertyUsage = property.PropertyUsage,
                    };

                    result = new PluginPropertyChangedEventArgs();
                    result.UpdatedProperties.Add(updatedProperty);

                    NotifyPropertyChanged(result);
                }
            }
        }
    }
}
