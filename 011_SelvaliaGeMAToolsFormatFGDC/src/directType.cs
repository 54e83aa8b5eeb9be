/*
 * Maps a direct element: the Sync attribute, plus the element's text nodes collected into Text.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("direct", Namespace = "", IsNullable = false)]
    public class directType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
