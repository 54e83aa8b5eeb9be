/*
 * Defines one sealed class for each CAML comparison element: Eq, Neq, Geq, Gt, Leq, Lt,
 * BeginsWith, Contains, DateRangesOverlap, Includes and NotIncludes. Each class pairs a FieldRef
 * with a Value through AComparisonOperatorWithValue. The classes differ only in the name given by
 * their XmlElementName attribute, and all state and behaviour come from the base class.
 * QueryRootElement.Create shows the usual use, wrapping an EqOperator in a WhereClause.
 */
namespace Selvalia.GeMA.Tools.SharePoint.Client.CamlQueryTranslator
{
    [XmlElementName("Eq")]
    public sealed class EqOperator : AComparisonOperatorWithValue
    {
        /// <summary>
        /// The parameterless constructor passes no field or value to the base class.
        /// </summary>
        public EqOperator() : base() { }

        /// <summary>
        /// For example, new EqOperator(new FieldRef("Title"), new Value("x")) expresses Title equal
        /// to x, and no argument is checked here.
        /// </summary>
        public EqOperator(FieldRef fieldRef, Value value)
            : base(fieldRef, value)
        { }
    }

    [XmlElementName("Neq")]
    public sealed class NeqOperator : AComparisonOperatorWithValue
    {
        public NeqOperator() : base() { }

        public NeqOperator(FieldRef fieldRef, Value value)
            : base(fieldRef, value)
        { }
    }

    [XmlElementName("Geq")]
    public sealed class GeqOperator : AComparisonOperatorWithValue
    {
        public GeqOperator() : base() { }

        public GeqOperator(FieldRef fieldRef, Value value)
            : base(fieldRef, value)
        { }
    }

    [XmlElementName("Gt")]
    public sealed class GtOperator : AComparisonOperatorWithValue
    {
        public GtOperator() : base() { }

        public GtOperator(FieldRef fieldRef, Value value)
            : base(fieldRef, value)
        { }
    }

    [XmlElementName("Leq")]
    public sealed class LeqOperator : AComparisonOperatorWithValue
    {
        public LeqOperator() : base() { }

        public LeqOperator(FieldRef fieldRef, Value value)
            : base(fieldRef, value)
        { }
    }

    [XmlElementName("Lt")]
    public sealed class LtOperator : AComparisonOperatorWithValue
    {
        public LtOperator() : base() { }

        public LtOperator(FieldRef fieldRef, Value value)
            : base(fieldRef, value)
        { }
    }

    /// <summary>
    /// BeginsWith and Contains are the CAML text-matching comparisons.
    /// </summary>
    [XmlElementName("BeginsWith")]
    public sealed class BeginsWithOperator : AComparisonOperatorWithValue
    {
        public BeginsWithOperator() : base() { }

        public BeginsWithOperator(FieldRef fieldRef, Value value)
            : base(fieldRef, value)
        { }
    }

    [XmlElementName("Contains")]
    public sealed class ContainsOperator : AComparisonOperatorWithValue
    {
        public ContainsOperator() : base() { }

        public ContainsOperator(FieldRef fieldRef, Value value)
            : base(fieldRef, value)
        { }
    }

    /// <summary>
    /// DateRangesOverlap is the CAML test for overlapping date ranges, and here it takes one
    /// FieldRef and one Value like the other operators.
    /// </summary>
    [XmlElementName("DateRangesOverlap")]
    public sealed class DateRangesOverlapOperator : AComparisonOperatorWithValue
    {
        public DateRangesOverlapOperator() : base() { }

        public DateRangesOverlapOperator(FieldRef fieldRef, Value value)
            : base(fieldRef, value)
        { }
    }

    /// <summary>
    /// Includes and NotIncludes are the CAML tests on multi-value fields, and they share the same
    /// constructor shape.
    /// </summary>
    [XmlElementName("Includes")]
    public sealed class IncludesOperator : AComparisonOperatorWithValue
    {
        public IncludesOperator() : base() { }

        public IncludesOperator(FieldRef fieldRef, Value value)
            : base(fieldRef, value)
        { }
    }

    [XmlElementName("NotIncludes")]
    public sealed class NotIncludesOperator : AComparisonOperatorWithValue
    {
        public NotIncludesOperator() : base() { }

        public NotIncludesOperator(FieldRef fieldRef, Value value)
            : base(fieldRef, value)
        { }
    }
}
