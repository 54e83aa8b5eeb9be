/*
 * Describes one attr element as a sequence of optional children. XmlSerializer writes the non-null
 * children in declaration order, so reordering these properties changes the element order in the
 * output.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("attr", Namespace = "", IsNullable = false)]
    public class attrType
    {
        public attrlablType attrlabl { get; set; }
        public attaliasType attalias { get; set; }
        public attrtypeType attrtype { get; set; }
        public attwidthType attwidth { get; set; }
        public atprecisType atprecis { get; set; }
        public attscaleType attscale { get; set; }
        public atoutwidType atoutwid { get; set; }
        public atnumdecType atnumdec { get; set; }
        public atindexType atindex { get; set; }
        public attrdefType attrdef { get; set; }
        public attrdefsType attrdefs { get; set; }

        /// <summary>
        /// Each array item becomes its own attrdomv sibling, with no wrapper element, and a null
        /// array writes none.
        /// </summary>
        [XmlElement("attrdomv")]
        public attrdomvType[] attrdomv { get; set; }

        public begdateaType begdatea { get; set; }
        public enddateaType enddatea { get; set; }
        public attrvaiType attrvai { get; set; }
        public attrmfrqType attrmfrq { get; set; }
    }
}
