/*
 * Groups eight text-only child elements; XmlSerializer writes each non-null one in declaration
 * order, and the XmlRoot name applies only when this type is serialized directly.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("Esri", Namespace = "", IsNullable = false)]
    public class EsriType
    {
        public CreaDateType CreaDate { get; set; }
        public CreaTimeType CreaTime { get; set; }
        public SyncOnceType SyncOnce { get; set; }
        public SyncDateType SyncDate { get; set; }
        public SyncTimeType SyncTime { get; set; }
        public ModDateType ModDate { get; set; }
        public ModTimeType ModTime { get; set; }
        public MetaIDType MetaID { get; set; }
    }
}
