/*
 * Edits the first fax number of a responsible party's telephone and creates the contact, phone and
 * telephone elements on demand. The facsimile list is seeded with one empty entry, so after
 * CriaObjecto the path facsimile[0] has a target. RemoveSubObjecto drops phone, and then
 * contactInfo, as each becomes empty.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    using System.Collections.ObjectModel;
    using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
    using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
    using Selvalia.GeMA.Tools.Infrastructure;

    public class CRDFax : AbstractDadosPreenchimentoContactoModel
    {
        public CRDFax(IObjectosXML objectosXML, CI_ResponsibleParty_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        public override void CriaSubObjecto()
        {
            if (contexto.contactInfo == null)
                contexto.contactInfo = new CI_Contact_PropertyType();

            if (contexto.contactInfo.CI_Contact == null)
                contexto.contactInfo.CI_Contact = new CI_Contact_Type();

            if (contexto.contactInfo.CI_Contact.phone == null)
                contexto.contactInfo.CI_Contact.phone = new CI_Telephone_PropertyType();

            if (contexto.contactInfo.CI_Contact.phone.CI_Telephone == null)
                contexto.contactInfo.CI_Contact.phone.CI_Telephone = new CI_Telephone_Type();

            // A null or empty list gets a single blank entry; existing entries, including extra
            // fax numbers, are kept.
            if (contexto.contactInfo.CI_Contact.phone.CI_Telephone.facsimile == null
                || contexto.contactInfo.CI_Contact.phone.CI_Telephone.facsimile.Count == 0)
            {
                contexto.contactInfo.CI_Contact.phone.CI_Telephone.facsimile
                    = new ObservableCollection<CharacterString_PropertyType>()
                          {
                              new CharacterString_PropertyType()
                          };
            }
        }

        public override string ObtemPropertyPath()
        {
            // Index 0 matches the single entry seeded by CriaSubObjecto.
            return "contactInfo.CI_Contact.phone.CI_Telephone.facsimile[0].CharacterString";
        }

        protected override bool SubObjectoExistente()
        {
            // Count > 0 guarantees that index 0 exists, both for the path and for Valida.
            return contexto.contactInfo != null
                && contexto.contactInfo.CI_Contact != null
                && contexto.contactInfo.CI_Contact.phone != null
                && contexto.contactInfo.CI_Contact.phone.CI_Telephone != null
                && contexto.contactInfo.CI_Contact.phone.CI_Telephone.facsimile != null
                && contexto.contactInfo.CI_Contact.phone.CI_Telephone.facsimile.Count > 0;
        }

        protected override void RemoveSubObjecto()
        {
            contexto.contactInfo.CI_Contact.phone.CI_Telephone.facsimile = null;

            // Only voice is checked here. Example: clearing the fax while voice is still set keeps
            // phone; with voice null, phone goes, and contactInfo goes too if address is also
            // null.
            if (contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice == null)
            {
                contexto.contactInfo.CI_Contact.phone = null;

                if (contexto.contactInfo.CI_Contact.address == null)
                {
                    contexto.contactInfo = null;
                }
            }
        }

        public override string Valida()
        {
            // Only the first fax entry is validated; a blank one gives MissingTextField.
            if (ObjectoExistente() && string.IsNullOrWhiteSpace(contexto.contactInfo.CI_Contact.phone.CI_Telephone.facsimile[0].CharacterString))
            {
                return ValidationStrings.MissingTextField;
            }

            return base.Valida();
        }
    }
}
