/*
 * Maps a highbps element: its Sync attribute, and its text nodes kept as strings in Text.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("highbps", Namespace = "", IsNullable = false)]
    public class highbpsType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
