/*
 * Groups four optional child elements, written in property order when not null.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("depthsys", Namespace = "", IsNullable = false)]
    public class depthsysType
    {
        public depthdnType depthdn { get; set; }

        /// <summary>
        /// Each array item is written as a depthres sibling between depthdn and depthdu.
        /// </summary>
        [XmlElement("depthres")]
        public depthresType[] depthres { get; set; }

        public depthduType depthdu { get; set; }
        public depthemType depthem { get; set; }
    }
}
