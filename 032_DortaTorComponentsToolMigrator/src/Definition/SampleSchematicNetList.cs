/*
 * Maps a sample schematic netlist for XmlSerializer in the same shape as the block one: each
 * <Algorithm> child becomes one AlgorithmNetList entry in document order.
 */
using System.Xml.Serialization;

namespace DortaTor.Components.ToolMigrator.Definition
{
    [XmlType(AnonymousType = true)]
    public class SampleSchematicNetList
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
