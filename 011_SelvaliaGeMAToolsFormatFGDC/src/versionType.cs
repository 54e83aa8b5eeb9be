/*
 * Binds the version element for XmlSerializer: its Sync attribute, and its text nodes as a string
 * array.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("version", Namespace = "", IsNullable = false)]
    public class versionType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
