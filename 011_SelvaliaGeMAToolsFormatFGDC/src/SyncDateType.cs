/*
 * Holds the text content of a SyncDate element, in no namespace, as Value.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("SyncDate", Namespace = "", IsNullable = false)]
    public class SyncDateType
    {
        [XmlText()]
        public string Value { get; set; }
    }
}
