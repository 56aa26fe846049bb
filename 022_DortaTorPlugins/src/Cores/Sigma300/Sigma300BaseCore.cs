/*
 * Defines an abstract processing-core plugin base that registers one incoming control pin, passes
 * a default clock value through its own Configure, and reports a fixed algorithm interface,
 * fixed-point data format and little-endian byte order. Configure hands every change to the base,
 * then re-announces a changed clock as an updated property owned by this core. GetCode reads the
 * code string from an algorithm cast to ISigma300Algorithm. The first Compile overload returns an
 * empty named result, and the second wraps earlier results as sub-results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions;

namespace DortaTor.Plugins.Cores.Sigma300
{
    public abstract class Sigma300BaseCore : BaseCore
    {
        #region Constructor
        public Sigma300BaseCore() : base()
        {
            ImageManager.SetImage(ResourceStrings.Img_core_svg);

            // Target-only control pin, so links can end at this core but cannot start from it.
            _pinDefinitions.Add(new PinDefinition()
            {
                PinType = EPinType.Control,
                IsSource = false,
                IsTarget = true,
                Name = ResourceStrings.PinCaption_OutputSigmaProject,
                RelativePosition = new Position(0, 0.5)
            });

            var args = new PluginPropertyChangedEventArgs();
            // The clock goes into NewProperties, so only base.Configure sees it; the clock branch
            // below reacts to UpdatedProperties alone.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = ResourceStrings.Core2_Clock,
                Value = ResourceStrings.DefultClockValueCore2
            });
            // Configure is virtual, so a derived override runs here before the derived constructor
            // body has run.
            Configure(this, args);

        }
        #endregion

        #region ICore
        public override String Caption
        {
            get { return ResourceStrings.BaseCoreCaption; }
        }

        public override String UiReference
        {
            get { return string.Empty; }
        }
        
        public override string DefaultExpandedUiReference { get { return null; } }
        
        public override string TreeHierarchy
        {
            get
            {
                return ResourceStrings.SysDesignExecHierarchy;
            }
        }

        public override string Documentation
        {
            get
            {
                return string.Empty;
            }
        }

        public override  void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            var newArgs = new PluginPropertyChangedEventArgs();

            // Names are matched with Contains, so any property name that includes the clock name
            // counts. Single below throws if two such properties arrive together.
            if (args.UpdatedProperties.Any(t => t.Name.Contains(ResourceStrings.Core2_Clock)))
            {
                newArgs.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = ResourceStrings.Core2_Clock,
                    Value = args.UpdatedProperties.Single(t => t.Name.Contains(ResourceStrings.Core2_Clock)).Value,
                    OwnerUid = this.Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Nothing is raised when no clock update was found.
            if (newArgs.UpdatedProperties.Any() || newArgs.NewProperties.Any())
            {
                NotifyPropertyChanged(newArgs);
            }
        }

        public override void ClearProperties()
        {
            // Only the property list is emptied; pin definitions stay.
            _pluginProperties.Clear();
        }
        #endregion

        #region Core
        public override Type AlgorithmInterfaceType
        {
            get
            {
                return typeof(ISigma300Algorithm);
            }
        }

        public override EDataFormat DefaultDataFormat
        {
            get
            {
                return EDataFormat.FixPoint1d31;
            }
        }

        public override EDataEndianness DataEndianness
        {
            get
            {
                return EDataEndianness.LittleEndian;
            }
        }

        public override string GetCode(IAlgorithm algorithm)
        {
            // Any other algorithm type, or null, becomes null here, and reading Code then throws.
            var sigma300Algo = algorithm as ISigma300Algorithm;
            return sigma300Algo.Code;
        }

        public override CoreCompileResult Compile(ICollection<IAlgorithm> algorithms, IDictionary<IAlgorithm, string> algorithmMaps, IDictionary<ILinkModel, string> links)
        {
            // The algorithms, maps and links are not used; the result carries only the register
            // name and Uid.
            return new CoreCompileResult(PluginHelper.RegisterName(this), Uid);
        }

        public override CoreCompileResult Compile(ICollection<ICompileResult> results)
        {
            CoreCompileResult result = new CoreCompileResult(PluginHelper.RegisterName(this), Uid);

            // Results are added in enumeration order; an empty collection yields a result without
            // sub-results.
            foreach (var item in results)
            {
                result.SubCompileResults.Add(item);
            }

            return result;
        }
        #endregion
    }
}
