/*
 * Links a plug-in host to a minimized view whose view model holds an integer state. Configure
 * copies host properties that belong to this instance into the view model, updating both the
 * displayed image and the state. The change handler is detached during that copy, so the host's
 * own value is not sent back to it. Any other change to the state is written into the stored
 * plug-in properties and raised as a Tune update tagged with this instance's Uid, so Uid must be
 * set before Configure is called.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.ABInCDOutConditionInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.Logic.ABInCDOutCondition
{
    public sealed class ABInCDOutConditionUI : BaseSigmaStudioControl
	{
        // the view model's property and the plug-in property it is sent as
        private const string StateValue = "StateValue";

		private readonly Minimized _minimized;

		/// <summary>
		/// The handler is subscribed here and stays tied to this single view model; Configure only
		/// removes it for a moment and adds it back.
		/// </summary>
		public ABInCDOutConditionUI()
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

        public override string Name => "ABInCDOutCondition";

        // This is the version number used by the plugin.
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            if (args.NewProperties.Any(t=>t.OwnerUid == Uid))
            {

                foreach (var t in args.NewProperties)
                {
                    // Detaching before each property keeps the assignments below from raising a
                    // notification; the handler is attached again at the end of every pass,
                    // whether or not anything was applied.
                    _minimized.ViewModel.PropertyChanged -= ABInOutControl_PropertyChanged;
                    // Contains matches a substring, so a name such as StateValue2 is applied just
                    // like StateValue.
                    if (t.OwnerUid == Uid && t.Name.Contains(StateValue))
                    {
                        // Convert.ToInt32 rounds to even, so 2.5 becomes 2, and it throws for a
                        // value that cannot be converted; the image is updated before the state is
                        // stored.
                        _minimized.ViewModel.UpdateImageToDisplay(Convert.ToInt32(t.Value));
                        _minimized.ViewModel.StateValue = Convert.ToInt32(t.Value);
                    }

                    _minimized.ViewModel.PropertyChanged += ABInOutControl_PropertyChanged;

                }

            }

            // The check only asks whether any updated property belongs to this instance; after
            // that, every updated property of this instance whose name contains the state key is
            // applied.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {

                foreach (var t in args.UpdatedProperties)
                {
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
                // This needs exactly one stored property named StateValue, because SingleOrDefault
                // throws when there are several.
                _pluginProperties.SingleOrDefault(t => t.Name == StateValue).Value = _minimized.ViewModel.StateValue;
                pp.UpdatedProperties.Add(new PluginProperty
                {
                    Name = StateValue,
                    Value = Convert.ToInt32(_minimized.ViewModel.StateValue),
                    OwnerUid = Uid,
                    PropertyUsage = EPropertyUsage.Tune,
                });
            }

            // A notification is raised for every view model change; when the change is not to the
            // state, its update list is empty.
            NotifyPropertyChanged(pp);

        }
    }    
   
}
