/*
 * Maps a lowbps element: its Sync attribute, and its text nodes kept as strings in Text.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("lowbps", Namespace = "", IsNullable = false)]
    public class lowbpsType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
