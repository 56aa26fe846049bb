/*
 * Supplies the fixed metadata for one Sigma300 core plugin, matching ADAU145xCore except for its
 * strings and child type. Its identifier, caption and tree path name ADAU146x, and its single
 * child entry holds an ADAU146x schematic at position (0, 0), typed as ISchematic. Any other
 * behaviour comes from Sigma300BaseCore.
 */
using DortaTor;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Cores.Sigma300
{
    public sealed class ADAU146xCore : Sigma300BaseCore
    {
        public override string Name
        {
            get
            {
                return "ADAU146x_Core_ID";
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
                return "ADAU146x Core IP";
            }
        }

        public override string TreeHierarchy
        {
            get
            {
                // Verbatim string, so the backslashes separate tree levels literally, under the
                // same Sigma300 Core branch as the ADAU145x entry.
                return @"IP\Sigma300 Core\ADAU146x Core IP";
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
                    // A new schematics object is created on every call, and the child's Name comes
                    // from PluginHelper.RegisterName for that instance.
                    Name = PluginHelper.RegisterName(new Schematics.ADAU146xSchematics()),
                    Position = new Position(0, 0),
                    Type = typeof(ISchematic)
                }
            };
        }
    }
}
