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
    /// Panel that lets the user edit register write entries; it reports each edit to the host in
    /// the same way as the read panel.
    /// </summary>
    public sealed class RegisterWrite : BaseSigmaStudioControl
    {
        private Minimized minimized;

        #region Constructor

        public RegisterWrite()
            : base()
        {
            minimized = new Minimized();

            minimized.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
            minimized.ViewModel.CaptionName = "RegWrite";
        }

        #endregion

        #region Properties

        /// <summary>
        /// Represents Name of the Control
        /// </summary>
        public override string Name
        {
            get
            {
                return "Register Write";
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
            // The handler is detached while host values are applied, so loading stored values is
            // not reported back to the host as an edit; it is reattached at the end.
            this.minimized.ViewModel.PropertyChanged -= this.OnViewModelPropertyChanged;

            // Once any new property belongs to this control, every property of this control in the
            // batch is applied.
            if (args.NewProperties.Any(x => x.OwnerUid == this.Uid))
            {
                foreach (PluginProperty property in args.NewProperties.Where(x => x.OwnerUid == this.Uid))
                {
                    this.ConfigureRegsiters(property);
                }
            }

            if (args.UpdatedProperties.Any(x => x.OwnerUid == this.Uid))
            {
                foreach (PluginProperty property in args.UpdatedProperties.Where(x => x.OwnerUid == this.Uid))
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
            // Only register model edits are reported; changes raised by the view model itself are
            // skipped.
            if (!(sender is MinimizedViewModel))
            {
                if (sender is RegisterModel model)
                {
                    // Each host property name is the field name with the register index appended,
                    // so every register keeps its own stored value.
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

                    // When neither field matched, an empty event is still raised.
                    NotifyPropertyChanged(eventArgs);
                }
            }
        }

        #endregion

        #region MethodsAndFunctions

        /// <summary>
        /// Filename is loaded as a top-level property; all other names are passed on as
        /// per-register sub-properties.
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
