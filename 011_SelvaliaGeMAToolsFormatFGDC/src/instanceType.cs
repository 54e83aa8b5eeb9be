/*
 * Maps an instance element: the Sync attribute, plus the text nodes collected into Text.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("instance", Namespace = "", IsNullable = false)]
    public class instanceType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
