using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Definition
{
    /// <summary>
    /// This class contains all the information of signal processing register (measured in terms of IC schematic).
    /// </summary>
    public class RegisterInfo
    {
        #region | Private data members |

        /// <summary>
        /// Bytes are kept in big-endian order as the remark on Value states, so the first byte is
        /// the most significant. Example: the two bytes 0x12, 0x34 stand for 0x1234.
        /// </summary>
        private readonly IList<byte> value;
        private string name;

        #endregion

        #region | Public properties |

        /// <summary>
        /// Gets or sets the name of the signal processing register.
        /// </summary>
        /// <value>The name of the signal processing register.</value>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets the value of the signal processing register.
        /// </summary>
        /// <value>The value of the signal processing register.</value>
        /// <remarks>Big Ending</remarks>
        public IList<byte> Value
        {
            // No setter and no length rule: callers fill the list in place, and an empty list is
            // allowed.
            get { return value; }
        }

        #endregion

        #region | Ctor |

        /// <summary>
        /// Constructs an instance of RegisterInfo class.
        /// </summary>
        public RegisterInfo()
        {
            // Created once here, so Value is never null.
            value = new List<byte>();
        }

        #endregion
    }
}
