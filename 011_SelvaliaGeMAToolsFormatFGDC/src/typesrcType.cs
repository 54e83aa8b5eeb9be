/*
 * Binds the typesrc element for XmlSerializer: its Sync attribute, and its text nodes as a string
 * array.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("typesrc", Namespace = "", IsNullable = false)]
    public class typesrcType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
