/*
 * Plugin control that shows a MasterControlPortExtTrigger view and keeps its view model in step
 * with the host's plugin properties. Configure pushes the new and updated properties owned by this
 * Uid into the view model. The change handler is detached meanwhile, so those loads are not echoed
 * back. In the other direction, OnChildPropertyChanged finds the inherited plugin property with
 * the same name and reads the view model value by reflection. It stores that value and reports it
 * through NotifyPropertyChanged as an updated property.
 */
using System.ComponentModel;
using System.Linq;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.MasterControlPortExtTrigger
{



    public sealed class MasterControlPortExtTrigger_UI : BaseSigmaStudioControl
    {

        
        /// <summary>
        /// Created once in the constructor; GetView returns this same instance for every theme.
        /// </summary>
        private readonly MasterControlPortExtTrigger _objUIMasterControlPortExtTrig;

        private MasterControlPortExtTrigger UIMaster => _objUIMasterControlPortExtTrig;
        
        public MasterControlPortExtTrigger_UI()
        {
            _objUIMasterControlPortExtTrig = new MasterControlPortExtTrigger();
            UIMaster.ViewModel.PropertyChanged += OnChildPropertyChanged;
        }
        
       
        
        private string _UID;
        /// <summary>
        /// This is the value Configure compares against each property's OwnerUid.
        /// </summary>
        public override string Uid
        {
            get { return _UID; }
            set
            {
                _UID = value;
            }
        }

        public override object GetView(string theme) => UIMaster;
        
        public override string Name => "Master Control Port (Ext Trigger)";
        public override System.Version VersionNumber => new System.Version(1, 0, 0, 0);
        

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Without this detach, each value loaded below would raise a notification back to the
            // host.
            UIMaster.ViewModel.PropertyChanged -= OnChildPropertyChanged;
            // Once any new property belongs to this Uid, every property in the list with this Uid
            // is applied.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var newProp in args.NewProperties.Where(t => t.OwnerUid == Uid))
                {
                    UIMaster.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(newProp.Name, newProp.Value);
                }
            }

            // Updated properties are applied after new ones, so a name present in both lists ends
            // with the updated value.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var newProp in args.UpdatedProperties.Where(t => t.OwnerUid == Uid))
                {
                    UIMaster.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(newProp.Name, newProp.Value);
                }
            }

            UIMaster.ViewModel.PropertyChanged += OnChildPropertyChanged;
        }

        /// <summary>
        /// Matching is by name only, not OwnerUid. View model properties without a plugin property
        /// are ignored, and SingleOrDefault throws if two plugin properties share a name.
        /// </summary>
        private void OnChildPropertyChanged(object sender, PropertyChangedEventArgs args)
        {


            PluginPropertyChangedEventArgs newArgs = null;
            if (sender is MasterControlPortExtTriggerViewModel vm)
            {
                var x = _pluginProperties.SingleOrDefault(t => t.Name == args.PropertyName);
                if (x != null)
                {
                    var prop = vm.GetType().GetProperty(args.PropertyName);
                    x.Value = prop.GetValue(vm);

                    // The event carries a fresh PluginProperty copied from the stored one, with
                    // the value just read.
                    var newProp = new DortaTor.TypeDefinitions.Plugins.PluginProperty(){Name = x.Name, Value = x.Value, OwnerUid = x.OwnerUid, PropertyUsage = x.PropertyUsage};
                    newArgs = new PluginPropertyChangedEventArgs();
                    newArgs.UpdatedProperties.Add(newProp);
                    NotifyPropertyChanged(newArgs);
                }
            }
        }
    }
}
