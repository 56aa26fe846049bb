namespace DortaTor.TypeDefinitions
{
    using System;

    /// <summary>
    /// A class to encapsulate versions. 
    /// </summary>
    public sealed class AdiVersion
    {
        #region Members
        /// <summary>
        /// System.Version is immutable, so every setter below swaps in a new instance rather than
        /// changing this one.
        /// </summary>
        private Version _version;
        #endregion Members
        #region Initialization
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="version">Initial version represented as a string</param>
        public AdiVersion(string version)
        {
            // Throws if the string is null or malformed. A string with only two parts, such as
            // "1.2", leaves Build and Revision at -1.
            this._version = new Version(version);
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="major">Major version number.</param>
        /// <param name="minor">Minor version number.</param>
        /// <param name="build">Build number.</param>
        /// <param name="revision">Revision.</param>
        public AdiVersion(int major, int minor, int build, int revision)
        {
            // Each of the four parts must be zero or greater, otherwise the Version constructor
            // throws.
            this._version = new Version(major, minor, build, revision);
        }
        #endregion Initialization

        #region Properties
        /// <summary>
        /// Whenever we need access to the version, use the standard version class, but as an extension to the message.
        /// </summary>
        public int Major
        {
            get
            {
                return this._version.Major;
            }
            set
            {
                // Skips the rebuild when the value is unchanged. Every setter builds a new Version
                // from all four parts, so any negative part, including a -1 left by a short
                // version string, makes it throw.
                if (this._version.Major != value)
                {
                    this._version = new Version(value, this.Minor, this.Build, this.Revision);
                }
            }
        }
        /// <summary>
        /// Whenever we need access to the version, use the standard version class, but as an extension to the message.
        /// </summary>
        public int Minor
        {
            get
            {
                return this._version.Minor;
            }
            set
            {
                if (this._version.Minor != value)
                {
                    this._version = new Version(this.Major, value, this.Build, this.Revision);
                }
            }
        }
        /// <summary>
        /// Whenever we need access to the version, use the standard version class, but as an extension to the message.
        /// </summary>
        public int Build
        {
            get
            {
                return this._version.Build;
            }
            set
            {
                if (this._version.Build != value)
                {
                    this._version = new Version(this.Major, this.Minor, value, this.Revision);
                }
            }
        }
        /// <summary>
        /// Whenever we need access to the version, use the standard version class, but as an extension to the message.
        /// </summary>
        public int Revision
        {
            get
            {
                return this._version.Revision;
            }
            set
            {
                if (this._version.Revision != value)
                {
                    this._version = new Version(this.Major, this.Minor, this.Build, value);
                }
            }
        }
        /// <summary>
        /// Whenever we need access to the version, use the standard version class, but as an extension to the message.
        /// </summary>
        public Version Version
        {
            // Returns the current immutable instance. A later setter call replaces the field but
            // does not change an instance already returned.
            get
            {
                return this._version;
            }
        }
        #endregion Properties
    }
}
