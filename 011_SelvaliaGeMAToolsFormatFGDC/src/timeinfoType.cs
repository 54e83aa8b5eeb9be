/*
 * Stores whichever of the mdattim, rngdates or sngdate children appears in the single Item
 * property.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("timeinfo", Namespace = "", IsNullable = false)]
    public class timeinfoType
    {
        /// <summary>
        /// The element name picks the type created on reading, and the runtime type picks the name
        /// written.
        /// </summary>
        [XmlElement("mdattim", typeof(mdattimType))]
        [XmlElement("rngdates", typeof(rngdatesType))]
        [XmlElement("sngdate", typeof(sngdateType))]
        public object Item { get; set; }
    }
}
