/*
 * Maps an enttypc element: the Sync attribute, and the text nodes held as strings in Text.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("enttypc", Namespace = "", IsNullable = false)]
    public class enttypcType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
