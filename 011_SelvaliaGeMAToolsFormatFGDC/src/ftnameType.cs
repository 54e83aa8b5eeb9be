/*
 * Maps an ftname element: Sync comes from the attribute, and Text holds the text nodes.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("ftname", Namespace = "", IsNullable = false)]
    public class ftnameType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
