/*
 * Maps status to its progress and update child elements; absent ones stay null.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("status", Namespace = "", IsNullable = false)]
    public class statusType
    {
        public progressType progress { get; set; }
        public updateType update { get; set; }
    }
}
