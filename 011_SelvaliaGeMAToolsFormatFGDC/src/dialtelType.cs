/*
 * Maps a dialtel element: its Sync attribute, and its text nodes kept as strings in Text.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("dialtel", Namespace = "", IsNullable = false)]
    public class dialtelType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
