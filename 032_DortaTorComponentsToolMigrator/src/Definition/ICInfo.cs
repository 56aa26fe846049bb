using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Definition
{
    /// <summary>
    /// This class contains all the information of a signal processing IC (measured in terms of IC schematic).
    /// </summary>
    public class ICInfo
    {
        #region | Private data members |

        /// <summary>
        /// Name and part number are free text; nothing here checks or normalises them.
        /// </summary>
        private string name;
        private string partNumber;
        /// <summary>
        /// Both IDs default to zero, so an unset core or schematic reads as ID zero.
        /// </summary>
        private uint coreId;
        private uint schematicId;
        /// <summary>
        /// Readonly fields: the lists are created once in the constructor and callers fill them
        /// through the getters, never by replacement.
        /// </summary>
        private readonly IList<ModuleInfo> modules;
        private readonly IList<RegisterInfo> registers;

        #endregion

        #region | Public properties |

        /// <summary>
        /// Gets or sets the name of the signal processing IC.
        /// </summary>
        /// <value>The name of the signal processing IC.</value>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets or sets the part number of the signal processing IC.
        /// </summary>
        /// <value>The part number of the signal processing IC.</value>
        public string PartNumber
        {
            get { return partNumber; }
            set { partNumber = value; }
        }

        /// <summary>
        /// Gets or sets the corresponding SigmaStudio core of this signal processing IC.
        /// </summary>
        /// <value>The core ID of the corresponding SigmaStudio core.</value>
        public uint CoreId
        {
            get { return coreId; }
            set { coreId = value; }
        }

        /// <summary>
        /// Gets or sets the corresponding schematic ID in this signal processing IC.
        /// </summary>
        /// <value>The schematic ID.</value>
        public uint SchematicId
        {
            get { return schematicId; }
            set { schematicId = value; }
        }

        /// <summary>
        /// Gets the available modules with all the information.
        /// </summary>
        /// <value>The list of available modules with all the information.</value>
        public IList<ModuleInfo> ModuleInfo
        {
            // No setter, so this list is never null after construction.
            get { return modules; }
        }

        /// <summary>
        /// Gets the available registers with all the information.
        /// </summary>
        /// <value>The list of available registers with all the information.</value>
        public IList<RegisterInfo> RegisterInfo
        {
            get { return registers; }
        }

        #endregion

        #region | Ctor |

        /// <summary>
        /// Constructs an instance of ICInfo class.
        /// </summary>
        public ICInfo()
        {
            // Both lists start empty here so that a new IC can take modules and registers at once.
            modules = new List<ModuleInfo>();
            registers = new List<RegisterInfo>();
        }

        #endregion
    }
}
