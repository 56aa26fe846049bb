using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using static DortaTor.TypeDefinitions.PlatformConstants;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    /// <summary>
    /// SHARC Aglorithm
    /// </summary>
    public class GriffinAlgorithm
    {
        /// <summary>
        /// Returns the total number of pins
        /// </summary>
        public uint PinCount
        {
            get
            {
                // A null pin collection is treated as having no pins rather than throwing.
                // InputPinCount and OutputPinCount keep the same rule.
                if (this.algorithm.PinDefinitions == null)
                    return 0;
                else
                    return (uint)this.algorithm.PinDefinitions.Count;
            }
        }

        /// <summary>
        /// Returns the input pin count
        /// </summary>
        public int InputPinCount
        {
            get
            {
                if (this.algorithm.PinDefinitions == null)
                    return 0;
                else
                    return this.algorithm.PinDefinitions.Where(t => t.IsTarget == true).ToList().Count;
            }
        }

        /// <summary>
        /// Returns the output pin count
        /// </summary>
        public int OutputPinCount
        {
            get
            {
                if (this.algorithm.PinDefinitions == null)
                    return 0;
                else
                    return this.algorithm.PinDefinitions.Where(t => t.IsSource == true).ToList().Count;
            }
        }

        /// <summary>
        /// Returns a list of IPinDefinition detailing the names and types of the pins in this algorithm.
        /// </summary>
        public IReadOnlyList<SharcPinDefinition> Pins
        {
            get
            {
                List<SharcPinDefinition> Pins1 = new List<SharcPinDefinition>();
                // A new wrapper list is built on every read, so callers should cache it rather
                // than read it in a loop. Unlike the pin counts, a null PinDefinitions throws here
                // instead of giving an empty list.
                foreach (PinDefinition pin in algorithm.PinDefinitions)
                {
                    Pins1.Add(new SharcPinDefinition(pin, this.links, algorithm));
                }
                return Pins1;
            }
        }

        /// <summary>
        /// GetSizeCirc32Mem 
        /// </summary>
        public uint SizeCirc32Mem
        {
            get
            {
                // Each memory size is converted from whatever the algorithm reports.
                // Convert.ToUInt32 throws on negative or out-of-range values instead of wrapping
                // them.
                return Convert.ToUInt32(((ISharcXIAlgorithm)this.algorithm).SizeCirc32Mem);
            }
        }

        /// <summary>
        /// GetSizeCirc48Mem 
        /// </summary>
        public uint SizeCirc48Mem
        {
            get
            {
                return Convert.ToUInt32(((ISharcXIAlgorithm)this.algorithm).SizeCirc48Mem);
            }
        }

        /// <summary>
        /// GetSizeParamMem
        /// </summary>
        public uint SizeParamMem
        {
            get
            {
                 return Convert.ToUInt32(((ISharcXIAlgorithm)this.algorithm).SizeParamMem);
            }
        }

        /// <summary>
        /// GetSizeScratchMem 
        /// </summary>
        public uint SizeScratchMem
        {
            get
            {
                return Convert.ToUInt32(((ISharcXIAlgorithm)this.algorithm).SizeScratchMem);
            }
        }

        /// <summary>
        /// GetSizeScratchExtPreMem 
        /// </summary>
        public uint SizeScratchExtPreMem
        {
            get
            {
                return Convert.ToUInt32(((ISharcXIAlgorithm)this.algorithm).SizeScratchExtPreMem);
            }
        }

        /// <summary>
        /// GetSizeScratchMemPM
        /// </summary>
        public uint SizeScratchMemPM
        {
            get
            {
                return Convert.ToUInt32(((ISharcXIAlgorithm)this.algorithm).SizeScratchMemPM);
            }
        }

        /// <summary>
        /// GetSizeSIMDCirc32Mem 
        /// </summary>
        public uint SizeSIMDCirc32Mem
        {
            get
            {
                return Convert.ToUInt32(((ISharcXIAlgorithm)this.algorithm).SizeSIMDCirc32Mem);
            }
        }

        /// <summary>
        /// GetSizeState32BMem 
        /// </summary>
        public uint SizeState32BMem
        {
            get
            {
                return Convert.ToUInt32(((ISharcXIAlgorithm)this.algorithm).SizeState32BMem);
            }
        }

        /// <summary>
        /// GetSizeState32CMem 
        /// </summary>
        public uint SizeState32CMem
        {
            get
            {
                return Convert.ToUInt32(((ISharcXIAlgorithm)this.algorithm).SizeState32CMem);
            }
        }

        /// <summary>
        /// GetSizeState32Mem 
        /// </summary>
        public uint SizeState32Mem
        {
            get
            {
                return Convert.ToUInt32(((ISharcXIAlgorithm)this.algorithm).SizeState32Mem);
            }
        }

        /// <summary>
        /// GetSizeState48Mem 
        /// </summary>
        public uint SizeState48Mem
        {
            get
            {
                return Convert.ToUInt32(((ISharcXIAlgorithm)this.algorithm).SizeState48Mem);
            }
        }

        /// <summary>
        /// Returns the core id of the algorithm
        /// </summary>
        public uint CoreID
        {
            get
            {
                // Only a SHARC_ISMASTER value that matches SHARC_IS_CORE_MASTER gives core 1. A
                // missing property becomes a null string, fails the comparison and maps to core 0.
                if (Convert.ToString(GetProperty(SHARC_ISMASTER), CultureInfo.InvariantCulture) != SHARC_IS_CORE_MASTER)
                    return 0;
                else
                    return 1;
            }
        }

        /// <summary>
        /// Returns the repeat count
        /// </summary>
        public int RepCount
        {
            get
            {
                return Convert.ToInt32(((BaseAlgorithm)(this.algorithm)).RepCount, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Returns the second repeat count
        /// </summary>
        public int RepCount2
        {
            get
            {
                return Convert.ToInt32(((BaseAlgorithm)(this.algorithm)).RepCount2, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Returns the multi repeater alg presence
        /// </summary>
        public bool IMultiRepeaterAlgorithm
        {
            get
            {
                // A second repeat count of -1 means the algorithm has no second repeater level.
                // Any other value, 0 included, counts as multi-repeater.
                return !(RepCount2 == -1);
            }
        }

        /// <summary>
        /// Gets or sets the block size of a given algorithm
        /// </summary>
        public uint BlockSize
        {
            get
            {
                // With no block size property set this reads as 0. A stored value that is a string
                // is parsed with the invariant culture.
                return Convert.ToUInt32(GetProperty(SHARC_BLOCK_SIZE, 0), CultureInfo.InvariantCulture);
            }
            set
            {
                // SetProperty only updates a property that already exists. On an algorithm without
                // one the assignment is silently dropped, and the getter keeps returning 0.
                SetProperty(SHARC_BLOCK_SIZE, value);
            }
        }

        /// <summary>
        /// Gets or sets the out block size of a given algorithm
        /// </summary>
        public uint BlockSizeOut
        {
            get
            { 
                return Convert.ToUInt32(GetProperty(SHARC_BLOCK_SIZE_OUT, 0), CultureInfo.InvariantCulture);
            }
            set
            {
                SetProperty(SHARC_BLOCK_SIZE_OUT, value);
            }
        }

        /// <summary>
        /// Returns the FS of the algorithm
        /// </summary>
        public uint FS
        {
            get
            {
                return Convert.ToUInt32(GetProperty(SHARC_FS, 0), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Returns whether the By Pass Option is to be included in the algorithm
        /// </summary>
        public bool IncludeBypassOption
        {
            get
            {
                return Convert.ToBoolean(GetProperty(SHARC_INCLUDE_BYPASS, false), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Gets the precision type of a given algorithm
        /// </summary>
        public string PrecisionType
        {
            get
            {
                // When no precision property is set, the shared SHARC_PRECISE_TYPE_NONE value is
                // returned. SlewType uses the same value for a missing slew property.
                if (!algorithm.PluginProperties.Any(t => t.Name == SHARC_PRECISE_TYPE))
                    return SHARC_PRECISE_TYPE_NONE;
                else
                    return algorithm.PluginProperties.First(t => t.Name == SHARC_PRECISE_TYPE).Value.ToString();
            }
        }

        /// <summary>
        /// Gets the slew type of a given algorithm
        /// </summary>
        public string SlewType
        {
            get
            {
                if (!algorithm.PluginProperties.Any(t => t.Name == SHARC_SLEW_TYPE))
                    return SHARC_PRECISE_TYPE_NONE;
                else
                    return algorithm.PluginProperties.First(t => t.Name == SHARC_SLEW_TYPE).Value.ToString();
            }
        }

        /// <summary>
        /// Gets the variant type of an algorithm if it has one
        /// </summary>
        public string VariantType
        {
            get
            {
                if (((BaseAlgorithm)this.algorithm).AlgorithmVariants.Any())
                {
                    string returnvalue = string.Empty;
                    foreach (string var in ((BaseAlgorithm)this.algorithm).AlgorithmVariants)
                    {
                        // Each listed variant adds "_" plus the value of the property of that
                        // name, or SHARC_PRECISE_TYPE_NONE when there is none. The result always
                        // starts with "_" when any variant exists, so callers can append it
                        // straight to a name.
                        returnvalue = returnvalue + "_" + (this.algorithm.PluginProperties.Any(t => t.Name == var) ? algorithm.PluginProperties.First(t => t.Name == var).Value.ToString() : SHARC_PRECISE_TYPE_NONE);
                    }
                    return returnvalue;
                }
                else
                    return string.Empty;
            }
        }
                
        /// <summary>
        /// Returns the output block size
        /// </summary>
        public uint SizeOutBlock
        {
            get
            {
                // Bytes for one output block: the stored block type (3 when unset) times BlockSize
                // times 4, the size of a uint. For example, with the default type 3 and a block
                // size of 64, that is 3 * 64 * 4 = 768.
                return Convert.ToUInt32(this.GetProperty(SHARC_BLOCK_Type, 3), CultureInfo.InvariantCulture) * BlockSize * sizeof(uint);
            }
        }

        /// <summary>
        /// Returns the module parameters list
        /// </summary>
        public IReadOnlyCollection<IParameter> ModuleParameters
        {
            get
            {
                return this.algorithm.ModuleParameters;
            }
        }

        /// <summary>
        /// Returns the text of the algorithm in the designer
        /// </summary>
        public string Text
        {
            get
            {
                return (this.algorithm as BaseAlgorithm).Uid;
            }
        }

        /// <summary>
        /// Returns the cell id of the algorithm in the project
        /// </summary>
        public string Cell
        {
            get
            {
                return this.algorithm.UiReference;
            }
        }

        /// <summary>
        /// Returns the algorithm name
        /// </summary>
        public string AlgorithmType
        {
            get
            {
                return this.algorithm.Name;
            }
        }

        /// <summary>
        /// Gets the friendly name of algorithm
        /// </summary>
        public string FriendlyName
        {
            get
            {
                // The name is built as the caption, then "_", then the processing type's enum
                // name, then the fixed "_W1" suffix.
                return this.algorithm.Caption + "_" + this.algorithm.ProcessingType.ToString() + "_W1";
            }
        }

        /// <summary>
        /// Gets the diplay name of the algortihm
        /// </summary>
        public string DisplayName
        {
            get
            {
                return this.algorithm.Caption;
            }
        }

        /// <summary>
        /// Gets the lable of the algortihm
        /// </summary>
        public string Label
        {
            get
            {
                return this.algorithm.Label;
            }
        }

        /// <summary>
        /// returns if the algorithm should be assigned fixed addresses
        /// </summary>
        public bool FixedAddressAlg
        {
            get
            {
                return Convert.ToBoolean(GetProperty(SHARC_ISFIXED_ADDRESS, false), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Returns the processing type of the algorithms
        /// </summary>
        public EProcessingType ProcessingType
        {
            get
            {
                return this.algorithm.ProcessingType;
            }
        }

        /// <summary>
        /// Returns the source type of the algorithms
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                // Legacy projects read the source type and code through the 46x interface, and all
                // others through the XI interface. The cast throws if the algorithm does not
                // implement the interface chosen by the constructor flag.
                if(this.is46Projectreq == false)
                return ((ISharcXIAlgorithm)this.algorithm).SourceType;
                else
                return ((ISharc46xAlgorithm)this.algorithm).SourceType;
            }
        }

        /// <summary>
        /// Is this a FIR Accelerator module
        /// </summary>
        public bool IsFIRAccelerator
        {
            get
            {
                return CheckProperty(SHARC_IS_FIR_ACCELERATOR);
            }
        }

        /// <summary>
        /// Is this a IIR Accelerator module
        /// </summary>
        public bool IsIIRAccelerator
        {
            get
            {
                return CheckProperty(SHARC_IS_IIR_ACCELERATOR);
            }
        }

        /// <summary>
        /// Which instance of the Hardware Accelerator should we use
        /// </summary>
        public int HWAcceleratorInstance
        {
            get
            {
                // An absent accelerator instance property means instance 0.
                if (!algorithm.PluginProperties.Any(t => t.Name == SHARC_ACCELERATOR_INSTANCE))
                    return 0;
                else
                    return Convert.ToInt32(algorithm.PluginProperties.First(t => t.Name == SHARC_ACCELERATOR_INSTANCE).Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Is this a IMDAT Feedback module
        /// </summary>
        public bool IFeedback
        {
            get
            {
                return CheckProperty(SHARC_IS_IMDAT_FEEDBACK);
            }
        }

        /// <summary>
        /// Is this a Output module
        /// </summary>
        public bool IOutput
        {
            get
            {
                return CheckProperty(SHARC_IS_IMDAT_OUTPUT);
            }
        }


        /// <summary>
        ///Is block size changable algorihms 
        /// </summary>
        public bool IGenericInput
        {
            get
            { 
                return CheckProperty(SHARC_IS_GENERIC_BLOCK_ALG);
            }
        }

        /// <summary>
        ///Is block size changable algorihms 
        /// </summary>
        public bool IBSOutput
        {
            get
            {
                return ((ISharcXIAlgorithm)this.algorithm).Properties.Any(t => t == SHARC_IS_BLOCK_SIZE_OUT);
            }
        }

        /// <summary>
        /// Is this a IMDAT Input module
        /// </summary>
        public bool IInput
        {
            get
            {
                return CheckProperty(SHARC_IS_IMDAT_INPUT);
            }
        }

        /// <summary>
        /// Is this a Blckout algorithm
        /// </summary>
        public bool BlkOutAlg
        {
            get
            {
                return ((ISharcXIAlgorithm)this.algorithm).Properties.Any(t => t == SHARC_IS_SPECIAL_COREBLOCK_OUTPUT);
            }
        }

        /// <summary>
        /// ISSineGainAlg
        /// </summary>
        public bool ISinePhaseGainAlg
        {
            get
            {
                foreach (PluginProperty prop in this.algorithm.PluginProperties)
                {
                    if(prop.Name == SHARC_ISSINEGAINPHASE)
                    {
                        // Only the value of the first property with this name is used. The cast
                        // throws if that value is not a boxed bool.
                        return (bool)prop.Value;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Tells whether the algorithm is an designer algorithm
        /// </summary>
        public bool IsDesignerModule
        {
            get
            {
                return this.algorithm as ISharcDesigner != null;
            }
        }

        /// <summary>
        /// check whether the algorithm has an dxe file
        /// </summary>
        public bool IDiffDXEExt
        {
            get
            {
                return this.algorithm as IDesignerPlugin != null;
            }
        }

        /// <summary>
        /// Gets the embedded DLB's
        /// </summary>
        public ArrayList aEmbedDLBs
        {
            // The designer-only members below cast to ISharcDesigner without checking. Read them
            // only when IsDesignerModule is true, or the cast throws.
            get
            {
                return ((ISharcDesigner)this.algorithm).EmbeddedDLBs;
            }
        }

        /// <summary>
        /// Gets the referenced DLB's
        /// </summary>
        public ArrayList aRefDLBs
        {
            get
            {
                return ((ISharcDesigner)this.algorithm).ReferencedDLBs;
            }
        }

        /// <summary>
        /// gets the entry point for the algorithms overriding the default
        /// </summary>
        public string sEntryPoint
        {
            get
            {
                return ((ISharcDesigner)this.algorithm).EntryPoint;
            }
        }

        /// <summary>
        /// gets the version of the designer module to be compiled with
        /// </summary>
        public uint ExtModuleVer
        {
            get
            {
                return ((ISharcDesigner)this.algorithm).DesignerVersion;
            }
        }

        /// <summary>
        /// gets the C source list
        /// </summary>
        public ArrayList CSource
        {
            get
            {
                char[] delimiterSet = { ',' };
                ArrayList source = new ArrayList();
                // The string is split on every comma with nothing trimmed or dropped. An empty
                // CSource therefore still gives one empty entry, and a stray or trailing comma
                // gives an empty entry too.
                string[] sources = Regex.Split(((ISharcXIAlgorithm)this.algorithm).CSource, delimiterSet[0].ToString());
                foreach(string source1 in sources)
                {
                    source.Add(source1);
                }
                                
                return source;
            }
        }

        /// <summary>
        /// gets the cheader list
        /// </summary>
        public ArrayList CHeader
        {
            get
            {
                return ((ISharcDesigner)this.algorithm).CHeader;
            }
        }

        /// <summary>
        /// Checks if atleast one C file is added
        /// </summary>
        public bool CSourcePresent
        {
            get
            {
                // The split above always yields at least one element, so only non-empty entries
                // count as a C file.
                return CSource.Cast<string>().Any(s => !string.IsNullOrEmpty(s));
            }
        }

        /// <summary>
        /// Gets the ASM text
        /// </summary>
        public ArrayList Code
        {
            get
            {
                // The assembly text is wrapped as a single-element list. It is always one item,
                // even if that item is null.
                if (this.is46Projectreq == false)
                    return new System.Collections.ArrayList() { ((ISharcXIAlgorithm)this.algorithm).Code };
                else
                    return new System.Collections.ArrayList() { ((ISharc46xAlgorithm)this.algorithm).Code };

            }
        }

        private IAlgorithm algorithm;

        private readonly IDictionary<ILinkModel, string> links;

        private bool is46Projectreq = false;

        /// <summary>
        /// Constructor for GriffinAlgorithm
        /// </summary>
        public GriffinAlgorithm(IAlgorithm algorithm, IDictionary<ILinkModel, string> links, bool IsLegacySharc)
        {
            this.algorithm = algorithm;
            this.links = links;
            // This flag is fixed at construction and decides which interface SourceType and Code
            // read from.
            this.is46Projectreq = IsLegacySharc;

        }

        /// <summary>
        /// Returns the property value based on the name
        /// </summary>
        /// <param name="propertyName">property name</param>
        /// <returns></returns>
        public object GetProperty(string propertyName)
        {

            object value = null;

            // This returns null when the name is absent, so a missing property and one whose
            // stored value is null look the same to the caller.
            if (this.algorithm.PluginProperties.Any(t => t.Name == propertyName))
            {
                value = this.algorithm.PluginProperties.FirstOrDefault(t => t.Name == propertyName).Value;
            }

            return value;
        }

        /// <summary>
        /// Checks if the property is available in algorithm attributes
        /// </summary>
        /// <param name="prop">property to check</param>
        /// <returns></returns>
        public bool CheckProperty(string prop)
        {
            //check properties
            foreach (PluginProperty property in this.algorithm.PluginProperties)
            {
                if (property.Name == prop)
                {
                    return true;
                }
            }

            //check attributes
            foreach (string attribute in ((ISharcXIAlgorithm)this.algorithm).Properties)
            {
                if (attribute == prop)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Gets the algorithm property specified. returns default value if not found
        /// </summary>
        /// <param name="PropName"></param>
        /// <param name="DefaultVal"></param>
        /// <returns></returns>
        private object GetProperty(string PropName, object DefaultVal)
        {
            object Value = DefaultVal;

            // If several properties share a name, the first one wins, as in the other lookups in
            // this class.
            if (this.algorithm.PluginProperties.Any(t => t.Name == PropName))
            {
                return this.algorithm.PluginProperties.FirstOrDefault(t => t.Name == PropName).Value;
            }

            return Value;
        }

        /// <summary>
        /// Sets the algortithm property specified 
        /// </summary>
        /// <param name="v"></param>
        /// <param name="value"></param>
        void SetProperty(string v, object value)
        {
            if (this.algorithm.PluginProperties.Any(t => t.Name == v))
            {
                this.algorithm.PluginProperties.FirstOrDefault(t => t.Name == v).Value = value;
            }
        }
    }
}
