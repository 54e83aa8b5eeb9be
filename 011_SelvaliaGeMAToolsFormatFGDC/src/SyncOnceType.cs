/*
 * Holds the text content of a SyncOnce element, in no namespace, as Value.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("SyncOnce", Namespace = "", IsNullable = false)]
    public class SyncOnceType
    {
        [XmlText()]
        public string Value { get; set; }
    }
}
