/*
 * Connects the I2C read control to the host. It wraps an I2CRead model, hands that model over as
 * its view, and keeps the host's plugin properties and the model's view model in step in both
 * directions. Configure pushes host values into the view model with the change handler detached,
 * then reattaches it. The handler turns each change on the view model, or on one of its ReadDetail
 * outputs, into an update of the matching plugin property sent through NotifyPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.I2CRead
{
    public sealed class I2CRead_UI : BaseSigmaStudioControl
    {
        private I2CRead _theModel;
        private string _id;

        public I2CRead_UI()
        {
            _theModel = new I2CRead();
            // The handler is attached here and detached only while Configure applies host values.
            _theModel.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        public override string Uid
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// The theme is ignored, and the same model instance is returned on every call.
        /// </summary>
        public override object GetView(string theme)
        {
            return _theModel;
        }

        public override string Name
        {
            get
            {
                return "I2C Read";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // While detached, view-model notifications raised by the setters in the loops below do
            // not reach the handler; if one of those calls throws, the handler stays detached.
            this._theModel.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            // The new properties of this control are applied once any one of them belongs to it;
            // ones with other owners are skipped, and names the view model has no property for are
            // skipped there.
            if (args.NewProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (var prop in args.NewProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    _theModel.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
                }
            }
            // Updated properties follow the same setter path as new ones.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (var prop in args.UpdatedProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    _theModel.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
                }
            }
            this._theModel.ViewModel.PropertyChanged += ViewModel_PropertyChanged;

        }

        /// <summary>
        /// A change is relayed only when a plugin property with the derived name exists, and other
        /// changes are dropped; duplicate names make SingleOrDefault throw.
        /// </summary>
        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs argsChanged = null;
            PluginProperty theProperty = null;

            if (sender is I2CReadViewModel theModel)
            {
                theProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (theProperty != null)
                {
                    PropertyInfo propInfo = theModel.GetType().GetProperty(e.PropertyName);
                    // The value is read back from the sender by reflection, so the plugin property
                    // stores what the setter actually kept.
                    theProperty.Value = propInfo.GetValue(theModel);

                    // The event args carry a copy, separate from the PluginProperty held in
                    // _pluginProperties.
                    PluginProperty argsNewProperty = new PluginProperty()
                    {
                        Name = theProperty.Name,
                        Value = theProperty.Value,
                        OwnerUid = theProperty.OwnerUid,
                        PropertyUsage = theProperty.PropertyUsage
                    };

                    argsChanged = new PluginPropertyChangedEventArgs();
                    argsChanged.UpdatedProperties.Add(argsNewProperty);
                    NotifyPropertyChanged(argsChanged);
                }

            }
            else if (sender is ReadDetail readSender)
            {
                // Output fields are keyed as the property name plus '_' plus the item's position
                // in Outputs, so a change of P on the second output looks up "P_1". An item
                // missing from Outputs gives index -1, and the name becomes "P_-1".
                theProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName + "_" + this._theModel.ViewModel.Outputs.IndexOf(readSender).ToString());

                if (theProperty != null)
                {
                    PropertyInfo propInfo = readSender.GetType().GetProperty(e.PropertyName);
                    theProperty.Value = propInfo.GetValue(readSender);

                    PluginProperty argsNewProperty = new PluginProperty()
                    {
                        Name = theProperty.Name,
                        Value = theProperty.Value,
                        OwnerUid = theProperty.OwnerUid,
                        PropertyUsage = theProperty.PropertyUsage
                    };

                    argsChanged = new PluginPropertyChangedEventArgs();
                    argsChanged.UpdatedProperties.Add(argsNewProperty);
                    NotifyPropertyChanged(argsChanged);
                }

            }
        }
    }
}
