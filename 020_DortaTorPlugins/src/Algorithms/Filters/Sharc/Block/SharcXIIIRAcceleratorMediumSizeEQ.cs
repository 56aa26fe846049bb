using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Resources;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
    /// <summary>
    /// Defines the <see cref="SharcXIIIRAcceleratorMediumSizeEQ" />.
    /// </summary>
    public sealed class SharcXIIIRAcceleratorMediumSizeEQ : MediumSizeEqAlgorithm, ISharcXIAlgorithm, ISharcDesigner
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SharcXIIIRAcceleratorMediumSizeEQ"/> class.
        /// </summary>
        public SharcXIIIRAcceleratorMediumSizeEQ()
        {
            // Registers the entry-point property and runs it through Configure, so _entryPoint
            // holds its initial value of 0 from construction.
            var initialProps = new PluginPropertyChangedEventArgs();
            initialProps.NewProperties.Add(new PluginProperty { Name = "EntryPointSelect", Value = _entryPoint, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.SamelevelOutput, Description = "Entry point selection" });
            Configure(this, initialProps);
        }


        private int _entryPoint = 0;
        /// <summary>
        /// "None" matches neither list, so until a description arrives the default memory sizes and
        /// an empty reference list apply.
        /// </summary>
        private string _prevProcDescription = "None";
        /// <summary>
        /// Upstream descriptions that allow four entry points.
        /// </summary>
        private readonly IList<string> _fordwardPreProcessDescription = new List<string>()
        {
            "I24_FW",
            "I24_FW_LS",
            "I48_FW",
            "I48_FW_LS"
        };
        /// <summary>
        /// Upstream descriptions that allow eight entry points.
        /// </summary>
        private readonly IList<string> _preProcessBufferCountDescription = new List<string>()
        {
            "atacq2",
            "atacq2_LS",
            "dsd_atacq2",
            "dsd_atacq2_LS",
            "preprocess_buffer_5"
        };
        #endregion
        public override string Description
        {
            get { return "DortaTor SHARC XIII Accelerator Med EQ"; }
        }
        public override string TreeHierarchy { get { return @"Algorithms\Filters\EQ\DortaTor\Med_EQ\SHARC"; } }
        public int IOCount { get { return RepCount2; } }
        /// <summary>
        /// SizeState32Mem - Internal data(in words) required by the DLB. 
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                // The "_LS" variants share these prefixes, so prefix matching covers them too.
                // With IOCount 2 and FilterCount 10 this branch gives 318 + 32 + 140 = 490 words,
                // against 318 + 26 + 140 = 484 words in the else branch.
                if (_prevProcDescription.StartsWith("I48_FW", StringComparison.InvariantCulture) ||
                   _prevProcDescription.StartsWith("atacq2", StringComparison.InvariantCulture) ||
                   _prevProcDescription.StartsWith("dsd_atacq2", StringComparison.InvariantCulture))
                    return 318 + IOCount * 16 + IOCount * FilterCount * 7;
                else
                    return 318 + IOCount * 13 + IOCount * FilterCount * 7;

            }
        }

        public int FilterCount { get { return RepCount; } }
        /// <summary>
        /// SizeParamMem - Cumulative size of the static coefficients, expressed in words.
        /// </summary>
        public long SizeParamMem { get { return RepCount * 5; } }
        /// <summary>
        /// SizeState48Mem - Internal data (in 40-bit words) required by the DLB. 
        /// </summary>
        public long SizeState48Mem { get { return 0; } }
        /// <summary>
        /// SizeScratchMem - Scratch size required by the DLB. 
        /// </summary>
        public long SizeScratchMem { get { return 0; } }
        /// <summary>
        /// SizeScratchExtPreMem - External scratch size required by the prepend DLB. 
        /// </summary>
        public long SizeScratchExtPreMem { get { return 0; } }
        /// <summary>
        /// SizeScratchMemPM - Scratch size required by the DLB, in PM memory instead of DM. 
        /// </summary>
        public long SizeScratchMemPM { get { return 0; } }
        /// <summary>
        /// SizeState32BMem - Firewall internal data (in words) required by the DLB. 
        /// </summary>
        public long SizeState32BMem { get { return 0; } }
        /// <summary>
        /// SizeState32CMem - Not documented 
        /// </summary>
        public long SizeState32CMem { get { return 0; } }
        /// <summary>
        /// SizeTableMem - "Memory size in words required by the tables" 
        /// </summary>
        public long SizeTableMem { get { return 0; } }
        /// <summary>
        /// SizeSIMDCirc32Mem - "Memory size in words of circular buffers for SIMD DLBs" 
        /// </summary>
        public long SizeSIMDCirc32Mem { get { return 0; } }
        /// <summary>
        /// SizeCirc32Mem - "Memory size in words of circular buffers used by the DLB" 
        /// </summary>
        public long SizeCirc32Mem { get { return 0; } }
        /// <summary>
        /// SizeCirc48Mem - "Memory size in 40bit words of circular buffers used by the DLB" 
        /// </summary>
        public long SizeCirc48Mem { get { return 0; } }

        string ISharcXIAlgorithm.Code { get { return string.Empty; } }

        public string CSource { get { return string.Empty; } }

        public EAlgorithmSource SourceType { get { return EAlgorithmSource.ADSP214xxASM; } }

        public ICollection<string> Properties
        {
            // Only the output word length is reported as a property of this block.
            get { return new Collection<string>() { "OutWordLength" }; }
        }
        #region BaseAlgorithm 
        public override DortaTor.TypeDefinitions.Plugins.EProcessingType ProcessingType { get { return EProcessingType.Block; } }
        public override int MaxChannels { get { return 20; } }
        public override int MaxStages { get { return 20; } }
        public override string Name { get { return "SHARC XIII Accelerator MedSize EQ"; } }
        public override Version VersionNumber
        {
            get
            {
                return new Version(1,0,0,0);
            }
        }

        #region EventHandlers
        /// <summary>
        /// Notify's the algorithm that one of it's properties was changed.
        /// </summary>
        /// <param name="args">The <see cref="PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Only a relational "RcvdBy_EntryPointSelect" from another block counts, so this
            // block's own request in FinishUpdates is not read back as an upstream description.
            if (args.UpdatedProperties.Any(e => (e.Name == "RcvdBy_EntryPointSelect" && e.OwnerUid != this.Uid && e.PropertyType == EPluginPropertyType.Hierarchical)))
            {
                // Single throws if the update holds no property or more than one property with
                // this name.
                _prevProcDescription = args.UpdatedProperties.Single(t => t.Name == "RcvdBy_EntryPointSelect").Value.ToString();
                // A forward-path source allows entry points 0 to 3, and a buffer-count source
                // allows 0 to 7. In both cases the user can no longer edit the selection.
                if (_fordwardPreProcessDescription.Contains(_prevProcDescription))
                {
                    _pluginProperties.FirstOrDefault(t => t.Name == "EntryPointSelect").ItemSource = new List<object>() { 0, 1, 2, 3 };
                    _pluginProperties.FirstOrDefault(t => t.Name == "EntryPointSelect").PropertyUsage = EPropertyUsage.UserSetting;
                }
                else if (_preProcessBufferCountDescription.Contains(_prevProcDescription))
                {
                    _pluginProperties.FirstOrDefault(t => t.Name == "EntryPointSelect").ItemSource = new List<object>() { 0, 1, 2, 3, 4, 5, 6, 7 };
                    _pluginProperties.FirstOrDefault(t => t.Name == "EntryPointSelect").PropertyUsage = EPropertyUsage.UserSetting;
                }
                else
                {
                    // An unknown source resets the selection to 0 and makes it editable again, so
                    // EntryPoint falls back to "_EQ_Cascade".
                    _entryPoint = 0;
                    _pluginProperties.FirstOrDefault(t => t.Name == "EntryPointSelect").ItemSource = null;
                    _pluginProperties.FirstOrDefault(t => t.Name == "EntryPointSelect").PropertyUsage = EPropertyUsage.UserSetting;
                }
            }


            // A value in UpdatedProperties takes precedence over one in NewProperties. The
            // constructor supplies the value through NewProperties.
            if (args.UpdatedProperties.Any(t => t.Name == "EntryPointSelect"))
            {
                // Parsed with the current culture. A value that cannot be converted makes Convert
                // throw.
                _entryPoint = Convert.ToInt32(args.UpdatedProperties.First(t => t.Name == "EntryPointSelect").Value, System.Globalization.CultureInfo.CurrentCulture);
            }
            else if (args.NewProperties.Any(t => t.Name == "EntryPointSelect"))
            {
                _entryPoint = Convert.ToInt32(args.NewProperties.First(t => t.Name == "EntryPointSelect").Value, System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Finish's any updates this algorithm needs after design changes.
        /// </summary>
        public override void FinishUpdates()
        {
            var updatedProps = new PluginPropertyChangedEventArgs();

            // Requests the relational entry-point description from the block that feeds this one.
            updatedProps.UpdatedProperties.Add(new PluginProperty { Name = "RcvdBy_EntryPointSelect", OwnerUid = Uid, PropertyType = EPluginPropertyType.Hierarchical, UpdateDirection = EPropertyUpdateDirection.Samelevel });

            NotifyPropertyChanged(updatedProps);
        }
        #endregion
        #endregion
        #region ISharcXIAlgorithm Impl

        /// <summary>
        /// Zero selects the default cascade routine. Any other value n gives "_n", so 3 yields
        /// "_3".
        /// </summary>
        public string EntryPoint { get { return _entryPoint != 0 ? "_" + _entryPoint.ToString() : "_EQ_Cascade"; } }

        public ArrayList CHeader
        {
            get
            {
                return new ArrayList();
            }
        }

        public ArrayList ReferencedDLBs
        {
            get
            {
                // Asks the feeding block to resend its description before the referenced library
                // list is built from _prevProcDescription.
                var updatedProps = new PluginPropertyChangedEventArgs();
                updatedProps.UpdatedProperties.Add(new PluginProperty { Name = "RcvdBy_EntryPointSelect", OwnerUid = Uid, PropertyType = EPluginPropertyType.Hierarchical, UpdateDirection = EPropertyUpdateDirection.Samelevel });

                NotifyPropertyChanged(updatedProps);
                ArrayList archList = new ArrayList();
                // A description from either known list is matched whole. Any other non-empty
                // description has its last character dropped before matching.
                string lastDescription = (_prevProcDescription.Length == 0 || _fordwardPreProcessDescription.Contains(_prevProcDescription) || _preProcessBufferCountDescription.Contains(_prevProcDescription))
                    ? _prevProcDescription
                    : _prevProcDescription.Substring(0, _prevProcDescription.Length - 1);
                switch (lastDescription)
                {
                    case "I24_FW":
                    case "I24_FW_L":
                    case "I24_FW_LS":
                        archList.Add("ACCL_Cascade_48_48");
                        break;
                    case "atacq_":
                    case "dsd_atacq":
                        archList.Add("ACCL_Cascade_48");
                        break;
                    case "I48_FW":
                        archList.Add("ACCL_Cascade_48_48");
                        break;
                    case "atacq2":
                    case "dsd_atacq2":
                        archList.Add("ACCL_Cascade_48");
                        break;
                    default:
                        break;
                }
                return archList;
            }
        }
        public ArrayList EmbeddedDLBs
        {
            get{ return new ArrayList();}
        }
        public uint DesignerVersion { get { return 3600; } }
        public string PlugInVersion { get { return @"1.0"; } }
        public long ExtModuleInitOffset { get { return -1; } }
        #endregion
    }
}
