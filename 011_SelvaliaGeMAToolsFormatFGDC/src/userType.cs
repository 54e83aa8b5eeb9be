/*
 * Binds the user element for XmlSerializer: its Sync attribute, and its text nodes as a string
 * array.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("user", Namespace = "", IsNullable = false)]
    public class userType
    {
        [XmlAttribute()]
        public string Sync { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
