/*
 * Maps an element's text content to one string Value, with no attributes.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("ModDate", Namespace = "", IsNullable = false)]
    public class ModDateType
    {
        [XmlText()]
        public string Value { get; set; }
    }
}
