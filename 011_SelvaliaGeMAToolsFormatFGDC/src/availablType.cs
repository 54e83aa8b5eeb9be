/*
 * Wraps one optional timeinfo child element; a null value writes nothing inside.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("availabl", Namespace = "", IsNullable = false)]
    public class availablType
    {
        public timeinfoType timeinfo { get; set; }
    }
}
