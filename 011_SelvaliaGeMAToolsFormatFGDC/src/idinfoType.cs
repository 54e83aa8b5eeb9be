/*
 * Maps an idinfo element: single children are named after their properties, while browse, crossref
 * and natvform repeat as flat sibling elements with no wrapper. XmlSerializer writes all of them
 * in declaration order and omits null members.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("idinfo", Namespace = "", IsNullable = false)]
    public class idinfoType
    {
        public citationType citation { get; set; }
        public descriptType descript { get; set; }
        public timeperdType timeperd { get; set; }
        public statusType status { get; set; }
        public spdomType spdom { get; set; }
        public keywordsType keywords { get; set; }
        public accconstType accconst { get; set; }
        public useconstType useconst { get; set; }
        public ptcontacType ptcontac { get; set; }

        [XmlElement("browse")]
        public browseType[] browse { get; set; }

        public datacredType datacred { get; set; }
        public secinfoType secinfo { get; set; }
        public nativeType native { get; set; }

        /// <summary>
        /// Each crossref element is read into a citationType, the same class that backs citation,
        /// so both have identical content.
        /// </summary>
        [XmlElement("crossref")]
        public citationType[] crossref { get; set; }

        [XmlElement("natvform")]
        public natvformType[] natvform { get; set; }
    }
}
