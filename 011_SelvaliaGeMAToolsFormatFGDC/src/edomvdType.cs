/*
 * Maps an edomvd element: Sync comes from the attribute, and Text holds the element's text nodes.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("edomvd", Namespace = "", IsNullable = false)]
    public class edomvdType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
