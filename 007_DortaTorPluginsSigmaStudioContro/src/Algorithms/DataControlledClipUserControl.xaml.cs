/*
 * Connects a data-controlled clip block to the plugin host through its channel count only.
 * Configure copies a NumChannels property from the host into the Minimized view model. A
 * NumChannels change in that view model is sent back as an updated plugin property. The view is
 * built once in the constructor with its name, icon and a modifiable channel setting, and the same
 * instance is returned for every theme.
 */
using System;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
using DortaTor.Plugins.SigmaStudioControls.Resources;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Windows.Shapes;
using System.Linq;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class DataControlledClipUI : BaseSigmaStudioControl
    {
        private Minimized _minimizedView;
        private string _uid;

        public DataControlledClipUI()
        {
            _minimizedView = new Minimized();
            _minimizedView.ViewModel.PropertyChanged += ViewModelOnPropertyChanged;
            _minimizedView.SetModuleName(Name);
            // The as cast gives null when the dictionary entry is not a Path, and that value is
            // what SetImagePath receives.
            var resource = DictionaryExtensions.ResCommonDictionary[Properties.Resources.DCInput] as Path;
            _minimizedView.SetImagePath(resource);
            _minimizedView.SetChannelModifiable(true, 1, 20);
        }
        public override string Uid
        {
            get => _uid;
            set => _uid = value;
        }
        public override object GetView(string theme)
        {
            return _minimizedView;
        }

        public override string Name => Properties.Resources.DataControlledClip;

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // handle meta property
            foreach (var item in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                // Matching uses Contains, so any property whose name includes the NumChannels text
                // is taken as the channel count; Convert.ToUInt32 throws OverflowException for a
                // negative value.
                if (item.Name.Contains(Properties.Resources.NumChannels))
                    _minimizedView.ViewModel.NumChannels = Convert.ToUInt32(item.Value);
            }
            foreach (var item in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                // The handler is detached only around updated properties, so the host's value is
                // not sent straight back; new properties above are applied with it attached.
                _minimizedView.ViewModel.PropertyChanged -= ViewModelOnPropertyChanged;
                if (item.Name.Contains(Properties.Resources.NumChannels))
                    _minimizedView.ViewModel.NumChannels = Convert.ToUInt32(item.Value);
                _minimizedView.ViewModel.PropertyChanged += ViewModelOnPropertyChanged;
            }
        }
        private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            if(e.PropertyName == Properties.Resources.NumChannels)
            {
                args.UpdatedProperties.Add(new PluginProperty { Name = Properties.Resources.NumChannels, Value = _minimizedView.ViewModel.NumChannels, OwnerUid = Uid });
            }            
            // This is sent even when the event was for another property and the list is still
            // empty.
            NotifyPropertyChanged(args);
        }

    }
}
