/*
 * Maps a fees element: its Sync attribute, and its text nodes held as strings in Text.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("fees", Namespace = "", IsNullable = false)]
    public class feesType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
