/*
 * Edits the first voice number of the distributor contact's telephone in one distributor entry.
 * Voice numbers form a list, and this model works only with element 0: creation guarantees it, the
 * binding path and validation use it, and existence needs a non-empty list. Removing clears the
 * list and prunes the phone and contactInfo when they are left empty.
 */
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class RDTelefone : AbstractDadosPreenchimentoResponsavelDistribuidorModel
    {
        public RDTelefone(IObjectosXML objectosXML, MD_Distributor_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        { }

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
            // A null or empty list becomes a list with one empty wrapper, so voice[0] resolves; a
            // list with entries is kept unchanged.
            if (contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice == null
                || contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice.Count == 0)
            {
                contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice = new System.Collections.ObjectModel.ObservableCollection<GCO.CharacterString_PropertyType>() { new GCO.CharacterString_PropertyType() };
            }
        }
        public override string ObtemPropertyPath()
        {
            return "contactInfo.CI_Contact.phone.CI_Telephone.voice[0].CharacterString";
        }

        protected override bool SubObjectoExistente()
        {
            return contexto.contactInfo != null
                    && contexto.contactInfo.CI_Contact != null
                    && contexto.contactInfo.CI_Contact.phone != null
                    && contexto.contactInfo.CI_Contact.phone.CI_Telephone != null
                    && contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice != null
                    && contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice.Count > 0;
        }
        /// <summary>
        /// The whole voice list is cleared. The phone goes only when facsimile is null, and
        /// contactInfo only when the address is also null.
        /// </summary>
        protected override void RemoveSubObjecto()
        {
            contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice = null;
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
            // The Count > 0 condition in SubObjectoExistente keeps voice[0] in range here.
            if (ObjectoExistente() && string.IsNullOrWhiteSpace(contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice[0].CharacterString))
            {
                return ValidationStrings.MissingTextField;
            }
            return base.Valida();
        }
    }
}
