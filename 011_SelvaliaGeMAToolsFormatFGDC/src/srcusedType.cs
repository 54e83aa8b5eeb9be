/*
 * Binds the srcused element for XmlSerializer: its Sync attribute, and its text nodes as a string
 * array.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("srcused", Namespace = "", IsNullable = false)]
    public class srcusedType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
