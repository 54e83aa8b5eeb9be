/*
 * Maps an ellips element: Sync holds the attribute, and Text holds the text nodes in order.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("ellips", Namespace = "", IsNullable = false)]
    public class ellipsType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
