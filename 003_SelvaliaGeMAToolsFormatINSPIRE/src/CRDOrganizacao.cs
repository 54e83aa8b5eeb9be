/*
 * Edits the organisation name of a responsible party, held directly on the party as a
 * Title_PropertyType.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
    using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;
    using Selvalia.GeMA.Tools.Infrastructure;

    public class CRDOrganizacao : AbstractDadosPreenchimentoContactoModel
    {
        public CRDOrganizacao(IObjectosXML objectosXML, CI_ResponsibleParty_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        public override void CriaSubObjecto()
        {
            if (contexto.organisationName == null)
            {
                // Created as a Title_PropertyType, yet validated and bound through CharacterString
                // like the other text fields.
                contexto.organisationName = new Title_PropertyType();
            }
        }

        public override string ObtemPropertyPath()
        {
            return "organisationName.CharacterString";
        }

        protected override bool SubObjectoExistente()
        {
            return contexto.organisationName != null;
        }

        protected override void RemoveSubObjecto()
        {
            // With the name cleared, the base Delete removes the party if no individual name,
            // address, phone or role remains.
            contexto.organisationName = null;
        }

        public override string Valida()
        {
            // Blank or whitespace text gives MissingTextField; an absent element passes.
            if (ObjectoExistente() && string.IsNullOrWhiteSpace(contexto.organisationName.CharacterString))
            {
                return ValidationStrings.MissingTextField;
            }

            return base.Valida();
        }
    }
}
