/*
 * Edits the individual name of a responsible party, a single CharacterString element held directly
 * on the party.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
    using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
    using Selvalia.GeMA.Tools.Infrastructure;

    public class CRDNome : AbstractDadosPreenchimentoContactoModel
    {
        public CRDNome(IObjectosXML objectosXML, CI_ResponsibleParty_PropertyType contextoBase) : base(objectosXML, contextoBase)
        {
        }

        public override void CriaSubObjecto()
        {
            if (contexto.individualName == null)
            {
                contexto.individualName = new CharacterString_PropertyType();
            }
        }

        public override string ObtemPropertyPath()
        {
            return "individualName.CharacterString";
        }

        protected override bool SubObjectoExistente()
        {
            // Only the element's presence counts; an empty name still exists and is caught by
            // Valida.
            return contexto.individualName != null;
        }

        protected override void RemoveSubObjecto()
        {
            // Clearing it lets the base Delete drop the whole party when organisation, address,
            // phone and role are also gone.
            contexto.individualName = null;
        }

        public override string Valida()
        {
            // A name that is present but blank gives MissingTextField; an absent one passes.
            if (ObjectoExistente() && string.IsNullOrWhiteSpace(contexto.individualName.CharacterString))
            {
                return ValidationStrings.MissingTextField;
            }

            return base.Valida();
        }
    }
}
