/*
 * Holds the text content of a pubplace element, in no namespace, as Value.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("pubplace", Namespace = "", IsNullable = false)]
    public class pubplaceType
    {
        [XmlText()]
        public string Value { get; set; }
    }
}
