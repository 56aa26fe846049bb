/*
 * Keeps a delay block's view model in step with the plugin host. Configure routes each owned new
 * or updated property through UpdateProperty, which writes it into the view model with the change
 * handler detached, so host values are not sent back. OnDelayPropertyChanged translates view-model
 * property names into host property names and reports the current value. The handler is attached
 * only at the end of UpdateProperty, so view-model changes made before the first owned property
 * arrives are not reported.
 */
using DortaTor.TypeDefinitions.Controls; 
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class DelayUI : BaseSigmaStudioControl
    {
        private DelayInternals.Minimized _minimized;
        public DelayUI()
        {
            _minimized = new DelayInternals.Minimized();

        }

        /// <summary>
        /// Overrides the inherited Uid with a plain auto-property; both Configure filters and every
        /// outgoing property use this value.
        /// </summary>
        public override string Uid { get; set; }
        public override object GetView(string theme)
        {
            return _minimized;
        }

        public override string Name => "Delay";
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            foreach (PluginProperty property in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                UpdateProperty(property);
            }
            foreach (PluginProperty property in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                UpdateProperty(property);
            }
        }

        private void UpdateProperty(PluginProperty property)
        {
            // Removing before adding keeps at most one subscription however often this runs, and
            // the handler is reattached even when the name matches no branch.
            _minimized.ViewModel.PropertyChanged -= OnDelayPropertyChanged;
            if (property.Name == DelayInternals.MinimizedViewModel.NUMCHANNELS_CFG_NAME)
            {
                // Convert.ToUInt32 throws OverflowException for a negative value.
                _minimized.ViewModel.NumChannels = Convert.ToUInt32(property.Value);
            }
            else if (property.Name == DelayInternals.MinimizedViewModel.FS_FIELD_NAME)
            {
                _minimized.ViewModel.FS = Convert.ToDouble(property.Value);
            }
            else if (property.Name == DelayInternals.MinimizedViewModel.CURVAL_FIELD_NAME)
            {
                _minimized.ViewModel.Current_value = Convert.ToDouble(property.Value);

            }
            else if (property.Name == DelayInternals.MinimizedViewModel.MAXDELAY_FIELD_NAME)
            {
                _minimized.ViewModel.Max_DelayValue = Convert.ToInt32(property.Value);
            }
            else if (property.Name == DelayInternals.MinimizedViewModel.SAMPLE_FIELD_NAME)
            {    
                // UpdateFlag is true only while IsSample is assigned; the resolution and display
                // changes below run with it false again.
                _minimized.ViewModel.UpdateFlag = true;
                _minimized.ViewModel.IsSample = Convert.ToBoolean(property.Value);
                _minimized.ViewModel.UpdateFlag = false;
                // In sample mode the step is a whole unit of 1 with the dataInSamples label;
                // otherwise the step is 0.1 with the dataInMili label.
                if (_minimized.ViewModel.IsSample == true)
                {
                    _minimized.ViewModel.Set_Resolution  = 1;
                    _minimized.ViewModel.DataType_Display = DelayInternals.MinimizedViewModel.dataInSamples;
                }
                else
                {
                    _minimized.ViewModel.Set_Resolution = 0.1;
                    _minimized.ViewModel.DataType_Display = DelayInternals.MinimizedViewModel.dataInMili;
                }
            }
            _minimized.ViewModel.PropertyChanged += OnDelayPropertyChanged;
        }
        private void OnDelayPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            
            if (e.PropertyName == DelayInternals.MinimizedViewModel.NUMCHANNELS_CFG_NAME)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = DelayInternals.MinimizedViewModel.NUMCHANNELS_CFG_NAME,
                    Value = _minimized.ViewModel.NumChannels,
                    OwnerUid = Uid
                });
            }
            else if (e.PropertyName == DelayInternals.MinimizedViewModel.DELAY_FIELD_NAME)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = DelayInternals.MinimizedViewModel.CURVAL_FIELD_NAME,
                    Value = Convert.ToDouble(_minimized.ViewModel.Current_value),
                    OwnerUid = Uid
                });
            }
            else if (e.PropertyName == DelayInternals.MinimizedViewModel.MAXDVALUE_FIELD_NAME)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = DelayInternals.MinimizedViewModel.MAXDELAY_FIELD_NAME,
                    Value = _minimized.ViewModel.Max_DelayValue,
                    OwnerUid = Uid
                });
            }
            else if (e.PropertyName == DelayInternals.MinimizedViewModel.MAXDVALUE_PROPERTY_NAME)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = DelayInternals.MinimizedViewModel.MAXDVALUE_CFG_NAME,
                    Value = _minimized.ViewModel.Max_DelayValue ,
                    OwnerUid = Uid,
                    PropertyUsage = EPropertyUsage.UserSetting
                });
            }
            else if (e.PropertyName == DelayInternals.MinimizedViewModel.SAMPLE_FIELD_NAME)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = DelayInternals.MinimizedViewModel.SAMPLE_FIELD_NAME,
                    Value = Convert.ToDouble(_minimized.ViewModel.IsSample),
                    OwnerUid = Uid
                });
            }


            // Called for every change, with an empty update list when the name matches none of the
            // branches, for example FS, which is read from the host but has no branch here.
            NotifyPropertyChanged(args);
        }
    }
}
