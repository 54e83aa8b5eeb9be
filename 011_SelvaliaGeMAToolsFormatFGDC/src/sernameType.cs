/*
 * Holds the text content of a sername element, in no namespace, as Value.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("sername", Namespace = "", IsNullable = false)]
    public class sernameType
    {
        [XmlText()]
        public string Value { get; set; }
    }
}
