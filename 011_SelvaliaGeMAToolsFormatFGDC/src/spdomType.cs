/*
 * Maps spdom's child elements to properties; any that are absent stay null after reading.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("spdom", Namespace = "", IsNullable = false)]
    public class spdomType
    {
        public boundingType bounding { get; set; }
        public lboundngType lboundng { get; set; }
        public minaltiType minalti { get; set; }
        public maxaltiType maxalti { get; set; }
        public altunitsType altunits { get; set; }

        /// <summary>
        /// Each dsgpoly sibling becomes one array entry, with no wrapper element around the list.
        /// </summary>
        [XmlElement("dsgpoly")]
        public dsgpolyType[] dsgpoly { get; set; }

        public eframesType eframes { get; set; }
    }
}
