/*
 * Holds the text content of a SyncTime element, in no namespace, as Value.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("SyncTime", Namespace = "", IsNullable = false)]
    public class SyncTimeType
    {
        [XmlText()]
        public string Value { get; set; }
    }
}
