/*
 * Shows a Minimized view and keeps its view model in step with host plugin properties in both
 * directions. Configure copies new and updated properties owned by this instance's Uid into three
 * view-model fields, and ViewModel_PropertyChanged reports edits made in the view back through
 * NotifyPropertyChanged. The handler is detached while Configure writes, so host values are not
 * echoed back. It is first attached at the end of the first Configure call, so view edits before
 * then raise nothing.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using static ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Codecs
{
    public sealed class EEPROM : BaseSigmaStudioControl
    {
        /// <summary>
        /// Created once in the constructor and returned by GetView for every theme.
        /// </summary>
        private Minimized _Minimized;

        public EEPROM()
        {
            _Minimized = new Minimized();
           
        }

        #region *** INTERFACE Uid *** 
        private string _Uid;

        public override string Uid { get => _Uid; set => _Uid = value; }
        #endregion

        #region *** INTERFACE Name *** 
        public override string Name => "DortaTor.Plugins.SigmaStudioControls.Codecs.EEPROM";
        #endregion

        #region *** INTERFACE VersionNumber ***
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        #endregion

        #region *** INTERFACE Configure ***
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detaching before the assignments below keeps them from firing
            // ViewModel_PropertyChanged and sending the host's own values back to it.
            _Minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            // Only act when at least one property in the batch belongs to this instance; once one
            // does, every property of this instance in the batch is applied.
            if (args.NewProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.NewProperties.Where(p => p.OwnerUid == Uid))
                {
                   
                    // Matching is by substring, and the three checks have no else, so one property
                    // name can set more than one field.
                    if (property.Name.Contains(J8t8bNyjk4I(301724)))
                    {
                        // A non-string value becomes null through the as cast, clearing the field
                        // rather than throwing.
                        _Minimized.ViewModel.PlatformName = property.Value as string;
                    }
                    if (property.Name.Contains(J8t8bNyjk4I(308250)))
                    {
                        _Minimized.ViewModel.I2CSlaveAddress = property.Value as string;
                    }
                    if (property.Name.Contains(J8t8bNyjk4I(308284)))
                    {
                        // Convert.ToBoolean turns null into false and parses strings such as
                        // "True"; a string it cannot parse throws FormatException.
                        _Minimized.ViewModel.AddrboxEn = Convert.ToBoolean(property.Value);
                    }
                   
                }
            }

            // Updated properties are applied after new ones, so if a name appears in both lists,
            // the updated value is the one that stays.
            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
                {

                    if (property.Name.Contains(J8t8bNyjk4I(301724)))
                    {
                        _Minimized.ViewModel.PlatformName = property.Value as string;
                    }
                    if (property.Name.Contains(J8t8bNyjk4I(308250)))
                    {
                        _Minimized.ViewModel.I2CSlaveAddress = property.Value as string;
                    }
                    if (property.Name.Contains(J8t8bNyjk4I(308284)))
                    {
                        _Minimized.ViewModel.AddrboxEn = Convert.ToBoolean(property.Value);
                    }
                  
                    
                }
            }
            _Minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;

        }
        #endregion

        #region *** INTERFACE NotifyPropertyChanged ***
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            MinimizedViewModel vModel = sender as MinimizedViewModel;
            if (vModel != null)
            {
                // Exact name match against the stored properties; SingleOrDefault gives null when
                // none match and throws if two share the name.
                PluginProperty prop = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                PluginPropertyChangedEventArgs arg = new PluginPropertyChangedEventArgs();
                if (prop != null)
                {
                    PropertyInfo info = vModel.GetType().GetProperty(e.PropertyName);
                    // The stored property is updated in place, then a copy stamped with this Uid
                    // is sent.
                    prop.Value = info.GetValue(vModel);
                    PluginProperty property = new PluginProperty { Name = prop.Name, Value = prop.Value, OwnerUid = Uid };
                    arg.UpdatedProperties.Add(property);
                }
                // Sent even when no stored property matched, in which case UpdatedProperties is
                // empty.
                NotifyPropertyChanged(arg);
            }
        }
        #endregion

        #region *** INTERFACE GetView ***
        public override object GetView(string theme)
        {
            return _Minimized;
        }
        #endregion

    }
}
