/*
 * Maps an enttypds element: its Sync attribute, and its text nodes kept as strings in Text.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("enttypds", Namespace = "", IsNullable = false)]
    public class enttypdsType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
