/*
 * Holds descriptive data for one module: a name, growth and block size fixed at construction, plus
 * precision type, slew type, instance id and configuration variants that callers may set
 * afterwards. The class stores these values without computing or checking any of them.
 */
namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    public class ModuleInfo
    {
        private readonly string _moduleName;
        private readonly uint _moduleGrowth;
        private readonly uint _moduleBlockSize;
        private string _precisionType;
        private string _slewType;
        private int _instanceId;
        private string _configVariants;

        public string ModuleName => _moduleName;
        public uint ModuleGrowth => _moduleGrowth;
        public uint ModuleBlockSize => _moduleBlockSize;

        public string PrecisionType { 
            get { return _precisionType; } 
            set { _precisionType = value; }
        }

        public string SlewType
        {
            get { return _slewType; }
            set { _slewType = value; }
        }

        public int InstanceId
        {
            get { return _instanceId; }
            set { _instanceId = value; }
        }

        public string ConfigVariants
        {
            get { return _configVariants; }
            set { _configVariants = value; }
        }

        /// <summary>
        /// Defaults to an empty name and a growth of 1; block size stays 0 and the settable strings
        /// stay null until assigned.
        /// </summary>
        public ModuleInfo()
        {
            _moduleName = string.Empty;
            _moduleGrowth = 1;
        }

        /// <summary>
        /// Block size is left at 0 here; the three-argument constructor is the one that sets it.
        /// </summary>
        public ModuleInfo(string name, uint growth)
        {
            _moduleName = name;
            _moduleGrowth = growth;
        }

        public ModuleInfo(string name, uint growth, uint blockSize)
        {
            _moduleName = name;
            _moduleGrowth = growth;
            _moduleBlockSize = blockSize;
        }
    }
}
