/*
 * Implements a schematic plugin that keeps per-slot routing flags, turns property-change batches
 * into field values and echo notifications, drives a code generator at compile time and turns
 * tuning requests into addressed data packets. Configure is the hub: the constructor seeds every
 * default through it, and later batches pass through it to update the inputs and outputs
 * dictionaries and to raise NotifyPropertyChanged with derived pins and totals. Compile reads
 * those fields into a generator Config and runs validate, clean, compile and download in order. It
 * then writes section-buffer and fixed-address properties back and publishes a parameter table.
 * Tune converts modified parameters into DataResult packets addressed at module base plus offset
 * and appends their protocolLayer wrappings. The two process methods decode target replies through
 * a decoder created on first use.
 */
namespace DortaTor.Plugins.Schematics
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using DortaTor.Plugins.Cores.Sharc;
    using DortaTor.Plugins.Cores.Sharc.CodeGeneration;
    using DortaTor.Plugins.Cores.Sharc.TypeDefinitions;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.CodeGenerator;
    using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
    using DortaTor.TypeDefinitions.Components;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Dom.SsprjDom;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;
    using Newtonsoft.Json;

    /// <summary>
    /// Inherits Uid, PluginProperties, _pluginProperties, NotifyPropertyChanged and the message and
    /// parameter event handlers that the methods below rely on; state lives in the private fields
    /// and in the plugin property list, which Configure keeps in step.
    /// </summary>
    public sealed class SharcSchematics : BaseSchematic
    {
        #region fields
        /// <summary>
        /// Input channel count, 6 by default. It bounds the pin list built on a processing-plugin
        /// reset in Configure and is passed to the generator as InputChannelCount.
        /// </summary>
        private uint inputChannelCount;
        /// <summary>
        /// Output channel count, 10 by default. It bounds the Output-named properties made in the
        /// constructor and the UpdateOutput pin list in Configure, so it must stay within the keys
        /// present in inputs or the read of inputs[i] throws KeyNotFoundException.
        /// </summary>
        private uint outputChannelCount;
        /// <summary>
        /// Stays 0 in this class; it is stamped on the compile result, on the generator config and
        /// on every DataResult that Tune builds.
        /// </summary>
        private uint instanceId;
        /// <summary>
        /// Selected core id, loaded from the CoreIdSelectionLabel property, which starts at 1.
        /// Compile passes it to the generator as CoreID and Tune writes it into each result's
        /// properties.
        /// </summary>
        private uint coreIdSelection;
        /// <summary>
        /// Turns fixed address mode on in the generator config, and it is the only condition under
        /// which ValidateLicense can report an error.
        /// </summary>
        private bool isFixedAddressEnabled;
        /// <summary>
        /// Wraps tune results into extra DataResult packets that Tune appends after the results
        /// they came from.
        /// </summary>
        private SHARCProtocol protocolLayer;
        /// <summary>
        /// Flags keyed by slot 0 to 127, set by processing-plugin add and remove events. They drive
        /// the Input-named properties and the total output count, and Compile passes them to the
        /// generator.
        /// </summary>
        private readonly IDictionary<int, bool> outputs;
        /// <summary>
        /// Flags keyed by slot 0 to 127, set by child add and remove events. They drive the
        /// Output-named properties and the UpdateOutput pins, so the two dictionaries are named
        /// opposite to the properties they feed.
        /// </summary>
        private IDictionary<int, bool> inputs;
        /// <summary>
        /// Passed as-is to the generator as SportConfigs.
        /// </summary>
        private List<SportConfig> sportSettings;
        /// <summary>
        /// Debug verbosity choice; Compile enables debug mode only when this equals Strings.Debug
        /// exactly.
        /// </summary>
        private string debugOption;
        /// <summary>
        /// Compile negates this into the generator's IsIPADisabled flag.
        /// </summary>
        private bool isIPAEnabled;
        /// <summary>
        /// Holds the value of the InterleavedBufferLabel property as it arrives; Compile negates it
        /// into IsBuffersInterleaved.
        /// </summary>
        private bool isNonInterleaved;
        private bool cacheEnabled;
        private bool isVisaModeEnabled;
        private uint blockSize;
        /// <summary>
        /// Value of the ToolChainLabel property, stored and echoed back whenever Configure receives
        /// an update for it.
        /// </summary>
        private string toolChainInstaller;
        /// <summary>
        /// Layout choice, stored and echoed by Configure; Compile reads the processor name from the
        /// SharcLayout entry in the property list rather than from this field.
        /// </summary>
        private string sharcLayout;
        /// <summary>
        /// Tool chain key, defaulting to the selection reported by cores; Compile resolves it
        /// through cores into ActiveToolPath.
        /// </summary>
        private string toolChain;
        /// <summary>
        /// Application DXE path from the DXEPathLabel property, passed to the generator as
        /// ApplicationDXE.
        /// </summary>
        private string applicationDXE;
        /// <summary>
        /// Source of the default tool chain and of tool chain paths.
        /// </summary>
        private SS4SHEnumerate cores;
        /// <summary>
        /// Null until the first call to ProcessTargetPackage or ProcessTargetPackageAsync creates
        /// it; after that the same decoder is reused.
        /// </summary>
        private SHARCReadDecode protocolLayerReadDecode;
        #endregion fields

        #region constructor
        /// <summary>
        /// Creates the dictionaries and helpers, sets field defaults, then describes each default
        /// as a new plugin property and runs that batch through Configure, so the fields and the
        /// host-visible property list start out from the same values.
        /// </summary>
        public SharcSchematics()
        {
            this.outputs = new Dictionary<int, bool>();
            this.inputs = new Dictionary<int, bool>();
            this.sportSettings = new List<SportConfig>();
            this.protocolLayer = new SHARCProtocol(4000, 5);
            // Must be assigned before GetDefaultToolChain is called further down, because that
            // call reads from cores.
            this.cores = new SS4SHEnumerate();

            // Presets keys 0 to 127 in both dictionaries so that indexer reads in Configure and in
            // the total-output scan find every slot in that range.
            for (int i = 0; i < 128; i++)
            {
                this.outputs.Add(i, false);
                this.inputs.Add(i, false);
            }

            this.inputChannelCount = 6;
            this.outputChannelCount = 10;
            this.instanceId = 0;
            this.blockSize = 64;
            this.isFixedAddressEnabled = false;
            this.toolChain = this.GetDefaultToolChain();

            // Every default goes into NewProperties only, so Configure's update branches stay
            // idle, nothing is echoed, no change notification is raised, and only its trailing
            // new-property branches assign the fields.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty
            {
                Name = Strings.InputChannelCountLabel,
                OwnerUid = this.Uid,
                Value = this.inputChannelCount,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Strings.OutputChannelCountLabel,
                OwnerUid = this.Uid,
                Value = this.outputChannelCount,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Strings.OutputBlockSizeLabel,
                OwnerUid = this.Uid,
                Value = this.blockSize,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Strings.FixedAddressModeLabel,
                OwnerUid = this.Uid,
                Value = this.isFixedAddressEnabled,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            // Holds the fixed address map as JSON text; GetFixedAddressMap reads it before a
            // compile and UpdateFixedAddressMap replaces it with the generator's map afterwards.
            args.NewProperties.Add(new PluginProperty
            {
                Name = Strings.FixedMemoryJson,
                OwnerUid = this.Uid,
                Value = string.Empty,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Strings.InstanceIdLabel,
                OwnerUid = this.Uid,
                Value = this.instanceId,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            // One Output-named flag per output channel, indexes 0 to 9 with the default count of
            // 10. Because OutputChannelCountLabel is in the same batch, Configure copies each of
            // these into the matching inputs slot.
            for (int i = 0; i < this.outputChannelCount; i++)
            {
                args.NewProperties.Add(new PluginProperty
                {
                    Name = Strings.Output + i.ToString(CultureInfo.CurrentCulture),
                    OwnerUid = this.Uid,
                    Value = false,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            // Starts at 0; Configure's new-property phase turns it into a prefix of set outputs
            // slots, so 0 leaves every slot unset.
            args.NewProperties.Add(new PluginProperty
            {
                Name = Strings.TotalOutputCountLabel,
                OwnerUid = this.Uid,
                Value = 0,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Strings.SharcLayout,
                OwnerUid = this.Uid,
                Value = Strings.FirstLayout,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Strings.DebugVerbosityWarningOption,
                OwnerUid = this.Uid,
                Value = Strings.DefaultDebugOption,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            // The IPA, interleaved, cache and visa flags all start true; for the interleaved flag
            // that true is stored in isNonInterleaved.
            args.NewProperties.Add(new PluginProperty
            {
                Name = Strings.IPABufferLabel,
                OwnerUid = this.Uid,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Strings.InterleavedBufferLabel,
                OwnerUid = this.Uid,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Strings.CacheLabel,
                OwnerUid = this.Uid,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Strings.VISAModeLabel,
                OwnerUid = this.Uid,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Strings.ToolChainLabel,
                OwnerUid = this.Uid,
                Value = Strings.VisualDspToolChainInstaller,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Strings.ToolChainPath,
                OwnerUid = this.Uid,
                Value = this.toolChain,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            // Boxed int; Configure's Convert.ToUInt32 turns it into the uint coreIdSelection
            // field.
            args.NewProperties.Add(new PluginProperty
            {
                Name = Strings.CoreIdSelectionLabel,
                OwnerUid = this.Uid,
                Value = 1,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Strings.DXEPathLabel,
                OwnerUid = this.Uid,
                Value = string.Empty,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            // Sends the default batch through the same path that later property changes take.
            this.Configure(this, args);
        }
        #endregion constructor

        #region properties
        /// <summary>Gets the user friendly name for the plugin</summary>
        public override string Name
        {
            get { return Strings.PluginName; }
        }

        /// <summary>Gets the VersionNumber number of the plugin</summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        #endregion properties

        #region public_methods
        /// <summary>get values from the destination plugin and write it here.
        /// get hold of algorithms and read the properties and modify the plugin class properties</summary>
        /// <param name="sender">The event initiator</param>
        /// <param name="args">Contains information about the properties which are updated / newly added</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // After base handling the override works in two phases: UpdatedProperties are stored
            // and echoed into e, which is raised once only if it holds anything, then
            // NewProperties are stored with no notification.
            base.Configure(sender, args);

            PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();

            // Properties are matched by substring with Contains, and Single throws
            // InvalidOperationException if more than one property in the batch contains the label,
            // so no label may appear inside another property name in the same batch.
            if (args.UpdatedProperties.Any(t => t.Name.Contains(Strings.OutputChannelCountLabel)))
            {
                // Read before the pin block below, so a rebuilt UpdateOutput list already uses the
                // new channel count.
                this.outputChannelCount = Convert.ToUInt32(args.UpdatedProperties.Single(t => t.Name.Contains(Strings.OutputChannelCountLabel)).Value, CultureInfo.InvariantCulture);
            }

            // This function is used to configure the inputs based on the algorithms added in the canvas
            if (args.UpdatedProperties.Any(t => t.Name.Contains(Strings.OutputChannelCountLabel)) ||
                args.UpdatedProperties.Any(t => t.Name.Contains(Strings.NameOfChildAddedToCurrentContainer)) ||
                args.UpdatedProperties.Any(t => t.Name.Contains(Strings.NameOfChildRemovedFromCurrentContainer)))
            {
                // Each property is checked against both child events; the two ifs are independent,
                // so one property could match both.
                foreach (PluginProperty pp in args.UpdatedProperties)
                {
                    // Updates whose OwnerUid is this plugin are skipped, so this plugin's own
                    // echoes do not flip slots again. The slot id is the first run of digits in
                    // the value: a value whose first digits are 12 sets slot 12, and a value with
                    // no digits makes int.Parse throw FormatException.
                    if (pp.Name.Contains(Strings.NameOfChildAddedToCurrentContainer) && (pp.OwnerUid != this.Uid) && !string.IsNullOrEmpty((string)pp.Value))
                    {
                        int id = int.Parse(Regex.Match((string)pp.Value, "[0-9]+").Value, CultureInfo.CurrentCulture);
                        // A dictionary indexer write adds a key that is not there yet, so an id
                        // above 127 adds an entry instead of failing.
                        this.inputs[id] = true;
                        // Echoes the slot as an Output-named flag so the visible property matches
                        // the inputs dictionary.
                        e.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = Strings.Output + id.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = this.Uid,
                            Value = true,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }

                    if (pp.Name.Contains(Strings.NameOfChildRemovedFromCurrentContainer) && (pp.OwnerUid != this.Uid) && !string.IsNullOrEmpty((string)pp.Value))
                    {
                        int id = int.Parse(Regex.Match((string)pp.Value, "[0-9]+").Value, CultureInfo.CurrentCulture);
                        // Clears the slot that a child removal names and echoes the matching
                        // Output-named flag as false.
                        this.inputs[id] = false;
                        e.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = Strings.Output + id.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = this.Uid,
                            Value = false,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                }

                // Whenever this block runs, the full pin list is rebuilt, and pin i carries the
                // inverse of inputs[i]. With 10 outputs and only slot 3 set, pins 0 to 9 are true
                // except pin 3.
                ICollection<PluginProperty> plist1 = new List<PluginProperty>();
                for (int i = 0; i < this.outputChannelCount; i++)
                {
                    plist1.Add(new PluginProperty
                    {
                        Name = Strings.PinPrefix + i.ToString(CultureInfo.CurrentCulture),
                        OwnerUid = this.Uid,
                        Value = !this.inputs[i],
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }
                // The whole pin collection is sent as the value of a single UpdateOutput property.
                e.UpdatedProperties.Add(new PluginProperty
                {
                    Name = Strings.UpdateOutput,
                    OwnerUid = this.Uid,
                    Value = plist1,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // This function is used to configure the total output count based on the processing plugins
            if (args.UpdatedProperties.Any(t => t.Name.Contains(Strings.InputChannelCountLabel)) ||
                args.UpdatedProperties.Any(t => t.Name.Contains(Strings.NameOfProcessingPluginAdded)) ||
                args.UpdatedProperties.Any(t => t.Name.Contains(Strings.NameOfProcessingPluginRemoved)) ||
                args.UpdatedProperties.Any(t => t.Name.Contains(Strings.NameOfProcessingPluginReset)))
            {
                // Same pattern as the child loop, but these events drive the outputs dictionary
                // and echo Input-named flags.
                foreach (PluginProperty pp in args.UpdatedProperties)
                {
                    // An add event from another owner with a non-empty value sets the slot named
                    // by the value's first digit run and echoes Input plus that id as true.
                    if (pp.Name.Contains(Strings.NameOfProcessingPluginAdded) && (pp.OwnerUid != this.Uid) && !string.IsNullOrEmpty((string)pp.Value))
                    {
                        int id = int.Parse(Regex.Match((string)pp.Value, "[0-9]+").Value, CultureInfo.CurrentCulture);
                        this.outputs[id] = true;
                        e.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = Strings.Input + id.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = this.Uid,
                            Value = true,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }

                    // This branch runs when the outer condition fired on a count change, an add,
                    // a removal or a reset.
                    if (pp.Name.Contains(Strings.NameOfProcessingPluginRemoved) && (pp.OwnerUid != this.Uid) && !string.IsNullOrEmpty((string)pp.Value))
                    {
                        // This is reached only by a removal event from another owner with a
                        // non-empty value. It clears the slot and echoes the Input-named flag as
                        // false.
                        int id = int.Parse(Regex.Match((string)pp.Value, "[0-9]+").Value, CultureInfo.CurrentCulture);
                        this.outputs[id] = false;
                        e.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = Strings.Input + id.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = this.Uid,
                            Value = false,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }

                    // A reset counts only when its value converts to true. The pin list then
                    // covers inputChannelCount pins, each the inverse of outputs[i]. A new input
                    // count in the same batch is applied only further down, so this list uses the
                    // previous count.
                    if (pp.Name.Contains(Strings.NameOfProcessingPluginReset) && (pp.OwnerUid != this.Uid) && Convert.ToBoolean(pp.Value, CultureInfo.InvariantCulture))
                    {
                        ICollection<PluginProperty> plist = new List<PluginProperty>();
                        for (int i = 0; i < this.inputChannelCount; i++)
                        {
                            plist.Add(new PluginProperty
                            {
                                Name = Strings.PinPrefix + i.ToString(CultureInfo.CurrentCulture),
                                OwnerUid = this.Uid,
                                Value = !this.outputs[i],
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel
                            });
                        }
                        e.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = Strings.UpdateInput,
                            OwnerUid = this.Uid,
                            Value = plist,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                }

                // Gives the highest set slot plus one, not the number of set slots. With slots 2
                // and 5 set it gives 6, and with none set it gives 0.
                uint totalOutput = 0;
                for (int i = 0; i < 128; i++)
                {
                    if (this.outputs[i])
                    {
                        totalOutput = (uint)(i + 1);
                    }
                }

                // Published every time this block runs, even when the total has not changed.
                e.UpdatedProperties.Add(new PluginProperty
                {
                    Name = Strings.TotalOutputCountLabel,
                    OwnerUid = this.Uid,
                    Value = totalOutput,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Block size and fixed address mode are stored without any echo.
            if (args.UpdatedProperties.Any(t => t.Name.Contains(Strings.OutputBlockSizeLabel)))
            {
                this.blockSize = Convert.ToUInt32(args.UpdatedProperties.Single(t => t.Name.Contains(Strings.OutputBlockSizeLabel)).Value, CultureInfo.InvariantCulture);
            }

            if (args.UpdatedProperties.Any(t => t.Name.Contains(Strings.FixedAddressModeLabel)))
            {
                // A direct cast, so the value must be a boxed bool; any other type throws
                // InvalidCastException.
                this.isFixedAddressEnabled = (bool)args.UpdatedProperties.Single(t => t.Name.Contains(Strings.FixedAddressModeLabel)).Value;
            }

            if (args.UpdatedProperties.Any(t => t.Name.Contains(Strings.InputChannelCountLabel)))
            {
                // Applied after the reset block above, which is why a reset arriving in the same
                // batch sized its pin list by the old count.
                this.inputChannelCount = Convert.ToUInt32(args.UpdatedProperties.Single(t => t.Name.Contains(Strings.InputChannelCountLabel)).Value, CultureInfo.InvariantCulture);
            }

            if (args.UpdatedProperties.Any(t => t.Name.Contains(Strings.OutputChannelCountLabel)))
            {
                this.outputChannelCount = Convert.ToUInt32(args.UpdatedProperties.Single(t => t.Name.Contains(Strings.OutputChannelCountLabel)).Value, CultureInfo.InvariantCulture);
            }

            // From here on, each update that is recognised is stored and then echoed back with the
            // value as this plugin holds it.
            if (args.UpdatedProperties.Any(t => t.Name.Contains(Strings.SharcLayout)))
            {
                this.sharcLayout = (string)args.UpdatedProperties.Single(t => t.Name.Contains(Strings.SharcLayout)).Value;
                e.UpdatedProperties.Add(new PluginProperty
                {
                    Name = Strings.SharcLayout,
                    OwnerUid = this.Uid,
                    Value = this.sharcLayout,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            if (args.UpdatedProperties.Any(t => t.Name.Contains(Strings.DebugVerbosityWarningOption)))
            {
                this.debugOption = (string)args.UpdatedProperties.Single(t => t.Name.Contains(Strings.DebugVerbosityWarningOption)).Value;
                e.UpdatedProperties.Add(new PluginProperty
                {
                    Name = Strings.DebugVerbosityWarningOption,
                    OwnerUid = this.Uid,
                    Value = this.debugOption,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            if (args.UpdatedProperties.Any(t => t.Name.Contains(Strings.IPABufferLabel)))
            {
                this.isIPAEnabled = (bool)args.UpdatedProperties.Single(t => t.Name.Contains(Strings.IPABufferLabel)).Value;
                e.UpdatedProperties.Add(new PluginProperty
                {
                    Name = Strings.IPABufferLabel,
                    OwnerUid = this.Uid,
                    Value = this.isIPAEnabled,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            if (args.UpdatedProperties.Any(t => t.Name.Contains(Strings.InterleavedBufferLabel)))
            {
                // The InterleavedBufferLabel value is stored in isNonInterleaved unchanged and
                // echoed unchanged.
                this.isNonInterleaved = (bool)args.UpdatedProperties.Single(t => t.Name.Contains(Strings.InterleavedBufferLabel)).Value;
                e.UpdatedProperties.Add(new PluginProperty
                {
                    Name = Strings.InterleavedBufferLabel,
                    OwnerUid = this.Uid,
                    Value = this.isNonInterleaved,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            if (args.UpdatedProperties.Any(t => t.Name.Contains(Strings.CacheLabel)))
            {
                this.cacheEnabled = (bool)args.UpdatedProperties.Single(t => t.Name.Contains(Strings.CacheLabel)).Value;
                e.UpdatedProperties.Add(new PluginProperty
                {
                    Name = Strings.CacheLabel,
                    OwnerUid = this.Uid,
                    Value = this.cacheEnabled,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            if (args.UpdatedProperties.Any(t => t.Name.Contains(Strings.VISAModeLabel)))
            {
                this.isVisaModeEnabled = (bool)args.UpdatedProperties.Single(t => t.Name.Contains(Strings.VISAModeLabel)).Value;
                e.UpdatedProperties.Add(new PluginProperty
                {
                    Name = Strings.VISAModeLabel,
                    OwnerUid = this.Uid,
                    Value = this.isVisaModeEnabled,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            if (args.UpdatedProperties.Any(t => t.Name.Contains(Strings.ToolChainLabel)))
            {
                this.toolChainInstaller = (string)args.UpdatedProperties.Single(t => t.Name.Contains(Strings.ToolChainLabel)).Value;
                e.UpdatedProperties.Add(new PluginProperty
                {
                    Name = Strings.ToolChainLabel,
                    OwnerUid = this.Uid,
                    Value = this.toolChainInstaller,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            if (args.UpdatedProperties.Any(t => t.Name.Contains(Strings.ToolChainPath)))
            {
                this.toolChain = (string)args.UpdatedProperties.Single(t => t.Name.Contains(Strings.ToolChainPath)).Value;
                e.UpdatedProperties.Add(new PluginProperty
                {
                    Name = Strings.ToolChainPath,
                    OwnerUid = this.Uid,
                    Value = this.toolChain,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Core id and DXE path are matched by exact name with ==, unlike the Contains matching
            // used for the other labels.
            if (args.UpdatedProperties.Any(t => t.Name == Strings.CoreIdSelectionLabel))
            {
                this.coreIdSelection = Convert.ToUInt32(args.UpdatedProperties.Single(t => t.Name == Strings.CoreIdSelectionLabel).Value, CultureInfo.InvariantCulture);
                e.UpdatedProperties.Add(new PluginProperty
                {
                    Name = Strings.CoreIdSelectionLabel,
                    OwnerUid = this.Uid,
                    Value = this.coreIdSelection,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

                // Marks the whole echo batch, including any other echoes gathered in it, as not
                // needing undo.
                e.IsUndoRequired = false;
            }

            if (args.UpdatedProperties.Any(t => t.Name == Strings.DXEPathLabel))
            {
                this.applicationDXE = (string)args.UpdatedProperties.Single(t => t.Name == Strings.DXEPathLabel).Value;
                e.UpdatedProperties.Add(new PluginProperty
                {
                    Name = Strings.DXEPathLabel,
                    OwnerUid = this.Uid,
                    Value = this.applicationDXE,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Raised only when the update phase produced at least one echo, so a batch that
            // carries only new properties, such as the constructor's, notifies nothing.
            if (e.UpdatedProperties.Any())
            {
                this.NotifyPropertyChanged(e);
            }

            // New-property phase, used by the constructor's batch, which assigns fields directly
            // and raises no notification.
            if (args.NewProperties.Any(t => t.Name.Contains(Strings.OutputBlockSizeLabel)))
            {
                this.blockSize = Convert.ToUInt32(args.NewProperties.Single(t => t.Name.Contains(Strings.OutputBlockSizeLabel)).Value, CultureInfo.InvariantCulture);
            }

            if (args.NewProperties.Any(t => t.Name.Contains(Strings.FixedAddressModeLabel)))
            {
                this.isFixedAddressEnabled = (bool)args.NewProperties.Single(t => t.Name.Contains(Strings.FixedAddressModeLabel)).Value;
            }

            if (args.NewProperties.Any(t => t.Name.Contains(Strings.OutputChannelCountLabel)))
            {
                // Reloads inputs by clearing every slot and then restoring each property whose
                // name contains Strings.Output. The slot comes from the first digit run of the
                // name, so Output plus 3 restores slot 3 from that property's bool value.
                this.outputChannelCount = Convert.ToUInt32(args.NewProperties.Single(t => t.Name.Contains(Strings.OutputChannelCountLabel)).Value, CultureInfo.InvariantCulture);
                for (int i = 0; i < this.inputs.Count; i++)
                {
                    this.inputs[i] = false;
                }

                foreach (PluginProperty p in args.NewProperties)
                {
                    if (p.Name.Contains(Strings.Output))
                    {
                        int id = int.Parse(Regex.Match(p.Name, "[0-9]+").Value, CultureInfo.CurrentCulture);
                        // The value must be a boxed bool or the cast throws.
                        this.inputs[id] = (bool)p.Value;
                    }
                }
            }

            if (args.NewProperties.Any(t => t.Name.Contains(Strings.InputChannelCountLabel)))
            {
                this.inputChannelCount = Convert.ToUInt32(args.NewProperties.Single(t => t.Name.Contains(Strings.InputChannelCountLabel)).Value, CultureInfo.InvariantCulture);
            }

            if (args.NewProperties.Any(t => t.Name.Contains(Strings.TotalOutputCountLabel)))
            {
                // Rebuilds outputs as a contiguous prefix: a saved total of 6 sets slots 0 to 5,
                // whichever slots produced that total, and slots at or above the total keep their
                // current value.
                uint totalOutput = Convert.ToUInt32(args.NewProperties.Single(t => t.Name.Contains(Strings.TotalOutputCountLabel)).Value, CultureInfo.InvariantCulture);

                for (int i = 0; i < totalOutput; i++)
                {
                    this.outputs[i] = true;
                }
            }

            if (args.NewProperties.Any(t => t.Name.Contains(Strings.SharcLayout)))
            {
                this.sharcLayout = (string)args.NewProperties.Single(t => t.Name.Contains(Strings.SharcLayout)).Value;
            }

            if (args.NewProperties.Any(t => t.Name.Contains(Strings.DebugVerbosityWarningOption)))
            {
                this.debugOption = (string)args.NewProperties.Single(t => t.Name.Contains(Strings.DebugVerbosityWarningOption)).Value;
            }

            if (args.NewProperties.Any(t => t.Name.Contains(Strings.IPABufferLabel)))
            {
                this.isIPAEnabled = (bool)args.NewProperties.Single(t => t.Name.Contains(Strings.IPABufferLabel)).Value;
            }

            if (args.NewProperties.Any(t => t.Name.Contains(Strings.InterleavedBufferLabel)))
            {
                this.isNonInterleaved = (bool)args.NewProperties.Single(t => t.Name.Contains(Strings.InterleavedBufferLabel)).Value;
            }

            if (args.NewProperties.Any(t => t.Name.Contains(Strings.CacheLabel)))
            {
                this.cacheEnabled = (bool)args.NewProperties.Single(t => t.Name.Contains(Strings.CacheLabel)).Value;
            }

            if (args.NewProperties.Any(t => t.Name.Contains(Strings.VISAModeLabel)))
            {
                this.isVisaModeEnabled = (bool)args.NewProperties.Single(t => t.Name.Contains(Strings.VISAModeLabel)).Value;
            }

            if (args.NewProperties.Any(t => t.Name.Contains(Strings.ToolChainLabel)))
            {
                // Convert.ToString accepts any value type here, unlike the direct string casts in
                // the update phase.
                this.toolChainInstaller = Convert.ToString(args.NewProperties.Single(t => t.Name.Contains(Strings.ToolChainLabel)).Value, CultureInfo.InvariantCulture);
            }

            if (args.NewProperties.Any(t => t.Name.Contains(Strings.ToolChainPath)))
            {
                this.toolChain = Convert.ToString(args.NewProperties.Single(t => t.Name.Contains(Strings.ToolChainPath)).Value, CultureInfo.InvariantCulture);
            }

            if (args.NewProperties.Any(t => t.Name == Strings.CoreIdSelectionLabel))
            {
                this.coreIdSelection = Convert.ToUInt32(args.NewProperties.Single(t => t.Name == Strings.CoreIdSelectionLabel).Value, CultureInfo.InvariantCulture);
            }

            if (args.NewProperties.Any(t => t.Name == Strings.DXEPathLabel))
            {
                this.applicationDXE = (string)args.NewProperties.Single(t => t.Name == Strings.DXEPathLabel).Value;
            }
        }

        /// <summary>Override this method to allow the schematic to process the data before it is sent to the target</summary>
        /// <param name="targetCommProvider">Communication provider to the target, may be used by a prompt schematic, unlikely for a post schematic</param>
        /// <returns>Returns processing result or error</returns>
        public override AdiError ProcessTargetPackage(ITargetCommProvider targetCommProvider, ref TargetPackage inOutPack)
        {
            // The decoder is built once, bound to the provider given on the first call to either
            // process method, and reused after that.
            if (this.protocolLayerReadDecode == null)
            {
                this.protocolLayerReadDecode = new SHARCReadDecode(targetCommProvider);
            }
            // The package is replaced by its decoded read form; the returned error object has
            // nothing added to it.
            inOutPack = this.protocolLayerReadDecode.DecodeRead(inOutPack);
            return new AdiError();
        }

        /// <summary>decodes the asynchronously received data and reports an error when more than 500 values are received</summary>
        /// <param name="targetCommProvider">target message handler</param>
        /// <param name="inOutPack">output packet of the returned data</param>
        /// <returns>returns processing result or error</returns>
        public override AdiError ProcessTargetPackageAsync(ITargetCommProvider targetCommProvider, ref TargetPackage inOutPack)
        {
            AdiError e = new AdiError();
            if (this.protocolLayerReadDecode == null)
            {
                this.protocolLayerReadDecode = new SHARCReadDecode(targetCommProvider);
            }

            // Uses Decode rather than DecodeRead, so unsolicited data goes through the general
            // decode path.
            inOutPack = this.protocolLayerReadDecode.Decode(inOutPack);

            // More than 500 decoded values (501, for example) adds the overflow error, but the
            // decoded package is still passed back through inOutPack.
            if (inOutPack.Values.Count > 500)
            {
                e.AddError(Strings.StackOverflowError, Strings.StackOverflowMessage);
            }

            return e;
        }

        /// <summary>Gets the tree hierarchy of the plugin</summary>
        public override string TreeHierarchy
        {
            get { return null; }
        }

        /// <summary>Gets the short name of the plugin</summary>
        public override string Caption
        {
            get { return Strings.PluginCaption; }
        }

        /// <summary>Gets the remote location of the web UI used by the schematic</summary>
        public override string UiReference
        {
            get { return string.Empty; }
        }

        /// <summary>Gets the remote location of the expanded web UI used by the schematic</summary>
        public override string DefaultExpandedUiReference
        {
            get { return @"https://docs.example/RA4SH/SharcSchematic_v1.0.0.0_InitialUI"; }
        }

        public override IDictionary<string, string> AdditionalConfigViews
        {
            // A new dictionary is built on every read, mapping the protocol configuration key to
            // its view location.
            get { return new Dictionary<string, string>() { { Strings.ProtocolConfiguration, "https://docs.example/RA4SH/SharcPostView" } }; }
        }

        /// <summary>Gets the path to documentation file</summary>
        public override string Documentation
        {
            get { return string.Empty; }
        }

        /// <summary>Gets the type of plugin (Algorithm, Schematic, Core)</summary>
        public override string Type
        {
            get { return Strings.PluginType; }
        }
        #endregion properties

        #region methods
        #region protected_methods
        /// <summary>Compile function to compile code and generate aditional file and return a result status</summary>
        /// <returns>Sends the compile results to system builder </returns>
        public override SchematicCompileResult Compile(ICollection<IAlgorithm> algorithms, IDictionary<IAlgorithm, string> algorithmMaps, IDictionary<ILinkModel, string> links, ArrayList memoryMap, bool isCleanBuild, ProjectInfo projectInfo)
        {
            // The processor name is read from the SharcLayout entry in PluginProperties, not from
            // the sharcLayout field; Single throws if that entry is missing or appears twice.
            string processorName = this.PluginProperties.Single(t => t.Name == Strings.SharcLayout).Value.ToString();

            // This is the path where dxes and host files will be present during client builds
            string buildPath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), Strings.BuildPath);

            // The result is tagged with the registered plugin name, this plugin's Uid and
            // instanceId before any stage runs.
            SchematicCompileResult compileResult = new SchematicCompileResult(PluginHelper.RegisterName(this), this.Uid)
            {
                InstanceID = this.instanceId
            };

            // Check for algorithm count greater than 0
            if (algorithmMaps.Any())
            {
                ArrayList algos = new ArrayList();
                ArrayList griffinAlgos = new ArrayList();
                // One GriffinAlgorithm is built per mapped algorithm using the link map, and
                // griffinAlgos is the list later given to codeGenerator.Compile.
                foreach (KeyValuePair<IAlgorithm, string> algo in algorithmMaps)
                {
                    GriffinAlgorithm griffinAlgorithm = new GriffinAlgorithm(algo.Key, links, true);
                    griffinAlgos.Add(griffinAlgorithm);

                    // Records each algorithm's text against the core id reported for it.
                    compileResult.ModuleCoreMap.Add(griffinAlgorithm.Text, griffinAlgorithm.CoreID);
                }

                // Gathers the fields into the generator config. Two flags are inverted here, debug
                // mode is on only when debugOption equals Strings.Debug, and the section and
                // fixed-address maps are read back from properties written after the previous
                // compile.
                SharcXICodeGenerator codeGenerator = new SharcXICodeGenerator(new Config
                {
                    ProjectName = projectInfo.Name,
                    ProcessorName = processorName,
                    CoreName = "ADSP21585",
                    SchematicName = this.Uid,
                    CoreID = this.coreIdSelection,
                    BuildPath = buildPath,
                    GlobalBlockSize = this.blockSize,
                    ActiveToolPath = this.GetToolChainPath(this.toolChain),
                    IsDifferentialDXE = true,
                    IsBuffersInterleaved = !this.isNonInterleaved,
                    IsVisaModeEnabled = this.isVisaModeEnabled,
                    IsIPADisabled = !this.isIPAEnabled,
                    ApplicationDXE = this.applicationDXE,
                    IsDualCoreMode = false,
                    ExtraPrecisionBlockIndex = 3,
                    CleanBuild = isCleanBuild,
                    IsGeneratedFilesToBeDeleted = true,
                    IsDebugModeEnabled = (this.debugOption == Strings.Debug) ? true : false,
                    IPBufferCount = 3,
                    OPBufferCount = 3,
                    ProcessMode = 0,
                    IsFixedAddressModeEnabled = this.isFixedAddressEnabled,
                    InstanceID = this.instanceId,
                    InputChannelCount = this.inputChannelCount,
                    OutputChannelCount = this.outputChannelCount,
                    SportConfigs = this.sportSettings,
                    ParamSectionBufferMap = this.GetParamSectionBufferMap(),
                    StateSectionBufferMap = this.GetStateSectionBufferMap(),
                    CodeSectionBufferMap = this.GetCodeSectionBufferMap(),
                    FixedAddressMap = this.GetFixedAddressMap()
                }, algos, this.outputs, this.inputs);

                // Handlers are attached before Validate so the generator's memory and output
                // messages reach this plugin. Because the generator is a local, these
                // subscriptions do not build up across compiles.
                codeGenerator.MemoryDetailsEvent += this.MemoryDetailsEventHandler;
                codeGenerator.OutputMessagesEvent += this.OutputMessageEventHandler;

                this.OutputSuccessMessage(Strings.OutputWindowHeader + DateTime.Now.ToString("dd/MM/yy, H:mm:ss", CultureInfo.InvariantCulture) + Strings.BuildSuccessfulMessage);

                // Errors from Validate and Clean are both collected. Compile runs only if there
                // are none, and DownLoad only if Compile added none either, so a failure stops the
                // later stages while the earlier errors stay in the result.
                compileResult.CompileErrors.CopyErrors(codeGenerator.Validate());
                compileResult.CompileErrors.CopyErrors(codeGenerator.Clean());
                if (!compileResult.CompileErrors.Errors.Any())
                {
                    compileResult.CompileErrors.CopyErrors(codeGenerator.Compile(griffinAlgos));
                }

                if (!compileResult.CompileErrors.Errors.Any())
                {
                    compileResult.CompileErrors.CopyErrors(codeGenerator.DownLoad(compileResult));
                }

                // Runs whatever the error state, bringing the section-buffer and fixed-address
                // properties in line with what the generator now reports.
                this.UpdateSectionBufferProperties(codeGenerator.GetCodeSectionList(), codeGenerator.GetStateSectionList(), codeGenerator.GetParamSectionList());
                this.UpdateFixedAddressMap(codeGenerator.GetFixedAddressMap());

                // The parameter table is keyed by target address and kept sorted; AddParameterInfo
                // fills it.
                SortedDictionary<uint, DSPParameterInfo> localList = new SortedDictionary<uint, DSPParameterInfo>();
                foreach (KeyValuePair<IAlgorithm, string> algo in algorithmMaps)
                {
                    // Algorithms with no entry in the result's AddressMap are left out of the
                    // table.
                    if (compileResult.AddressMap.Any(t => t.Key == algo.Value))
                    {
                        uint algoBaseAddress = compileResult.AddressMap.Single(t => t.Key == algo.Value).Value.Address;
                        foreach (IParameter param in algo.Key.ModuleParameters)
                        {
                            if (param != null)
                            {
                                // Each non-null parameter is converted to single-precision bytes
                                // and placed at the algorithm base plus its offset, for example
                                // base 0x200 and offset 4 give 0x204.
                                byte[] bytes = this.GetParameterBytes(param);
                                uint offset = param.Offset;
                                this.AddParameterInfo(param.Name, algo.Value, bytes, algoBaseAddress + offset, localList);
                            }
                        }
                    }
                }

                // The table is published with a false flag, while Tune publishes its table with
                // true.
                compileResult.DSPParamTables.DSPParameterTableCollection.Add(Strings.ParamTable, localList);
                compileResult.DSPParamTables.DataFormats.Add(EDataFormat.Hexadecimal);

                this.ParamDetailsEventHandler(this, new ParamEventArgs(this.Uid, compileResult.DSPParamTables, false));
            }
            else
            {
                // With no algorithms, nothing is generated and the result carries only this error.
                compileResult.CompileErrors.AddError(this.Uid, Strings.AlgorithmCountError);
            }

            return compileResult;
        }

        /// <summary>Tune function to generate data to be read and written from the DSP</summary>
        /// <param name="args">Arguments that will be needed to read and write data to the DSP</param>
        /// <param name="addressMap">Object that has addresses sent from core for each algorithm</param>
        /// <returns>DataResults to be read and written</returns>
        public override ICollection<DataResult> Tune(ReadWriteEventArgs args, IDictionary<string, AddressInfo> addressMap, IDictionary<string, uint> coreMap)
        {
            // The returned collection holds each per-parameter result followed by the protocol
            // wrappings built from it. Parameters whose module has no entry in addressMap are
            // dropped without error.
            ICollection<DataResult> dataResults = new Collection<DataResult>();
            ICollection<string> uniqueGroups = new Collection<string>();
            // Materialised once, so each group lookup below scans the same fixed list of modified
            // Safeload numeric parameters.
            IList<IParameter> bulkParams = args.ReadWriteParameters.Where(t => t.IsModified && t.Mode == EPackageMode.Safeload && t is NumericParameter).ToList();

            foreach (IParameter bulkParam in bulkParams)
            {
                NumericParameter param = (NumericParameter)bulkParam;
                // Each group is handled the first time one of its members is met; later members of
                // the same group skip this block.
                if (!uniqueGroups.Contains(param.Group))
                {
                    uniqueGroups.Add(param.Group);

                    IList<DataResult> singleGroupResult = new List<DataResult>();
                    foreach (NumericParameter groupParam in bulkParams.Where(t => t.Group == param.Group))
                    {
                        if (addressMap.Keys.Contains(groupParam.ModuleId))
                        {
                            // The address is the module base from addressMap plus the parameter
                            // offset, for example 0x1000 plus 8 gives 0x1008. A TargetDefined
                            // format is sent as single-precision float, with 4-byte registers.
                            DataResult result = new DataResult
                            {
                                Name = groupParam.Name,
                                Address = addressMap[groupParam.ModuleId].Address + groupParam.Offset,
                                PacketSender = groupParam.ModuleId,
                                Mode = groupParam.Mode,
                                SkipCaptureDisplay = groupParam.SkipCaptureDisplay,
                                PayloadType = EPayloadType.Data,
                                DataFormat = groupParam.DataFormat == EDataFormat.TargetDefined ? EDataFormat.SinglePrecisionFloat : groupParam.DataFormat,
                                RegisterByteLength = 4
                            };
                            result.Properties.Add(Strings.CoreIdKey, this.coreIdSelection);
                            result.Properties.Add(Strings.InstanceIdKey, this.instanceId);
                            result.Values.Add(groupParam.Value);
                            result.FormByteArray();
                            dataResults.Add(result);

                            // A group-level copy built from the per-parameter result and renamed
                            // to the group; all of a group's copies are wrapped together in one
                            // call.
                            DataResult groupResult = new DataResult(result, false) { Name = param.Group };
                            groupResult.Values.Add(groupParam.Value);
                            groupResult.FormByteArray();
                            singleGroupResult.Add(groupResult);
                        }
                    }

                    if (singleGroupResult.Any())
                    {
                        // Only the wrapped output of the group copies is added; the copies
                        // themselves are not added to dataResults.
                        this.protocolLayer.WrapProtocol(singleGroupResult).ToList().ForEach(t => dataResults.Add(t));
                    }
                }
            }

            // Second pass: modified parameters whose mode is not Safeload, plus Safeload array
            // parameters.
            foreach (IParameter singleParam in args.ReadWriteParameters.Where(t => t.IsModified && (t.Mode != EPackageMode.Safeload || (t.Mode == EPackageMode.Safeload && t is NumericArrayParameter))))
            {
                if (addressMap.Keys.Contains(singleParam.ModuleId))
                {
                    // Scalars and arrays are handled in separate branches; a parameter of any
                    // other type produces no result.
                    NumericParameter numericParam = singleParam as NumericParameter;
                    if (numericParam != null)
                    {
                        // ProcessingPlugin is set to this Uid only for ReadRequest mode and is
                        // null for every other mode.
                        DataResult result = new DataResult
                        {
                            Name = singleParam.Name,
                            Address = addressMap[singleParam.ModuleId].Address + singleParam.Offset,
                            PacketSender = singleParam.ModuleId,
                            Mode = singleParam.Mode,
                            SkipCaptureDisplay = singleParam.SkipCaptureDisplay,
                            PayloadType = EPayloadType.Data,
                            DataFormat = singleParam.DataFormat == EDataFormat.TargetDefined ? EDataFormat.SinglePrecisionFloat : singleParam.DataFormat,
                            RegisterByteLength = 4,
                            ProcessingPlugin = singleParam.Mode == EPackageMode.ReadRequest ? this.Uid : null
                        };
                        result.Values.Add(numericParam.Value);
                        result.Properties.Add(Strings.CoreIdKey, this.coreIdSelection);
                        result.Properties.Add(Strings.InstanceIdKey, this.instanceId);
                        result.FormByteArray();
                        dataResults.Add(result);
                        // Each result is followed right away by the wrapped forms built from it.
                        this.protocolLayer.WrapProtocol(result).ToList().ForEach(t => dataResults.Add(t));
                    }
                    else
                    {
                        NumericArrayParameter arrayParam = singleParam as NumericArrayParameter;
                        if (arrayParam != null)
                        {
                            DataResult result = new DataResult
                            {
                                Name = singleParam.Name,
                                Address = addressMap[singleParam.ModuleId].Address + singleParam.Offset,
                                PacketSender = singleParam.ModuleId,
                                Mode = singleParam.Mode,
                                SkipCaptureDisplay = singleParam.SkipCaptureDisplay,
                                PayloadType = EPayloadType.Data,
                                DataFormat = singleParam.DataFormat == EDataFormat.TargetDefined ? EDataFormat.SinglePrecisionFloat : singleParam.DataFormat,
                                RegisterByteLength = 4,
                                ProcessingPlugin = singleParam.Mode == EPackageMode.ReadRequest ? this.Uid : null
                            };
                            // Every array value is added in order to one result at the parameter's
                            // base address.
                            foreach (double value in arrayParam.Values)
                            {
                                result.Values.Add(value);
                            }

                            result.Properties.Add(Strings.CoreIdKey, this.coreIdSelection);
                            result.Properties.Add(Strings.InstanceIdKey, this.instanceId);
                            result.FormByteArray();
                            dataResults.Add(result);
                            this.protocolLayer.WrapProtocol(result).ToList().ForEach(t => dataResults.Add(t));
                        }
                    }
                }
            }

            try
            {
                // The table covers every entry in dataResults, wrapped results included. The
                // indexer write means a later result at an address already present replaces the
                // earlier entry.
                DSPParameterTables tables = new DSPParameterTables();
                SortedDictionary<uint, DSPParameterInfo> localList = new SortedDictionary<uint, DSPParameterInfo>();
                foreach (DataResult result in dataResults)
                {
                    DSPParameterInfo info = new DSPParameterInfo { ParamName = result.Name, Module = result.PacketSender };
                    foreach (byte b in result.Data)
                    {
                        info.Data.Add(b);
                    }

                    localList[result.Address] = info;
                }

                tables.DSPParameterTableCollection[Strings.ParamTable] = localList;
                tables.DataFormats.Add(EDataFormat.Hexadecimal);
                // Published with a true flag, unlike the compile-time table.
                this.ParamDetailsEventHandler(this, new ParamEventArgs(this.Uid, tables, true));
            }
            catch (Exception ex)
            {
                // A failure while building the table is reported as an error message, and the data
                // results are still returned.
                MessageEventArgs messageArgs = new MessageEventArgs(this.Uid);
                messageArgs.Messages.Add(new Message(ex.Message, EMessageType.Error));
                this.OutputMessageEventHandler(this, messageArgs);
            }

            return dataResults;
        }

        /// <summary>Validates the license needed for the fixed address mode</summary>
        /// <param name="licenseStatus">status of the license</param>
        /// <param name="defaultMessage">message reported when the license is missing</param>
        public override AdiError ValidateLicense(bool licenseStatus, string defaultMessage)
        {
            AdiError e = new AdiError();
            // Fails only when fixed address mode is on and the license status is false; in every
            // other case the returned error object is empty.
            if (this.isFixedAddressEnabled && !licenseStatus)
            {
                e.AddError(Strings.FixedAddressLicenseKey, defaultMessage);
            }

            return e;
        }

        protected override List<PluginChild> FormSampleDetails()
        {
            // Sample layout of one source algorithm and two destination algorithms, with channels
            // from the source's two output pins to each destination's input pin. The SourceIndex
            // and TargetIndex values 0, 1 and 2 match the positions of the three algorithm
            // entries.
            return new List<PluginChild>()
            {
                new PluginChild()
                {
                    Name = Strings.SourceAlgorithmName,
                    Position = new Position(100, 300),
                    Type = typeof(IAlgorithm)
                },
                new PluginChild()
                {
                    Name = Strings.DestinationAlgorithmName,
                    Position = new Position(600, 325),
                    Type = typeof(IAlgorithm)
                },
                new PluginChild()
                {
                    Name = Strings.DestinationAlgorithmName,
                    Position = new Position(600, 540),
                    Type = typeof(IAlgorithm)
                },
                new PluginChild()
                {
                    Name = Strings.ChannelName,
                    Type = typeof(IChannel),
                    SourceIndex = 0,
                    SourcePin = Strings.RecordOutputPin,
                    SourcePinType = EPinType.Analog,
                    TargetIndex = 1,
                    TargetPin = Strings.RecordInputPin
                },
                new PluginChild()
                {
                    Name = Strings.ChannelName,
                    Type = typeof(IChannel),
                    SourceIndex = 0,
                    SourcePin = Strings.SecondRecordOutputPin,
                    SourcePinType = EPinType.Analog,
                    TargetIndex = 2,
                    TargetPin = Strings.RecordInputPin
                }
            };
        }
        #endregion protected_methods

        #region private_methods
        private void UpdateOutputs(PluginProperty e)
        {
            if (e.Name == Strings.NameOfProcessingPluginAdded && !string.IsNullOrEmpty((string)e.Value))
            {
                int id = int.Parse(Regex.Match((string)e.Value, "[0-9]+").Value, CultureInfo.CurrentCulture);
                this.outputs[id] = true;
            }

            if (e.Name == Strings.NameOfProcessingPluginDeleted && !string.IsNullOrEmpty((string)e.Value))
            {
                int id = int.Parse(Regex.Match((string)e.Value, "[0-9]+").Value, CultureInfo.CurrentCulture);
                this.outputs[id] = false;
            }
        }

        /// <summary>
        /// Collects the code-section entries that UpdateSectionBufferProperties keeps. The key is
        /// the property name with CodeBufferKey removed and the value is its string form; Replace
        /// removes every occurrence of the key, not only the leading one.
        /// </summary>
        private Hashtable GetCodeSectionBufferMap()
        {
            Hashtable codeBuffer = new Hashtable();
            foreach (PluginProperty p in this._pluginProperties)
            {
                if (p.Name.StartsWith(Strings.CodeBufferKey, StringComparison.CurrentCulture))
                {
                    codeBuffer.Add(p.Name.Replace(Strings.CodeBufferKey, string.Empty), Convert.ToString(p.Value, CultureInfo.CurrentCulture));
                }
            }

            return codeBuffer;
        }

        /// <summary>
        /// Same scheme as the code-section map, using StateBufferKey entries.
        /// </summary>
        private Hashtable GetStateSectionBufferMap()
        {
            Hashtable stateBuffer = new Hashtable();
            foreach (PluginProperty p in this._pluginProperties)
            {
                if (p.Name.StartsWith(Strings.StateBufferKey, StringComparison.CurrentCulture))
                {
                    stateBuffer.Add(p.Name.Replace(Strings.StateBufferKey, string.Empty), Convert.ToString(p.Value, CultureInfo.CurrentCulture));
                }
            }

            return stateBuffer;
        }

        /// <summary>
        /// Same scheme as the code-section map, using ParamBufferKey entries.
        /// </summary>
        private Hashtable GetParamSectionBufferMap()
        {
            Hashtable paramBuffer = new Hashtable();
            foreach (PluginProperty p in this._pluginProperties)
            {
                if (p.Name.StartsWith(Strings.ParamBufferKey, StringComparison.CurrentCulture))
                {
                    paramBuffer.Add(p.Name.Replace(Strings.ParamBufferKey, string.Empty), Convert.ToString(p.Value, CultureInfo.CurrentCulture));
                }
            }

            return paramBuffer;
        }

        /// <summary>
        /// Brings the prefixed buffer properties in line with the generator's lists. For example,
        /// with code buffers A and B present and the generator reporting B and C, B keeps its
        /// current value, C is added with the CopyToDDR default, and A is deleted.
        /// </summary>
        private void UpdateSectionBufferProperties(ArrayList codeBufferList, ArrayList stateBufferList, ArrayList paramBufferList)
        {
            // Starts with every current buffer property name as a candidate for deletion; names
            // that are still reported are taken out below.
            ICollection<string> previousProps = new Collection<string>();
            this._pluginProperties.Where(t => t.Name.StartsWith(Strings.CodeBufferKey, StringComparison.CurrentCulture)).ToList().ForEach(t => previousProps.Add(t.Name));
            this._pluginProperties.Where(t => t.Name.StartsWith(Strings.StateBufferKey, StringComparison.CurrentCulture)).ToList().ForEach(t => previousProps.Add(t.Name));
            this._pluginProperties.Where(t => t.Name.StartsWith(Strings.ParamBufferKey, StringComparison.CurrentCulture)).ToList().ForEach(t => previousProps.Add(t.Name));

            PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();
            foreach (string s in codeBufferList)
            {
                // A property that already exists keeps whatever value it has and is only removed
                // from the deletion candidates.
                if (this._pluginProperties.Any(t => t.Name == Strings.CodeBufferKey + s))
                {
                    previousProps.Remove(Strings.CodeBufferKey + s);
                    continue;
                }

                e.NewProperties.Add(new PluginProperty
                {
                    Name = Strings.CodeBufferKey + s,
                    OwnerUid = this.Uid,
                    Value = Strings.CopyToDDR
                });
            }

            foreach (string s in stateBufferList)
            {
                if (this._pluginProperties.Any(t => t.Name == Strings.StateBufferKey + s))
                {
                    previousProps.Remove(Strings.StateBufferKey + s);
                    continue;
                }

                e.NewProperties.Add(new PluginProperty
                {
                    Name = Strings.StateBufferKey + s,
                    OwnerUid = this.Uid,
                    Value = Strings.StateBufferDefault
                });
            }

            foreach (string s in paramBufferList)
            {
                if (this._pluginProperties.Any(t => t.Name == Strings.ParamBufferKey + s))
                {
                    previousProps.Remove(Strings.ParamBufferKey + s);
                    continue;
                }

                e.NewProperties.Add(new PluginProperty
                {
                    Name = Strings.ParamBufferKey + s,
                    OwnerUid = this.Uid,
                    Value = Strings.ParamBufferDefault
                });
            }

            // Whatever remains was not reported by the generator this time and is deleted.
            foreach (string s in previousProps)
            {
                e.DeletedProperties.Add(new PluginProperty
                {
                    Name = s,
                    OwnerUid = this.Uid
                });
            }

            // Raised on every call, even when nothing was added or deleted.
            this.NotifyPropertyChanged(e);
        }

        /// <summary>
        /// Reads the FixedMemoryJson property as a JSON object mapping names to uint addresses. The
        /// null check covers JSON that yields no dictionary, and malformed JSON makes JsonConvert
        /// throw.
        /// </summary>
        private Hashtable GetFixedAddressMap()
        {
            Hashtable addressMap = new Hashtable();
            if (this._pluginProperties.Any(t => t.Name == Strings.FixedMemoryJson))
            {
                IDictionary<string, uint> localAddressMap = JsonConvert.DeserializeObject<Dictionary<string, uint>>(Convert.ToString(this._pluginProperties.FirstOrDefault(t => t.Name == Strings.FixedMemoryJson).Value, CultureInfo.InvariantCulture));
                if (localAddressMap != null)
                {
                    foreach (KeyValuePair<string, uint> kvp in localAddressMap)
                    {
                        addressMap.Add(kvp.Key, kvp.Value);
                    }
                }
            }

            return addressMap;
        }

        /// <summary>
        /// Stores the generator's fixed address map back as JSON so that the next compile's
        /// GetFixedAddressMap reads it again. A null map is stored as an empty JSON object, and a
        /// value outside the uint range makes Convert.ToUInt32 throw OverflowException.
        /// </summary>
        private void UpdateFixedAddressMap(Hashtable fixedAddressMap)
        {
            IDictionary<string, uint> localFixedList = new Dictionary<string, uint>();
            if (fixedAddressMap != null)
            {
                foreach (DictionaryEntry d in fixedAddressMap)
                {
                    localFixedList.Add(Convert.ToString(d.Key, CultureInfo.InvariantCulture), Convert.ToUInt32(d.Value, CultureInfo.InvariantCulture));
                }
            }

            string str = JsonConvert.SerializeObject(localFixedList);
            PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();
            e.UpdatedProperties.Add(new PluginProperty
            {
                Name = Strings.FixedMemoryJson,
                OwnerUid = this.Uid,
                Value = str,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            this.NotifyPropertyChanged(e);
        }

        private void OutputErrorMessage(string s)
        {
            MessageEventArgs args = new MessageEventArgs(this.Uid);
            args.Messages.Add(new Message(s, EMessageType.Error));
            this.OutputMessageEventHandler(this, args);
        }

        /// <summary>
        /// Sends one message to the output handler marked as a positive notification.
        /// </summary>
        private void OutputSuccessMessage(string s)
        {
            MessageEventArgs args = new MessageEventArgs(this.Uid);
            args.Messages.Add(new Message(s, EMessageType.PositiveNotification));
            this.OutputMessageEventHandler(this, args);
        }

        private IList<object> GetToolChainList()
        {
            IList<object> list = new List<object>();
            foreach (string tc in this.cores.GetToolChainList())
            {
                list.Add(tc);
            }

            return list;
        }

        /// <summary>
        /// Asks cores for its default selection; the constructor uses this to seed toolChain.
        /// </summary>
        private string GetDefaultToolChain()
        {
            return this.cores.GetDefaultSelection();
        }

        /// <summary>
        /// Asks cores to map the chosen tool chain key to a path.
        /// </summary>
        private string GetToolChainPath(string selectedToolChain)
        {
            return this.cores.GetToolChainPath(selectedToolChain);
        }

        /// <summary>
        /// Adds one table entry per 4-byte word. Four bytes give a single entry at the address
        /// under the parameter name. Twelve bytes give three entries at address, address plus 1 and
        /// address plus 2, named with word indexes 0 to 2 between Strings.Address and
        /// Strings.CloseBrace. An empty name becomes UnNamedParam, zero bytes add nothing, and an
        /// address already in the table makes Add throw ArgumentException.
        /// </summary>
        private void AddParameterInfo(string name, string id, byte[] bytes, uint address, SortedDictionary<uint, DSPParameterInfo> localList)
        {
            if (string.IsNullOrEmpty(name))
            {
                name = Strings.UnNamedParam;
            }

            if (bytes.Length == 4)
            {
                DSPParameterInfo info = new DSPParameterInfo { ParamName = name, Module = id };
                foreach (byte b in bytes)
                {
                    info.Data.Add(b);
                }

                localList.Add(address, info);
            }
            else
            {
                for (int i = 0; i < bytes.Length; i += 4)
                {
                    DSPParameterInfo info = new DSPParameterInfo { ParamName = name + Strings.Address + (i / 4) + Strings.CloseBrace, Module = id };
                    for (int j = i; j < i + 4; j++)
                    {
                        info.Data.Add(bytes[j]);
                    }

                    // The address moves by one per word, not per byte: i of 8 gives address plus
                    // 2.
                    localList.Add(address + (uint)i / 4, info);
                }
            }
        }

        /// <summary>
        /// Always encodes the parameter as single-precision float, whatever its own data format.
        /// </summary>
        private byte[] GetParameterBytes(IParameter tuneParam)
        {
            return ParameterConvert.GetBytes(tuneParam, EDataFormat.SinglePrecisionFloat).ToArray();
        }
        #endregion private_methods
        #endregion methods
    }
}
