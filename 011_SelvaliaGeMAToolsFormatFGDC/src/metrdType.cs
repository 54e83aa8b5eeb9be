/*
 * Maps a metrd element: its Sync attribute, and its text nodes kept as strings in Text.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("metrd", Namespace = "", IsNullable = false)]
    public class metrdType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
