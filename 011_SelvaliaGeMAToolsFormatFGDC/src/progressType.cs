/*
 * Maps a progress element: Sync holds the attribute, and Text holds the element's text nodes.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("progress", Namespace = "", IsNullable = false)]
    public class progressType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
