/*
 * Builds a contact address from optional children, written in property order whenever they are not
 * null.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("cntaddr", Namespace = "", IsNullable = false)]
    public class cntaddrType
    {
        public addrtypeType addrtype { get; set; }

        /// <summary>
        /// Each address line becomes its own sibling address element between addrtype and city.
        /// </summary>
        [XmlElement("address")]
        public addressType[] address { get; set; }

        public cityType city { get; set; }
        public stateType state { get; set; }
        public postalType postal { get; set; }
        public countryType country { get; set; }
    }
}
