/*
 * Hosts a FIR filter pool view and keeps its nested view models in step with the host's plugin
 * properties. Configure applies the host settings that belong to this control in three passes over
 * the batch: general properties, then filter properties, then sub-properties.
 * ViewModelPropertyChanged works out which kind of object raised a change: the pool view model, an
 * output channel, a filter or an input channel. It then builds the matching plugin property name
 * from that object's layout, channel id or index, updates the registered property, and sends a
 * copy to the host. The change subscription is detached while Configure writes, so applied
 * settings are not echoed back.
 */
#region Namespaces

using DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.FIRFilterPool;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Controls;

#endregion

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Plugin control hosting the filter pool view
    /// </summary>
    public class FilterPool_UI : BaseSigmaStudioControl
    {
         #region Declarations
        /// <summary>
        /// Built once in the constructor and returned by every GetView call, whatever the theme.
        /// </summary>
        private readonly FilterPool view;
        private string uId;
        #endregion

        public FilterPool _view
        {
            get
            {
                return this.view;
            }
        }

        /// <summary>
        /// Initializes a new instance of the FilterPool_UI class.
        /// </summary> 
        public FilterPool_UI()
            : base()
        {
            view = new FilterPool();
            _view.ViewModel.PropertyChanged += ViewModelPropertyChanged;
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
        /// Generates a view of the Filter Pool Control to be displayed on the canvas
        /// </summary>
        /// <param name="theme">
        /// Name of current theme
        /// </param>
        /// <returns>
        /// View Reference
        /// </returns>
        public override object GetView(string theme)
        {
            return _view;
        }
        public override string Name
        {
            get { return "Filter Pool"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        #endregion
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Unlike the other handlers, this one is detached before base.Configure runs, so
            // nothing that call raises on the view model reaches ViewModelPropertyChanged.
            _view.ViewModel.PropertyChanged -= ViewModelPropertyChanged;
            base.Configure(sender, args);
            // The settings are applied only when at least one of them belongs to this control;
            // once that holds, every setting of this control in the batch is passed on and the
            // view model is left to ignore names it does not know.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                // Each pass walks the whole set of this control's settings before the next pass
                // starts. Every setting therefore goes through the general handler before any goes
                // through the filter handler, and through the filter handler before any goes
                // through the sub-property handler.
                foreach (var newProperty in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    _view.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(newProperty.Name, newProperty.Value);
                }
                foreach (var newProperty in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    _view.ViewModel.ConfigureUIFilterPropertiesFromPluginPropertiesOnLoad(newProperty.Name, newProperty.Value);
                }
                foreach (var newProperty in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    _view.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(newProperty.Name, newProperty.Value);
                }
            }
            // Updated settings go through the same three passes after the new ones, so a name
            // present in both lists is applied last with its updated value.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var updatedProperty in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _view.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(updatedProperty.Name, updatedProperty.Value);
                }
                foreach (var updatedProperty in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _view.ViewModel.ConfigureUIFilterPropertiesFromPluginPropertiesOnLoad(updatedProperty.Name, updatedProperty.Value);
                }
                foreach (var updatedProperty in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _view.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(updatedProperty.Name, updatedProperty.Value);
                }
            }
            // Attached again only after every pass has run, so changes the user makes from here on
            // are sent to the host.
            _view.ViewModel.PropertyChanged += ViewModelPropertyChanged;
        }

        private void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;
            PluginProperty p = null;
            // The kind of object that raised the change decides how the plugin property name is
            // built: pool-level names are matched as they are, and the nested objects add a
            // suffix.
            FilterPoolViewModel viewModel = sender as FilterPoolViewModel;

            if (viewModel != null)
            {
                p = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (p != null)
                {
                    PropertyInfo property = viewModel.GetType().GetProperty(e.PropertyName);
                    // Pool-level values are sent as they are, with no conversion to a list index.
                    p.Value = property.GetValue(viewModel);
                    var newP = new PluginProperty() { Name = p.Name, Value = p.Value, OwnerUid = p.OwnerUid, PropertyUsage=p.PropertyUsage };
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(newP);
                    this.NotifyPropertyChanged(args);
                }
            }
            else
            {
                var outputChannelViewModel = sender as OutputChannel;
                if (outputChannelViewModel != null)
                {
                    // The key joins the property name, the current layout and the channel id:
                    // SelectedInput on channel 3 while SelectedLayout renders as 2 is looked up as
                    // "SelectedInput|Layout2|3". The same channel under another layout therefore
                    // maps to a different plugin property.
                    p = _pluginProperties.SingleOrDefault(t => 
                        t.Name == e.PropertyName + "|Layout" + _view.ViewModel.SelectedLayout.ToString() + "|" + outputChannelViewModel.ChannelId.ToString());
                    if (p != null)
                    {
                        PropertyInfo property = outputChannelViewModel.GetType().GetProperty(e.PropertyName);
                        // SelectedInput and SelectedFilter are stored as positions in the
                        // channel's own collection, so the fourth entry becomes 3 and text not
                        // found becomes -1. Both collections must be Collection<string> for the
                        // cast to give a list to search.
                        if (e.PropertyName == "SelectedInput")
                        {
                            p.Value = (outputChannelViewModel.InputCollection as Collection<string>).IndexOf(property.GetValue(outputChannelViewModel).ToString());
                        }
                        else if (e.PropertyName == "SelectedFilter")
                        {
                            p.Value = (outputChannelViewModel.FilterCollection as Collection<string>).IndexOf(property.GetValue(outputChannelViewModel).ToString());
                        }
                        else
                        {
                            p.Value = property.GetValue(outputChannelViewModel);
                        }
                        // A copy keeping p's usage is sent, while p itself keeps the new value for
                        // later lookups.
                        var newP = new PluginProperty() { Name = p.Name, Value = p.Value, OwnerUid = p.OwnerUid, PropertyUsage= p.PropertyUsage };
                        args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(newP);
                        this.NotifyPropertyChanged(args);
                    }
                }
                else
                {
                    var filterViewModel = sender as Filter;
                    if (filterViewModel != null)
                    {
                        // Filter settings are keyed by the property name plus "|Filter" and the
                        // filter's Index, so a change on filter 5 is looked up as the name
                        // followed by "|Filter5".
                        p = _pluginProperties.SingleOrDefault(t =>
                            t.Name == e.PropertyName + "|Filter" + 
                            filterViewModel.Index.ToString());
                        if (p != null)
                        {
                            PropertyInfo property = filterViewModel.GetType().GetProperty(e.PropertyName);
                            p.Value = property.GetValue(filterViewModel);
                            var newP = new PluginProperty() { Name = p.Name, Value = p.Value, OwnerUid = p.OwnerUid, PropertyUsage=p.PropertyUsage };
                            args = new PluginPropertyChangedEventArgs();
                            args.UpdatedProperties.Add(newP);
                            this.NotifyPropertyChanged(args);
                        }
                    }
                    else
                    {
                        var inputChannelViewModel = sender as InputChannel;
                        if (inputChannelViewModel != null)
                        {
                            // Input settings are keyed by the property name plus "|Input" and the
                            // input's Index, in the same way as filters.
                            p = _pluginProperties.SingleOrDefault(t =>
                                t.Name == e.PropertyName + "|Input" + inputChannelViewModel.Index.ToString());
                            if (p != null)
                            {
                                PropertyInfo property = inputChannelViewModel.GetType().GetProperty(e.PropertyName);
                                p.Value = property.GetValue(inputChannelViewModel);
                                var newP = new PluginProperty() { Name = p.Name, Value = p.Value, OwnerUid = p.OwnerUid, PropertyUsage = p.PropertyUsage };
                                args = new PluginPropertyChangedEventArgs();
                                args.UpdatedProperties.Add(newP);
                                this.NotifyPropertyChanged(args);
                            }
                        }
                    }
                }
            }
        }
    }
}
