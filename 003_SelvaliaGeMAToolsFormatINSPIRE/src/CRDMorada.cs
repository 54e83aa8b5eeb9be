/*
 * Edits the first delivery point of a responsible party's postal address and creates the contact
 * and address elements on demand. The deliveryPoint list is seeded with one blank entry so the
 * path deliveryPoint[0] has a target. RemoveSubObjecto clears the list and prunes address and
 * contactInfo once nothing else holds them.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    using System.Collections.ObjectModel;
    using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
    using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
    using Selvalia.GeMA.Tools.Infrastructure;

    public class CRDMorada : AbstractDadosPreenchimentoContactoModel
    {
        public CRDMorada(IObjectosXML objectosXML, CI_ResponsibleParty_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        public override void CriaSubObjecto()
        {
            // Each missing level is created and existing ones are reused, so city, postal code,
            // e-mail and phone data survive.
            if (contexto.contactInfo == null)
                contexto.contactInfo = new CI_Contact_PropertyType();

            if (contexto.contactInfo.CI_Contact == null)
                contexto.contactInfo.CI_Contact = new CI_Contact_Type();

            if (contexto.contactInfo.CI_Contact.address == null)
                contexto.contactInfo.CI_Contact.address = new CI_Address_PropertyType();

            if (contexto.contactInfo.CI_Contact.address.CI_Address == null)
                contexto.contactInfo.CI_Contact.address.CI_Address = new CI_Address_Type();

            // A null or empty list gets one blank entry; extra existing delivery points are kept,
            // but only index 0 is bound.
            if (contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint == null
                || contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint.Count == 0)
            {
                contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint
                    = new ObservableCollection<CharacterString_PropertyType>()
                          {
                              new CharacterString_PropertyType()
                          };
            }
        }

        public override string ObtemPropertyPath()
        {
            // Index 0 is the single entry seeded by CriaSubObjecto.
            return "contactInfo.CI_Contact.address.CI_Address.deliveryPoint[0].CharacterString";
        }

        protected override bool SubObjectoExistente()
        {
            // Count > 0 is required so deliveryPoint[0] can be read without a range error.
            return contexto.contactInfo != null
                && contexto.contactInfo.CI_Contact != null
                && contexto.contactInfo.CI_Contact.address != null
                && contexto.contactInfo.CI_Contact.address.CI_Address != null
                && contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint != null
                && contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint.Count > 0;
        }

        protected override void RemoveSubObjecto()
        {
            // The whole list is cleared, including any entries past index 0.
            contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint = null;

            // Se nada disto, remove o objecto pai CI_Address_PropertyType e CI_Address_Type
            if (contexto.contactInfo.CI_Contact.address.CI_Address.city == null
                && contexto.contactInfo.CI_Contact.address.CI_Address.postalCode == null
                && contexto.contactInfo.CI_Contact.address.CI_Address.country == null
                && (contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress == null
                    || contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Count == 0))
            {
                // Example: with a delivery point and one e-mail set, deleting the delivery point
                // keeps address because the e-mail list is not empty.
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
            // Only the first entry is checked; a blank or whitespace line gives MissingTextField.
            if (ObjectoExistente() && string.IsNullOrWhiteSpace(contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint[0].CharacterString))
            {
                return ValidationStrings.MissingTextField;
            }

            return base.Valida();
        }
    }
}
