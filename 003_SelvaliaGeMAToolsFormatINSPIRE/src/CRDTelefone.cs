/*
 * Edits the first voice number of a responsible party's telephone and creates the contact, phone
 * and telephone levels on demand. The voice list is seeded with one blank entry so voice[0] has a
 * target. RemoveSubObjecto clears the list and drops phone, then contactInfo, once fax and address
 * are also absent.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    using System.Collections.ObjectModel;
    using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
    using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
    using Selvalia.GeMA.Tools.Infrastructure;

    public class CRDTelefone : AbstractDadosPreenchimentoContactoModel
    {
        public CRDTelefone(IObjectosXML objectosXML, CI_ResponsibleParty_PropertyType contextoBase)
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

            // A null or empty list gets one blank entry; existing numbers are kept.
            if (contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice == null
                || contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice.Count == 0)
            {
                contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice
                    = new ObservableCollection<CharacterString_PropertyType>()
                          {
                              new CharacterString_PropertyType()
                          };
            }
        }

        public override string ObtemPropertyPath()
        {
            // Index 0 is the entry seeded by CriaSubObjecto.
            return "contactInfo.CI_Contact.phone.CI_Telephone.voice[0].CharacterString";
        }

        protected override bool SubObjectoExistente()
        {
            // Count > 0 guarantees that voice[0] exists for Valida.
            return contexto.contactInfo != null && contexto.contactInfo.CI_Contact != null
                && contexto.contactInfo.CI_Contact.phone != null
                && contexto.contactInfo.CI_Contact.phone.CI_Telephone != null
                && contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice != null
                && contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice.Count > 0;
        }

        protected override void RemoveSubObjecto()
        {
            // All voice entries are removed, not only index 0.
            contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice = null;

            // Only a null facsimile counts as absent here. Example: deleting voice while a fax is
            // set keeps phone; with neither fax nor address, contactInfo is dropped.
            if (contexto.contactInfo.CI_Contact.phone.CI_Telephone.facsimile == null)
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
            // Only the first voice number is checked; a blank one gives MissingTextField.
            if (ObjectoExistente() && string.IsNullOrWhiteSpace(contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice[0].CharacterString))
            {
                return ValidationStrings.MissingTextField;
            }

            return base.Valida();
        }
    }
}
