/*
 * Holds the text content of a pubtime element, in no namespace, as Value.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("pubtime", Namespace = "", IsNullable = false)]
    public class pubtimeType
    {
        [XmlText()]
        public string Value { get; set; }
    }
}
