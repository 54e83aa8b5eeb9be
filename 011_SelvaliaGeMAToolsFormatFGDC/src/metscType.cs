/*
 * Maps a metsc element: Sync holds the attribute, and Text holds the element's text nodes.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("metsc", Namespace = "", IsNullable = false)]
    public class metscType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
