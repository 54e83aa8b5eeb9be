/*
 * Maps an element's text content to one string Value, with no attributes.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("ModTime", Namespace = "", IsNullable = false)]
    public class ModTimeType
    {
        [XmlText()]
        public string Value { get; set; }
    }
}
