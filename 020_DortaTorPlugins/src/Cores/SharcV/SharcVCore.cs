/*
 * Defines the SHARC V core plugin that hosts algorithms and collects compile results. The
 * constructor seeds three properties through Configure. Configure passes core-identifier updates
 * on and re-announces any of this core's own properties named in an update, all in one change
 * notification. The Compile overload that takes results reads the core identifier into CoreID and
 * nests every sub-result. One child schematic is declared at the origin.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Cores.SharcV
{
    public class SharcVCore : BaseCore
    {
		public SharcVCore()
        {
            // The seed properties go in NewProperties. The override's own checks read only
            // UpdatedProperties, so during construction only base.Configure acts on them.
            PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();
            e.NewProperties.Add(new PluginProperty { Name = CoreElements.CANCONFIGURECOREBLOCKS, Value = true });
            e.NewProperties.Add(new PluginProperty { Name = CoreElements.CORE_IDENTIFIER, Value = 1 });
            e.NewProperties.Add(new PluginProperty { Name = CoreElements.CORESHORTNAME, Value = string.Empty });
            Configure(this, e);
        }

        public override string Name => "SharcVCore";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override string Caption => "SHARC V";

        public override string UiReference => null;

        public override string DefaultExpandedUiReference => "SharcVCore/SharcVCoreExpandedUi.xaml";

        public override string TreeHierarchy => "OmcalCreateNew.PrebuiltBlocks.Cores";

        public override string Documentation => string.Empty;

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            PluginPropertyChangedEventArgs propertyChangedEventArgs = new PluginPropertyChangedEventArgs();

            // The match uses Contains, not equality, so any updated name that includes the
            // identifier text counts. Because Any succeeded, FirstOrDefault below returns a
            // property, the first such match.
            if(args.UpdatedProperties.Any(t => t.Name.Contains(CoreElements.CORE_IDENTIFIER)))
            {
                propertyChangedEventArgs.IsUndoRequired = false;
                propertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = CoreElements.CORE_IDENTIFIER,
                    Value = args.UpdatedProperties.FirstOrDefault(t => t.Name.Contains(CoreElements.CORE_IDENTIFIER)).Value,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific
                });
            }

            // A property is re-published only when both name and owner Uid match an update. The
            // value sent is the one stored in _pluginProperties, not the incoming one.
            foreach (PluginProperty property in _pluginProperties)
            {
                if(args.UpdatedProperties.Any(t=>t.Name == property.Name && t.OwnerUid == Uid))
                {
                    propertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = property.Name,
                        Value = property.Value,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }
            }

            // The notification is raised even when no property matched, in which case the args are
            // empty.
            NotifyPropertyChanged(propertyChangedEventArgs);
        }

        public override void ClearProperties()
        {
            // Only the local property list is cleared; nothing is notified.
            _pluginProperties.Clear();
        }

        public override Type AlgorithmInterfaceType => typeof(ISharc46xAlgorithm);

        public override EDataFormat DefaultDataFormat => EDataFormat.SinglePrecisionFloat;

        public override EDataEndianness DataEndianness => EDataEndianness.LittleEndian;

        /// <summary>
        /// For the two-way auto-EQ block, this Code is the empty string.
        /// </summary>
        public override string GetCode(IAlgorithm algorithm) => (algorithm as ISharcXIAlgorithm).Code;

        /// <summary>
        /// This overload ignores all its inputs and returns a result carrying only the registered
        /// name and Uid.
        /// </summary>
        public override CoreCompileResult Compile(ICollection<IAlgorithm> algorithms, IDictionary<IAlgorithm, string> algorithmMaps, IDictionary<ILinkModel, string> links)
            => new CoreCompileResult(PluginHelper.RegisterName(this), Uid);

        public override CoreCompileResult Compile(ICollection<ICompileResult> results)
        {
            // Single needs exactly one stored property whose name contains the identifier; none or
            // several throw InvalidOperationException. The value is converted with the invariant
            // culture, so a string "2" becomes 2 regardless of locale.
            CoreCompileResult result = new CoreCompileResult(PluginHelper.RegisterName(this), Uid)
            {
                CoreID = Convert.ToInt32(_pluginProperties.Single(t => t.Name.Contains(CoreElements.CORE_IDENTIFIER)).Value, CultureInfo.InvariantCulture)
            };

            // Sub-results are added in the order the collection enumerates them.
            foreach(ICompileResult compileResult in results)
            {
                result.SubCompileResults.Add(compileResult);
            }
            return result;
        }

        protected override List<PluginChild> FormChildDetails() =>
            new List<PluginChild>
            {
                new PluginChild
                {
                    // The child is typed as ISchematic and placed at position (0, 0).
                    Name = "Schematic1",
                    Type = typeof(ISchematic),
                    Position = new Position(0, 0)
                }
            };
    }
}
