/*
 * Edits the organisation name of the distributor contact, stored as a Title_PropertyType from the
 * GMX namespace rather than the plain character-string wrapper used for the person's name.
 * Creation, checking and removal touch only that one property, and the base Delete prunes any
 * parents left empty.
 */
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class RDOrganizacao : AbstractDadosPreenchimentoResponsavelDistribuidorModel
    {
        public RDOrganizacao(IObjectosXML objectosXML, MD_Distributor_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        { }

        public override void CriaSubObjecto()
        {
            if (contexto.organisationName == null)
            {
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
            contexto.organisationName = null;
        }

        public override string Valida()
        {
            // An existing but blank name gives the missing-text message.
            if (ObjectoExistente() && string.IsNullOrWhiteSpace(contexto.organisationName.CharacterString))
            {
                return ValidationStrings.MissingTextField;
            }
            return base.Valida();
        }
    }
}
