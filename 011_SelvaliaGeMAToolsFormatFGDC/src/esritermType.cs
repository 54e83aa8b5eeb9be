/*
 * Maps an esriterm element: eight optional single children written in declaration order, plus a
 * Name attribute that XmlSerializer reads from and writes onto the element itself.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("esriterm", Namespace = "", IsNullable = false)]
    public class esritermType
    {
        public efeatypType efeatyp { get; set; }
        public efeageomType efeageom { get; set; }
        public esritopoType esritopo { get; set; }
        public efeacntType efeacnt { get; set; }
        public spindexType spindex { get; set; }
        public linreferType linrefer { get; set; }
        public netwroleType netwrole { get; set; }
        public featdescType featdesc { get; set; }

        /// <summary>
        /// A null Name leaves the attribute off when writing.
        /// </summary>
        [XmlAttribute()]
        public string Name { get; set; }
    }
}
