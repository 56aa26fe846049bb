/*
 * Maps one <Algorithm> element of a schematic netlist for XmlSerializer. Its attributes become the
 * scalar properties, and each repeated <Link> child becomes one LinkNetList in Link.
 * BlockSchematicNetList and SampleSchematicNetList both hold arrays of this type, and the class
 * itself has no logic.
 */
using System.Xml.Serialization;

namespace DortaTor.Components.ToolMigrator.Definition
{
    /// <summary>
    /// AnonymousType means the type has no named schema type of its own and is only reached as the
    /// content of the element that uses it.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class AlgorithmNetList
    {
        private string nameField;
        private string friendlynameField;
        private string cellField;
        private string locationField;
        private uint growthField;
        private uint growthBField;
        private uint fSField;
        private uint blockSizeField;
        private LinkNetList[] linkField;

        /// <summary>
        /// XML names are case-sensitive: the four string attributes are matched in lowercase and
        /// the numeric ones below start with a capital, so both sides must change together.
        /// </summary>
        [XmlAttribute("name")]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlAttribute("friendlyname")]
        public string FriendlyName
        {
            get
            {
                return this.friendlynameField;
            }
            set
            {
                this.friendlynameField = value;
            }
        }

        [XmlAttribute("cell")]
        public string Cell
        {
            get
            {
                return this.cellField;
            }
            set
            {
                this.cellField = value;
            }
        }

        [XmlAttribute("location")]
        public string Location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }

        /// <summary>
        /// Numeric attributes are parsed as unsigned integers: an absent attribute leaves 0, and a
        /// negative or non-numeric value makes deserialization throw.
        /// </summary>
        [XmlAttribute("Growth")]
        public uint Growth
        {
            get
            {
                return this.growthField;
            }
            set
            {
                this.growthField = value;
            }
        }

        [XmlAttribute("GrowthB")]
        public uint GrowthB
        {
            get
            {
                return this.growthBField;
            }
            set
            {
                this.growthBField = value;
            }
        }

        [XmlAttribute("FS")]
        public uint FS
        {
            get
            {
                return this.fSField;
            }
            set
            {
                this.fSField = value;
            }
        }

        [XmlAttribute("BlockSize")]
        public uint BlockSize
        {
            get
            {
                return this.blockSizeField;
            }
            set
            {
                this.blockSizeField = value;
            }
        }

        /// <summary>
        /// Because XmlElement is on an array, the &lt;Link&gt; children sit directly under
        /// &lt;Algorithm&gt; with no wrapper element, one array entry per child in document order.
        /// </summary>
        [XmlElement("Link")]
        public LinkNetList[] Link
        {
            get
            {
                return this.linkField;
            }
            set
            {
                this.linkField = value;
            }
        }
    }
}
