/*
 * Hosts a Maximized view and ties its view model to host plugin properties. Configure passes every
 * new and then every updated property, whatever its owner, to SetPropertyValueByName with the
 * change handler detached. View-model changes go back through ViewModel_PropertyChanged, where
 * four specific names get fixed handling and any other stored name is read by reflection.
 * ReceiveData passes incoming packets to the view model. Unlike EEPROM, the handler is attached in
 * the constructor, so view edits are reported before Configure is first called.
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
    public sealed class EEPROMConfig : BaseSigmaStudioControl, IReadWriteEventSource
    {
        /// <summary>
        /// Raised through OnReadWriteEvent with this control as the sender.
        /// </summary>
        public event EventHandler<ReadWriteEventArgs> ReadWriteEvent;
        private Maximized _Maximized { get; set; }

        public EEPROMConfig()
        {
            _Maximized = new Maximized();
           _Maximized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
           
        }

        #region *** INTERFACE Uid *** 

        private string _Uid;
        public override string Uid { get => _Uid; set => _Uid = value; }
        #endregion

        #region *** INTERFACE Name *** 
        public override string Name => "DortaTor.Plugins.SigmaStudioControls.Codecs.EEPROMConfig"; 
        #endregion

        #region *** INTERFACE VersionNumber ***

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        #endregion

        public override object GetView(string theme)
        {
            return _Maximized;
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            _Maximized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            // No OwnerUid filter here, so properties addressed to other instances also reach the
            // view model.
            foreach (PluginProperty property in args.NewProperties)
            {
                _Maximized.ViewModel.SetPropertyValueByName(property.Name, property.Value);
            }
            foreach (PluginProperty property in args.UpdatedProperties)
            {
                _Maximized.ViewModel.SetPropertyValueByName(property.Name, property.Value);
            }
            _Maximized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            MaximizedViewModel vModel = sender as MaximizedViewModel;
                if (vModel != null)
                {
                    // Looked up before the name checks, but it is used only by the final
                    // reflection branch.
                    PluginProperty prop = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                    PluginPropertyChangedEventArgs arg = new PluginPropertyChangedEventArgs();
                    // This branch and the next two all report under this same name, so the host
                    // sees one property whatever change set it off.
                    if(e.PropertyName == J8t8bNyjk4I(308306))
                {
                    PluginProperty property = new PluginProperty { Name = J8t8bNyjk4I(308306), Value = vModel.PackData , OwnerUid = Uid };
                    arg.UpdatedProperties.Add(property);
                }
                    else if (e.PropertyName == J8t8bNyjk4I(308344))
                {
                    PluginProperty property = new PluginProperty { Name = J8t8bNyjk4I(308306), Value = vModel.DisplayedData, OwnerUid = Uid };
                    arg.UpdatedProperties.Add(property);
                }
                else if (e.PropertyName == J8t8bNyjk4I(308396))
                {
                    // A zero-filled array of BytesSize bytes, e.g. BytesSize 4 sends four zero
                    // bytes in place of the data.
                    PluginProperty property = new PluginProperty { Name = J8t8bNyjk4I(308306), Value = new byte[vModel.BytesSize], OwnerUid = Uid };
                    arg.UpdatedProperties.Add(property);
                }
                else if (e.PropertyName == J8t8bNyjk4I(308422))
                {
                    // Unlike the branches above, this one keeps the triggering property's own
                    // name.
                    PluginProperty property = new PluginProperty { Name = e.PropertyName, Value = new byte[vModel.BytesSize], OwnerUid = Uid };
                    arg.UpdatedProperties.Add(property);
                }
                else if (prop != null)
                   {
                       PropertyInfo info = vModel.GetType().GetProperty(e.PropertyName);
                       prop.Value = info.GetValue(vModel);
                       PluginProperty property = new PluginProperty { Name = prop.Name, Value = prop.Value, OwnerUid = Uid };
                       arg.UpdatedProperties.Add(property);
                   }
                   // Sent for every view-model change, with an empty update list when no branch
                   // matched.
                   NotifyPropertyChanged(arg);
                }
        }

        public override void ReceiveData(CommunicationEventArgs e)
        {
            // A null argument, a null packet list and an empty packet list are all ignored.
            if (e != null && e.Packets != null && e.Packets.Count != 0)
            {
                _Maximized.ViewModel.ProcessDroppedData(e.Packets);
            }
        }

        private void OnReadWriteEvent(ReadWriteEventArgs a)
        {
            ReadWriteEvent?.Invoke(this, a);
        }

    }
}
