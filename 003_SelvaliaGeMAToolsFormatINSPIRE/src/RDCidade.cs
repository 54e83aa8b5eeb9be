/*
 * Edits the city of the distributor contact's postal address in one distributor entry, as one
 * field model of the base class. CriaSubObjecto builds the missing levels down to the city
 * wrapper, ObtemPropertyPath points a binding at its CharacterString, SubObjectoExistente tests
 * that same chain, and RemoveSubObjecto prunes the emptied parents again.
 */
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class RDCidade : AbstractDadosPreenchimentoResponsavelDistribuidorModel
    {
        public RDCidade(IObjectosXML objectosXML, MD_Distributor_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        { }

        /// <summary>
        /// Each level is created only when null, so postal code, country or phone already present
        /// are kept; contexto must be set first, which the base CriaObjecto does before calling
        /// this.
        /// </summary>
        public override void CriaSubObjecto()
        {
            if (contexto.contactInfo == null)
                contexto.contactInfo = new CI_Contact_PropertyType();
            if (contexto.contactInfo.CI_Contact == null)
                contexto.contactInfo.CI_Contact = new CI_Contact_Type();
            if (contexto.contactInfo.CI_Contact.address == null)
                contexto.contactInfo.CI_Contact.address = new CI_Address_PropertyType();
            if (contexto.contactInfo.CI_Contact.address.CI_Address == null)
                contexto.contactInfo.CI_Contact.address.CI_Address = new CI_Address_Type();
            if (contexto.contactInfo.CI_Contact.address.CI_Address.city == null)
                contexto.contactInfo.CI_Contact.address.CI_Address.city = new GCO.CharacterString_PropertyType();
        }
        public override string ObtemPropertyPath()
        {
            return "contactInfo.CI_Contact.address.CI_Address.city.CharacterString";
        }

        protected override bool SubObjectoExistente()
        {
            return contexto.contactInfo != null
                    && contexto.contactInfo.CI_Contact != null
                    && contexto.contactInfo.CI_Contact.address != null
                    && contexto.contactInfo.CI_Contact.address.CI_Address != null
                    && contexto.contactInfo.CI_Contact.address.CI_Address.city != null;
        }
        /// <summary>
        /// The address is dropped only when delivery point, postal code and country are null and
        /// the email list is null or empty. The whole contactInfo goes only if phone is null as
        /// well. With only city and phone set, for example, the address goes but contactInfo stays.
        /// </summary>
        protected override void RemoveSubObjecto()
        {
            contexto.contactInfo.CI_Contact.address.CI_Address.city = null;
            if (contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint == null
                && contexto.contactInfo.CI_Contact.address.CI_Address.postalCode == null
                && contexto.contactInfo.CI_Contact.address.CI_Address.country == null
                && (contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress == null || contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Count == 0))
            {
                contexto.contactInfo.CI_Contact.address = null;
                if (contexto.contactInfo.CI_Contact.phone == null)
                {
                    contexto.contactInfo = null;
                }
            }
        }

        /// <summary>
        /// An existing but blank or whitespace city gives the missing-text message; a city never
        /// created gives none.
        /// </summary>
        public override string Valida()
        {
            if (ObjectoExistente() && string.IsNullOrWhiteSpace(contexto.contactInfo.CI_Contact.address.CI_Address.city.CharacterString))
            {
                return ValidationStrings.MissingTextField;
            }
            return base.Valida();
        }
    }
}
