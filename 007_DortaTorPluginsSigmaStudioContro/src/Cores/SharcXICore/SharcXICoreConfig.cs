/*
 * Configuration control for a SHARC XI core that links plugin properties with its full view and
 * can ask the host for target reads. Configure writes new properties into the view model. Updated
 * properties are either applied directly or, when the sender is a target communicator, decoded
 * from a byte buffer into a float shown as the core percentage. Changes to view model properties
 * are written back to matching plugin properties and announced again. A core check with no
 * matching plugin property becomes a read request raised through ReadWriteEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using System.Windows;
using System.Windows.Controls;

using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.SigmaStudioControls.Cores.SharcXICoreInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Cores.SharcXICore
{
    public sealed class SharcXICoreConfig : BaseSigmaStudioControl, IReadWriteEventSource
    {

        private Maximized _maximized;

        public event EventHandler<ReadWriteEventArgs> ReadWriteEvent;

        public SharcXICoreConfig()
        {
            _maximized = new Maximized();                   
            
        }

        public override string Name
        {
            get
            {
                return "SHARC XI Core Config";
            }
        }
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }


        public override void Configure(object sender, DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The handler is detached so that changes made by ConfigureUIFromPlugin are not echoed
            // back as edits.
            _maximized.ViewModel.PropertyChanged -= Maximized_ViewModel_PropertyChanged;


            foreach (var newProp in args.NewProperties)
            {
                _maximized.ViewModel.ConfigureUIFromPlugin(newProp.Name, newProp.Value);
            }
            foreach (var updatedProperties in args.UpdatedProperties)
            {
                // There should be one property per sharc control
                //ie one ITargetCommunicator : ie one sharc
                //Below is a slight of hand to try and cast the property value to a 4 byte (float)array.
                if(sender is ITargetCommunicator)
                {
                    // The value comes from the first updated property. A missing entry, a null
                    // value, or a value that is not a byte collection leaves the view unchanged.
                    var updatedProp = args.UpdatedProperties.FirstOrDefault();
                    if (updatedProp != null && updatedProp.Value != null)
                    {
                        var bufferArray = updatedProp.Value as ICollection<byte>;

                        if(bufferArray != null)
                        {
                            // ToArray makes a new array, so reversing it leaves the property's own
                            // buffer intact. The reversal flips the incoming byte order before
                            // BitConverter reads it in the machine's order.
                            var reversedBuffArray = bufferArray.ToArray();
                            Array.Reverse(reversedBuffArray, 0, reversedBuffArray.Length);

                            int modeSelection = 0;

                            // The mode comes from the first plugin property whose name contains
                            // this text; without one, the mode stays 0.
                            if (_pluginProperties.Any(t => t.Name.Contains("Sharc Core Mode")))
                            {
                                modeSelection = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name.Contains("Sharc Core Mode")).Value);
                            }

                            float val = 0;

                            // Example with eight incoming bytes b0 to b7: reversed they read b7 to
                            // b0. Mode 2 reads reversed bytes 4 to 7, which are b3 to b0, the
                            // float held in the first four incoming bytes. Other modes read b7 to
                            // b4, the last four. A buffer shorter than four bytes, or mode 2 with
                            // five to seven bytes, makes ToSingle throw.
                            if (modeSelection == 2 && reversedBuffArray.Length > 4)
                                val = BitConverter.ToSingle(reversedBuffArray, 4);
                            else
                                val = BitConverter.ToSingle(reversedBuffArray, 0);

                            // Formatted with two decimals in the current culture, so 100 is shown
                            // as 100.00.
                            _maximized.ViewModel.ConfigureUIFromPlugin("sharc_percent", val.ToString("0.00"));
                        }
                    }
                }
                else
                {
                    //generic plugin property, update all views
                    _maximized.ViewModel.ConfigureUIFromPlugin(updatedProperties.Name, updatedProperties.Value);
                }
                
            }

            _maximized.ViewModel.PropertyChanged += Maximized_ViewModel_PropertyChanged;

            
        }

        private void Maximized_ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

            var maximizedVM = sender as MaximizedViewModel;

           

            if (maximizedVM != null)
            {
                // Names must be unique or SingleOrDefault throws, and a matching name must also be
                // a public view model property for the reflection read to work.
                var PropToUpdate = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (PropToUpdate != null)
                {
                    System.Reflection.PropertyInfo dynaInfo = maximizedVM.GetType().GetProperty(e.PropertyName);
                    PropToUpdate.Value = dynaInfo.GetValue(maximizedVM);

                    PluginProperty newProp = new PluginProperty
                    {
                        Name = PropToUpdate.Name,
                        Value = PropToUpdate.Value,
                        OwnerUid = PropToUpdate.OwnerUid
                    };

                    PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(newProp);
                    NotifyPropertyChanged(args);
                }
                else if(e.PropertyName == "sharc_check_cores")
                {
                    //so we're checking for cores - tell plugin & target to read
                    List<DortaTor.TypeDefinitions.Parameters.IParameter> parameters = new List<DortaTor.TypeDefinitions.Parameters.IParameter>();

                    parameters.Add(new DortaTor.TypeDefinitions.Parameters.NumericParameter() { Name = "sharc_check_cores", Value =1, ModuleId = this.Uid, Mode = TypeDefinitions.Package.EPackageMode.ReadRequest });

                    NotifyReadWriteEvent(new ReadWriteEventArgs(parameters));
                }
            }
            
        }

        public override object GetView(string theme)
        {
            return _maximized;
        }


        

        public override string Uid { get; set; }

        /// <summary>
        /// Our plugin wants a module read or write
        /// </summary>
        //IReadWrite
        private void NotifyReadWriteEvent(ReadWriteEventArgs eventArgs)
        {
            // With no subscriber, the request is dropped without error.
            ReadWriteEvent?.Invoke(this, eventArgs);
        }


    }
}
