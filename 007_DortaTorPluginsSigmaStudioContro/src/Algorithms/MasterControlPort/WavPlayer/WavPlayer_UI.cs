/*
 * Wraps a WavPlayer control as the plugin's view and keeps the player's view model in step with
 * the plugin properties owned by this Uid, in both directions. Configure pushes incoming new and
 * updated values into the view model, with its change handler detached meanwhile so those writes
 * are not sent back. In the other direction, each view model or FileDetail change whose name
 * matches a plugin property updates that property. The change is then announced through
 * NotifyPropertyChanged as a single-item UpdatedProperties set.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Controls;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.WavPlayer
{
    public sealed class WavPlayer_UI : BaseSigmaStudioControl
    {
        private WavPlayer _playerControl;
        private string _uid;
        public WavPlayer_UI()
        {
            _playerControl = new WavPlayer();
            // The handler is attached here for the control's lifetime and is only detached for the
            // duration of Configure.
            this._playerControl.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        public override string Uid
        {
            get { return _uid; }
            set
            {
                _uid = value;
            }
        }

        /// <summary>
        /// The theme argument is ignored, and every call returns the same control instance.
        /// </summary>
        public override object GetView(string theme)
        {
            return _playerControl;
        }

        public override string Name
        {
            get
            {
                return "Wav Player UI Control";
            }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Only properties whose OwnerUid equals this Uid are applied. New properties are applied
        /// before updated ones, so when a name appears in both lists, the updated value is the one
        /// that stays.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Without unhooking, each setter run during loading would raise PropertyChanged and
            // echo its value back to the plugin as an update.
            _playerControl.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            try
            {

            // initialize the UI to the new/updated properties
            if (args.NewProperties.Any(a => a.OwnerUid == this.Uid))
            {
                // configure the items in the UI design to the plugins
                foreach (var newProperty in args.NewProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    _playerControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(newProperty.Name, newProperty.Value);
                }
            }

            if (args.UpdatedProperties.Any(a => a.OwnerUid == this.Uid))
            {
                // configure the items in the UI design to the plugins
                foreach (var updatedProperty in args.UpdatedProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    _playerControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(updatedProperty.Name, updatedProperty.Value);
                }
            }

            }
            finally
            {
                // Always re-hooked, even when no property matched or applying one threw.
                _playerControl.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            }
        }

        /// <summary>
        /// Maps a change back to a plugin property by name. View model changes use the name as it
        /// is. FileDetail changes use the name plus "_" plus the entry's index in Outputs, so a
        /// change to Prop on Outputs[1] looks for "Prop_1", the same form
        /// ConfigureUIPropertiesFromPluginPropertiesOnLoad parses. Changes with no matching plugin
        /// property, such as the option lists, are dropped.
        /// </summary>
        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            #region Handle updates to the Algo's local propterties

            PluginPropertyChangedEventArgs args = null;
            PluginProperty propertyToUpdate = null;
            var myVM = sender as WavPlayerViewModel;
            if (myVM != null)
            {
                // SingleOrDefault throws InvalidOperationException if two plugin properties share
                // this name.
                propertyToUpdate = this._pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (propertyToUpdate != null)
                {
                    // find the viewmodel's proerty and update the value of the plugin property
                    PropertyInfo myViewModelProp = myVM.GetType().GetProperty(e.PropertyName);

                    // The stored plugin property is updated in place first, and a separate copy of
                    // it is what goes out in the event args.
                    propertyToUpdate.Value = myViewModelProp.GetValue(myVM);


                    PluginProperty propCopy = new PluginProperty
                    {
                        Name = propertyToUpdate.Name,
                        Value = propertyToUpdate.Value,
                        OwnerUid = propertyToUpdate.OwnerUid,
                        PropertyUsage = propertyToUpdate.PropertyUsage
                    };
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(propCopy);
                    NotifyPropertyChanged(args);
                    // Returning keeps a view model change from also being tried as a FileDetail
                    // change.
                    return;
                }
            }
            #endregion


            #region Handle updates to the ViewModel's Outputs option, which is a list of a UI support class

            FileDetail detail = sender as FileDetail;
            if (detail != null)
            {

                // IndexOf is taken at the moment of the change, so the suffix follows the entry's
                // current position in Outputs.
                propertyToUpdate = this._pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName + "_" + _playerControl.ViewModel.Outputs.IndexOf(detail).ToString());


                if (propertyToUpdate != null)
                {
                    // find the viewmodel's proerty and update the value of the plugin property
                    PropertyInfo myViewModelProp = detail.GetType().GetProperty(e.PropertyName);

                    propertyToUpdate.Value = myViewModelProp.GetValue(detail);

                    PluginProperty propCopy = new PluginProperty
                    {
                        Name = propertyToUpdate.Name,
                        Value = propertyToUpdate.Value,
                        OwnerUid = propertyToUpdate.OwnerUid,
                        PropertyUsage = propertyToUpdate.PropertyUsage
                    };

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(propCopy);
                    NotifyPropertyChanged(args);
                }
            }

            #endregion
        }
    }
}
