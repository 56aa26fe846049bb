using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Definition
{
    /// <summary>
    /// This class contains all the information of a system level schematic programming data.
    /// </summary>
    public class SchematicInfo
    {
        #region | Private data members |

        /// <summary>
        /// Top of the in-memory record: ICs hold modules and registers, modules hold algorithms.
        /// </summary>
        private readonly IList<ICInfo> ics;

        #endregion

        #region | Public properties |

        /// <summary>
        /// Gets the list of ICs with all the information.
        /// </summary>
        /// <value>The list of ICs with all the information.</value>
        public IList<ICInfo> ICs
        {
            // No setter; callers add ICs to this list in place.
            get { return ics; }
        }

        #endregion

        #region | Ctor |

        /// <summary>
        /// Constructs an instance of SchematicInfo class.
        /// </summary>
        public SchematicInfo()
        {
            // Starts empty, so a schematic with no ICs is simply an empty list.
            ics = new List<ICInfo>();
        }

        #endregion
    }
}
