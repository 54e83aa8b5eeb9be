/*
 * Edits the city of a responsible party's postal address. It creates the nested contact and
 * address elements on demand and prunes them again once they are empty. The base CriaObjecto calls
 * CriaSubObjecto here. The base Delete calls RemoveSubObjecto only when ObjectoExistente, and so
 * SubObjectoExistente, is true.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
    using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
    using Selvalia.GeMA.Tools.Infrastructure;

    public class CRDCidade : AbstractDadosPreenchimentoContactoModel
    {
        public CRDCidade(IObjectosXML objectosXML, CI_ResponsibleParty_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        public override void CriaSubObjecto()
        {
            // Each level is created only when it is missing, so existing siblings such as
            // postalCode, country or phone are kept.
            if (contexto.contactInfo == null)
                contexto.contactInfo = new CI_Contact_PropertyType();

            if (contexto.contactInfo.CI_Contact == null)
                contexto.contactInfo.CI_Contact = new CI_Contact_Type();

            if (contexto.contactInfo.CI_Contact.address == null)
                contexto.contactInfo.CI_Contact.address = new CI_Address_PropertyType();

            if (contexto.contactInfo.CI_Contact.address.CI_Address == null)
                contexto.contactInfo.CI_Contact.address.CI_Address = new CI_Address_Type();

            if (contexto.contactInfo.CI_Contact.address.CI_Address.city == null)
            {
                contexto.contactInfo.CI_Contact.address.CI_Address.city
                    = new CharacterString_PropertyType();
            }
        }

        public override string ObtemPropertyPath()
        {
            // Matches the chain built in CriaSubObjecto, relative to the CI_ResponsibleParty.
            return "contactInfo.CI_Contact.address.CI_Address.city.CharacterString";
        }

        protected override bool SubObjectoExistente()
        {
            // A null at any level means there is no city; the && chain stops before that null is
            // dereferenced.
            return contexto.contactInfo != null
                && contexto.contactInfo.CI_Contact != null
                && contexto.contactInfo.CI_Contact.address != null
                && contexto.contactInfo.CI_Contact.address.CI_Address != null
                && contexto.contactInfo.CI_Contact.address.CI_Address.city != null;
        }

        protected override void RemoveSubObjecto()
        {
            // The city is cleared first, so the test below looks only at the remaining address
            // fields.
            contexto.contactInfo.CI_Contact.address.CI_Address.city = null;

            // Se nada disto, remove o objecto pai CI_Address_PropertyType e CI_Address_Type
            if (contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint == null
                && contexto.contactInfo.CI_Contact.address.CI_Address.postalCode == null
                && contexto.contactInfo.CI_Contact.address.CI_Address.country == null
                && (contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress == null
                    || contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Count == 0))
            {
                // Example: with city and phone set, deleting city drops address but keeps
                // contactInfo; with only city set, contactInfo is dropped too.
                contexto.contactInfo.CI_Contact.address = null;

                // Neste caso removo também o objeto pai CI_Contact_Type (e CI_Contact_PropertyType), se não houver também a informação do telefone
                if (contexto.contactInfo.CI_Contact.phone == null)
                {
                    contexto.contactInfo = null;
                }
            }
        }

        public override string Valida()
        {
            // A city that is present but blank or whitespace is an error, while an absent city
            // passes; ObjectoExistente guards the chain before CharacterString is read.
            if (ObjectoExistente() && string.IsNullOrWhiteSpace(contexto.contactInfo.CI_Contact.address.CI_Address.city.CharacterString))
            {
                return ValidationStrings.MissingTextField;
            }

            return base.Valida();
        }
    }
}
