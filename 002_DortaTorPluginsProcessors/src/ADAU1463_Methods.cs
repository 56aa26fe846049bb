/*
 * Applies property changes on the sealed ADAU1463 plugin to its ADAU1467Registers model and, for
 * updated properties, raises a read-write event carrying the matching register packet. Its
 * constructor builds one event through AddRegisterProperties, which holds the defaulted registers,
 * each download group's registers and five core-control registers, and then passes it to
 * Configure. UpdateMPModes writes the MP0 to MP13 mode registers from a flag dictionary, matched
 * by position rather than by key. FormChildDetails returns the one ICore child that the GUI
 * expands, labelled with this plugin's caption.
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
    /// <summary>
    /// ADAU1463 processor plugin.
    /// </summary>
    public sealed partial class ADAU1463
    {
        /// <summary>
        /// Sets a plugin's named property. This method is the only place the plugin should be updating its properties.
        /// </summary>
        /// <param name="sender">The source of the configuration request.</param>
        /// <param name="args">Event args of the name-value pair being sent.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles every request first. The sender check below only limits what
            // this override adds on top.
            base.Configure(sender, args);

            //Do not respond to these since they will be updated as a group when the plugin is created, not through ITargetCommunicator
            if (sender is ITargetCommunicator || sender is IToolMigrator)
            {
                // Requests from a target communicator or a tool migrator stop here, so they change
                // no register and send no packet through this method.
                return;
            }

            //Take action on any properties in the UpdatedProperties collection
            foreach (var property in args.UpdatedProperties)
            {
                // A null _registers makes each property a no-op, with nothing thrown.
                if (_registers != null)
                {
                    (_registers as ADAU1467Registers).Configure(property.Name, property.Value);

                    //Form a register packet and alert the target communicator
                    var register = (_registers as ADAU1467Registers).GetRegisterPack(property.Name);

                    // A null packet means no event for this property, although the register model
                    // was already updated just above.
                    if (register != null)
                    {
                        // The packet carries this plugin's Uid as its sender. Each one is wrapped
                        // in a single-item collection, so two updated properties raise two
                        // separate notifications.
                        register.PacketSender = Uid;
                        var eventArgs = new ReadWriteEventArgs(new System.Collections.ObjectModel.Collection<DataResult> { register });
                        NotifyReadWriteEvent(eventArgs);
                    }
                }
            }

            //Take action on properties in the NewProperties collection
            foreach (var property in args.NewProperties)
            {
                // This loop starts only after the updated-properties loop ends. A name listed in
                // both collections is therefore configured again, after its packet went out.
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

            // Nothing happens when the value is null or not a Dictionary<string, bool>, or when no
            // register model exists.
            if (value != null && _registers != null)
            {
                var registers = _registers as ADAU1467Registers;

                //Perform any additional updates for register 1467 that go beyond the common set from 146X
                if (registers != null)
                {
                    // Position, not key, selects the register: the entry at index i in enumeration
                    // order drives MPi_MODE. With entries true, false, true, MP0_MODE and MP2_MODE
                    // become 1 and MP1_MODE is untouched. Entries beyond index 13 match no case
                    // and have no effect.
                    for (int i = 0; i < value.Count; i++)
                    {
                        switch (i)
                        {
                            //Update the register for the corresponding MP
                            case 0:
                                {
                                    // Only true writes a value. A false entry writes nothing, so
                                    // the register keeps whatever it held before.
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
            // One child only: an ICore-typed entry at position (0,0), whose name is the factory
            // base string followed by the defined symbol.
            var chi = new List<PluginChild>
            {
                new PluginChild{Name = ChildFactoryInterface.FactoryPluginBaseString + ChildFactoryInterface.DefinedSymbol, Type=typeof(ICore), Position=new Position(0,0)}
            };

            // Last() returns that sole child, which gets Caption under NameString as an updated
            // child property.
            chi.Last().UpdatedChildProperties.Add(new PluginProperty { Name = NameString, Value = Caption });

            return chi;
        }

        /// <summary>
        /// The constructor runs this before it calls Configure. It needs _registers to be assigned
        /// already, and does nothing when the model is not an ADAU1467Registers.
        /// </summary>
        private void AddRegisterProperties(PluginPropertyChangedEventArgs args)
        {
            //Add every register to the event args
            var adau1467Registers = _registers as ADAU1467Registers;
            if (adau1467Registers != null)
            {
                // Only the keys of RegistersDefaults reach AddProperty; their values play no part
                // here.
                foreach (var kvr in adau1467Registers.RegistersDefaults)
                {
                    AddProperty(args, kvr.Key);
                }

                foreach (var t in adau1467Registers.DownLoadGroups)
                {
                    foreach (var regEntry in t.Collection)
                    {
                        // The as cast passes null to AddProperty for any group entry that is not a
                        // Register.
                        AddProperty(args, regEntry as Register);
                    }
                }

                // The five core-control registers are added last and by name. Any of them already
                // seen in the loops above is passed to AddProperty a second time.
                AddProperty(args, adau1467Registers.HIBERNATE);
                AddProperty(args, adau1467Registers.START_PULSE);
                AddProperty(args, adau1467Registers.START_CORE);
                AddProperty(args, adau1467Registers.CORE_STATUS);
                AddProperty(args, adau1467Registers.PLL_LOCK);
            }
        }
    }
}
