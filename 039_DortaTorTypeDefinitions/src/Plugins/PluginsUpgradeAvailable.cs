/*
 * Mutable record of an available plugin upgrade for one shape. It holds the shape id, plugin name,
 * current and available versions, free-form version text and a type string. Every property is a
 * plain get/set with no checks, and each field stays null until set.
 */
using System;

namespace DortaTor.TypeDefinitions.Plugins
{
    public class PluginsUpgradeAvailable
    {
        private string shapeId;

        private string pluginName;

        private Version currentVersion;

        private Version availableVersion;

        private string versionInformation;

        private string type;

        public PluginsUpgradeAvailable()
            : base()
        {
        }

        public string ShapeId
        {
            get
            {
                return shapeId;
            }
            set
            {
                shapeId = value;
            }
        }

        public string PluginName
        {
            get
            {
                return pluginName;
            }
            set
            {
                pluginName = value;
            }
        }

        public Version CurrentVersion
        {
            get
            {
                return currentVersion;
            }
            set
            {
                currentVersion = value;
            }
        }

        public Version AvailableVersion
        {
            get
            {
                return availableVersion;
            }
            set
            {
                availableVersion = value;
            }
        }

        public string VersionInformation
        {
            get
            {
                return versionInformation;
            }
            set
            {
                versionInformation = value;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }
            set
            {
                this.type = value;
            }
        }
    }
}
