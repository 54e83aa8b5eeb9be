/*
 * Wraps one optional horizpar child inside a horizpa element.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("horizpa", Namespace = "", IsNullable = false)]
    public class horizpaType
    {
        public horizparType horizpar { get; set; }
    }
}
