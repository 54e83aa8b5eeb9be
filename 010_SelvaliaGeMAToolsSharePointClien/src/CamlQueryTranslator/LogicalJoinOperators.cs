/*
 * Wraps the CAML And and Or elements as ALogicalJoinOperator subclasses, each holding two
 * operands, so the tree of joins stays binary.
 */
namespace Selvalia.GeMA.Tools.SharePoint.Client.CamlQueryTranslator
{
    [XmlElementName("And")]
    public sealed class AndOperator : ALogicalJoinOperator
    {
        public AndOperator() : base() { }

        public AndOperator(AQueryOperator firstOperand, AQueryOperator secondOperand)
            : base(firstOperand, secondOperand)
        { }

        protected override void NestOperator(AQueryOperator oper)
        {
            // A further operand is joined to the old second one, so And(A,B) given C becomes
            // And(A, And(B,C)).
            SecondOperand = new AndOperator(SecondOperand, oper);
        }
    }

    [XmlElementName("Or")]
    public sealed class OrOperator : ALogicalJoinOperator
    {
        public OrOperator() : base() { }

        public OrOperator(AQueryOperator firstOperand, AQueryOperator secondOperand)
            : base(firstOperand, secondOperand)
        { }

        protected override void NestOperator(AQueryOperator oper)
        {
            SecondOperand = new OrOperator(SecondOperand, oper);
        }
    }
}
