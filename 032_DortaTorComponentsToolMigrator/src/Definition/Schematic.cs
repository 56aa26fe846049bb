/*
 * Describes the XML root element Schematic for XmlSerializer, with no namespace and not nullable.
 * Each repeated IC child element is collected into the IC array as a SchematicIC.
 */
using System.Xml.Serialization;
namespace DortaTor.Components.ToolMigrator.Definition {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Schematic {
        
        private SchematicIC[] iCField;

        [System.Xml.Serialization.XmlElementAttribute("IC")]
        public SchematicIC[] IC {
            get {
                return this.iCField;
            }
            set {
                this.iCField = value;
            }
        }
    }
}
