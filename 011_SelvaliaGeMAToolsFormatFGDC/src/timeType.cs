/*
 * Holds the text content of a time element, in no namespace, as Value.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("time", Namespace = "", IsNullable = false)]
    public class timeType
    {
        [XmlText()]
        public string Value { get; set; }
    }
}
