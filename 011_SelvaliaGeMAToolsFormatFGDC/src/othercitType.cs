/*
 * Maps an othercit element: Sync is read from the attribute, and the text nodes go into Text.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("othercit", Namespace = "", IsNullable = false)]
    public class othercitType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
