namespace DortaTor.Components.ToolMigrator.Definition
{
    /// <summary>
    /// This class contains all the information of an algorithm output pin's connection.
    /// </summary>
    public class ConnectionInfo
    {
        #region | Private data information |

        /// <summary>
        /// A pin index is zero based or one based by convention of the code that fills it; this
        /// class does not say which.
        /// </summary>
        private uint outPinIndex;
        /// <summary>
        /// Holds the name of the target algorithm as text, so it must match the name used there
        /// exactly for the link to resolve.
        /// </summary>
        private string connectedAlgorithm;
        private uint connectedPinIndex;

        #endregion

        #region | Properties |

        /// <summary>
        /// The output pin at which this output connects
        /// </summary>
        public uint OutPinIndex
        {
            get
            {
                return outPinIndex;
            }
            set
            {
                outPinIndex = value;
            }
        }

        /// <summary>
        /// The algorithm to which this output connects
        /// </summary>
        public string ConnectedAlgorithm
        {
            get
            {
                return connectedAlgorithm;
            }
            set
            {
                connectedAlgorithm = value;
            }
        }

        /// <summary>
        /// The pin on the other algorithm to which this output connects
        /// </summary>
        public uint ConnectedPinIndex
        {
            get
            {
                return connectedPinIndex;
            }
            set
            {
                connectedPinIndex = value;
            }
        }

        #endregion
    }
}
