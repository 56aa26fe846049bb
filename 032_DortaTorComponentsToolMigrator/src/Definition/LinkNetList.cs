/*
 * Maps one <Link> child of an <Algorithm> element for XmlSerializer from its pin, dir and link
 * attributes.
 */
using System.Xml.Serialization;

namespace DortaTor.Components.ToolMigrator.Definition
{
    [XmlType(AnonymousType = true)]
    public class LinkNetList
    {
        private string pinField;
        private string dirField;
        private string linkField;

        [XmlAttribute("pin")]
        public string Pin
        {
            get
            {
                return this.pinField;
            }
            set
            {
                this.pinField = value;
            }
        }

        /// <summary>
        /// The property is named Direction, but the XML attribute stays dir. All three values are
        /// kept as unparsed strings, so pin numbers and direction words are not checked here.
        /// </summary>
        [XmlAttribute("dir")]
        public string Direction
        {
            get
            {
                return this.dirField;
            }
            set
            {
                this.dirField = value;
            }
        }

        [XmlAttribute("link")]
        public string Link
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
