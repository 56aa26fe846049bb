/*
 * Keeps a running-average module's block sizes and channel count in sync between plugin properties
 * and its Minimized view. Configure applies owned MaxBlockSizeSet and MaxCurrentBlockSize values
 * from the host. ViewModelPropertyChanged reports user edits back as ModuleSettings properties
 * through NotifyPropertyChanged, and it keeps the current block size no larger than the configured
 * maximum.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.ArithmeticOperations.RunningAverage.RunningAverageInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class RunningAverageUI:BaseSigmaStudioControl
    {
        private Minimized _view;
        private string _UID;
        public RunningAverageUI()
        {
            _view = new Minimized();
            _view.ViewModel.PropertyChanged += ViewModelPropertyChanged;
        }

        /// <summary>
        /// Held in this class's own field; the OwnerUid filters and outgoing properties read it.
        /// </summary>
        public override string Uid
        {
            get { return _UID; }
            set { _UID = value; }
        }


        public override object GetView(string theme)
        {
            return _view;
        }

        public override string Name => "Running Average";
         
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Names are matched with Contains and values converted with Convert.ToInt32; this loop
            // runs with the change handler attached.
            foreach (PluginProperty t in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                if (t.Name.Contains("MaxBlockSizeSet"))
                {
                    _view.ViewModel.MaxBlockSizeSet = Convert.ToInt32(t.Value);
                }
                if (t.Name.Contains("MaxCurrentBlockSize"))
                {
                    _view.ViewModel.MaxCurrentBlockSize = Convert.ToInt32(t.Value);
                }
            }

            foreach (PluginProperty t in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                // Detached and reattached around each updated property, so values coming from the
                // host are not reported back as edits.
                _view.ViewModel.PropertyChanged -= ViewModelPropertyChanged;
                if (t.Name.Contains("MaxBlockSizeSet"))
                {
                    _view.ViewModel.MaxBlockSizeSet = Convert.ToInt32(t.Value);
                }
                if (t.Name.Contains("MaxCurrentBlockSize"))
                {
                    _view.ViewModel.MaxCurrentBlockSize = Convert.ToInt32(t.Value);
                }
                _view.ViewModel.PropertyChanged += ViewModelPropertyChanged;

            }
           
            

        }

       
        void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            if (e.PropertyName == nameof(MinimizedViewModel.MaxBlockSizeSet))
            {

                // Keeps MaxCurrentBlockSize at or below MaxBlockSizeSet: with a current size of 64
                // and a new maximum of 32, the current size becomes 32. The handler stays
                // attached, so if the view model raises PropertyChanged for that write, a nested
                // call reports MaxCurrentBlockSize on its own.
                if(_view.ViewModel.MaxCurrentBlockSize>_view.ViewModel.MaxBlockSizeSet)
                    _view.ViewModel.MaxCurrentBlockSize = _view.ViewModel.MaxBlockSizeSet;

                // Every outgoing property from this control is tagged ModuleSettings.
                args.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "MaxBlockSizeSet",
                    Value = _view.ViewModel.MaxBlockSizeSet,
                    OwnerUid = Uid,
                    PropertyUsage = EPropertyUsage.ModuleSettings
                });
            }

            if (e.PropertyName == nameof(MinimizedViewModel.MaxCurrentBlockSize))
            {

                args.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "MaxCurrentBlockSize",
                    Value = _view.ViewModel.MaxCurrentBlockSize,
                    OwnerUid = Uid,
                    PropertyUsage = EPropertyUsage.ModuleSettings
                });
            }
            if (e.PropertyName == nameof(MinimizedViewModel.NumChannels))
            {
                args.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "NumChannels",
                    Value = _view.ViewModel.NumChannels,
                    OwnerUid = Uid,
                    PropertyUsage = EPropertyUsage.ModuleSettings
                });
            }


            // Runs for every property change, so unrelated edits send args with no updated
            // properties.
            NotifyPropertyChanged(args);


        } 
  
    }
}
