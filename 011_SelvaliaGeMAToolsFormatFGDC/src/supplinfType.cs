/*
 * Holds the text content of a supplinf element, in no namespace, as Value.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("supplinf", Namespace = "", IsNullable = false)]
    public class supplinfType
    {
        [XmlText()]
        public string Value { get; set; }
    }
}
