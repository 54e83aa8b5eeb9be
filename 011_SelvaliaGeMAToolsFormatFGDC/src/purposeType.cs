/*
 * Maps a purpose element to its Sync attribute plus its text, gathered as an array of text nodes.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("purpose", Namespace = "", IsNullable = false)]
    public class purposeType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
