/*
 * Describes an entity with repeatable attr and subtype children, written in property order when
 * set.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("detailed", Namespace = "", IsNullable = false)]
    public class detailedType
    {
        public enttypType enttyp { get; set; }

        [XmlElement("attr")]
        public attrType[] attr { get; set; }

        [XmlElement("subtype")]
        public subtypeType[] subtype { get; set; }

        public relinfoType relinfo { get; set; }

        /// <summary>
        /// Name is written as an attribute of detailed, not as a child element, and is omitted when
        /// null.
        /// </summary>
        [XmlAttribute()]
        public string Name { get; set; }
    }
}
