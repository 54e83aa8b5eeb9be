/*
 * Maps a procdesc element: Sync comes from the attribute, and the text nodes go into Text.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("procdesc", Namespace = "", IsNullable = false)]
    public class procdescType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
