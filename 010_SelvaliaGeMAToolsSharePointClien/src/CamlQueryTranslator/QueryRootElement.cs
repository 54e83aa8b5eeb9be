using System.Xml.Linq;
using System.Xml.Serialization;
using Microsoft.SharePoint.Client;

namespace Selvalia.GeMA.Tools.SharePoint.Client.CamlQueryTranslator
{
    /// <summary>
    /// Root element of a CamlQuery
    /// </summary>
    [XmlElementName("Query")]
    public sealed class QueryRootElement : AQueryElement
    {
        /// <summary>
        /// Initializes an empty instance.
        /// </summary>
        public QueryRootElement() { }

        /// <summary>
        /// Initializes a new instance of the QueryRootElement class.
        /// </summary>
        /// <param name="where">The WHERE clause</param>
        public QueryRootElement(WhereClause where)
            : this(where, null, null) { }

        /// <summary>
        /// Initializes a new instance of the QueryRootElement class.
        /// </summary>
        /// <param name="where">The WHERE clause.</param>
        /// <param name="orderBy">The ORDERBY clause.</param>
        /// <param name="groupBy">The GROUPBY clause.</param>
        public QueryRootElement(WhereClause where,
                                OrderByClause orderBy,
                                GroupByClause groupBy)
            : this()
        {
            // The single-argument constructor passes null for OrderBy and GroupBy, so callers of
            // ToXml must expect either clause to be absent.
            Where = where;
            OrderBy = orderBy;
            GroupBy = groupBy;
        }

        /// <summary>
        /// The WHERE clause.
        /// </summary>
        [XmlElement]
        public WhereClause Where { get; set; }

        /// <summary>
        /// The ORDERBY clause.
        /// </summary>
        [XmlElement]
        public OrderByClause OrderBy { get; set; }

        /// <summary>
        /// The GROUPBY clause.
        /// </summary>
        [XmlElement]
        public GroupByClause GroupBy { get; set; }

        /// <summary>
        /// Create a new QueryRootElement corresponding to a query: "FieldRefName = TextValue"
        /// </summary>
        /// <param name="fieldRefName">FieldRefName.</param>
        /// <param name="textValue">TextValue.</param>
        /// <returns>a new QueryRootElement.</returns>
        public static QueryRootElement Create(string fieldRefName, string textValue)
        {
            // Uses the Value(string) constructor, so the value's type is whatever that constructor
            // defaults to, not Integer.
            return new QueryRootElement(
                new WhereClause(
                    new EqOperator(new FieldRef(fieldRefName), new Value(textValue))));
        }

        /// <summary>
        /// Create a new QueryRootElement corresponding to a query: "FieldRefName = IntValue"
        /// </summary>
        /// <param name="fieldRefName">FieldRefName.</param>
        /// <param name="intValue">IntValue.</param>
        /// <returns>a new QueryRootElement.</returns>
        public static QueryRootElement Create(string fieldRefName, int intValue)
        {
            // Tagged as Integer so the comparison is not treated as text; for example, 42 becomes
            // an Integer value with the text "42".
            return new QueryRootElement(
                new WhereClause(
                    new EqOperator(new FieldRef(fieldRefName),
                                   new Value(Value.TypeValue.Integer, intValue.ToString()))));
        }

        /// <summary>
        /// Converts a QueryRootElement into a CamlQuery, encapsulating the XML in View tags.
        /// </summary>
        /// <returns>the resultant CamlQuery.</returns>
        public CamlQuery GetCamlQuery()
        {
            // ViewXml expects a View root with the Query inside it, so the ToXml output is nested
            // one level down.
            XElement view = new XElement("View");
            view.Add(ToXml());

            // DisableFormatting keeps indentation and line breaks out of the XML string.
            return new CamlQuery { ViewXml = view.ToString(SaveOptions.DisableFormatting) };
        }
    }
}
