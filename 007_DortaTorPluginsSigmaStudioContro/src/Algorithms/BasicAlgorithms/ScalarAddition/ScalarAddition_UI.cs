/*
 * Connects the scalar addition view to the plugin host. Configure applies each owned new or
 * updated property to the view model's Scalar. View model changes named "Scalar_PropName" are sent
 * back with the current Scalar and this plugin's Uid.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ScalarAddition
{
    public sealed class ScalarAddition_UI : BaseSigmaStudioControl
    {
        public ScalarAddition_UI()
        {
            _minimized = new Minimized();
            _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private string _uid;
        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        public override object GetView(string theme)
        {
            return _minimized;
        }

        private Minimized _minimized;

        public override string Name => "Scalar Addition";

        public override Version VersionNumber => new Version(1, 0, 0, 0);


        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // New properties are applied before updated ones, so an updated value for the same
            // property is the one kept.
            foreach (var p in args.NewProperties.Where(x => x.OwnerUid == Uid))
            {
                ConfigurePluginProperties(p);
            }

            foreach (var p in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
            {
                ConfigurePluginProperties(p);
            }
        }

        private void ConfigurePluginProperties(PluginProperty p)
        {
            // Detached for each property so that setting Scalar here does not raise an update back
            // to the host.
            _minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            if (p.Name.Contains("Scalar_PropName"))
            {
                _minimized.ViewModel.Scalar = Convert.ToDouble(p.Value);
            }

            _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs
            {
            };
            // Only an exact name match adds a property. For any other name, the event args still
            // go out, with an empty UpdatedProperties.
            if (e.PropertyName == "Scalar_PropName")
            {
                pluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = e.PropertyName,
                    Value = _minimized.ViewModel.Scalar,
                    OwnerUid = Uid
                });
            }

            NotifyPropertyChanged(pluginPropertyChangedEventArgs);
        }
    }
}
