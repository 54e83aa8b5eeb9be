/*
 * Maps a numstop element: its Sync attribute, and its text nodes held as strings in Text.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("numstop", Namespace = "", IsNullable = false)]
    public class numstopType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
