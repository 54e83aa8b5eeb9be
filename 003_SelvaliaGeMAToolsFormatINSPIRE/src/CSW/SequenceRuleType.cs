/*
 * Maps a GML sequence rule: the rule itself as element text, an optional increment order, and an
 * axis order list.
 */
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/gml")]
    public class SequenceRuleType {
        
        [XmlAttribute()]
        public IncrementOrder order {
            get;
            set;
        }
        
        /// <summary>
        /// order is an enum, so it is written only when orderSpecified is true.
        /// </summary>
        [XmlIgnore()]
        public bool orderSpecified {
            get;
            set;
        }
        
        /// <summary>
        /// All entries are written together as one space-separated attribute value.
        /// </summary>
        [XmlAttribute()]
        public string[] axisOrder {
            get;
            set;
        }
        
        [XmlTextAttribute()]
        public SequenceRuleEnumeration Value {
            get;
            set;
        }
    }
}
