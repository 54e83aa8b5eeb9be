/*
 * Maps sngdate to its caldate and time child elements; absent ones stay null.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("sngdate", Namespace = "", IsNullable = false)]
    public class sngdateType
    {
        public caldateType caldate { get; set; }
        public timeType time { get; set; }
    }
}
