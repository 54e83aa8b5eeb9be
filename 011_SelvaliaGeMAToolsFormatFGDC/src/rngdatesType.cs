/*
 * Groups the begdate, begtime, enddate and endtime child elements of rngdates; any that are absent
 * stay null after reading.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("rngdates", Namespace = "", IsNullable = false)]
    public class rngdatesType
    {
        public begdateType begdate { get; set; }
        public begtimeType begtime { get; set; }
        public enddateType enddate { get; set; }
        public endtimeType endtime { get; set; }
    }
}
