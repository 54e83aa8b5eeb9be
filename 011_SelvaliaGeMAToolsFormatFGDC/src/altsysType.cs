/*
 * Groups four optional child elements, written in property order when not null.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("altsys", Namespace = "", IsNullable = false)]
    public class altsysType
    {
        public altdatumType altdatum { get; set; }

        /// <summary>
        /// Each array item becomes a sibling altres element, with no wrapper.
        /// </summary>
        [XmlElement("altres")]
        public altresType[] altres { get; set; }

        public altunitsType altunits { get; set; }
        public altencType altenc { get; set; }
    }
}
