/*
 * Edits the country text of a distributor's contact address, at
 * contactInfo.CI_Contact.address.CI_Address.country.CharacterString. CriaSubObjecto builds each
 * missing level of that chain. RemoveSubObjecto clears the country and drops the address and
 * contact if nothing else is left in them. Valida rejects a country element whose text is blank.
 */
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class RDPais : AbstractDadosPreenchimentoResponsavelDistribuidorModel 
    {
        public RDPais(IObjectosXML objectosXML, GMD.MD_Distributor_PropertyType contextoBase) : base(objectosXML, contextoBase) { }

        public override void CriaSubObjecto()
        {
            if (contexto.contactInfo == null) contexto.contactInfo = new GMD.CI_Contact_PropertyType();
            if (contexto.contactInfo.CI_Contact == null) contexto.contactInfo.CI_Contact  = new GMD.CI_Contact_Type();
            if (contexto.contactInfo.CI_Contact.address == null) contexto.contactInfo.CI_Contact.address = new GMD.CI_Address_PropertyType();
            if (contexto.contactInfo.CI_Contact.address.CI_Address == null) contexto.contactInfo.CI_Contact.address.CI_Address = new GMD.CI_Address_Type();
            // The new country element has no text yet, so Valida reports it until a country is
            // typed.
            if (contexto.contactInfo.CI_Contact.address.CI_Address.country == null)  contexto.contactInfo.CI_Contact.address.CI_Address.country = new GCO.CharacterString_PropertyType();
        }

        public override string ObtemPropertyPath()
        {
            return "contactInfo.CI_Contact.address.CI_Address.country.CharacterString";
        }

        protected override bool SubObjectoExistente()
        {
            // Each level is checked in order, so a missing parent stops the check before its child
            // is read.
            return contexto.contactInfo != null && contexto.contactInfo.CI_Contact != null && contexto.contactInfo.CI_Contact.address != null && contexto.contactInfo.CI_Contact.address.CI_Address != null && contexto.contactInfo.CI_Contact.address.CI_Address.country != null;
        }

        protected override void RemoveSubObjecto()
        {
            contexto.contactInfo.CI_Contact.address.CI_Address.country = null;
            // The address is kept if delivery points (even an empty list), a city, a postal code
            // or at least one e-mail remain.
            if (contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint == null &&
               contexto.contactInfo.CI_Contact.address.CI_Address.city == null &&
               contexto.contactInfo.CI_Contact.address.CI_Address.postalCode == null &&
               (contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress == null || contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Count == 0))
            {
                contexto.contactInfo.CI_Contact.address = null;
                // Once the address is gone, the contact info is dropped too when no phone is set.
                if (contexto.contactInfo.CI_Contact.phone == null) 
                {
                    contexto.contactInfo = null;
                }
            }
        }

        public override string Valida()
        {
            // Blank text, including null or whitespace, fails when ObjectoExistente holds;
            // otherwise the base checks decide.
            if (ObjectoExistente() && string.IsNullOrWhiteSpace(contexto.contactInfo.CI_Contact.address.CI_Address.country.CharacterString)) 
            {
                return ValidationStrings.MissingTextField;
            }
            return base.Valida();
        }
    }
}
