/*
 * Edits the postal code of a responsible party's postal address. It creates the contact and
 * address levels on demand and prunes them once they are empty. The base CriaObjecto calls
 * CriaSubObjecto. The base Delete calls RemoveSubObjecto only after ObjectoExistente has confirmed
 * every level down to postalCode.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
    using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
    using Selvalia.GeMA.Tools.Infrastructure;

    public class CRDCodigoPostal : AbstractDadosPreenchimentoContactoModel
    {
        public CRDCodigoPostal(IObjectosXML objectosXML, CI_ResponsibleParty_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        public override void CriaSubObjecto()
        {
            // Missing levels are created and existing ones reused, so delivery point, city,
            // country, e-mail and phone data are not lost.
            if (contexto.contactInfo == null)
                contexto.contactInfo = new CI_Contact_PropertyType();

            if (contexto.contactInfo.CI_Contact == null)
                contexto.contactInfo.CI_Contact = new CI_Contact_Type();

            if (contexto.contactInfo.CI_Contact.address == null)
                contexto.contactInfo.CI_Contact.address = new CI_Address_PropertyType();

            if (contexto.contactInfo.CI_Contact.address.CI_Address == null)
                contexto.contactInfo.CI_Contact.address.CI_Address = new CI_Address_Type();

            if (contexto.contactInfo.CI_Contact.address.CI_Address.postalCode == null)
            {
                contexto.contactInfo.CI_Contact.address.CI_Address.postalCode
                    = new CharacterString_PropertyType();
            }
        }

        public override string ObtemPropertyPath()
        {
            // Mirrors the chain built in CriaSubObjecto, relative to the party.
            return "contactInfo.CI_Contact.address.CI_Address.postalCode.CharacterString";
        }

        protected override bool SubObjectoExistente()
        {
            // A null at any level means there is no postal code; evaluation stops before a null is
            // dereferenced.
            return contexto.contactInfo != null
                && contexto.contactInfo.CI_Contact != null
                && contexto.contactInfo.CI_Contact.address != null
                && contexto.contactInfo.CI_Contact.address.CI_Address != null
                && contexto.contactInfo.CI_Contact.address.CI_Address.postalCode != null;
        }

        protected override void RemoveSubObjecto()
        {
            // Cleared first, so the following test looks only at the other address fields.
            contexto.contactInfo.CI_Contact.address.CI_Address.postalCode = null;

            // Se nada disto, remove o objecto pai CI_Address_PropertyType e CI_Address_Type
            if (contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint == null
                && contexto.contactInfo.CI_Contact.address.CI_Address.city == null
                && contexto.contactInfo.CI_Contact.address.CI_Address.country == null
                && (contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress == null
                    || contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Count == 0))
            {
                // Example: with postal code and city set, deleting the postal code keeps address;
                // with the postal code alone and no phone, both address and contactInfo go.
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
            // A postal code that is present with blank or whitespace text gives MissingTextField;
            // an absent one passes.
            if (ObjectoExistente() && string.IsNullOrWhiteSpace(contexto.contactInfo.CI_Contact.address.CI_Address.postalCode.CharacterString))
            {
                return ValidationStrings.MissingTextField;
            }

            return base.Valida();
        }
    }
}
