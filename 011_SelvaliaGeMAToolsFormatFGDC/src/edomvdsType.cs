/*
 * Maps an edomvds element: the Sync attribute, plus the text nodes collected into Text.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("edomvds", Namespace = "", IsNullable = false)]
    public class edomvdsType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
