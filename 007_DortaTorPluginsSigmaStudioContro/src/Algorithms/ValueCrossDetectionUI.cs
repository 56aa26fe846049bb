/*
 * Binds a value-cross-detection block's minimized view to its plugin properties in both
 * directions. The constructor creates the view and subscribes to its view model. Configure pushes
 * incoming properties owned by this block's Uid into the view model, first the dB/linear flag and
 * then the threshold value. ViewModel_PropertyChanged goes the other way: it turns a view-model
 * change into a PluginPropertyChangedEventArgs stamped with this Uid and raises it through
 * NotifyPropertyChanged.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.VCDInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class ValueCrossDetectionUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// The view returned by GetView for any theme; its view model holds the IsDB flag, the
        /// display unit text and the threshold value.
        /// </summary>
        private Minimized _skin;
        /// <summary>
        /// Backing field for Uid; Configure's ownership filters compare each property's OwnerUid
        /// against it.
        /// </summary>
        private string _uid;

        public ValueCrossDetectionUI()
        {
            _skin = new Minimized();
            // Subscribing here means view edits are forwarded even before the first Configure
            // call.
            _skin.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        /// <summary>
        /// Returns the uid for the UI.
        /// </summary>
        public override string Uid { get => _uid; set => _uid = value; }

        /// <summary>
        /// Returns the View for UI.
        /// </summary>
        /// <param name="theme">name of theme.</param>
        /// <returns>Returns the User interface</returns>
        public override object GetView(string theme)
        {
            return _skin;
        }

        /// <summary>
        /// Name for the control UI
        /// </summary>
        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.SigmaStudioControls.Algorithms.ValueCrossDetectionUI";
            }
        }
        /// <summary>
        /// Returns version of the control UI.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        /// <summary>
        /// Configure the control UI as per the plugin properties.
        /// </summary>
        /// <param name="sender">An object that contains the event data.</param>
        /// <param name="args">An object that contains the event data.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {

            // The base implementation runs before this block filters the lists by owner.
            base.Configure(sender, args);

            if (args.NewProperties.Any(a=>a.OwnerUid==this.Uid))
            {
                foreach (PluginProperty pp in args.NewProperties.Where(a=>a.OwnerUid==this.Uid))
                {
                    // Names are matched with Contains, so any property whose name includes this
                    // label string is treated as the dB/linear setting.
                    if (pp.Name.Contains(Localization.ThresholdValueDBLinString))
                    {
                        _skin.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        // This unboxing cast needs the value to be a boxed bool; any other type
                        // throws InvalidCastException.
                        if ((bool)pp.Value)
                        {
                            _skin.ViewModel.IsDB = true;
                            // IsDB was set to true on the line above, so this always picks
                            // dataInDB.
                            _skin.ViewModel.DataTypeToDisplay = _skin.ViewModel.IsDB ? MinimizedViewModel.dataInDB : MinimizedViewModel.dataInLin;
                        }
                        else
                        {
                            _skin.ViewModel.IsDB = false;
                            _skin.ViewModel.DataTypeToDisplay = MinimizedViewModel.dataInLin;
                        }
                        _skin.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                }
                // This second pass runs after the flag loop, so the threshold is written once the
                // dB/linear choice is already in place; unlike the flag writes, the handler stays
                // attached here.
                foreach (PluginProperty pp in args.NewProperties.Where(a=>a.OwnerUid==this.Uid) )
                {
                    if (pp.Name.Contains(Localization.ThresholdValueLabel))
                    {
                        _skin.ViewModel.ThresholdValue=Convert.ToDouble(pp.Value);
                    } 
                }
            }

            if (args.UpdatedProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (PluginProperty pp in args.UpdatedProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    if (pp.Name.Contains(Localization.ThresholdValueDBLinString))
                    {
                        _skin.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        if ((bool)pp.Value)
                        {
                            _skin.ViewModel.IsDB = true;
                            _skin.ViewModel.DataTypeToDisplay = _skin.ViewModel.IsDB ? MinimizedViewModel.dataInDB : MinimizedViewModel.dataInLin;
                        }
                        else
                        {
                            _skin.ViewModel.IsDB = false;
                            _skin.ViewModel.DataTypeToDisplay = MinimizedViewModel.dataInLin;
                        }
                        _skin.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                }

                // The handler is detached around each property, so threshold writes coming from
                // updates are not sent back as new notifications.
                foreach (PluginProperty pp in args.UpdatedProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    _skin.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                    if (pp.Name.Contains(Localization.ThresholdValueLabel))
                    {
                        _skin.ViewModel.ThresholdValue = Convert.ToDouble(pp.Value);
                    }
                    _skin.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                }
            }
        }
        /// <summary>
        /// Configures the Plugin Properties from ui properties
        /// </summary>
        /// <param name="sender">An object that contains the event data.</param>
        /// <param name="args">An object that contains the event data.</param>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs ppargs = new PluginPropertyChangedEventArgs();
            // Only this name and the threshold label produce an entry; for any other view-model
            // property, NotifyPropertyChanged still fires with an empty UpdatedProperties list.
            if (args.PropertyName == Localization.ThresholdValueDBLinString)
            {
                ppargs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = Localization.ThresholdValueDBLinString,
                    Value = _skin.ViewModel.IsDB,
                    OwnerUid = this.Uid
                });
            }
            if (args.PropertyName == Localization.ThresholdValueLabel)
            {
                // Keeps the cached property list in step with the view. SingleOrDefault throws if
                // two entries share this name, and a missing entry makes the assignment throw
                // NullReferenceException.
                _pluginProperties.SingleOrDefault(t => t.Name == Localization.ThresholdValueLabel).Value = _skin.ViewModel.ThresholdValue;

                ppargs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = Localization.ThresholdValueLabel,
                    Value = Convert.ToDouble(_skin.ViewModel.ThresholdValue),
                    OwnerUid = this.Uid
                });
            }
            NotifyPropertyChanged(ppargs);
        }
    }
}
