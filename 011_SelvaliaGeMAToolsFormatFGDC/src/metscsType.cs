/*
 * Maps a metscs element: the Sync attribute, and the text nodes held as strings in Text.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("metscs", Namespace = "", IsNullable = false)]
    public class metscsType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
