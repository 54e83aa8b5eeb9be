/*
 * Holds the text content of a Sync element, in no namespace, as Value.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("Sync", Namespace = "", IsNullable = false)]
    public class SyncType
    {
        [XmlText()]
        public string Value { get; set; }
    }
}
