/*
 * Holds the element's text nodes as a string array, plus a Sync attribute omitted when null.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("atoutwid", Namespace = "", IsNullable = false)]
    public class atoutwidType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
