/*
 * Wraps a counter view in a designer plugin control and keeps its settings in step in both
 * directions. Configure pushes plugin properties owned by this block's Uid into the view model
 * while the change handler is detached. When the user edits the view model, the handler copies the
 * new value into the matching entry of _pluginProperties and reports it through
 * NotifyPropertyChanged. The view is built once in the constructor and returned for every theme.
 */
using System;
using System.Linq;
using System.Windows.Markup;
using System.ComponentModel;
using DortaTor.TypeDefinitions.Controls;
using System.Windows;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class CounterUI : BaseSigmaStudioControl
    {
        #region Locals
        private string _Uid;
        /// <summary>
        /// Created once per control and shared by GetView, Configure and the change handler, so the
        /// view the designer shows is the one whose view model gets configured.
        /// </summary>
        Counters.CounterInternals.Minimized minimized;
        #endregion

        #region Constructors

        public CounterUI()
        {
            minimized = new Counters.CounterInternals.Minimized();
            minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        #endregion

        #region Properties
        public override string Uid
        {
            get { return _Uid; }
            set { _Uid = value; }
        }
        #endregion

        #region Methods
        public override object GetView(string theme)
        {
            //Here we really don't care about the style, but if we really wanted to return a different control based
            //on the style, we could do so here.
            return minimized;
        }
        #endregion

        #region Properties
        public override string Name
        {
            get { return "Counter UI"; }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version("1.0.0.0");
            }
        }
        #endregion

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detaching the handler first keeps values applied from the plugin from being reported
            // straight back to the designer as user edits; it is reattached at the end.
            minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            // The entries owned by this block are applied only when the batch holds at least one.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var pluginProperty in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    minimized.ViewModel.ConfigureUIPropertiesFromPlugin(minimized.ViewModel, pluginProperty.Name, pluginProperty.Value);
                }
            }

            // Updated entries are applied after new ones, so a name present in both lists is
            // applied last with its updated value.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var pluginProperty in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    minimized.ViewModel.ConfigureUIPropertiesFromPlugin(minimized.ViewModel, pluginProperty.Name, pluginProperty.Value);
                }
            }

            minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs eventArgs = null;
            PluginProperty pluginProperty = null;

            //This is our primary control model.
            if (sender is Counters.CounterInternals.MinimizedViewModel csMP)
            {
                // Looks up the plugin property whose name equals the view-model property name;
                // changes with no such entry are dropped, and SingleOrDefault throws if two
                // entries share the name.
                pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (pluginProperty != null)
                {
                    // here we just need to update the values.
                    var propertyInfo = csMP.GetType().GetProperty(e.PropertyName);
                    // The value is read by reflection from the view model's public property of the
                    // same name and stored in the cached entry before a copy is sent.
                    pluginProperty.Value = propertyInfo.GetValue(csMP);

                    // lets notify the designer that the user updated the user interface, and that the plugin properties need updating.
                    var updatedProperty = new PluginProperty
                    {
                        Name = pluginProperty.Name,
                        Value = pluginProperty.Value,
                        OwnerUid = pluginProperty.OwnerUid
                    };

                    eventArgs = new PluginPropertyChangedEventArgs();
                    // Changing CounterStart also flags CounterFirstSet; for a start of 10 the
                    // batch sent is CounterFirstSet = true followed by CounterStart = 10.
                    if (pluginProperty.Name == "CounterStart")
                    {
                        PluginProperty updatedProperty2 = new PluginProperty
                        {
                            Name = "CounterFirstSet",
                            Value = true,
                            OwnerUid = pluginProperty.OwnerUid
                        };

                        eventArgs.UpdatedProperties.Add(updatedProperty2);
                    }
                    eventArgs.UpdatedProperties.Add(updatedProperty);
                    NotifyPropertyChanged(eventArgs);
                }
            }
        }
    }
}
