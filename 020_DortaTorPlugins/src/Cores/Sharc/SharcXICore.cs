/*
 * Implements a processor-core plugin that keeps its settings as named properties, caches the
 * plugin-specific ones in fields, and copies them onto child schematic diagrams. The constructor
 * registers every default as a new property and passes them through Configure, the same path later
 * changes take. Configure caches incoming values, re-sends updated ones in a property-changed
 * event, and adds or removes diagrams one at a time when CORE_COUNT is updated. Each diagram is
 * described by FormChildDetails from the fields as they stand at that moment. Compile gathers the
 * diagram results under one core result after moving metadata tables into instance 0.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.Cores.Sharc
{
    /// <summary>
    /// Defines the <see cref="SharcXICore" />
    /// </summary>
    public class SharcXICore : BaseCore
    {
        /// <summary>
        /// Number of core diagrams asked for by the latest CORE_COUNT value; Configure compares it
        /// with _cores to work out how many diagrams to add or remove.
        /// </summary>
        private uint _coreCount = 1;

        /// <summary>
        /// Cached COMPILER value. It starts equal to the default the constructor registers, and
        /// FormChildDetails copies it onto each new child diagram.
        /// </summary>
        private string _compiler = "3402";

        /// <summary>
        /// Cached FLASH_APPLICATION flag. Configure overwrites it from new or updated properties,
        /// and child diagrams receive it through FormChildDetails.
        /// </summary>
        private bool _isFlashApp = true;

        /// <summary>
        /// Cached CRTL flag, kept in step by Configure and passed to child diagrams like the other
        /// cached settings.
        /// </summary>
        private bool _isCrtl = false;

        /// <summary>
        /// Cached SYSTEM_DEFINITION_FILE value; the constructor registers this same string as the
        /// property's default.
        /// </summary>
        private string _systemDefinitionFile = "ADSP-21569.Def";

        /// <summary>
        /// Cached EXECUTABLE value, registered as the default by the constructor and copied to
        /// child diagrams.
        /// </summary>
        private string _executable = "irefw.dxe";

        /// <summary>
        /// Holds the STATIC_ROM_WIDTH property even though the field name says flash. Both widths
        /// start at 3, matching the 3u values the constructor registers.
        /// </summary>
        private uint _staticFlashWidth = 3;
        private uint _staticRAMWidth = 3;

        /// <summary>
        /// Starts empty, but the constructor's Configure call replaces it with
        /// "DefaultSigmaCodeDir" when it stores the new SIGMA_CODE_DIR property.
        /// </summary>
        private string _sigmaCodeDir = string.Empty;

        /// <summary>
        /// CRTL_SYMBOLS cache. New values are read with Convert.ToString and updated values with a
        /// direct string cast.
        /// </summary>
        private string _symbols = string.Empty;

        /// <summary>
        /// Number of core diagrams currently registered. After construction only AddSharcDiag and
        /// RemoveSharcDiag change it. The one exception is a CORE_COUNT entry among new properties,
        /// which resets it straight to the requested count without touching any diagram.
        /// </summary>
        private uint _cores = 1;

        /// <summary>
        /// Initializes a new instance of the <see cref="SharcXICore" /> class.
        /// </summary>
        public SharcXICore()
        {
            // Every default goes out as a NewProperties entry in one event applied through
            // Configure. The cached fields are therefore filled by the same code that handles
            // later changes, and no default is announced as an update.
            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();

            pluginPropertyChangedEventArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = $"{PluginPropertyName.IS_ENABLED}",
                    Value = true
                });

            pluginPropertyChangedEventArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = $"{PluginPropertyName.CORE_ID}",
                    Value = 1
                });

            pluginPropertyChangedEventArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = $"{PluginPropertyName.VDSP_VERSION}",
                    Value = "DefaultVdspVersion"
                });

            // CORE_COUNT is registered from _coreCount (1). Because it arrives as a new property,
            // Configure sets both _coreCount and _cores to 1 and adds no extra diagram at
            // construction.
            pluginPropertyChangedEventArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = $"{PluginPropertyName.CORE_COUNT}",
                    Value = _coreCount
                });

            pluginPropertyChangedEventArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = $"{PluginPropertyName.ALIAS}",
                    Value = string.Empty
                });

            pluginPropertyChangedEventArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = $"{PluginPropertyName.DEFAULT_LINK_XML}",
                    Value = string.Empty
                });

            // From here on each property carries OwnerUid = Uid. Configure's re-send loop only
            // echoes updates whose OwnerUid equals Uid, so this owner tag is what lets changes to
            // these properties flow back out.
            pluginPropertyChangedEventArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = $"{PluginPropertyName.SIGMA_CODE_DIR}",
                    OwnerUid = Uid,
                    Value = "DefaultSigmaCodeDir",
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

            pluginPropertyChangedEventArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = $"{PluginPropertyName.COMPILER}",
                    OwnerUid = Uid,
                    Value = _compiler,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

            pluginPropertyChangedEventArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = $"{PluginPropertyName.FLASH_APPLICATION}",
                    OwnerUid = Uid,
                    Value = true,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

            pluginPropertyChangedEventArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = $"{PluginPropertyName.CRTL}",
                    OwnerUid = Uid,
                    Value = false,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

            pluginPropertyChangedEventArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = $"{PluginPropertyName.SYSTEM_DEFINITION_FILE}",
                    OwnerUid = Uid,
                    Value = _systemDefinitionFile,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

            pluginPropertyChangedEventArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = $"{PluginPropertyName.EXECUTABLE}",
                    OwnerUid = Uid,
                    Value = _executable,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

            // Given as the uint literal 3u. A later update of this property must also hold a boxed
            // uint, because Configure unboxes updated widths with a direct (uint) cast.
            pluginPropertyChangedEventArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = $"{PluginPropertyName.STATIC_ROM_WIDTH}",
                    OwnerUid = Uid,
                    Value = 3u,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

            pluginPropertyChangedEventArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = $"{PluginPropertyName.STATIC_RAM_WIDTH}",
                    OwnerUid = Uid,
                    Value = 3u,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

            pluginPropertyChangedEventArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = $"{PluginPropertyName.CRTL_SYMBOLS}",
                    OwnerUid = Uid,
                    Value = _symbols,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

            // MODIFY_BUILD_OPTIONS has no backing field. Configure only forwards an updated value
            // of it and never caches it.
            pluginPropertyChangedEventArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = $"{PluginPropertyName.MODIFY_BUILD_OPTIONS}",
                    OwnerUid = Uid,
                    Value = false,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting
                });

            // Runs the defaults through Configure. The event that call raises has no updated
            // properties, because every default was passed as new.
            Configure(this, pluginPropertyChangedEventArgs);
        }

        /// <summary>
        /// Gets the Name
        /// </summary>
        public override string Name => "SharcXICore";

        /// <summary>
        /// Gets the VersionNumber
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Gets the Caption
        /// </summary>
        public override string Caption => "Sharc XI Processor";

        /// <summary>
        /// Gets the UiReference
        /// </summary>
        public override string UiReference => null;

        /// <summary>
        /// Gets the DefaultExpandedUiReference
        /// </summary>
        public override string DefaultExpandedUiReference => "SharcXIExtended";

        /// <summary>
        /// Gets the TreeHierarchy
        /// </summary>
        public override string TreeHierarchy => "Processors.ADSP-SC5xx.SHARC+-based processors.SHARC XI-based processors.Sharc XI Processor";

        /// <summary>
        /// Gets the Documentation
        /// </summary>
        public override string Documentation => string.Empty;

        /// <summary>
        /// The configure
        /// </summary>
        /// <param name="sender">The object that is sending the data</param>
        /// <param name="args">The <see cref="PluginPropertyChangedEventArgs"/>.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base call runs before any of this class's handling, so the loop over
            // _pluginProperties further down sees the property list as it stands after that call.
            base.Configure(sender, args);

            // Names are matched with Contains, a substring test, not with equality. A CORE_COUNT
            // among new properties only seeds both counters, so loading defaults never adds or
            // removes diagrams.
            if (args.NewProperties.Any(t => t.Name.Contains($"{PluginPropertyName.CORE_COUNT}")))
            {
                _coreCount = Convert.ToUInt32(args.NewProperties.FirstOrDefault(t => t.Name.Contains($"{PluginPropertyName.CORE_COUNT}")).Value, CultureInfo.InvariantCulture);

                _cores = _coreCount;
            }

            // An updated CORE_COUNT brings the diagrams in line one step at a time. With _cores =
            // 1 and a new count of 3, AddSharcDiag runs twice, raising _cores to 2 and then 3.
            // Going back to 1, RemoveSharcDiag runs twice. At most one of the two loops has work
            // to do.
            if (args.UpdatedProperties.Any(t => t.Name.Contains($"{PluginPropertyName.CORE_COUNT}")))
            {
                // Convert.ToUInt32 accepts any convertible value, such as a boxed int or a numeric
                // string read with the invariant culture. The direct casts used for most other
                // updated properties do not.
                _coreCount = Convert.ToUInt32(args.UpdatedProperties.FirstOrDefault(t => t.Name.Contains($"{PluginPropertyName.CORE_COUNT}")).Value, CultureInfo.InvariantCulture);

                while (_coreCount > _cores)
                {
                    AddSharcDiag();
                }

                while (_coreCount < _cores)
                {
                    RemoveSharcDiag();
                }
            }

            // The outgoing event inherits the caller's undo flag and collects every change this
            // call passes on.
            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs
            {
                IsUndoRequired = args.IsUndoRequired
            };

            // A CORE_ID update switches undo off for the whole outgoing event, not only for the
            // CORE_ID entry. The id is forwarded with this plugin's Uid as owner.
            if (args.UpdatedProperties.Any(t => t.Name.Contains(PluginPropertyName.CORE_ID)))
            {
                pluginPropertyChangedEventArgs.IsUndoRequired = false;

                //Pass the core id on without undo
                pluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = $"{PluginPropertyName.CORE_ID}",
                    Value = args.UpdatedProperties.FirstOrDefault(t => t.Name.Contains(PluginPropertyName.CORE_ID)).Value,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                });
            }

            //Apply any property changes to the superset
            foreach (var updatedProperty in _pluginProperties)
            {
                // Re-sends each stored property whose name exactly equals an updated one owned by
                // this plugin. It takes the value held in _pluginProperties, not the incoming one.
                // Updates owned by another Uid are not echoed by this loop.
                if (args.UpdatedProperties.Any(t => t.Name == updatedProperty.Name && t.OwnerUid == Uid))
                {
                    pluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = updatedProperty.Name,
                        Value = updatedProperty.Value,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    });
                }
            }

            // Each of these blocks needs exactly one updated property whose name contains the key,
            // since Single throws when it finds none or several. The value is cached in its field
            // and re-sent with this plugin as owner.
            if (args.UpdatedProperties.Any(t => t.Name.Contains($"{PluginPropertyName.SIGMA_CODE_DIR}")))
            {
                _sigmaCodeDir = (string)(args.UpdatedProperties.Single(t => t.Name.Contains($"{PluginPropertyName.SIGMA_CODE_DIR}")).Value);

                pluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = $"{PluginPropertyName.SIGMA_CODE_DIR}",
                    OwnerUid = Uid,
                    Value = _sigmaCodeDir,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            if (args.UpdatedProperties.Any(t => t.Name.Contains($"{PluginPropertyName.COMPILER}")))
            {
                // A string cast lets null through, so a null COMPILER value is cached and
                // forwarded as null.
                _compiler = (string)(args.UpdatedProperties.Single(t => t.Name.Contains($"{PluginPropertyName.COMPILER}")).Value);

                pluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = $"{PluginPropertyName.COMPILER}",
                    OwnerUid = Uid,
                    Value = _compiler,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            if (args.UpdatedProperties.Any(t => t.Name.Contains($"{PluginPropertyName.FLASH_APPLICATION}")))
            {
                // Unboxing to bool throws InvalidCastException for any value that is not a boxed
                // bool, and NullReferenceException for null.
                _isFlashApp = (bool)(args.UpdatedProperties.Single(t => t.Name.Contains($"{PluginPropertyName.FLASH_APPLICATION}")).Value);

                pluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = $"{PluginPropertyName.FLASH_APPLICATION}",
                    OwnerUid = Uid,
                    Value = _isFlashApp,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            if (args.UpdatedProperties.Any(t => t.Name.Contains($"{PluginPropertyName.CRTL}")))
            {
                _isCrtl = (bool)(args.UpdatedProperties.Single(t => t.Name.Contains($"{PluginPropertyName.CRTL}")).Value);

                pluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = $"{PluginPropertyName.CRTL}",
                    OwnerUid = Uid,
                    Value = _isCrtl,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            if (args.UpdatedProperties.Any(t => t.Name.Contains($"{PluginPropertyName.SYSTEM_DEFINITION_FILE}")))
            {
                // The cached file name is what FormChildDetails hands to diagrams created
                // afterwards. Diagrams that already exist only learn of it through the outgoing
                // event.
                _systemDefinitionFile = (string)(args.UpdatedProperties.Single(t => t.Name.Contains($"{PluginPropertyName.SYSTEM_DEFINITION_FILE}")).Value);

                //core definition file
                pluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = $"{PluginPropertyName.SYSTEM_DEFINITION_FILE}",
                    OwnerUid = Uid,
                    Value = _systemDefinitionFile,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            if (args.UpdatedProperties.Any(t => t.Name.Contains($"{PluginPropertyName.EXECUTABLE}")))
            {
                _executable = (string)(args.UpdatedProperties.Single(t => t.Name.Contains($"{PluginPropertyName.EXECUTABLE}")).Value);

                pluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = $"{PluginPropertyName.EXECUTABLE}",
                    OwnerUid = Uid,
                    Value = _executable,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            if (args.UpdatedProperties.Any(t => t.Name.Contains($"{PluginPropertyName.STATIC_ROM_WIDTH}")))
            {
                // Direct (uint) unboxing: a boxed int 3 throws InvalidCastException here, while
                // the new-property branch further down converts it.
                _staticFlashWidth = (uint)(args.UpdatedProperties.Single(t => t.Name.Contains($"{PluginPropertyName.STATIC_ROM_WIDTH}")).Value);

                pluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = $"{PluginPropertyName.STATIC_ROM_WIDTH}",
                    OwnerUid = Uid,
                    Value = _staticFlashWidth,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            if (args.UpdatedProperties.Any(t => t.Name.Contains($"{PluginPropertyName.STATIC_RAM_WIDTH}")))
            {
                _staticRAMWidth = (uint)(args.UpdatedProperties.Single(t => t.Name.Contains($"{PluginPropertyName.STATIC_RAM_WIDTH}")).Value);

                pluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = $"{PluginPropertyName.STATIC_RAM_WIDTH}",
                    OwnerUid = Uid,
                    Value = _staticRAMWidth,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            if (args.UpdatedProperties.Any(t => t.Name.Contains($"{PluginPropertyName.CRTL_SYMBOLS}")))
            {
                _symbols = (string)(args.UpdatedProperties.Single(t => t.Name.Contains($"{PluginPropertyName.CRTL_SYMBOLS}")).Value);

                pluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = $"{PluginPropertyName.CRTL_SYMBOLS}",
                    OwnerUid = Uid,
                    Value = _symbols,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Unlike the other keys, this one is matched by exact name. The value is forwarded
            // unchanged and kept in no field.
            if (args.UpdatedProperties.Any(t => t.Name == $"{PluginPropertyName.MODIFY_BUILD_OPTIONS}"))
            {
                pluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = $"{PluginPropertyName.MODIFY_BUILD_OPTIONS}",
                    OwnerUid = Uid,
                    Value = args.UpdatedProperties.FirstOrDefault(t => t.Name == $"{PluginPropertyName.MODIFY_BUILD_OPTIONS}").Value,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            //Store the new values
            if (args.NewProperties.Any(t => t.Name.Contains($"{PluginPropertyName.SIGMA_CODE_DIR}")))
            {
                // New properties are handled after updates. If one call carries the same name in
                // both lists, the field ends with the new value while the outgoing event holds the
                // updated one. New values are never added to the outgoing event.
                _sigmaCodeDir = (string)(args.NewProperties.Single(t => t.Name.Contains($"{PluginPropertyName.SIGMA_CODE_DIR}")).Value);
            }
            if (args.NewProperties.Any(t => t.Name.Contains($"{PluginPropertyName.COMPILER}")))
            {
                _compiler = (string)(args.NewProperties.Single(t => t.Name.Contains($"{PluginPropertyName.COMPILER}")).Value);
            }
            if (args.NewProperties.Any(t => t.Name.Contains($"{PluginPropertyName.FLASH_APPLICATION}")))
            {
                _isFlashApp = (bool)(args.NewProperties.Single(t => t.Name.Contains($"{PluginPropertyName.FLASH_APPLICATION}")).Value);
            }
            if (args.NewProperties.Any(t => t.Name.Contains($"{PluginPropertyName.CRTL}")))
            {
                _isCrtl = (bool)(args.NewProperties.Single(t => t.Name.Contains($"{PluginPropertyName.CRTL}")).Value);
            }
            if (args.NewProperties.Any(t => t.Name.Contains($"{PluginPropertyName.SYSTEM_DEFINITION_FILE}")))
            {
                _systemDefinitionFile = (string)(args.NewProperties.Single(t => t.Name.Contains($"{PluginPropertyName.SYSTEM_DEFINITION_FILE}")).Value);
            }
            if (args.NewProperties.Any(t => t.Name.Contains($"{PluginPropertyName.EXECUTABLE}")))
            {
                _executable = (string)(args.NewProperties.Single(t => t.Name.Contains($"{PluginPropertyName.EXECUTABLE}")).Value);
            }
            if (args.NewProperties.Any(t => t.Name.Contains($"{PluginPropertyName.STATIC_ROM_WIDTH}")))
            {
                // Convert.ToUInt32 tolerates int or string values here; the constructor passes 3u
                // either way.
                _staticFlashWidth = Convert.ToUInt32(args.NewProperties.Single(t => t.Name.Contains($"{PluginPropertyName.STATIC_ROM_WIDTH}")).Value, CultureInfo.InvariantCulture);
            }
            if (args.NewProperties.Any(t => t.Name.Contains($"{PluginPropertyName.STATIC_RAM_WIDTH}")))
            {
                _staticRAMWidth = Convert.ToUInt32(args.NewProperties.Single(t => t.Name.Contains($"{PluginPropertyName.STATIC_RAM_WIDTH}")).Value, CultureInfo.InvariantCulture);
            }
            if (args.NewProperties.Any(t => t.Name.Contains($"{PluginPropertyName.CRTL_SYMBOLS}")))
            {
                // Convert.ToString turns a null value into an empty string rather than storing
                // null.
                _symbols = Convert.ToString(args.NewProperties.Single(t => t.Name.Contains($"{PluginPropertyName.CRTL_SYMBOLS}")).Value, CultureInfo.InvariantCulture);
            }

            // The event is raised on every call, even when nothing was updated, as happens during
            // construction.
            NotifyPropertyChanged(pluginPropertyChangedEventArgs);
        }

        /// <summary>
        /// The ClearProperties
        /// </summary>
        public override void ClearProperties()
        {
            // Clears only the stored property list; the cached fields, _coreCount and _cores keep
            // their values. After this, IsEnabled, the CORE_ID lookup in Compile and
            // FormChildDetails find no entries to read.
            _pluginProperties.Clear();
        }

        /// <summary>
        /// Gets a value indicating whether IsEnabled
        /// </summary>
        public override bool IsEnabled => Convert.ToBoolean(_pluginProperties.FirstOrDefault(t => t.Name == $"{PluginPropertyName.IS_ENABLED}").Value, CultureInfo.CurrentCulture);

        /// <summary>
        /// Gets the AlgorithmInterfaceType
        /// </summary>
        public override Type AlgorithmInterfaceType => typeof(ISharcXIAlgorithm);

        /// <summary>
        /// Gets the DefaultDataFormat
        /// </summary>
        public override EDataFormat DefaultDataFormat => EDataFormat.FixPoint1d31;

        /// <summary>
        /// Gets the DataEndianness
        /// </summary>
        public override EDataEndianness DataEndianness => EDataEndianness.LittleEndian;

        /// <summary>
        /// Formats and returns the plugin code associated with this plugin
        /// </summary>
        /// <param name="algorithm">The algorithm which this core is hosting</param>
        /// <returns>The code as a string</returns>
        public override string GetCode(IAlgorithm algorithm)
        {
            // The as cast yields null for any algorithm that does not implement ISharcXIAlgorithm,
            // and reading Code then throws NullReferenceException. Callers must pass a SHARC XI
            // algorithm.
            return (algorithm as ISharcXIAlgorithm).Code;
        }

        /// <summary>
        /// Gets a CoreCompileResult with the CoreID property
        /// </summary>
        /// <param name="algorithms">The algorithm(s) which this core is hosting</param>
        /// <param name="algorithmMaps">The mappings between algorithms and their unique names </param>
        /// <param name="links">The links between schematics and their unique names</param>
        /// <returns>The core compile result with the core id information</returns>
        public override CoreCompileResult Compile(ICollection<IAlgorithm> algorithms, IDictionary<IAlgorithm, string> algorithmMaps, IDictionary<ILinkModel, string> links)
        {
            // None of the arguments is read. The result carries only the registered name and Uid,
            // and CoreID is not set here.
            return new CoreCompileResult(PluginHelper.RegisterName(this), Uid);
        }

        /// <summary>
        /// The Compile
        /// </summary>
        /// <param name="results">The <see cref="ICollection{ICompileResult}"/>.</param>
        /// <returns>The <see cref="CoreCompileResult"/>.</returns>
        public override CoreCompileResult Compile(ICollection<ICompileResult> results)
        {
            var coreResult = new CoreCompileResult(PluginHelper.RegisterName(this), Uid);

            // Single needs exactly one stored property whose name contains CORE_ID.
            // Convert.ToInt32 lets that value be any convertible type.
            coreResult.CoreID = Convert.ToInt32(_pluginProperties.Single(t => t.Name.Contains($"{PluginPropertyName.CORE_ID}")).Value, CultureInfo.InvariantCulture);

            //Move the metadata tables of the flash and RAM instances into the first instance
            if (results.Any(t => (t as SchematicCompileResult).InstanceID != 0))
            {
                // Receives the MetadataTable buffers that will be moved into instance 0. This
                // block runs only when some result has an InstanceID other than 0. Every result
                // must be a SchematicCompileResult, because the as casts otherwise give null and
                // reading InstanceID throws.
                ICollection<DataResult> metadataBuffers = new Collection<DataResult>();

                // Results are picked by InstanceID: 0 receives the tables, and 1 and 2 are treated
                // as flash and RAM. If several results share an id, only the first is used.
                var instance = results.FirstOrDefault(t => (t as SchematicCompileResult).InstanceID == 0) as SchematicCompileResult;
                var flash = results.FirstOrDefault(t => (t as SchematicCompileResult).InstanceID == 1) as SchematicCompileResult;
                var ram = results.FirstOrDefault(t => (t as SchematicCompileResult).InstanceID == 2) as SchematicCompileResult;

                //Clean the MetadataBuffers
                if (ram != null)
                {
                    // When a RAM result exists, only its MetadataTable buffers are kept; the
                    // tables in flash and instance 0 are removed without being collected. This
                    // branch also needs flash and instance 0 to be present.
                    ram.MetadataBuffers
                    .Where(t => t.Name.Contains("MetadataTable"))
                    .ToList()
                    .ForEach(t => metadataBuffers.Add(t));

                    // Matches are removed one at a time through repeated searches. Removing while
                    // enumerating the same collection would invalidate the enumerator.
                    while (ram.MetadataBuffers.Any(t => t.Name.Contains("MetadataTable")))
                    {
                        ram.MetadataBuffers.Remove(ram.MetadataBuffers.First(t => t.Name.Contains("MetadataTable")));
                    }
                    while (flash.MetadataBuffers.Any(t => t.Name.Contains("MetadataTable")))
                    {
                        flash.MetadataBuffers.Remove(flash.MetadataBuffers.First(t => t.Name.Contains("MetadataTable")));
                    }
                    while (instance.MetadataBuffers.Any(t => t.Name.Contains("MetadataTable")))
                    {
                        instance.MetadataBuffers.Remove(instance.MetadataBuffers.First(t => t.Name.Contains("MetadataTable")));
                    }
                }
                else if (flash != null)
                {
                    // Without a RAM result, flash's tables are the ones kept, and instance 0's own
                    // tables are dropped.
                    flash.MetadataBuffers
                    .Where(t => t.Name.Contains("MetadataTable"))
                    .ToList()
                    .ForEach(t => metadataBuffers.Add(t));

                    while (flash.MetadataBuffers.Any(t => t.Name.Contains("MetadataTable")))
                    {
                        flash.MetadataBuffers.Remove(flash.MetadataBuffers.First(t => t.Name.Contains("MetadataTable")));
                    }
                    while (instance.MetadataBuffers.Any(t => t.Name.Contains("MetadataTable")))
                    {
                        instance.MetadataBuffers.Remove(instance.MetadataBuffers.First(t => t.Name.Contains("MetadataTable")));
                    }
                }

                // Collected tables go in right after instance 0's first remaining buffer, in their
                // collected order. For example, if instance 0 holds [A, Table0, B] and RAM holds
                // [Table2a, Table2b, C], RAM ends with [C] and instance 0 with [A, Table2a,
                // Table2b, B].
                if (metadataBuffers.Any())
                {
                    var index = 1;
                    // First() throws if instance 0 has no buffer left after its tables were
                    // removed. Each moved table takes this buffer's PacketSender, so in the
                    // example above both tables are sent by A's sender.
                    var sender = instance.MetadataBuffers.First().PacketSender;
                    foreach (var buffer in metadataBuffers)
                    {
                        buffer.PacketSender = sender;

                        ((IList<DataResult>)instance.MetadataBuffers).Insert(index++, buffer);
                    }
                }
            }

            // Every result is nested under the core result in the given order, including those
            // whose buffers were rearranged above.
            foreach (var result in results)
            {
                coreResult.SubCompileResults.Add(result);
            }
            return coreResult;
        }

        /// <summary>
        /// Adds and registers another SHARC core diagram
        /// </summary>
        private void AddSharcDiag() 
        {
            // _cores is raised before the child is formed, so the child's INSTANCE_COUNT (_cores -
            // 1) is the new diagram's index. Going from 1 to 2 cores yields 1.
            _cores++;
            
            PluginChildChangedEventArgs pluginChildChangedEventArgs = new PluginChildChangedEventArgs();

            // FormChildDetails returns a single child, so First() here and Last() in
            // RemoveSharcDiag select the same element.
            pluginChildChangedEventArgs.NewChildren.Add(FormChildDetails().First());

            NotifyChildChanged(pluginChildChangedEventArgs);
        }

        /// <summary>
        /// Removes the last SHARC core diagram that has been added
        /// </summary>
        private void RemoveSharcDiag()
        {
            PluginChildChangedEventArgs pluginChildChangedEventArgs = new PluginChildChangedEventArgs();

            // The child is formed before _cores drops, so it carries the same INSTANCE_COUNT as
            // the last diagram added. Removing from 3 cores sends 2 and leaves _cores at 2.
            pluginChildChangedEventArgs.DeletedChildren.Add(FormChildDetails().Last());

            _cores--;

            NotifyChildChanged(pluginChildChangedEventArgs);
        }

        /// <summary>
        /// Registers the instance SHARC diagram to the core
        /// </summary>
        /// <returns>A list of plugin children</returns>
        protected override List<PluginChild> FormChildDetails()
        {
            // Describes one schematic child at position (0, 0). Its properties are read at call
            // time, so a diagram added after a Configure call gets the values that call cached.
            List<PluginChild> returnValue = new List<PluginChild>()
            {
                new PluginChild
                {
                    Name = "SharcXIInstance_ADI_1.0.0.0",
                    Type = typeof(ISchematic),
                    Position = new Position(0d, 0d)
                },
            };

            // CORE_ID is matched by substring, and ALIAS and VDSP_VERSION below by exact name.
            // FirstOrDefault returns null when nothing matches, and reading Value then throws, so
            // these entries must be in the stored list.
            returnValue.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = $"{PluginPropertyName.CORE_ID}",
                Value = _pluginProperties.FirstOrDefault(t => t.Name.Contains($"{PluginPropertyName.CORE_ID}")).Value
            });

            // Computed in uint arithmetic from the current diagram count. With only the initial
            // core this gives 0.
            returnValue.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = $"{PluginPropertyName.INSTANCE_COUNT}",
                Value = _cores - 1
            });

            returnValue.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = $"{PluginPropertyName.ALIAS}",
                Value = Convert.ToString(_pluginProperties.FirstOrDefault(t => t.Name == $"{PluginPropertyName.ALIAS}").Value, CultureInfo.InvariantCulture)
            });

            returnValue.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = $"{PluginPropertyName.VDSP_VERSION}",
                Value = Convert.ToString(_pluginProperties.FirstOrDefault(t => t.Name == $"{PluginPropertyName.VDSP_VERSION}").Value, CultureInfo.InvariantCulture)
            });

            // The remaining entries come from the cached fields rather than the stored list, so
            // they hold whatever Configure last cached from new or updated properties.
            returnValue.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = $"{PluginPropertyName.SIGMA_CODE_DIR}",
                Value = _sigmaCodeDir
            });

            returnValue.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = $"{PluginPropertyName.COMPILER}",
                Value = _compiler
            });

            returnValue.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = $"{PluginPropertyName.FLASH_APPLICATION}",
                Value = _isFlashApp
            });

            returnValue.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = $"{PluginPropertyName.CRTL}",
                Value = _isCrtl
            });

            returnValue.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = $"{PluginPropertyName.SYSTEM_DEFINITION_FILE}",
                Value = _systemDefinitionFile
            });

            returnValue.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = $"{PluginPropertyName.EXECUTABLE}",
                Value = _executable
            });

            returnValue.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = $"{PluginPropertyName.STATIC_ROM_WIDTH}",
                Value = _staticFlashWidth
            });

            returnValue.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = $"{PluginPropertyName.STATIC_RAM_WIDTH}",
                Value = _staticRAMWidth
            });

            returnValue.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = $"{PluginPropertyName.CRTL_SYMBOLS}",
                Value = _symbols
            });

            // The list always holds exactly one child, whatever the core count.
            return returnValue;
        }
    }
}
