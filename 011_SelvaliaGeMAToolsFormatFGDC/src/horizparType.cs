/*
 * Maps a horizpar element: the Sync attribute, and the text nodes held as strings in Text.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("horizpar", Namespace = "", IsNullable = false)]
    public class horizparType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
