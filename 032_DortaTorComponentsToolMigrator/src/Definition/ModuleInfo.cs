using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Definition
{
    /// <summary>
    /// This class contains all the information of signal processing module/algorithm.
    /// </summary>
    public class ModuleInfo
    {
        #region | Private data members |

        /// <summary>
        /// Cell name is free text and is not checked against the cell attribute of any netlist.
        /// </summary>
        private string cellName;
        /// <summary>
        /// Readonly: the algorithm list is created once and callers add to it in place.
        /// </summary>
        private readonly IList<AlgorithmInfo> algorithms;

        #endregion

        #region | Public properties |

        /// <summary>
        /// Gets or sets the name of the signal processing module.
        /// </summary>
        /// <value>The name of the signal processing module.</value>
        public string CellName
        {
            get { return cellName; }
            set { cellName = value; }
        }

        /// <summary>
        /// Gets a list of algorithms with all the information.
        /// </summary>
        /// <value>The list of algorithms with all the information.</value>
        public IList<AlgorithmInfo> AlgorithmInfo
        {
            get { return algorithms; }
        }

        #endregion

        #region | Ctor |

        /// <summary>
        /// Constructs an instance of ModuleInfo class.
        /// </summary>
        public ModuleInfo()
        {
            // Starts empty so that algorithms can be appended without a null check.
            algorithms = new List<AlgorithmInfo>();
        }
        #endregion
    }
}
