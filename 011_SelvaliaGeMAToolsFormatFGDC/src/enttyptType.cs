/*
 * Maps an enttypt element: the Sync attribute, plus the text nodes collected into Text.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("enttypt", Namespace = "", IsNullable = false)]
    public class enttyptType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
