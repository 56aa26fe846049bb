using System.Xml.Serialization;

namespace DortaTor.Components.ToolMigrator.Definition
{
    /// <summary>
    /// One IC of the design file (root Schematic): its part, core and instance, and its modules,
    /// registers and meta data as repeated child elements.
    /// </summary>
    public class SchematicIC
    {
        public string Name { get; set; }

        public string PartNumber { get; set; }

        public uint CoreID { get; set; }

        public uint InstanceID { get; set; }

        [XmlElement("Module")]
        public SchematicICModule[] Module { get; set; }

        [XmlElement("Register")]
        public SchematicICRegister[] Register { get; set; }

        [XmlElement("Meta")]
        public SchematicICMeta[] Meta { get; set; }
    }

    /// <summary>
    /// A module (cell) of an IC with its algorithms.
    /// </summary>
    public class SchematicICModule
    {
        public string CellName { get; set; }

        [XmlElement("Algorithm")]
        public SchematicICModuleAlgorithm[] Algorithm { get; set; }
    }

    /// <summary>
    /// An algorithm of a module: its netlist name, core, the description holding its parameters
    /// ("name: prop[value], ...") and its module parameters.
    /// </summary>
    public class SchematicICModuleAlgorithm
    {
        public string DetailedName { get; set; }

        public uint CoreID { get; set; }

        public string Description { get; set; }

        [XmlElement("ModuleParameter")]
        public SchematicICModuleAlgorithmModuleParameter[] ModuleParameter { get; set; }
    }

    /// <summary>
    /// A module parameter: a value of Size bytes, with its bytes as "0x..,0x.." in Data.
    /// </summary>
    public class SchematicICModuleAlgorithmModuleParameter
    {
        public string Name { get; set; }

        public string Value { get; set; }

        public int Size { get; set; }

        public string Data { get; set; }
    }

    /// <summary>
    /// A register of an IC with its bytes as "0x..,0x..".
    /// </summary>
    public class SchematicICRegister
    {
        public string Name { get; set; }

        public string Data { get; set; }
    }

    /// <summary>
    /// A meta data entry of an IC with its bytes as "0x..,0x..".
    /// </summary>
    public class SchematicICMeta
    {
        public string Name { get; set; }

        public string Data { get; set; }
    }
}
