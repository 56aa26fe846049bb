using System;
using System.Globalization;

namespace DortaTor.SigmaStudio.ViewModel.VersionControl
{

    /// <summary>
    /// Class to hold the version information
    /// </summary>
    public class VersionEntry
    {
        /// <summary>
        /// Field to hold the Version Number of the VersionEntry
        /// </summary>
        private readonly Version _VersionNumber;

        /// <summary>
        /// Field to hold the description of the VersionEnty
        /// </summary>
        private readonly string _Description;

        /// <summary>
        /// Field to hold the DateTime when the version was created
        /// </summary>
        private readonly DateTime _Date;

        /// <summary>
        /// Field to hold the Parent version of the current Version
        /// </summary>
        private readonly Version _ParentVersion;

        /// <summary>
        /// Gets the version number of type Version
        /// </summary>
        public Version VersionNumber
        {
            get
            {
                return _VersionNumber;
            }
        }

        /// <summary>
        /// Gets the description of Type String
        /// </summary>
        public string Description
        {
            get
            {
                return _Description;
            }
        }

        /// <summary>
        /// Gets the date of type DateTime on which this version is created
        /// </summary>
        public DateTime Date
        {
            get
            {
                return _Date;
            }
        }

        /// <summary>
        /// Gets the parent version of the current version 
        /// </summary>
        public Version ParentVersion
        {
            get
            {
                return _ParentVersion;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VersionEntry"/> class.
        /// </summary>
        /// <param name="version">version number of type Version</param>
        /// <param name="description">description of type Version</param>
        /// <param name="parentVersion">patrent versionof type Version</param>
        public VersionEntry(Version version, string description, Version parentVersion)
        {
            _VersionNumber = version;
            _Description = description;
            // This overload stamps the local time at construction, not a stored date.
            _Date = DateTime.Now;
            _ParentVersion = parentVersion;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VersionEntry"/> class.
        /// </summary>
        /// <param name="version">version number of type Version</param>
        /// <param name="description">description of type String</param>
        /// <param name="parentVersion">parent version of type Version</param>
        /// <param name="dateTime">dateTime of type DateTime</param>
        public VersionEntry(Version version, string description, Version parentVersion, string dateTime)
        {
            _VersionNumber = version;
            _Description = description;
            // The string must be in the current culture's format. Text written under another
            // culture can throw FormatException or be read with day and month swapped.
            _Date = DateTime.Parse(dateTime, CultureInfo.CurrentCulture);
            _ParentVersion = parentVersion;
        }
    }
}
