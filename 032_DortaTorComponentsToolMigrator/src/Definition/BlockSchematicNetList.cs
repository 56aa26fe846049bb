/*
 * Maps a block schematic netlist for XmlSerializer: each <Algorithm> child, placed directly under
 * it with no wrapper, becomes one AlgorithmNetList entry in document order.
 */
using System.Xml.Serialization;

namespace DortaTor.Components.ToolMigrator.Definition
{
    [XmlType(AnonymousType = true)]
    public class BlockSchematicNetList
    {
        private AlgorithmNetList[] algorithmField;

        [XmlElement("Algorithm")]
        public AlgorithmNetList[] Algorithm
        {
            get
            {
                return this.algorithmField;
            }
            set
            {
                this.algorithmField = value;
            }
        }
    }
}
