using DortaTor;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Cores.Sigma300
{
    public sealed class ADAU145xCore : Sigma300BaseCore
    {
        public override string Name
        {
            get
            {
                return "ADAU145x_Core_ID";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override string Caption
        {
            get
            {
                return "ADAU145x Core IP";
            }
        }

        public override string TreeHierarchy
        {
            get
            {
                // Verbatim string, so each backslash is kept literally as a separator between tree
                // levels rather than read as an escape.
                return @"IP\Sigma300 Core\ADAU145x Core IP";
            }
        }

        public override string Documentation
        {
            get
            {
                return string.Empty;
            }
        }

        protected override List<PluginChild> FormChildDetails()
        {
            return new List<PluginChild>()
            {
                new PluginChild()
                {
                    // Each call builds a new schematics object, and the child's Name is whatever
                    // PluginHelper.RegisterName returns for that instance.
                    Name = PluginHelper.RegisterName(new Schematics.ADAU145xSchematics()),
                    Position = new Position(0, 0),
                    Type = typeof(ISchematic)
                }
            };
        }
    }
}
