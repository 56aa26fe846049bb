using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
    /// <summary>
    /// An algorithm to run IIR data
    /// </summary>
    public sealed class SharcXIIIRAcceleratorTextInEQ : TextInEqAlgorithm, ISharcXIAlgorithm, ISharcDesigner
    {
        private int _tsrSlot;
        private string _mem;
        private readonly IList<string> _memory32;
        private readonly IList<string> _memory48;

        /// <summary>
        /// Gets the number of input or output channels
        /// </summary>
        public int IOCount => RepCount2;

        /// <summary>
        /// Gets the number of filters
        /// </summary>
        public int FilterCount => RepCount;

        /// <summary>
        /// Initializes a new instance of the <see cref="SharcXIIIRAcceleratorTextInEQ"/> class
        /// </summary>
        public SharcXIIIRAcceleratorTextInEQ()
        {
            _mem = "DM";
            _memory32 = new List<string> { "DM", "32", "PM", "prog" };
            _memory48 = new List<string> { "PM48", "48", "PM", "prog48", "pm48" };
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Memory",
                Value = _tsrSlot,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                Description = "The Tsr Slot identifier for circular buffer updating"
            });
            // Registers the Memory property through the normal Configure path; _mem is already
            // "DM" so later size and library lookups have a value.
            Configure(this, args);
        }

        /// <summary>
        ///     Gets the description of the algorithm
        /// </summary>
        public override string Description => "IIR filter accelerator in Block diagram";

        /// <summary>
        /// Gets the tree hierarchy of the algorithm
        /// </summary>
        public override string TreeHierarchy => "SigmaStudio/SigmaXIIIR";

        /// <summary>
        ///     Gets the actual memory being consumed by this algorithm in 32-bit memory
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                // StartsWith rather than equality so suffixed names such as "DM1" still count as
                // DM memory.
                if (_mem.StartsWith("DM", StringComparison.InvariantCulture) ||
                    _mem.StartsWith("dag32_1", StringComparison.InvariantCulture) ||
                    _mem.StartsWith("dag32_2", StringComparison.InvariantCulture))
                    return 318 + (IOCount * 16) + (IOCount * (FilterCount * 7)); // 16 bytes for each channel
                // Same example on other memory: 318 + 26 + 42 = 386.
                return 318 + (IOCount * 13) + (IOCount * (FilterCount * 7)); // 13 bytes per channel
            }
        }


        /// <summary>
        /// Param memory is 5 word per filter per channel
        /// </summary>
        public long SizeParamMem => RepCount * 5;

        /// <summary>
        /// State memory we are not using anything for the block diagram version
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// State memory we are not using anything for the block diagram version
        /// </summary>
        public long SizeScratchMem => 0;

        /// <summary>
        /// State memory we are not using anything for the block diagram version
        /// </summary>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// State memory we are not using anything for the block diagram version
        /// </summary>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// State memory we are not using anything for the block diagram version
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// State memory we are not using anything for the block diagram version
        /// </summary>
        public long SizeState32CMem => 0;

        /// <summary>
        /// State memory we are not using anything for the block diagram version
        /// </summary>
        public long SizeTableMem => 0;

        /// <summary>
        /// State memory we are not using anything for the block diagram version
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// State memory we are not using anything for the block diagram version
        /// </summary>
        public long SizeCirc32Mem => 0;
        /// <summary>
        /// State memory we are not using anything for the block diagram version
        /// </summary>
        public long SizeCirc48Mem => 0;


        /// <summary>
        /// Gets the code that defines the algorithm
        /// </summary>
        string ISharcXIAlgorithm.Code => string.Empty;

        /// <summary>
        /// Gets the source of the algorithm
        /// </summary>
        public string CSource => string.Empty;

        /// <summary>
        /// Gets a value indicating whether the algorithm should be compiled
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Gets a list of properties
        /// </summary>
        public ICollection<string> Properties => new Collection<string> { "Memory", };

        /// <summary>
        /// Gets the processing type of the algorithm
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        ///     Gets the maximum number of channels
        /// </summary>
        public override int MaxChannels => 20;

        /// <summary>
        ///     Gets the maximum number of stages
        /// </summary>
        public override int MaxStages => 20;

        /// <summary>
        /// Gets the name our algorithm
        /// </summary>
        public override string Name => "Parametric EQ/L-C Filter";

        /// <summary>
        /// Gets the real version
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        ///  Configure the algorithm using the new properties
        /// </summary>
        /// <param name="sender">object configuring our algorithm</param>
        /// <param name="args">The properties that we need to set to configure our algorithm</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Only a "Request Circ Buffer" reply coming from another owner as DSP hardware counts,
            // so the request this plugin sends under its own Uid never reconfigures it.
            if (args.UpdatedProperties.Any(IsTsrSlotUpdated))
            {
                // Single throws when the updated list holds no or several "Request Circ Buffer"
                // entries; IsTsrSlotUpdated does not check the name alone, so both conditions must
                // match.
                _mem = args.UpdatedProperties.Single(t => t.Name == "Request Circ Buffer").Value.ToString();
                // The lookup is by whole string, so a name with a suffix such as "DM1" misses both
                // lists and falls through to the zero slot branch.
                if (_memory32.Contains(_mem))
                {
                    // 32-bit memory offers four slots, 0 to 3, and the Memory property turns into
                    // a circular buffer choice.
                    _pluginProperties.FirstOrDefault(t => t.Name == "Memory").ItemSource = new List<object> {0, 1, 2, 3};
                    _pluginProperties.FirstOrDefault(t => t.Name == "Memory").PropertyUsage = EPropertyUsage.UserSetting;
                }
                else if (_memory48.Contains(_mem))
                {
                    // 48-bit memory offers eight slots, 0 to 7.
                    _pluginProperties.FirstOrDefault(t => t.Name == "Memory").ItemSource = new List<object> {0, 1, 2, 3, 4, 5, 6, 7};
                    _pluginProperties.FirstOrDefault(t => t.Name == "Memory").PropertyUsage = EPropertyUsage.UserSetting;
                }
                else // zero address it in place
                {
                    // With no matching memory the slot is cleared and Memory goes back to plain
                    // data with no choices.
                    _tsrSlot = 0;
                    _pluginProperties.FirstOrDefault(t => t.Name == "Memory").ItemSource = null;
                    _pluginProperties.FirstOrDefault(t => t.Name == "Memory").PropertyUsage = EPropertyUsage.UserSetting;
                }
            }

            // get the tsr circular buffer address
            if (args.UpdatedProperties.Any(t => t.Name == "Memory"))
            {
                // CurrentCulture is used for the conversion, so a string value is parsed by the
                // host culture's rules.
                _tsrSlot = Convert.ToInt32(args.UpdatedProperties.First(t => t.Name == "Memory").Value, CultureInfo.CurrentCulture);
            }
            else if(args.NewProperties.Any(t => t.Name == "Memory"))
            {
                // Reached from the constructor, which sends only NewProperties, so the initial
                // slot comes from _tsrSlot itself, zero at that point.
                _tsrSlot = Convert.ToInt32(args.NewProperties.First(t => t.Name == "Memory").Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Finish updating our properties we can start building our memory requirements since we have all the setup properties here
        /// </summary>
        public override void FinishUpdates()
        {
            // The request carries no value; the reply comes back through Configure and sets _mem
            // and the slot range.
            var args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty
            {
                Name = "Request Circ Buffer",
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            NotifyPropertyChanged(args);
        }

        /// <summary>
        /// Entry point, this will be unique for each algorithm used in sigma studio xml defined in scb
        /// </summary>
        public string EntryPoint => _tsrSlot != 0 ? "EntryPoint_Mod" + _tsrSlot.ToString() : "EntryPoint_Mod1";

        /// <summary>
        /// Return the C Header
        /// </summary>
        public ArrayList CHeader => new ArrayList();

        /// <summary>
        /// Gets a list of DLBs which are referenced by the other DLBs.
        /// </summary>
        public ArrayList ReferencedDLBs
        {
            get
            {
                // get the tsr circular buffer address
                var args = new PluginPropertyChangedEventArgs();
                args.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "Request Circ Buffer",
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
                // Asks the host for the circular buffer first, so the reply, handled in Configure,
                // can refresh _mem before the library name is chosen.
                NotifyPropertyChanged(args);

                ArrayList arr = new ArrayList();
                // Matches the whole _mem first, then with its last character dropped, so "DM"
                // and "DM1" select the DM library and "PM481" the PM48 one.
                foreach (string key in new[] { _mem, _mem.Length > 0 ? _mem.Substring(0, _mem.Length - 1) : _mem })
                {
                    switch (key)
                    {
                        case "DM":
                            arr.Add("Biquad_Accel_Circ32_1.dlb");
                            break;
                        case "dag32_1":
                        case "dag32_2":
                            arr.Add("Biquad_Accel_Circ32_3.dlb");
                            break;
                        case "PM":
                        case "pm":
                            arr.Add("Biquad_Accel_Circ32_2.dlb");
                            break;
                        case "PM48":
                        case "pm48":
                            arr.Add("Biquad_Accel_Circ48_1.dlb");
                            break;
                    }

                    if (arr.Count > 0)
                        break;
                }

                return arr;
            }
        }

        /// <summary>
        /// Gets a list of DLBs which are embedded inside our algorithm. These will be added to our sigma studio XML file
        /// </summary>
        public ArrayList EmbeddedDLBs => new ArrayList();

        /// <summary>
        /// Gets a hex value indicating the designer version
        /// </summary>
        public uint DesignerVersion => 0xE10;

        /// <summary>
        /// Gets the plugin version
        /// </summary>
        public string PlugInVersion => "2.0.0.0";

        /// <summary>
        /// Gets the external Function Call to load any external dlbs
        /// </summary>
        public long ExtModuleInitOffset => -1;

        /// <summary>
        /// Excluding our own Uid keeps the outgoing request, which has the same name and type, from
        /// being read as a reply.
        /// </summary>
        private bool IsTsrSlotUpdated(PluginProperty e) => e.Name == "Request Circ Buffer" && e.OwnerUid != Uid && e.PropertyType == EPluginPropertyType.PluginSpecific;
    }
}
