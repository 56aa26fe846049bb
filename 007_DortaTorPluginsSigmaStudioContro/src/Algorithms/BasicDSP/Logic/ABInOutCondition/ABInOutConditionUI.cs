/*
 * Connects a plug-in host to a minimized view model that holds an integer state. Configure applies
 * host properties that belong to this instance to the view model's image and state. A state change
 * in the view model is stored in the plug-in properties and sent back to the host as a Tune update
 * carrying this instance's Uid, which is what ownership is checked against.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.ABInOutConditionInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.Logic.ABInOutCondition
{
    public sealed class ABInOutConditionUI : BaseSigmaStudioControl
    {
        // the view model's property and the plug-in property it is sent as
        private const string StateValue = "StateValue";
        private readonly Minimized _minimized;
        /// <summary>
        /// The handler stays subscribed for the control's lifetime, except while Configure applies
        /// updated properties.
        /// </summary>
        public ABInOutConditionUI()
        {
            _minimized = new Minimized();
            _minimized.ViewModel.PropertyChanged += ABInOutControl_PropertyChanged;

        }


        private string _uId = null;


        public override string Uid
        {
            get { return _uId; }
            set
            {
                _uId = value;
            }
        }


        public override object GetView(string theme)
        {
            return (_minimized);

        }

        public override string Name => "ABInOutCondition";

        // This is the version number used by the plugin.
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // New properties are applied only when at least one of them belongs to this instance;
            // then every one of this instance whose name contains the state key is applied.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {

                foreach (var t in args.NewProperties)
                {
                    // This is a substring match, so any name that contains StateValue, such as
                    // StateValue2, is applied.
                    if (t.OwnerUid == Uid && t.Name.Contains(StateValue))
                    {
                        // The handler stays attached in this loop, unlike in the updated-property
                        // loop below. Convert.ToInt32 rounds 2.5 to 2 and throws on a value it
                        // cannot convert.
                        _minimized.ViewModel.UpdateImageToDisplay(Convert.ToInt32(t.Value));
                        _minimized.ViewModel.StateValue = Convert.ToInt32(t.Value);
                    }

                }

            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {

                foreach (var t in args.UpdatedProperties)
                {
                    // Removing the handler keeps the assignment from being reported back as a user
                    // change; it is added again after each property.
                    _minimized.ViewModel.PropertyChanged -= ABInOutControl_PropertyChanged;

                    if (t.OwnerUid == Uid && t.Name.Contains(StateValue))
                    {
                        _minimized.ViewModel.UpdateImageToDisplay(Convert.ToInt32(t.Value));
                        _minimized.ViewModel.StateValue = Convert.ToInt32(t.Value);
                    }

                    _minimized.ViewModel.PropertyChanged += ABInOutControl_PropertyChanged;



                }

            }
        }

        private void ABInOutControl_PropertyChanged(object a, PropertyChangedEventArgs b)
        {

            var pp = new PluginPropertyChangedEventArgs();

            if (b.PropertyName == StateValue)
            {
                // This requires exactly one stored property named StateValue, because
                // SingleOrDefault throws when there are duplicates.
                _pluginProperties.SingleOrDefault(t => t.Name == StateValue).Value = _minimized.ViewModel.StateValue;
                pp.UpdatedProperties.Add(new PluginProperty
                {
                    Name = StateValue,
                    Value = Convert.ToInt32(_minimized.ViewModel.StateValue),
                    OwnerUid = Uid,
                    PropertyUsage = EPropertyUsage.Tune,
                });
            }

            // This runs for every view model change; when the change is not to the state, the
            // update list is empty.
            NotifyPropertyChanged(pp);

        }
    }
}
