/*
 * Maps an enddatea element: its Sync attribute, and its text nodes collected as strings in Text.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("enddatea", Namespace = "", IsNullable = false)]
    public class enddateaType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
