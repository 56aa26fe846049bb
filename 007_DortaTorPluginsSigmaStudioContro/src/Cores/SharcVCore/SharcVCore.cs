/*
 * Provides the two SHARC V core plugin controls. SharcVCore only exposes a compact view.
 * SharcVCoreConfig keeps its plugin properties and the view model of its full view in step in both
 * directions. Configure copies new and updated plugin values into the view model. When a view
 * model property whose name matches a plugin property changes, the handler reads the new value by
 * reflection, stores it and announces it as an updated property. Each control builds its view once
 * and returns that same instance on every view request.
 */
using System;
using System.Linq;

using System.Windows;
using System.Windows.Controls;

using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.SigmaStudioControls.Cores.SharcVCoreInternals;


namespace DortaTor.Plugins.SigmaStudioControls.Cores.SharcVCore
{
    public sealed class SharcVCore : BaseSigmaStudioControl
    {

        private Minimized _minimized;

        public SharcVCore()
        {
            _minimized = new Minimized();            
        }

        public override string Name
        {
            get
            {
                return "SHARC V Core";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }


        /// <summary>
        /// The theme argument is not used; every call returns the instance built in the
        /// constructor.
        /// </summary>
        public override object GetView(string theme)
        {           
            return _minimized;
        }

        public override string Uid { get; set; }
    }



    public sealed class SharcVCoreConfig : BaseSigmaStudioControl
    {
       
        private Maximized _maximized;

        public SharcVCoreConfig()
        {
            _maximized = new Maximized();                   
            
        }

        public override string Name
        {
            get
            {
                return "SHARC V Core Config";
            }
        }
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }


        public override void Configure(object sender, DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The handler is detached while values are pushed in, so PropertyChanged events raised
            // by ConfigureUIFromPlugin are not sent back as edits. Removing a handler that is not
            // attached does nothing, so the first call is harmless.
            _maximized.ViewModel.PropertyChanged -= Maximized_ViewModel_PropertyChanged;


            foreach (var newProp in args.NewProperties)
            {
                _maximized.ViewModel.ConfigureUIFromPlugin(newProp.Name, newProp.Value);
            }
            foreach (var updatedProperties in args.UpdatedProperties)
            {
                _maximized.ViewModel.ConfigureUIFromPlugin(updatedProperties.Name, updatedProperties.Value);
            }

            _maximized.ViewModel.PropertyChanged += Maximized_ViewModel_PropertyChanged;

            
        }

        private void Maximized_ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

            var maximized = sender as MaximizedViewModel;

            if (maximized != null)
            {
                // SingleOrDefault throws if two plugin properties share a name, so names must be
                // unique. With no match, the change is not a plugin property and is ignored.
                var PropToUpdate = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (PropToUpdate != null)
                {
                    // The view model needs a public property with exactly the plugin property's
                    // name. Otherwise GetProperty returns null and GetValue throws.
                    System.Reflection.PropertyInfo dynaInfo = maximized.GetType().GetProperty(e.PropertyName);
                    PropToUpdate.Value = dynaInfo.GetValue(maximized);

                    PluginProperty newProp = new PluginProperty
                    {
                        Name = PropToUpdate.Name,
                        Value = PropToUpdate.Value,
                        OwnerUid = PropToUpdate.OwnerUid
                    };

                    PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(newProp);
                    NotifyPropertyChanged(args);
                }
            }
            
        }

        public override object GetView(string theme)
        {
            return _maximized;
        }


        

        public override string Uid { get; set; }

    }
}
