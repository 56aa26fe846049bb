using System;
using DortaTor.Plugins.SigmaStudioControls.Communication.TCPIPInternals;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Controls;
using System.ComponentModel;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.SigmaStudioControls.Communication.TCPIP
{
    /// <summary>
    /// This class constructs a custom control for TCPIP version.
    /// </summary>
    public sealed class TCPIPConfig : BaseSigmaStudioControl
    {
        private Maximized _maximized;

        /// <summary>
        /// This creates a constructor for _maximized object and subscribes PropertyChange to _maximized property
        /// </summary>
        public TCPIPConfig()
        {
            _maximized = new Maximized();
            // Every edit in the settings panel is turned into a host property update by this
            // handler.
            _maximized.ViewModel.PropertyChanged += _maximized_PropertyChanged;
        }

        /// <summary>
        /// This property overrides the name property from base layer to custom name.
        /// </summary>
        public override string Name => "MaximizedTCPIP";

        /// <summary>
        /// This property overrides the version number from base layer to custom version number.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// This method is overriden from the base layer. The base layer is typically called to trigger collection of property values for all expsed properties.
        /// These values can be examined for certain properties and then applied to the UI properties.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detached for the same reason as in TCPIP: loaded values must not be sent back as
            // edits. An exception while applying leaves it detached.
            _maximized.ViewModel.PropertyChanged -= _maximized_PropertyChanged;

            foreach (var property in args.NewProperties)
            {
                _maximized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
            }

            // Runs after the new properties, so updated values overwrite loaded ones of the same
            // name.
            foreach (var property in args.UpdatedProperties)
            {
                _maximized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
            }

            _maximized.ViewModel.PropertyChanged += _maximized_PropertyChanged;
        }

        /// <summary>
        /// This method is overrided by User Control to get the values from user requirements.
        /// </summary>
        /// <param name="theme">Theme set up in the project as Dark or Light</param>
        /// <returns>It returns an adaptible user control depending on the theme set in the project</returns>
        public override object GetView(string theme)
        {
            return _maximized;
        }

        private void _maximized_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is MaximizedViewModel model)
            {
                var args = new PluginPropertyChangedEventArgs();
                // Only buffer size, address and port carry real values. Any other name goes to the
                // final branch.
                if (e.PropertyName == "MaxBufferSize")
                {
                    args.UpdatedProperties.Add(
                        new PluginProperty
                        {
                            Name = e.PropertyName,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            Value = model.MaxBufferSize,
                            PropertyUsage = EPropertyUsage.UserSetting
                        }
                    );
                }
                else if (e.PropertyName == "IPAddress")
                {
                    args.UpdatedProperties.Add(
                        new PluginProperty
                        {
                            Name = e.PropertyName,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            Value = model.IPAddressA + "." + model.IPAddressB + "." + model.IPAddressC +
                                    "." + model.IPAddressD,
                            PropertyUsage = EPropertyUsage.UserSetting
                        }
                    );
                }
                else if (e.PropertyName == "Port")
                {
                    // Port is sent exactly as the view model holds it. The range values are not
                    // applied here.
                    args.UpdatedProperties.Add(
                        new PluginProperty
                        {
                            Name = e.PropertyName,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            Value = model.Port,
                            PropertyUsage = EPropertyUsage.UserSetting
                        }
                    );
                }
                else
                {
                    //just send some message to the controller so it knows that something has changed and we need to push the apply button
                    var prop = new PluginProperty
                    {
                        Name = e.PropertyName,
                        Value = 0,
                        OwnerUid = Uid
                    };
                    // Covers the command names, Port_Min, Port_Max and MaxBufferSizeList. The
                    // value is always 0 and only signals that something changed.
                    args.UpdatedProperties.Add(prop);
                    // These notices are sent without an undo entry. The three value branches leave
                    // undo at its default.
                    args.IsUndoRequired = false;
                }

                NotifyPropertyChanged(args);
            }
        }
    }

}
