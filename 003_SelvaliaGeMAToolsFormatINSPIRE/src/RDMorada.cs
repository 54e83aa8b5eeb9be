/*
 * Edits the first delivery-point line of the distributor contact's postal address in one
 * distributor entry. Delivery points form a list, and the model works only with element 0:
 * creation makes sure it exists, the binding path and validation address it, and existence
 * requires a non-empty list. Removing it clears the list and prunes the address and contactInfo
 * once nothing else is left in them.
 */
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class RDMorada : AbstractDadosPreenchimentoResponsavelDistribuidorModel
    {
        public RDMorada(IObjectosXML objectosXML, MD_Distributor_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        { }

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
            // A null or empty list becomes a one-element list with an empty wrapper, so the [0] in
            // the property path resolves; a list that already has lines is left alone, including
            // any lines after the first.
            if (contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint == null
                || contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint.Count == 0)
            {
                contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint = new System.Collections.ObjectModel.ObservableCollection<GCO.CharacterString_PropertyType>() { new GCO.CharacterString_PropertyType() };
            }
        }
        public override string ObtemPropertyPath()
        {
            return "contactInfo.CI_Contact.address.CI_Address.deliveryPoint[0].CharacterString";
        }

        protected override bool SubObjectoExistente()
        {
            return contexto.contactInfo != null
                    && contexto.contactInfo.CI_Contact != null
                    && contexto.contactInfo.CI_Contact.address != null
                    && contexto.contactInfo.CI_Contact.address.CI_Address != null
                    && contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint != null
                    && contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint.Count > 0;
        }
        /// <summary>
        /// All delivery-point lines are removed, not only the first. The address goes only if city,
        /// postal code and country are null and the email list is null or empty, and contactInfo
        /// only if phone is also null.
        /// </summary>
        protected override void RemoveSubObjecto()
        {
            contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint = null;
            if (contexto.contactInfo.CI_Contact.address.CI_Address.city == null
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

        public override string Valida()
        {
            // SubObjectoExistente requires at least one line, so indexing [0] is in range whenever
            // this check runs.
            if (ObjectoExistente() && string.IsNullOrWhiteSpace(contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint[0].CharacterString))
            {
                return ValidationStrings.MissingTextField;
            }
            return base.Valida();
        }
    }
}
