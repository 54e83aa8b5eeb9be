/*
 * Maps timeperd to its timeinfo and current child elements; absent ones stay null.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("timeperd", Namespace = "", IsNullable = false)]
    public class timeperdType
    {
        public timeinfoType timeinfo { get; set; }
        public currentType current { get; set; }
    }
}
