using DortaTor.Plugins.SigmaStudioControls.Algorithms.RegisterInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Linq;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Panel that lets the user edit register read entries and reports each edit to the host as a
    /// private string property.
    /// </summary>
    public sealed class RegisterRead : BaseSigmaStudioControl
    {
        private Minimized minimized;

        #region Constructor

        public RegisterRead()
            : base()
        {
            minimized = new Minimized();

            minimized.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
            minimized.ViewModel.CaptionName = "RegRead";
        }

        #endregion

        #region Properties

        /// <summary>
        /// Name of the Control
        /// </summary>
        public override string Name
        {
            get
            {
                return "Register Read";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Mandatory method to handle property changed on main Engine. 
        /// It is virtual method and must to be always overriden while implementing contracts
        /// </summary>
        /// <param name="sender">Object that raised the event</param>
        /// <param name="args">Plugin Property related data</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The handler is detached while host values are pushed into the view model, so loading
            // stored values does not echo them back to the host as user edits; it is reattached at
            // the end.
            this.minimized.ViewModel.PropertyChanged -= this.OnViewModelPropertyChanged;

            // The new properties of this control are applied as soon as any one of them belongs to
            // it.
            if (args.NewProperties.Any(x => x.OwnerUid == this.Uid))
            {
                foreach (PluginProperty property in args.NewProperties.Where(x => x.OwnerUid == this.Uid))
                {
                    this.ConfigureRegsiters(property);
                }
            }

            if (args.UpdatedProperties.Any(x => x.OwnerUid == this.Uid))
            {
                foreach (var property in args.UpdatedProperties.Where(x => x.OwnerUid == this.Uid))
                {
                    this.ConfigureRegsiters(property);
                }
            }

            this.minimized.ViewModel.PropertyChanged += this.OnViewModelPropertyChanged;
        }

        /// <summary>
        /// It is mandatory to give back the View.
        /// </summary>
        /// <returns>An object that represents the view.</returns>
        public override object GetView(string theme)
        {        
            return this.minimized; // It should always be Data Context of the user control.
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Handles the property changed event of the Register Model and send the changed property to Engine
        /// </summary>
        /// <param name="sender">Object that raised the event</param>
        /// <param name="e">Data Associated with event</param>
        private void OnViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Changes raised by the view model itself are ignored; only edits from individual
            // register models are reported.
            if (!(sender is MinimizedViewModel))
            {
                if (sender is RegisterModel model)
                {
                    // Host property names are the field name followed by the register index, for
                    // example the address of register 3 is the RegisterAddress constant plus "3".
                    PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs
                    {
                    };

                    if (e.PropertyName == Constants.RegisterAddress)
                    {
                        eventArgs.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = Constants.RegisterAddress + model.Index.ToString(),
                            OwnerUid = this.Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            Value = model.RegisterAddress,
                            PropertyUsage = EPropertyUsage.Private
                        });
                    }

                    else if (e.PropertyName == Constants.IsDouble)
                    {
                        eventArgs.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = Constants.IsDouble + model.Index.ToString(),
                            OwnerUid = this.Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            Value = model.IsDouble,
                            PropertyUsage = EPropertyUsage.Private
                        });

                        eventArgs.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = Constants.RegisterAddress + model.Index.ToString(),
                            OwnerUid = this.Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            Value = model.RegisterAddress,
                            PropertyUsage = EPropertyUsage.Private
                        });
                    }

                    // This is raised even when the property name matched neither field, in which
                    // case the event carries no properties.
                    NotifyPropertyChanged(eventArgs);
                }
            }
        }

        #endregion

        #region MethodsAndFunctions

        /// <summary>
        /// The Filename property goes to the top-level loader; every other property is treated as a
        /// per-register sub-property.
        /// </summary>
        private void ConfigureRegsiters(PluginProperty property)
        {
            if (property.Name == Constants.Filename)
            {
                this.minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
            }

            else 
            {
                this.minimized.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
            }
        }

        #endregion
    }
}
