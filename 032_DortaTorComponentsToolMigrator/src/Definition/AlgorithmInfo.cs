using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Definition
{
    /// <summary>
    /// This class contains all the information of an algorithm
    /// </summary>
    public class AlgorithmInfo
    {
        /// <summary>
        /// Names here are independent strings; nothing in this class makes UniqueName differ from
        /// Name or keeps it unique.
        /// </summary>
        private string name;
        private string uniqueName;
        private int xPosition;
        private int yPosition;
        private uint growthCount;
        private uint growthBCount;
        private uint fS;
        private uint blockSize;
        /// <summary>
        /// Both flags default to false and are set only by whoever fills this record.
        /// </summary>
        private bool isStageGrowth;
        private bool isInputAlgo;
        /// <summary>
        /// Default is core zero, so an unset core cannot be told apart from core zero.
        /// </summary>
        private uint coreId;
        /// <summary>
        /// The parameter values and types are parallel lists of hashtables; nothing here keeps
        /// their lengths or keys in step.
        /// </summary>
        private IList<Hashtable> parameters;
        private IList<Hashtable> parameterTypes;
        /// <summary>
        /// Read-only field: the dictionary object is fixed at construction, and callers add to it
        /// through the getter instead of replacing it.
        /// </summary>
        private readonly IDictionary<string, object> moduleParameterValues;
        /// <summary>
        /// Outer list groups connections, inner list holds the ConnectionInfo entries of one group;
        /// both start empty.
        /// </summary>
        private IList<IList<ConnectionInfo>> connectionInfo;
        /// <summary>
        /// Pin counts are not checked against ConnectionInfo, so an index there may exceed these
        /// counts.
        /// </summary>
        private uint inputPins;
        private uint outputPins;
        private bool isSigmaBlock;
        private bool isBlockModule;

        /// <summary>
        /// The algorithm name
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// The unique name of the algorithm
        /// </summary>
        public string UniqueName
        {
            get
            {
                return uniqueName;
            }
            set
            {
                uniqueName = value;
            }
        }

        /// <summary>
        /// The algorithm's X-coordinate in the schematic
        /// </summary>
        public int XPosition
        {
            get
            {
                return xPosition;
            }
            set
            {
                xPosition = value;
            }
        }

        /// <summary>
        /// The algorithm's Y-coordinate in the schematic
        /// </summary>
        public int YPosition
        {
            get
            {
                return yPosition;
            }
            set
            {
                yPosition = value;
            }
        }

        /// <summary>
        /// The algorithm's growth count
        /// </summary>
        public uint GrowthCount
        {
            get
            {
                return growthCount;
            }
            set
            {
                growthCount = value;
            }
        }

        /// <summary>
        /// The algorithm's secondary growth count
        /// </summary>
        public uint GrowthBCount
        {
            get
            {
                return growthBCount;
            }
            set
            {
                growthBCount = value;
            }
        }

        /// <summary>
        /// The sampling rate at which the algorithm operates
        /// </summary>
        public uint FS
        {
            get
            {
                return fS;
            }
            set
            {
                fS = value;
            }
        }

        /// <summary>
        /// The algorithm's block size
        /// </summary>
        public uint BlockSize
        {
            get
            {
                return blockSize;
            }
            set
            {
                blockSize = value;
            }
        }

        /// <summary>
        /// A flag indicating to denote a secondary growth algorithm
        /// </summary>
        public bool IsStageGrowth
        {
            get
            {
                return isStageGrowth;
            }
            set
            {
                isStageGrowth = value;
            }
        }

        /// <summary>
        /// A flag indicating to denote that this is an input algorithm
        /// </summary>
        public bool IsInputAlgo
        {
            get
            {
                return isInputAlgo;
            }
            set
            {
                isInputAlgo = value;
            }
        }

        /// <summary>
        /// The target core for this algorithm
        /// </summary>
        public uint CoreId
        {
            get
            {
                return coreId;
            }
            set
            {
                coreId = value;
            }
        }

        /// <summary>
        /// A generic list for all the parameters of this algorithm
        /// </summary>
        public IList<Hashtable> ParameterValues
        {
            get
            {
                return parameters;
            }
            set
            {
                parameters = value;
            }
        }

        /// <summary>
        /// Types of all the parameters of this algorithm
        /// </summary>
        public IList<Hashtable> ParameterTypes
        {
            get
            {
                return parameterTypes;
            }
            set
            {
                parameterTypes = value;
            }
        }

        /// <summary>
        /// The list of all module paramter values
        /// </summary>
        public IDictionary<string, object> ModuleParameterValues
        {
            // No setter; the dictionary is always present and callers mutate it in place.
            get
            {
                return moduleParameterValues;
            }
        }

        /// <summary>
        /// Complete connection information as a list of lists
        /// </summary>
        public IList<IList<ConnectionInfo>> ConnectionInfo
        {
            get { return connectionInfo; }
            set { connectionInfo = value; }
        }

        /// <summary>
        /// The number of input pins available in this algorithm
        /// </summary>
        public uint InputPins
        {
            get
            {
                return inputPins;
            }
            set
            {
                inputPins = value;
            }
        }

        /// <summary>
        /// The number of output pins available in this algorithm
        /// </summary>
        public uint OutputPins
        {
            get
            {
                return outputPins;
            }
            set
            {
                outputPins = value;
            }
        }

        /// <summary>
        /// Check if this is a Sigma block algorithm
        /// </summary>
        public bool IsSigmaBlock
        {
            get
            {
                return isSigmaBlock;
            }
            set
            {
                isSigmaBlock = value;
            }
        }

        /// <summary>
        /// Check if this one is a block module
        /// </summary>
        public bool IsBlockModule
        {
            get
            {
                return isBlockModule;
            }
            set
            {
                isBlockModule = value;
            }
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public AlgorithmInfo()
        {
            // Every collection is created here so that readers can add to it straight away without
            // a null check; a setter given null removes that guarantee.
            parameters = new List<Hashtable>();
            parameterTypes = new List<Hashtable>();
            moduleParameterValues = new Dictionary<string, object>();
            connectionInfo = new List<IList<ConnectionInfo>>();
        }
    }
}
