using System.Xml.Serialization;

namespace DortaTor.Components.ToolMigrator.Definition
{
    /// <summary>
    /// Root of the netlist file ("&lt;name&gt;_net.xml"); each IC child element is one entry.
    /// </summary>
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class NetList
    {
        [XmlElement("IC")]
        public SchematicICNetList[] IC { get; set; }
    }

    /// <summary>
    /// The netlist of one IC: its name, its part type, and its schematic and block schematic
    /// algorithms.
    /// </summary>
    public class SchematicICNetList
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("type")]
        public string Type { get; set; }

        public SampleSchematicNetList Schematic { get; set; }

        public BlockSchematicNetList BlockSchematic { get; set; }
    }
}
