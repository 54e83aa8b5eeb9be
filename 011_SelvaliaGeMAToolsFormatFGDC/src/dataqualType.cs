/*
 * Collects six optional quality children; XmlSerializer emits each non-null one in declaration
 * order and skips the null ones entirely.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("dataqual", Namespace = "", IsNullable = false)]
    public class dataqualType
    {
        public attraccType attracc { get; set; }
        public logicType logic { get; set; }
        public completeType complete { get; set; }
        public posaccType posacc { get; set; }
        public lineageType lineage { get; set; }
        public cloudType cloud { get; set; }
    }
}
