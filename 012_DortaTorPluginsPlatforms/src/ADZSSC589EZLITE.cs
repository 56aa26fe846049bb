/*
 * Registers one board as a platform plugin with a single target control pin, a processor child
 * given preset debug values, and a configured flag initialised to false. The constructor must add
 * the pin before calling Configure, which hands the flag to the base handling as a new property.
 * Configure then re-broadcasts updates to that flag, one notification per matching entry. Compile
 * packs the results handed to it under this platform's identity without changing them.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using static DortaTor.Plugins.Platforms.PlatformConstants;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DortaTor.Plugins.Platforms
{
    public sealed class ADZSSC589EZLITE : BasePlatform
    {
        public ADZSSC589EZLITE() : base()
        {
            // Accepts links only (IsSource false), at relative position (0.0, 0.5), with the
            // IChannel type on its channel.
            _pinDefinitions.Add(new PinDefinition()
            {
                PinType = EPinType.Control,
                IsSource = false,
                IsTarget = true,
                Name = ADZSSC589EZLITE_PIN_POSIX_NAME,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.5),
                ChannelName = ADZSSC589EZLITE_CHANNEL_NAME,
                type = typeof(IChannel)
            });
            var args = new PluginPropertyChangedEventArgs();



            // Added as a new property with value false; the update loop in Configure ignores
            // NewProperties, so no notification is raised by this class during construction.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = ADSPSC5XX_PLATFORM_PROPERTY_CONFIGURED,
                OwnerUid = Uid,
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None,
            });

            // Runs this sealed class's override, which calls base.Configure before its own loop.
            Configure(this, args);
        }

        public override PlatformCompileResult Compile(ICollection<ICompileResult> results)
        {
            // Each incoming result becomes a sub-result in enumeration order; nothing is filtered
            // or merged.
            PlatformCompileResult platformCompileResult = new PlatformCompileResult(Name, Uid);
            foreach (ICompileResult compileResult in results)
            {
                platformCompileResult.SubCompileResults.Add(compileResult);
            }
            return platformCompileResult;
        }

        public override string Caption => ADZSSC589EZLITE_CAPTION;

        public override string UiReference => ADZSSC589EZLITE_UI_REFERENCE;

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => ADZSSC589EZLITE_TREE_HIERARCHY;

        public override string Documentation => ADZSSC589EZLITE_DOCUMENTATION_LOCATION;

        /// <summary>
        /// No caching: every access builds a new one-item collection.
        /// </summary>
        public override IReadOnlyCollection<string> AlternateNames => new Collection<string>() { ADZSSC589EZLITE_ALTERNATE_NAME };

        public override bool IsConfigurable => false;

        /// <summary>
        /// Fixed string equal to the namespace plus class name; it does not follow the class if the
        /// class is moved.
        /// </summary>
        public override string Name => "DortaTor.Plugins.Platforms.ADZSSC589EZLITE";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Matches need both this instance's Uid as owner and the configured-flag name; a call
            // whose updates hold no match sends nothing.
            foreach (PluginProperty item in from p in args.UpdatedProperties where p.OwnerUid == Uid && p.Name == ADSPSC5XX_PLATFORM_PROPERTY_CONFIGURED select p)
            {
                // A separate args object per match, carrying the original undo request.
                PluginPropertyChangedEventArgs args2 = new PluginPropertyChangedEventArgs
                {
                    IsUndoRequired = args.IsUndoRequired
                };
                // Rebuilt rather than reused: the owner is set to this Uid, the type to
                // PluginSpecific and the direction to Samelevel.
                args2.UpdatedProperties.Add(new PluginProperty
                {
                    Name = item.Name,
                    Value = item.Value,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

                NotifyPropertyChanged(args2);
            }
        }

        protected override List<PluginChild> FormChildDetails()
        {
            // A single processor child placed at relative position (0.0, 0.0).
            List<PluginChild> list = new List<PluginChild>()
            {
                new PluginChild
                {
                    Name = ADZSSC589EZLITE_CORE0_PLUGIN,
                    Position = new Position(0.0, 0.0),
                    Type = typeof(IProcessor)
                }
            };
            // Last() here is the sole processor child, so the debug connection type lands on it.
            list.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = ADSPSC5XX_PROPERTY_DEBUG_CONNECTION_TYPE,
                Value = ADSPSC5XX_PROPERTY_EZKIT_DEBUG_CONNECTION_TYPE
            });
            // Apply-settings is false for that same child; the order of these additions only
            // matters if more children are added first.
            list.Last().UpdatedChildProperties.Add(new PluginProperty
            {
                Name = ADSPSC5XX_PROPERTY_APPLY_EZKIT_SETTINGS,
                Value = false
            });
            return list;
        }
    }
}
