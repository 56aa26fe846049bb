/*
 * Models the ADAU1467 processor block as a plugin whose properties mirror a register model. The
 * constructor creates the register model and the core information, points the SPI map's parameter
 * and data memory fields at the DM0 and DM1 ranges, fills one event-args object through Create,
 * and passes it to Configure. After that, each updated property is written into the register model
 * and, when a packet comes back for it, published as a read/write event stamped with this block's
 * Uid. UpdateMPModes turns a dictionary of flags into MP mode register values, and
 * FormChildDetails declares the single core child.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DortaTor.Plugins.Cores.Sigma300;
using DortaTor.Plugins.Processors.Sigma350;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Processors
{
    /// <summary>
    ///     The Class is instantiated when the ADAU1467 Device is added to the Design area as node in the tool.
    /// </summary>
    public sealed class ADAU1467 : ADAU146x
    {
        /// <summary>
        ///     Constructs a new instance of the ADAU1467 class, creates its registers and adds them as properties.
        /// </summary>
        public ADAU1467()
        {
            // The register model has to come first, because the SPI map overrides below and Create
            // both depend on it.
            _registers = new ADAU1467Registers(this, Name);
            // DspInfo provides the DM0 and DM1 start and end addresses used by the two memory
            // fields below, so it must be set before them.
            DspInfo = new CoreInformation1467();

            // Overwrite the ParameterRam and DspDram values.
            (_registers as SigmaRegisters).SpiMap.ParameterRam = new MemoryField((uint) DspInfo.DM0StartAddress,
                (uint) DspInfo.DM0EndAddress, 4, 4, "0");
            (_registers as SigmaRegisters).SpiMap.DSPDram = new MemoryField((uint) DspInfo.DM1StartAddress,
                (uint) DspInfo.DM1EndAddress, 4, 4, "20");

            // A single args object gathers everything Create adds, and the same object is then
            // replayed through Configure, so the initial register state comes from those
            // properties.
            var defaultEventArgs = new PluginPropertyChangedEventArgs();
            Create(defaultEventArgs);
            // Create must run before this call, or Configure would receive an empty args object
            // and apply nothing. The block passes itself as the sender.
            Configure(this, defaultEventArgs);
        }

        #region IPlugin

        /// <summary>
        /// Returns a constant, so it is already usable when the constructor hands Name to the
        /// register model.
        /// </summary>
        public override string Name => "DortaTor.Plugins.Processors.ADAU1467";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        ///     Applies the changed properties to the registers.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling always runs, even for the senders rejected on the next line.
            base.Configure(sender, args);

            // Changes from a target communicator or a tool migrator end here, so they neither
            // alter the register model nor raise read/write events.
            if (sender is ITargetCommunicator || sender is IToolMigrator) return;

            // Updated properties are written to the registers and may also be sent as register
            // data, while new properties, handled below, are only written.
            foreach (var property in args.UpdatedProperties)
            {
                if (_registers != null)
                {
                    (_registers as ADAU1467Registers).Configure(property.Name, property.Value);

                    // The pack is read after Configure so it contains the value just written. A
                    // null pack means there is nothing to send, and no event is raised.
                    var dataResult = (_registers as ADAU1467Registers).GetRegisterPack(property.Name);

                    if (dataResult != null)
                    {
                        // Sets this block's Uid as the packet sender before the event is raised.
                        dataResult.PacketSender = Uid;
                        // Every updated property that yields a pack raises its own event with a
                        // one-item collection; two such properties mean two events.
                        var result = new ReadWriteEventArgs(new Collection<DataResult> {dataResult});
                        NotifyReadWriteEvent(result);
                    }
                }
            }

            // New properties are only applied to the registers; no pack is fetched and no event is
            // raised.
            foreach (var property in args.NewProperties)
                if (_registers != null)
                    (_registers as ADAU1467Registers).Configure(property.Name, property.Value);
        }

        #endregion

        #region Caption

        public override string Caption => "ADAU1467";

        #endregion

        #region ReferenceLinks

        /// <summary>
        /// The compact view uses the ADAU1466.xaml resource, while the expanded view below uses the
        /// ADAU1467_expanded file.
        /// </summary>
        public override string UiReference => "/DortaTor.Plugins;component/Processors/ADAU146x/ADAU146x/UI/ADAU1466.xaml";

        public override string DefaultExpandedUiReference =>
            "/DortaTor.Plugins;component/Processors/ADAU146x/ADAU146x/UI/ADAU1467_expanded.xaml";

        public override string Documentation =>
            "http://www.analog.com/media/en/reference-design-documentation/reference-designs/CN0368.pdf";

        #endregion

        #region ShadowRegsocesses

        /// <summary>
        ///     Updates the MP_Mode properly for the model registers.
        /// </summary>
        protected override void UpdateMPModes(PluginProperty property)
        {
            // A value that is not a Dictionary<string, bool> becomes null, and nothing is changed.
            var property1 = property.Value as Dictionary<string, bool>;

            if (property1 != null && _registers != null)
            {
                var processor = _registers as ADAU1467Registers;

                // The loop index is the entry's position in the dictionary's enumeration order and
                // selects MPi_MODE; keys are ignored. Only true entries set the mode to 1. False
                // entries leave the register untouched and never reset it to 0. Indexes above 13
                // hit no case. Example: flags true, false, true set MP0_MODE and MP2_MODE to 1 and
                // leave MP1_MODE as it was.
                if (processor != null)
                    for (var i = 0; i < property1.Count; i++)
                        switch (i)
                        {
                            case 0:
                                // Here continue jumps to the next index, which behaves like break.
                                if (property1.ElementAt(i).Value == false) continue;
                                processor.MP0_MODE.DataInt = 1;
                                break;
                            case 1:
                                if (property1.ElementAt(i).Value == false) continue;
                                processor.MP1_MODE.DataInt = 1;
                                break;
                            case 2:
                                if (property1.ElementAt(i).Value == false) continue;
                                processor.MP2_MODE.DataInt = 1;
                                break;
                            case 3:
                                if (property1.ElementAt(i).Value == false) continue;
                                processor.MP3_MODE.DataInt = 1;
                                break;
                            case 4:
                                if (property1.ElementAt(i).Value == false) continue;
                                processor.MP4_MODE.DataInt = 1;
                                break;
                            case 5:
                                if (property1.ElementAt(i).Value == false) continue;
                                processor.MP5_MODE.DataInt = 1;
                                break;
                            case 6:
                                if (property1.ElementAt(i).Value == false) continue;
                                processor.MP6_MODE.DataInt = 1;
                                break;
                            case 7:
                                if (property1.ElementAt(i).Value == false) continue;
                                processor.MP7_MODE.DataInt = 1;
                                break;
                            case 8:
                                if (property1.ElementAt(i).Value == false) continue;
                                processor.MP8_MODE.DataInt = 1;
                                break;
                            case 9:
                                if (property1.ElementAt(i).Value == false) continue;
                                processor.MP9_MODE.DataInt = 1;
                                break;
                            case 10:
                                if (property1.ElementAt(i).Value == false) continue;
                                processor.MP10_MODE.DataInt = 1;
                                break;
                            case 11:
                                if (property1.ElementAt(i).Value == false) continue;
                                processor.MP11_MODE.DataInt = 1;
                                break;
                            case 12:
                                if (property1.ElementAt(i).Value == false) continue;
                                processor.MP12_MODE.DataInt = 1;
                                break;
                            case 13:
                                if (property1.ElementAt(i).Value == false) continue;
                                processor.MP13_MODE.DataInt = 1;
                                break;
                        }
            }
        }

        /// <summary>
        ///     Adds a core to the processor block.
        /// </summary>
        protected override List<PluginChild> FormChildDetails()
        {
            // A single core child, the ADAU146x core, is declared at the block origin.
            var pluginChild = new List<PluginChild>
            {
                new PluginChild
                {
                    // The child name concatenates the factory's base string and its defined
                    // symbol. The child is typed as ICore and sits at the block origin.
                    Name = ChildFactoryInterface.FactoryPluginBaseString + ChildFactoryInterface.DefinedSymbol,
                    Type = typeof(ICore),
                    Position = new Position(0, 0)
                }
            };

            // Last() is the list's only entry, and the Name property it receives labels that core
            // as ADAU1467.
            pluginChild.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = "Name",
                Value = "ADAU1467"
            });

            return pluginChild;
        }

        #endregion

        #region Create

        /// <summary>
        /// Adds register properties to s for the constructor's initial Configure pass. If the
        /// register model is not an ADAU1467Registers, nothing is added.
        /// </summary>
        private void Create(PluginPropertyChangedEventArgs s)
        {
            var processor = _registers as ADAU1467Registers;

            // Properties are added in this order: the keys of the defaults, then each register
            // from each download group, then five separate control and status registers.
            if (processor != null)
            {
                // Defaults
                foreach (var item in processor.RegistersDefaults) AddProperty(s, item.Key);

                // Register Groups Load
                foreach (var group in processor.DownLoadGroups)
                foreach (var reg in group.Collection)
                    AddProperty(s, reg as Register);

                // These five registers are added individually, after the download-group registers.
                AddProperty(s, processor.HIBERNATE);
                AddProperty(s, processor.START_PULSE);
                AddProperty(s, processor.START_CORE);
                AddProperty(s, processor.CORE_STATUS);
                AddProperty(s, processor.PLL_LOCK);
            }
        }

        #endregion
    }
}
