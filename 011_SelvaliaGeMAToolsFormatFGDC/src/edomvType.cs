/*
 * Maps an edomv element: its Sync attribute, and its text nodes held as strings in Text.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("edomv", Namespace = "", IsNullable = false)]
    public class edomvType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
