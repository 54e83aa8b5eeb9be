/*
 * Maps a distres element: Sync is read from the attribute, and the text nodes go into Text.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("distres", Namespace = "", IsNullable = false)]
    public class distresType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
