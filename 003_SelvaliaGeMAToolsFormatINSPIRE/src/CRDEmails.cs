/*
 * Edits, as a grid, the list of e-mail addresses of a responsible party's postal address; each row
 * is a CharacterString_PropertyType held in an ObservableCollection. CriaSubObjecto supplies an
 * empty list. Adiciona and Remove change the rows, and ObtemCollectionChanged lets the grid follow
 * those changes. SubObjectoExistente requires at least one entry, so an empty list counts as
 * absent. Valida, ObtemNumeroElementos, Remove and the base Delete all treat an empty list like no
 * list at all.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    using System.Collections.Specialized;
    using System.Text;
    using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
    using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
    using Selvalia.GeMA.Tools.Generic.Validation;
    using Selvalia.GeMA.Tools.Infrastructure;

    public class CRDEmails : AbstractDadosPreenchimentoContactoModel, IGrelhaModel
    {
        public CRDEmails(IObjectosXML objectosXML, CI_ResponsibleParty_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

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

            // A null or empty list is replaced by a new empty collection with no placeholder row;
            // an existing non-empty list is kept.
            if (contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress == null
                || contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Count == 0)
            {
                contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress
                    = new System.Collections.ObjectModel.ObservableCollection<CharacterString_PropertyType>();
            }
        }

        public override string ObtemPropertyPath()
        {
            // Points at the list itself rather than at one item.
            return "contactInfo.CI_Contact.address.CI_Address.electronicMailAddress";
        }

        protected override bool SubObjectoExistente()
        {
            // Count > 0 is required, so right after CriaObjecto, and before the first Adiciona,
            // the model reports no object.
            return contexto.contactInfo != null
                && contexto.contactInfo.CI_Contact != null
                && contexto.contactInfo.CI_Contact.address != null
                && contexto.contactInfo.CI_Contact.address.CI_Address != null
                && contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress != null
                && contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Count > 0;
        }

        protected override void RemoveSubObjecto()
        {
            // The sibling test below treats an empty deliveryPoint list like a null one.
            contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress = null;

            // Se nada disto, remove o objecto pai CI_Address_PropertyType e CI_Address_Type
            if (contexto.contactInfo.CI_Contact.address.CI_Address.city == null
                && contexto.contactInfo.CI_Contact.address.CI_Address.postalCode == null
                && contexto.contactInfo.CI_Contact.address.CI_Address.country == null
                && (contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint == null
                    || contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint.Count == 0))
            {
                contexto.contactInfo.CI_Contact.address = null;

                // Neste caso removo também o objeto pai CI_Contact_Type (e CI_Contact_PropertyType), se não houver também a informação do telefone
                if (contexto.contactInfo.CI_Contact.phone == null)
                {
                    contexto.contactInfo = null;
                }
            }
        }

        /// <summary>
        /// Base Delete runs RemoveSubObjecto while the list still exists, so the empty address and
        /// the empty contact are pruned too.
        /// </summary>
        public override void Delete()
        {
            base.Delete();

            // Se não removesse o subobjecto, continuaria a polular o campo electronicMailAddress 
            // da segunda vez que entrasse na janela de edição
            if (ObjectoExistente())
                contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress = null;
        }

        public override string Valida()
        {
            if (ObjectoExistente())
            {
                var msgErro = new StringBuilder();
                var emailValidator = new EmailValidator();

                // Every address is checked, giving one message per invalid entry; for example, two
                // malformed addresses give two formatted lines separated by a newline.
                foreach (var emailSel in contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress)
                {
                    if (!emailValidator.IsValidEmail(emailSel.CharacterString))
                    {
                        // The newline goes before every message except the first, so there is no
                        // trailing line break.
                        if (msgErro.Length > 0) msgErro.AppendLine();
                        msgErro.AppendFormat(ValidationStrings.MalformedEmailFormat, emailSel.CharacterString);
                    }
                }

                // The base empty string comes back only when nothing was collected.
                if (msgErro.Length > 0) return msgErro.ToString();
            }

            return base.Valida();
        }

        #region IGrelhaModel Members

        public object Adiciona()
        {
            // The new empty entry is returned so the grid can bind its row; the list must already
            // exist, which CriaObjecto ensures.
            var emailAdicionado = new CharacterString_PropertyType();
            contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Add(emailAdicionado);
            return emailAdicionado;
        }

        public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            // Subscribes to the current list instance; if CriaSubObjecto later replaces the list
            // or RemoveSubObjecto sets it to null, the new list does not reach this handler.
            contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress
                .CollectionChanged += trataCollectionChanged;
        }

        public int ObtemNumeroElementos()
        {
            // Returns zero when the list is null or empty.
            if (ObjectoExistente())
                return contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Count;

            return 0;
        }

        public bool PermiteAdicionar()
        {
            return true;
        }

        public string ObtemPropertyPath(string nomeColuna)
        {
            // Maps a grid column to the property on each row item; any other column yields an
            // empty string.
            switch (nomeColuna)
            {
                case "EnderecoElectronico":
                    return "CharacterString";
                default:
                    return string.Empty;
            }
        }

        public void Remove(object itemRemover)
        {
            // A missing or empty list is left untouched; an item that is not a
            // CharacterString_PropertyType reaches Remove as null.
            if (ObjectoExistente())
                contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Remove(itemRemover as CharacterString_PropertyType);
        }

        #endregion
    }
}
