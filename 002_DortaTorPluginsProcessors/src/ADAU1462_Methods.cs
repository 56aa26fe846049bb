/*
 * Turns property changes on the ADAU1462 plugin into register updates, and turns changed
 * properties into read-write events that carry a register packet. The constructor feeds Configure
 * through AddRegisterProperties, which gathers the defaulted registers, every register in each
 * download group and five core-control registers into one event. Configure passes each property's
 * name and value to the ADAU1467Registers model, and only updated properties also send a packet.
 * UpdateMPModes maps up to fourteen boolean flags onto the MP0 to MP13 mode registers by position.
 * FormChildDetails describes the single core child that the GUI expands.
 */
using DortaTor.Plugins.Cores.Sigma300;
using DortaTor.Plugins.Processors.Sigma350;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.Processors
{
    public partial class ADAU1462
    {
        /// <summary>
        /// Sets a plugin's named property. This method is the only place the plugin should be updating its properties.
        /// </summary>
        /// <param name="sender">The source of the configuration request.</param>
        /// <param name="args">Event args of the name-value pair being sent.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handling runs before the early return below. It therefore still sees
            // requests from a target communicator or tool migrator, even though this override then
            // ignores them.
            base.Configure(sender, args);

            //Do not respond to these since they will be updated as a group when the plugin is created, not through ITargetCommunicator
            if (sender is ITargetCommunicator || sender is IToolMigrator)
            {
                // For these senders, no register model write and no packet event happen here.
                return;
            }

            //Take action on any properties in the UpdatedProperties collection
            foreach (var property in args.UpdatedProperties)
            {
                // _registers is checked once per property; when it is null, each property is
                // skipped without error.
                if (_registers != null)
                {
                    (_registers as ADAU1467Registers).Configure(property.Name, property.Value);

                    //Form a register packet and alert the target communicator
                    var register = (_registers as ADAU1467Registers).GetRegisterPack(property.Name);

                    // When GetRegisterPack returns null, the model has still been configured
                    // above, but no event is raised for that property.
                    if (register != null)
                    {
                        // The packet is stamped with this plugin's Uid as its sender. Each packet
                        // goes out in its own one-element collection, so three updated properties
                        // raise three separate events.
                        register.PacketSender = Uid;
                        var eventArgs = new ReadWriteEventArgs(new System.Collections.ObjectModel.Collection<DataResult> { register });
                        NotifyReadWriteEvent(eventArgs);
                    }
                }
            }

            //Take action on properties in the NewProperties collection
            foreach (var property in args.NewProperties)
            {
                // This runs after every updated property has been handled. A name present in both
                // collections is therefore configured a second time, after its packet was already
                // sent.
                if (_registers != null)
                {
                    (_registers as ADAU1467Registers).Configure(property.Name, property.Value);
                }
            }
        }

        //Update the multipurpose pins on this DSP to match what's being expected of it
        protected override void UpdateMPModes(PluginProperty property)
        {
            //Get the available options and currently-assigned values
            var value = property.Value as Dictionary<string, bool>;

            // The method returns without change when the value is not a Dictionary<string, bool>
            // (null included) or when there is no register model.
            if (value != null && _registers != null)
            {
                var registers = _registers as ADAU1467Registers;

                //Perform any additional updates for register 1467 that go beyond the common set from 146X
                if (registers != null)
                {
                    // Keys are ignored: the i-th entry in the dictionary's enumeration order
                    // drives MPi_MODE, so entry order must match pin order. For example, entries
                    // false, true, true set MP1_MODE and MP2_MODE to 1 and leave MP0_MODE as it
                    // was. Entries past the fourteenth match no case and have no effect.
                    for (int i = 0; i < value.Count; i++)
                    {
                        switch (i)
                        {
                            //Update the register for the corresponding MP
                            case 0:
                                {
                                    // Only a true flag writes the register; a false flag leaves it
                                    // at its current value.
                                    if (value.ElementAt(i).Value)
                                    {
                                        registers.MP0_MODE.DataInt = 1;
                                    }

                                    break;
                                }

                            case 1:
                                {
                                    if (value.ElementAt(i).Value)
                                    {
                                        registers.MP1_MODE.DataInt = 1;
                                    }

                                    break;
                                }

                            case 2:
                                {
                                    if (value.ElementAt(i).Value)
                                    {
                                        registers.MP2_MODE.DataInt = 1;
                                    }

                                    break;
                                }

                            case 3:
                                {
                                    if (value.ElementAt(i).Value)
                                    {
                                        registers.MP3_MODE.DataInt = 1;
                                    }

                                    break;
                                }

                            case 4:
                                {
                                    if (value.ElementAt(i).Value)
                                    {
                                        registers.MP4_MODE.DataInt = 1;
                                    }

                                    break;
                                }

                            case 5:
                                {
                                    if (value.ElementAt(i).Value)
                                    {
                                        registers.MP5_MODE.DataInt = 1;
                                    }

                                    break;
                                }

                            case 6:
                                {
                                    if (value.ElementAt(i).Value)
                                    {
                                        registers.MP6_MODE.DataInt = 1;
                                    }

                                    break;
                                }

                            case 7:
                                {
                                    if (value.ElementAt(i).Value)
                                    {
                                        registers.MP7_MODE.DataInt = 1;
                                    }

                                    break;
                                }

                            case 8:
                                {
                                    if (value.ElementAt(i).Value)
                                    {
                                        registers.MP8_MODE.DataInt = 1;
                                    }

                                    break;
                                }

                            case 9:
                                {
                                    if (value.ElementAt(i).Value)
                                    {
                                        registers.MP9_MODE.DataInt = 1;
                                    }

                                    break;
                                }

                            case 10:
                                {
                                    if (value.ElementAt(i).Value)
                                    {
                                        registers.MP10_MODE.DataInt = 1;
                                    }

                                    break;
                                }

                            case 11:
                                {
                                    if (value.ElementAt(i).Value)
                                    {
                                        registers.MP11_MODE.DataInt = 1;
                                    }

                                    break;
                                }

                            case 12:
                                {
                                    if (value.ElementAt(i).Value)
                                    {
                                        registers.MP12_MODE.DataInt = 1;
                                    }

                                    break;
                                }

                            case 13:
                                {
                                    if (value.ElementAt(i).Value)
                                    {
                                        registers.MP13_MODE.DataInt = 1;
                                    }

                                    break;
                                }
                        }
                    }
                }
            }
        }

        //Form the child details for the base module. The GUI will use this information to find the expanded methods it expects in a composite module.
        protected override List<PluginChild> FormChildDetails()
        {
            // The list holds exactly one child: an ICore-typed entry at position (0,0), named by
            // joining the factory base string and the defined symbol.
            var chi = new List<PluginChild>
            {
                new PluginChild{Name = ChildFactoryInterface.FactoryPluginBaseString + ChildFactoryInterface.DefinedSymbol, Type=typeof(ICore), Position=new Position(0,0)}
            };

            // Last() is that single child. It receives Caption under NameString as an updated
            // child property.
            chi.Last().UpdatedChildProperties.Add(new PluginProperty { Name = NameString, Value = Caption });

            return chi;
        }

        /// <summary>
        /// The constructor calls this before its Configure call. It reads _registers, so the
        /// register model must already be assigned.
        /// </summary>
        private void AddRegisterProperties(PluginPropertyChangedEventArgs args)
        {
            //Add every register to the event args
            var adau1467Registers = _registers as ADAU1467Registers;
            if (adau1467Registers != null)
            {
                // The keys of RegistersDefaults are passed to AddProperty; their values are not
                // used here.
                foreach (var kvr in adau1467Registers.RegistersDefaults)
                {
                    AddProperty(args, kvr.Key);
                }

                foreach (var t in adau1467Registers.DownLoadGroups)
                {
                    foreach (var regEntry in t.Collection)
                    {
                        // Entries are cast with as, so an entry that is not a Register reaches
                        // AddProperty as null.
                        AddProperty(args, regEntry as Register);
                    }
                }

                // These five core-control registers are added explicitly after the groups. A
                // register that also appeared above is passed to AddProperty again.
                AddProperty(args, adau1467Registers.HIBERNATE);
                AddProperty(args, adau1467Registers.START_PULSE);
                AddProperty(args, adau1467Registers.START_CORE);
                AddProperty(args, adau1467Registers.CORE_STATUS);
                AddProperty(args, adau1467Registers.PLL_LOCK);
            }
        }
    }
}
