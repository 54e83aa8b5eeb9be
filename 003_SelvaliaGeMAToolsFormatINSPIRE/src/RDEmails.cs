/*
 * Lets a grid edit the list of e-mail addresses in a distributor's contact address, held at
 * contactInfo.CI_Contact.address.CI_Address.electronicMailAddress. CriaSubObjecto builds any
 * missing level of that chain. Adiciona, ObtemCollectionChanged and ObtemPropertyPath(string) then
 * work on the list, so the chain must exist before they are called. An empty list counts as no
 * list, and removing the list also drops the address and contact objects that are left empty.
 * Valida reports every address that EmailValidator rejects before deferring to the base
 * validation.
 */
using System.Collections.Generic;
using System.Text;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Collections.Specialized;
using Selvalia.GeMA.Tools.Generic.Validation;
using Selvalia.GeMA.Tools.Generic;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class RDEmails : AbstractDadosPreenchimentoResponsavelDistribuidorModel, IGrelhaModel
    {
        public RDEmails(IObjectosXML objectosXML, GMD.MD_Distributor_PropertyType contextoBase) : base(objectosXML, contextoBase) { }

        public override void CriaSubObjecto()
        {
            if (contexto.contactInfo == null) contexto.contactInfo = new GMD.CI_Contact_PropertyType();
            if (contexto.contactInfo.CI_Contact == null) contexto.contactInfo.CI_Contact = new GMD.CI_Contact_Type();
            if (contexto.contactInfo.CI_Contact.address == null) contexto.contactInfo.CI_Contact.address = new GMD.CI_Address_PropertyType();
            if (contexto.contactInfo.CI_Contact.address.CI_Address == null) contexto.contactInfo.CI_Contact.address.CI_Address = new GMD.CI_Address_Type();
            // An empty list is also replaced, so afterwards a fresh collection exists; handlers
            // attached to the old collection are not carried over.
            if (contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress == null || contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Count == 0)
            {
                contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress = new System.Collections.ObjectModel.ObservableCollection<GCO.CharacterString_PropertyType>();
            }
        }

        public override string ObtemPropertyPath()
        {
            return "contactInfo.CI_Contact.address.CI_Address.electronicMailAddress";
        }

        protected override bool SubObjectoExistente()
        {
            // Counts an empty list as absent, the same way CriaSubObjecto does.
            return contexto.contactInfo != null && contexto.contactInfo.CI_Contact != null && contexto.contactInfo.CI_Contact.address != null && contexto.contactInfo.CI_Contact.address.CI_Address != null && contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress != null && contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Count > 0;
        }

        protected override void RemoveSubObjecto()
        {
            contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress = null;
            // The address is dropped only when city, postal code, country and delivery points are
            // also empty. For example, an address that still holds a country keeps its address and
            // contact, and only the e-mail list becomes null.
            if (contexto.contactInfo.CI_Contact.address.CI_Address.city == null &&
                contexto.contactInfo.CI_Contact.address.CI_Address.postalCode == null &&
                contexto.contactInfo.CI_Contact.address.CI_Address.country == null &&
                (contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint == null || contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint.Count == 0))
            {
                contexto.contactInfo.CI_Contact.address = null;
                // The contact info goes too, unless a phone remains.
                if (contexto.contactInfo.CI_Contact.phone == null)
                {
                    contexto.contactInfo = null;
                }
            }
        }

        public override void Delete()
        {
            // The base deletion runs while the list still exists, so its pruning removes the
            // empty address and contact too.
            base.Delete();
            if (ObjectoExistente()) contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress = null;
        }

        public override string Valida()
        {
            if (ObjectoExistente())
            {
                StringBuilder erros = new StringBuilder();
                EmailValidator emailValidator = new EmailValidator();
                foreach (GCO.CharacterString_PropertyType email in contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress)
                {
                    // Each rejected address adds one message, with a line break between messages,
                    // so two bad addresses give two lines.
                    if (!emailValidator.IsValidEmail(email.CharacterString)) 
                    {
                        if (erros.Length > 0) erros.AppendLine();
                        erros.AppendFormat(ValidationStrings.MalformedEmailFormat, email.CharacterString);
                    }               
                }
                // Validation falls through to the base checks only when no address failed.
                if (erros.Length > 0) return erros.ToString();
            }
            return base.Valida();
        }

        public object Adiciona()
        {
            GCO.CharacterString_PropertyType novoEmail = new GCO.CharacterString_PropertyType();
            // Adds a row with no text; the list must already exist.
            contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Add(novoEmail);
            return novoEmail;
        }

        public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            // The handler stays attached to this collection instance only.
            contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.CollectionChanged += trataCollectionChanged;
        }

        public int ObtemNumeroElementos()
        {
            // Gives 0 when the list is absent or empty.
            if (ObjectoExistente()) return contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Count;
            return 0;
        }

        public bool PermiteAdicionar()
        {
            return true;
        }

        public string ObtemPropertyPath(string nomeColuna)
        {
            switch (nomeColuna)
            {
                // The column binds to each row's CharacterString; any other column name gives an
                // empty path.
                case "EnderecoElectronico": return "CharacterString";
                default: return string.Empty;
            }
        }

        public void Remove(object itemRemover)
        {
           // An object of another type becomes null through the as cast and removes nothing,
           // unless a null entry is stored.
           if (ObjectoExistente()) contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Remove(itemRemover as GCO.CharacterString_PropertyType);
        }
    }
}
