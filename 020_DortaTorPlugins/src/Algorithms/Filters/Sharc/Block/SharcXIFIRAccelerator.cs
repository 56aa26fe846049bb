/*
 * Describes a block-processing FIR accelerator plugin to the host: its properties, memory sizes,
 * entry point symbol and the libraries it needs. The constructor sets up the default compute model
 * and the list of models treated specially, then registers the Block Size and PropertyEntryPoint
 * properties by passing them through its own Configure. Configure and the ReferencedDLBs getter
 * share two fields: the compute model name taken from other owners' updates, and the chosen entry
 * variant. EntryPoint reads the variant, and ReferencedDLBs reads the model name to pick library
 * files.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using cm = DortaTor.Plugins.Algorithms.Interfaces.ComputeModels;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
    /// <summary>
    /// SHARC accelerated FIR filter algorithm for SHARC XI devices.
    /// </summary>
    public sealed class SharcXIFIRAccelerator : FIRFilterAlgorithm, ISharcXIAlgorithm, ISharcDesigner
    {
        #region variables

        /// <summary>
        /// Zero selects the default entry point; any other value selects a numbered entry point
        /// symbol.
        /// </summary>
        private int _entryVariant;
        /// <summary>
        /// Holds the most recent ComputeModelName received from another owner; starts as single
        /// precision fixed, which matches no case in ReferencedDLBs.
        /// </summary>
        private string _primaryComputeModel;
        /// <summary>
        /// Models in this list get the 0/1 entry variant choice in Configure, and ReferencedDLBs
        /// matches their names whole rather than trimmed.
        /// </summary>
        private readonly IList<string> _accelViolatingFIRModels;

        #endregion

        #region constructors

        /// <summary>
        /// Creates a new instance of the <see cref="SharcXIFIRAccelerator" /> class.
        /// </summary>
        public SharcXIFIRAccelerator()
        {
            _primaryComputeModel = cm.SINGLE_PRECISION_FIXED;
            _accelViolatingFIRModels = new List<string>
            {
                cm.DOUBLE_PRECISION_FIXED,
                cm.DOUBLE_PRECISION_FLOAT,
                cm.SINGLE_PRECISION_FIRST_HALF_FIXED,
                cm.SINGLE_PRECISION_SECOND_HALF_FIXED,
                cm.SINGLE_PRECISION_FIRST_HALF_FLOAT,
                cm.SINGLE_PRECISION_SECOND_HALF_FLOAT,
                cm.TRI_PRECISION_FIRST_THIRD_FIXED,
                cm.TRI_PRECISION_SECOND_THIRD_FIXED,
                cm.TRI_PRECISION_THIRD_THIRD_FIXED
            };

            //set property defaults
            var args = new PluginPropertyChangedEventArgs();

            args.NewProperties.Add(new PluginProperty {Name = "Block Size", Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting, Description = "Block size in samples. The actual block size will be Block Size * Rep Count.", ItemSource = GenerateUIntCollection(1, 16)});
            args.NewProperties.Add(new PluginProperty {Name = "PropertyEntryPoint", Value = _entryVariant, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, Description = "Indicates which algorithm variant to use (SIMD or non-SIMD). Applicable for Single and Dual precision Float and Fixed models only."});
            // Runs this class's Configure on the new properties, so _entryVariant is read back
            // from PropertyEntryPoint and stays at its default of 0.
            Configure(this, args);
        }

        #endregion

        #region IAlgorithm members

        public override string Description => "Accelerated Multi-precision FIR evaluator with 32 bit (long) inputs and parameters. Surpports processing for up to 4 channels. Number of taps must be between 1 and 512.";

        public override string TreeHierarchy => "Filters/FIR/Acceleration";

        #endregion

        #region ISharcXIAlgorithm members

        /// <summary>
        /// Worked example: with 64 taps, BlockSize 16 and RepCount 1, this gives (64 - 1 + 16) * 1
        /// + 13 * 1 + 70 = 162 words.
        /// </summary>
        public long SizeState32Mem => ((TapCount - 1 + BlockSize) * RepCount) + 13 * RepCount + 70;

        /// <summary>
        /// One word per tap plus one; 64 taps need 65 words.
        /// </summary>
        public long SizeParamMem => TapCount + 1;

        /// <summary>
        /// The accelerator needs only the 32-bit state and parameter pools, so every other pool
        /// reports zero.
        /// </summary>
        public long SizeState48Mem => 0;

        public long SizeScratchMem => 0;

        public long SizeScratchExtPreMem => 0;
        
        public long SizeScratchMemPM => 0;

        public long SizeState32BMem => 0;

        public long SizeState32CMem => 0;

        public long SizeTableMem => 0;

        public long SizeSIMDCirc32Mem => 0;

        public long SizeCirc32Mem => 0;

        public long SizeCirc48Mem => 0;

        string ISharcXIAlgorithm.Code => string.Empty;

        public string CSource => string.Empty;

        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// A new collection is built on each read, so callers cannot change what later reads
        /// return.
        /// </summary>
        public ICollection<string> Properties => new Collection<string> { "SigmaStudio.prop" };

        #endregion

        #region IComputeReference Members

        /// <summary>
        /// Defines the base processing type for this algorithm.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Defines the compute reference name of this algorithm.
        /// </summary>
        public override string ComputeReference => "FIRAccelSpifloatFixed";

        #endregion

        #region IAlgorithm members

        /// <summary>
        /// The name of the algorithm.
        /// </summary>
        public override string Name => "FIR Accelerator (Multi-Precision_Mixed)";

        /// <summary>
        /// The version number of the algorithm.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Used by the system to notify the plugin of changed property values.
        /// </summary>
        /// <param name="sender">The entity that generated this notification event.</param>
        /// <param name="args">Property change event arguments containing the updated property fields</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handles the shared properties first, so its state is already current when
            // the checks below run.
            base.Configure(sender, args);

            // Reacts only to a ComputeModelName sent by another owner. The requests this class
            // sends itself carry its own Uid, so an echo of them cannot overwrite the model.
            if (args.UpdatedProperties.Any(e => e.Name == "ComputeModelName" && e.OwnerUid != Uid && e.PropertyType == EPluginPropertyType.PluginSpecific))
            {
                // Single looks at every ComputeModelName entry in the batch, not only the foreign
                // ones, so exactly one such entry must be present.
                _primaryComputeModel = args.UpdatedProperties.Single(t => t.Name == "ComputeModelName").Value.ToString();
                if (_accelViolatingFIRModels.Contains(_primaryComputeModel))
                {
                    // FirstOrDefault is dereferenced directly, so PropertyEntryPoint must already
                    // be in _pluginProperties for this branch.
                    _pluginProperties.FirstOrDefault(t => t.Name == "PropertyEntryPoint").ItemSource = new List<object> { 0, 1 };
                    _pluginProperties.FirstOrDefault(t => t.Name == "PropertyEntryPoint").PropertyUsage = EPropertyUsage.UserSetting;
                }
                else
                {
                    // For any other model the variant returns to 0 and the choices are cleared. A
                    // PropertyEntryPoint update in the same batch still overrides this, because it
                    // is applied below.
                    _entryVariant = 0;
                    if (_pluginProperties.Any(t => t.Name == "PropertyEntryPoint"))
                    {
                        _pluginProperties.FirstOrDefault(t => t.Name == "PropertyEntryPoint").ItemSource = null;
                        _pluginProperties.FirstOrDefault(t => t.Name == "PropertyEntryPoint").PropertyUsage = EPropertyUsage.UserSetting;
                    }
                }
            }

            // An updated value takes precedence over a new one. Each is converted with the current
            // culture, so a value of "1" becomes variant 1.
            if (args.UpdatedProperties.Any(t => t.Name == "PropertyEntryPoint"))
            {
                _entryVariant = Convert.ToInt32(args.UpdatedProperties.First(t => t.Name == "PropertyEntryPoint").Value, CultureInfo.CurrentCulture);
            }
            else if (args.NewProperties.Any(t => t.Name == "PropertyEntryPoint"))
            {
                _entryVariant = Convert.ToInt32(args.NewProperties.First(t => t.Name == "PropertyEntryPoint").Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Called when the plugin has finished updating the current property collection and is ready to notify the system of changes.
        /// </summary>
        public override void FinishUpdates()
        {
            var args = new PluginPropertyChangedEventArgs();

            // The request carries no Value. It asks the host to supply ComputeModelName, and the
            // answer arrives later through Configure.
            args.UpdatedProperties.Add(new PluginProperty { Name = "ComputeModelName", OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });

            NotifyPropertyChanged(args);
        }

        #endregion

        #region ISharcXIAlgorithm Members

        public string EntryPoint
        {
            get
            {
                if (_entryVariant != 0)
                {
                    // For example, variant 1 yields "firaccelspifloatfixed1".
                    return $"firaccelspifloatfixed{_entryVariant}";
                }
                return "SigmaStudio.prop";
            }
        }

        /// <summary>
        /// A fresh, empty list is returned on each read.
        /// </summary>
        public System.Collections.ArrayList CHeader => new ArrayList();

        public System.Collections.ArrayList ReferencedDLBs
        {
            get
            {
                //notify system to prepare compute model property
                var args = new PluginPropertyChangedEventArgs();

                args.UpdatedProperties.Add(new PluginProperty { Name = "ComputeModelName", OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });

                // Every read of this property also sends the ComputeModelName request. The switch
                // below reads _primaryComputeModel as it stands once NotifyPropertyChanged
                // returns.
                NotifyPropertyChanged(args);

                var dlbLibrary = new ArrayList();

                // A model from the violating list is matched whole. Any other non-empty name has its
                // last character dropped before matching. A model with no case here, or the default
                // single precision fixed model, adds no library and returns an empty list.
                switch (_primaryComputeModel.Length == 0 || _accelViolatingFIRModels.Contains(_primaryComputeModel) ? _primaryComputeModel : _primaryComputeModel.Substring(0, _primaryComputeModel.Length - 1))
                {
                    case cm.DOUBLE_PRECISION_FIXED:
                    case cm.DOUBLE_PRECISION_FLOAT:
                        dlbLibrary.Add("FirAccelSpFlDPFx1.dlb");
                        break;
                    case cm.SINGLE_PRECISION_FIRST_HALF_FIXED:
                    case cm.SINGLE_PRECISION_SECOND_HALF_FIXED:
                        dlbLibrary.Add("FirAccelSpFlDPFSpFFx1.dlb");
                        break;
                    case cm.SINGLE_PRECISION_FIRST_HALF_FLOAT:
                        dlbLibrary.Add("FirAccelSpFlDPFSpFFFl1.dlb");
                        break;
                    case cm.TRI_PRECISION_FIRST_THIRD_FIXED:
                    case cm.TRI_PRECISION_SECOND_THIRD_FIXED:
                        dlbLibrary.Add("FirAccelSpFlDPFSpFTpFFx1.dlb");
                        break;
                }

                return dlbLibrary;
            }
        }
        /// <summary>
        /// A fresh, empty list is returned on each read.
        /// </summary>
        public ArrayList EmbeddedDLBs => new ArrayList();

        public uint DesignerVersion => 3600;

        public string PlugInVersion => "1.00";

        public long ExtModuleInitOffset => -1;
        #endregion

        /// <summary>
        /// Looks up the "Taps" property case-insensitively. Single throws if there is no such
        /// property or more than one, and the memory sizes above depend on this value.
        /// </summary>
        private int TapCount => Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name.Equals("Taps", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
    }
}
