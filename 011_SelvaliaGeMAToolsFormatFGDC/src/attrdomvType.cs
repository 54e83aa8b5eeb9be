/*
 * Groups the four possible children of attrdomv, each of which is written only when it is set.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("attrdomv", Namespace = "", IsNullable = false)]
    public class attrdomvType
    {
        /// <summary>
        /// Any number of edom elements are written as direct siblings.
        /// </summary>
        [XmlElement("edom")]
        public edomType[] edom { get; set; }

        public rdomType rdom { get; set; }
        public codesetdType codesetd { get; set; }
        public udomType udom { get; set; }
    }
}
