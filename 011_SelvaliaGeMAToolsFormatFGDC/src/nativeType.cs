/*
 * Maps a native element: its Sync attribute, and its text nodes held as strings in Text.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("native", Namespace = "", IsNullable = false)]
    public class nativeType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
