/*
 * Maps a logic element: the Sync attribute, plus the text nodes collected into Text.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("logic", Namespace = "", IsNullable = false)]
    public class logicType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
