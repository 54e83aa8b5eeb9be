/*
 * Form-field models, each bound to one property of a CI_ResponsibleParty_Type held inside a
 * CI_ResponsibleParty_PropertyType wrapper. The abstract base keeps the wrapper and a cached
 * reference to the party in it. CriaObjecto creates the party on demand and then calls the
 * subclass's CriaSubObjecto to build the nested chain under which its value lives;
 * ObtemPropertyPath names that spot as a dotted path from the party. Delete removes the subclass's
 * branch, lets the subclass prune parents that became empty, and then drops the whole party once
 * nothing else is left. PCFuncao adds a role-code selection and PCEmails a growable list of
 * addresses.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Text;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Generic.Validation;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    /// <summary>
    /// Refencia uma propriedade de um objecto Ponto de Contacto
    /// </summary>
    public abstract class AbstractDadosPreenchimentoPontoContactoModel : IPreenchimentoModel
    {
        /// <summary>
        /// Wrapper that owns the party; it is dereferenced in the constructor, so it must not be
        /// null. Delete may set its CI_ResponsibleParty back to null.
        /// </summary>
        readonly CI_ResponsibleParty_PropertyType contextoBase;
        /// <summary>
        /// Cached party reference, null until the wrapper holds a party. CriaObjecto re-points it,
        /// so subclasses must not touch it before CriaObjecto has run when the constructor left it
        /// null.
        /// </summary>
        protected CI_ResponsibleParty_Type contexto;
        /// <summary>
        /// Stored only to be handed back through the ObjectosXML property.
        /// </summary>
        protected readonly IObjectosXML objectosXML;
        /// <summary>
        /// Builds the nested objects below contexto for this field, creating only the links that
        /// are null. CriaObjecto calls it right after setting contexto.
        /// </summary>
        public abstract void CriaSubObjecto();

        /// <summary>
        /// Dotted path to the edited value, read from the object returned by ObtemContexto; an
        /// index such as [0] refers to the first list entry that CriaSubObjecto seeds.
        /// </summary>
        public abstract string ObtemPropertyPath();

        /// <summary>
        /// Checks only the chain below contexto; ObjectoExistente has already tested the wrapper,
        /// the party and contexto for null.
        /// </summary>
        protected abstract bool SubObjectoExistente();

        /// <summary>
        /// Called by Delete only after ObjectoExistente succeeded, so the whole chain for this
        /// field may be dereferenced without null checks.
        /// </summary>
        protected abstract void RemoveSubObjecto();

        /// <summary>
        /// Picks up an existing party at once so that reads work without CriaObjecto; if there is
        /// none, contexto stays null.
        /// </summary>
        public AbstractDadosPreenchimentoPontoContactoModel(IObjectosXML objectosXML, CI_ResponsibleParty_PropertyType contextoBase)
        {
            this.objectosXML = objectosXML;
            this.contextoBase = contextoBase;
            if (contextoBase.CI_ResponsibleParty != null)
            { contexto = contextoBase.CI_ResponsibleParty; }
        }



        public IObjectosXML ObjectosXML
        {
            get { return objectosXML; }
        }

        /// <summary>
        /// Must run before CriaSubObjecto, Adiciona or any other call that writes through contexto.
        /// Calling it again reuses the existing party and only fills in missing links.
        /// </summary>
        public virtual void CriaObjecto()
        {
            if (contextoBase.CI_ResponsibleParty == null)
            {
                contextoBase.CI_ResponsibleParty = new CI_ResponsibleParty_Type();
            }
            // Re-reading the wrapper keeps contexto in step after Delete detached an earlier
            // party, since Delete leaves contexto pointing at the detached object.
            contexto = contextoBase.CI_ResponsibleParty;
            CriaSubObjecto();
        }

        /// <summary>
        /// True only when the wrapper holds a party, contexto is set and the subclass's chain
        /// exists. Any exception is reported as false.
        /// </summary>
        public bool ObjectoExistente()
        {
            try
            {
                // Testing the wrapper's party as well as contexto matters after Delete: contexto
                // still points at the detached party, but the wrapper's null makes this false.
                return (contextoBase != null && contextoBase.CI_ResponsibleParty != null && contexto != null && this.SubObjectoExistente());
            }
            catch { return false; }
        }

        public object ObtemContexto()
        {
            return contexto;
        }

        /// <summary>
        /// An empty string is the no-error result; each subclass override returns a message and
        /// otherwise falls back to this.
        /// </summary>
        public virtual string Valida()
        {
            return (string.Empty);
        }

        /// <summary>
        /// Does nothing if the field does not exist. Otherwise it removes the field's branch and
        /// then tests whether the party still carries a name, an organisation, an address, a
        /// telephone or a role.
        /// </summary>
        public virtual void Delete()
        {
            if (ObjectoExistente())
            {
                RemoveSubObjecto();

                // Example: a party with only individualName set; PCNome.Delete nulls
                // individualName, every test below is then true, and the wrapper loses its party.
                // E-mail addresses sit inside CI_Address, so they are covered by the address test.
                if (contexto.individualName == null
                    && contexto.organisationName == null
                    && (contexto.contactInfo == null || contexto.contactInfo.CI_Contact == null || contexto.contactInfo.CI_Contact.address == null || contexto.contactInfo.CI_Contact.address.CI_Address == null)
                    && (contexto.contactInfo == null || contexto.contactInfo.CI_Contact == null || contexto.contactInfo.CI_Contact.phone == null || contexto.contactInfo.CI_Contact.phone.CI_Telephone == null)
                    && (contexto.role == null || contexto.role.CI_RoleCode == null)
                    )
                {
                    // Only the wrapper is cleared; contexto keeps the old object until CriaObjecto
                    // runs again.
                    contextoBase.CI_ResponsibleParty = null;
                }
            }
        }


        /// <summary>
        /// Returns false and changes nothing, whatever the argument.
        /// </summary>
        public bool AtribuiValor(string valorAtribuir)
        {
            return false;
        }
    }

    public class PCNome : AbstractDadosPreenchimentoPontoContactoModel
    {
        public PCNome(IObjectosXML objectosXML, CI_ResponsibleParty_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }
        /// <summary>
        /// Creates only the individualName wrapper; its CharacterString stays null until the value
        /// is written through the path.
        /// </summary>
        public override void CriaSubObjecto()
        {
            if (contexto.individualName == null)
            {
                contexto.individualName = new CharacterString_PropertyType();
            }
        }
        public override string ObtemPropertyPath()
        {
            return "individualName.CharacterString";
        }

        protected override bool SubObjectoExistente()
        {
            return (contexto.individualName != null);
        }

        protected override void RemoveSubObjecto()
        {
            contexto.individualName = null;
        }

        /// <summary>
        /// Errors only when the name exists but is null, empty or whitespace; a missing name is not
        /// an error.
        /// </summary>
        public override string Valida()
        {
            return (ObjectoExistente() && string.IsNullOrWhiteSpace(contexto.individualName.CharacterString))
                 ? (ValidationStrings.MissingTextField)
                 : (base.Valida());
        }
    }

    public class PCOrganizacao : AbstractDadosPreenchimentoPontoContactoModel
    {
        public PCOrganizacao(IObjectosXML objectosXML, CI_ResponsibleParty_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }
        /// <summary>
        /// organisationName is a Title_PropertyType, but it is still read through CharacterString,
        /// as the path and Valida show.
        /// </summary>
        public override void CriaSubObjecto()
        {
            if (contexto.organisationName == null)
            {
                contexto.organisationName = new Title_PropertyType();
            }
        }
        public override string ObtemPropertyPath()
        {
            return "organisationName.CharacterString";
        }

        protected override bool SubObjectoExistente()
        {
            return (contexto.organisationName != null);
        }

        protected override void RemoveSubObjecto()
        {
            contexto.organisationName = null;
        }

        public override string Valida()
        {
            return (ObjectoExistente() && string.IsNullOrWhiteSpace(contexto.organisationName.CharacterString))
                 ? (ValidationStrings.MissingTextField)
                 : (base.Valida());
        }
    }

    public class PCTelefone : AbstractDadosPreenchimentoPontoContactoModel
    {
        public PCTelefone(IObjectosXML objectosXML, CI_ResponsibleParty_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        /// <summary>
        /// Builds contactInfo → CI_Contact → phone → CI_Telephone and seeds voice with one empty
        /// entry, so the path's voice[0] always resolves. A voice list that already has entries is
        /// left untouched.
        /// </summary>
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
            if (contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice == null ||
                this.contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice.Count == 0)
            {
                contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice
                    = new ObservableCollection<CharacterString_PropertyType>(){
                         new CharacterString_PropertyType()
                    };
            }
        }

        public override string ObtemPropertyPath()
        {
            // Only the first voice entry is bound; any further entries are kept but not edited
            // here.
            return "contactInfo.CI_Contact.phone.CI_Telephone.voice[0].CharacterString";
        }

        protected override bool SubObjectoExistente()
        {
            // An empty voice list counts as absent, which matches CriaSubObjecto replacing an
            // empty list.
            return this.contexto.contactInfo != null && this.contexto.contactInfo.CI_Contact != null && this.contexto.contactInfo.CI_Contact.phone != null && this.contexto.contactInfo.CI_Contact.phone.CI_Telephone != null && this.contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice != null && this.contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice.Count > 0;
        }

        /// <summary>
        /// Clears every voice entry, not just the first. The phone is dropped only when facsimile
        /// is null, and contactInfo only when the address is also null; address fields are not
        /// checked below CI_Address.
        /// </summary>
        protected override void RemoveSubObjecto()
        {
            contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice = null;
            // Example: a voice number plus a fax; removing voice keeps phone because facsimile is
            // non-null. With no fax and no address, contactInfo becomes null, and base Delete may
            // then drop the party.
            if (contexto.contactInfo.CI_Contact.phone.CI_Telephone.facsimile == null)
            {
                contexto.contactInfo.CI_Contact.phone = null;
                if (contexto.contactInfo.CI_Contact.address == null)
                {
                    contexto.contactInfo = null;
                }
            }
        }

        /// <summary>
        /// Checks only voice[0]; whitespace counts as missing.
        /// </summary>
        public override string Valida()
        {
            return (ObjectoExistente() && string.IsNullOrWhiteSpace(contexto.contactInfo.CI_Contact.phone.CI_Telephone.voice[0].CharacterString))
                ? (ValidationStrings.MissingTextField) : (base.Valida());
        }
    }

    public class PCFax : AbstractDadosPreenchimentoPontoContactoModel
    {

        public PCFax(IObjectosXML objectosXML, CI_ResponsibleParty_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        /// <summary>
        /// Same chain as PCTelefone but seeds facsimile, so both fields can share one CI_Telephone
        /// without overwriting each other.
        /// </summary>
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
            if (contexto.contactInfo.CI_Contact.phone.CI_Telephone.facsimile == null || this.contexto.contactInfo.CI_Contact.phone.CI_Telephone.facsimile.Count == 0)
            {
                contexto.contactInfo.CI_Contact.phone.CI_Telephone.facsimile
                    = new ObservableCollection<CharacterString_PropertyType>(){
                         new CharacterString_PropertyType()
                    };
            }
        }

        public override string ObtemPropertyPath()
        {
            return "contactInfo.CI_Contact.phone.CI_Telephone.facsimile[0].CharacterString";
        }

        protected override bool SubObjectoExistente()
        {
            return this.contexto.contactInfo != null && this.contexto.contactInfo.CI_Contact != null && this.contexto.contactInfo.CI_Contact.phone != null && this.contexto.contactInfo.CI_Contact.phone.CI_Telephone != null && this.contexto.contactInfo.CI_Contact.phone.CI_Telephone.facsimile != null && this.contexto.contactInfo.CI_Contact.phone.CI_Telephone.facsimile.Count > 0;
        }

        /// <summary>
        /// Mirror of PCTelefone's removal: phone goes only when voice is null, and contactInfo only
        /// when the address is also null.
        /// </summary>
        protected override void RemoveSubObjecto()
        {
            contexto.contactInfo.CI_Contact.phone.CI_Telephone.facsimile = null;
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
            return (ObjectoExistente() && string.IsNullOrWhiteSpace(contexto.contactInfo.CI_Contact.phone.CI_Telephone.facsimile[0].CharacterString))
                ? (ValidationStrings.MissingTextField) : (base.Valida());
        }
    }

    public class PCMorada : AbstractDadosPreenchimentoPontoContactoModel
    {

        public PCMorada(IObjectosXML objectosXML, CI_ResponsibleParty_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        /// <summary>
        /// Builds the address chain and seeds deliveryPoint with one empty entry, so
        /// deliveryPoint[0] in the path exists; the other address fields are left as they are.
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
            if (contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint == null || this.contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint.Count == 0)
            {
                contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint
                    = new ObservableCollection<CharacterString_PropertyType>(){
                         new CharacterString_PropertyType()
                    };
            }
        }

        public override string ObtemPropertyPath()
        {
            return "contactInfo.CI_Contact.address.CI_Address.deliveryPoint[0].CharacterString";
        }

        protected override bool SubObjectoExistente()
        {
            return this.contexto.contactInfo != null
                    && this.contexto.contactInfo.CI_Contact != null
                    && this.contexto.contactInfo.CI_Contact.address != null
                    && this.contexto.contactInfo.CI_Contact.address.CI_Address != null
                    && this.contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint != null
                    && this.contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint.Count > 0;
        }

        /// <summary>
        /// Drops the whole address only when city, postal code and country are null and the e-mail
        /// list is null or empty. The phone branch then decides whether contactInfo goes too.
        /// </summary>
        protected override void RemoveSubObjecto()
        {
            contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint = null;
            if (contexto.contactInfo.CI_Contact.address.CI_Address.city == null
                && contexto.contactInfo.CI_Contact.address.CI_Address.postalCode == null
                && contexto.contactInfo.CI_Contact.address.CI_Address.country == null
                && (contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress == null
                    || contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Count == 0)
                )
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
            // Only the first delivery point is validated.
            return (ObjectoExistente() && string.IsNullOrWhiteSpace(contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint[0].CharacterString))
                ? (ValidationStrings.MissingTextField) : (base.Valida());
        }
    }

    public class PCCidade : AbstractDadosPreenchimentoPontoContactoModel
    {
        public PCCidade(IObjectosXML objectosXML, CI_ResponsibleParty_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        /// <summary>
        /// Builds the address chain if needed; city is a single value, so no list is seeded.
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
                contexto.contactInfo.CI_Contact.address.CI_Address.city = new CharacterString_PropertyType();
        }

        public override string ObtemPropertyPath()
        {
            return "contactInfo.CI_Contact.address.CI_Address.city.CharacterString";
        }

        protected override bool SubObjectoExistente()
        {
            return this.contexto.contactInfo != null
                    && this.contexto.contactInfo.CI_Contact != null
                    && this.contexto.contactInfo.CI_Contact.address != null
                    && this.contexto.contactInfo.CI_Contact.address.CI_Address != null
                    && this.contexto.contactInfo.CI_Contact.address.CI_Address.city != null;
        }

        /// <summary>
        /// Same pruning rule as the other address fields: the address goes once city was the last
        /// field set, and contactInfo goes if there is also no phone.
        /// </summary>
        protected override void RemoveSubObjecto()
        {
            this.contexto.contactInfo.CI_Contact.address.CI_Address.city = null;
            // deliveryPoint is only compared with null here; an empty list still keeps the
            // address.
            if (contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint == null
                && contexto.contactInfo.CI_Contact.address.CI_Address.postalCode == null
                && contexto.contactInfo.CI_Contact.address.CI_Address.country == null
                && (contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress == null
                    || contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Count == 0)
                )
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
            return (ObjectoExistente() && string.IsNullOrWhiteSpace(contexto.contactInfo.CI_Contact.address.CI_Address.city.CharacterString))
                ? (ValidationStrings.MissingTextField) : (base.Valida());
        }
    }

    public class PCCodigoPostal : AbstractDadosPreenchimentoPontoContactoModel
    {
        public PCCodigoPostal(IObjectosXML objectosXML, CI_ResponsibleParty_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        /// <summary>
        /// Same pattern as PCCidade, for postalCode.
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
            if (contexto.contactInfo.CI_Contact.address.CI_Address.postalCode == null)
                contexto.contactInfo.CI_Contact.address.CI_Address.postalCode = new CharacterString_PropertyType();
        }

        public override string ObtemPropertyPath()
        {
            return "contactInfo.CI_Contact.address.CI_Address.postalCode.CharacterString";
        }

        protected override bool SubObjectoExistente()
        {
            return this.contexto.contactInfo != null
                    && this.contexto.contactInfo.CI_Contact != null
                    && this.contexto.contactInfo.CI_Contact.address != null
                    && this.contexto.contactInfo.CI_Contact.address.CI_Address != null
                    && this.contexto.contactInfo.CI_Contact.address.CI_Address.postalCode != null;
        }

        /// <summary>
        /// Example: an address with only a postal code and no phone; after this, both address and
        /// contactInfo are null.
        /// </summary>
        protected override void RemoveSubObjecto()
        {
            contexto.contactInfo.CI_Contact.address.CI_Address.postalCode = null;
            if (contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint == null
                && contexto.contactInfo.CI_Contact.address.CI_Address.city == null
                && contexto.contactInfo.CI_Contact.address.CI_Address.country == null
                && (contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress == null
                    || contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Count == 0)
                )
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
            return (ObjectoExistente() && string.IsNullOrWhiteSpace(contexto.contactInfo.CI_Contact.address.CI_Address.postalCode.CharacterString))
                ? (ValidationStrings.MissingTextField) : (base.Valida());
        }
    }

    public class PCPais : AbstractDadosPreenchimentoPontoContactoModel
    {
        public PCPais(IObjectosXML objectosXML, CI_ResponsibleParty_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        /// <summary>
        /// Same pattern as PCCidade, for country, which is kept as free text.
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
            if (contexto.contactInfo.CI_Contact.address.CI_Address.country == null)
                contexto.contactInfo.CI_Contact.address.CI_Address.country = new CharacterString_PropertyType();
        }

        public override string ObtemPropertyPath()
        {
            return "contactInfo.CI_Contact.address.CI_Address.country.CharacterString";
        }

        protected override bool SubObjectoExistente()
        {
            return this.contexto.contactInfo != null
                    && this.contexto.contactInfo.CI_Contact != null
                    && this.contexto.contactInfo.CI_Contact.address != null
                    && this.contexto.contactInfo.CI_Contact.address.CI_Address != null
                    && this.contexto.contactInfo.CI_Contact.address.CI_Address.country != null;
        }

        /// <summary>
        /// Removes country and applies the shared address-pruning rule.
        /// </summary>
        protected override void RemoveSubObjecto()
        {
            contexto.contactInfo.CI_Contact.address.CI_Address.country = null;
            if (contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint == null
                && contexto.contactInfo.CI_Contact.address.CI_Address.city == null
                && contexto.contactInfo.CI_Contact.address.CI_Address.postalCode == null
                && (contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress == null
                    || contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Count == 0)
                )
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
            return (ObjectoExistente() && string.IsNullOrWhiteSpace(contexto.contactInfo.CI_Contact.address.CI_Address.country.CharacterString))
                ? (ValidationStrings.MissingTextField) : (base.Valida());
        }
    }

    /// <summary>
    /// Selection field for the party's role; the UI lists the converter's values and stores the
    /// chosen code in codeListValue.
    /// </summary>
    public class PCFuncao : AbstractDadosPreenchimentoPontoContactoModel, ISeleccaoModel
    {
        /// <summary>
        /// Code-list reference stamped on every role code this class creates, and the only codeList
        /// value Valida accepts.
        /// </summary>
        public const string CI_RoleCodeCodeList = "http://www.isotc211.org/2005/resources/Codelist/gmxCodelists.xml#CI_RoleCode";

        public PCFuncao(IObjectosXML objectosXML, CI_ResponsibleParty_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        /// <summary>
        /// Returns an empty string when no role code exists, so callers never get null from a
        /// missing role.
        /// </summary>
        public string ObtemValor()
        {
            return (this.SubObjectoExistente()) ? (this.contexto.role.CI_RoleCode.codeListValue) : (string.Empty);
        }

        /// <summary>
        /// A new role code starts with its codeList set and codeListValue unset, so Valida reports
        /// a missing selection until a value is chosen.
        /// </summary>
        public override void CriaSubObjecto()
        {
            if (contexto.role == null)
                contexto.role = new CI_RoleCode_PropertyType();
            if (contexto.role.CI_RoleCode == null)
            {
                contexto.role.CI_RoleCode = new CodeListValue_Type()
                {
                    codeList = CI_RoleCodeCodeList
                };
            }
        }

        public override string ObtemPropertyPath()
        {
            return "role.CI_RoleCode.codeListValue";
        }

        protected override bool SubObjectoExistente()
        {
            return this.contexto.role != null && this.contexto.role.CI_RoleCode != null;
        }

        protected override void RemoveSubObjecto()
        {
            this.contexto.role = null;
        }

        /// <summary>
        /// Checks run only when a role code exists. An unknown or missing value gives
        /// MissingSelection first; a role with a valid value but a different or blank codeList
        /// gives InvalidValueNeedsRebuild.
        /// </summary>
        public override string Valida()
        {
            if (ObjectoExistente())
            {
                // ObtemConversor always returns a new FuncoesEntidadeConverter, so the cast yields
                // a usable instance.
                FuncoesEntidadeConverter fec = this.ObtemConversor() as FuncoesEntidadeConverter;
                // A null result from Convert is taken to mean the stored code is not one the
                // converter knows.
                if (fec.Convert(this.contexto.role.CI_RoleCode.codeListValue, null, null, null) == null)
                {
                    return ValidationStrings.MissingSelection;
                }
                if (String.IsNullOrWhiteSpace(this.contexto.role.CI_RoleCode.codeList)
                    || this.contexto.role.CI_RoleCode.codeList != CI_RoleCodeCodeList)
                {
                    return ValidationStrings.InvalidValueNeedsRebuild;
                }
            }
            return base.Valida();
        }


        /// <summary>
        /// Items for the selection list are the Values of the converter's static
        /// funcoesEntidadeResponsavel collection.
        /// </summary>
        public object ObtemSource_Itens()
        {
            return FuncoesEntidadeConverter.funcoesEntidadeResponsavel.Values;
        }

        /// <summary>
        /// No separate converter for the item list; items are shown as returned.
        /// </summary>
        public object ObtemSource_ItensValueConverter()
        {
            return null;
        }

        public object ObtemConversor()
        {
            return new FuncoesEntidadeConverter();
        }
    }

    /// <summary>
    /// Grid field for the address's list of e-mail addresses; rows are CharacterString_PropertyType
    /// items added and removed through this model.
    /// </summary>
    public class PCEmails : AbstractDadosPreenchimentoPontoContactoModel, IGrelhaModel
    {
        public PCEmails(IObjectosXML objectosXML, CI_ResponsibleParty_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        /// <summary>
        /// Unlike the other list fields, this installs an empty list with no seed entry, so
        /// ObjectoExistente stays false until Adiciona adds a row. A null or empty list is replaced
        /// with a new instance.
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
            if (contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress == null
                || contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Count == 0)
            {
                contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress
                    = new ObservableCollection<CharacterString_PropertyType>();
            }
        }

        public override string ObtemPropertyPath()
        {
            return "contactInfo.CI_Contact.address.CI_Address.electronicMailAddress";
        }

        /// <summary>
        /// Requires at least one entry; an empty list reads as absent, so ObtemNumeroElementos and
        /// Valida treat it like no list.
        /// </summary>
        protected override bool SubObjectoExistente()
        {
            return this.contexto.contactInfo != null
                    && this.contexto.contactInfo.CI_Contact != null
                    && this.contexto.contactInfo.CI_Contact.address != null
                    && this.contexto.contactInfo.CI_Contact.address.CI_Address != null
                    && this.contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress != null
                    && this.contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Count > 0;
        }

        /// <summary>
        /// Drops the address when no other address field is set; here deliveryPoint is the field
        /// allowed to be null or empty.
        /// </summary>
        protected override void RemoveSubObjecto()
        {
            contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress = null;
            if (contexto.contactInfo.CI_Contact.address.CI_Address.city == null
                && contexto.contactInfo.CI_Contact.address.CI_Address.postalCode == null
                && contexto.contactInfo.CI_Contact.address.CI_Address.country == null
                && (contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint == null
                    || contexto.contactInfo.CI_Contact.address.CI_Address.deliveryPoint.Count == 0)
                )
            {
                contexto.contactInfo.CI_Contact.address = null;
                if (contexto.contactInfo.CI_Contact.phone == null)
                {
                    contexto.contactInfo = null;
                }
            }
        }

        /// <summary>
        /// Runs the base removal, which nulls the list through RemoveSubObjecto when it has
        /// entries.
        /// </summary>
        public override void Delete()
        {
            base.Delete();
            if (ObjectoExistente())
                contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress = null;
        }

        public override string Valida()
        {
            if (ObjectoExistente())
            {
                StringBuilder sb = new StringBuilder();
                EmailValidator ev = new EmailValidator();
                foreach (CharacterString_PropertyType email in contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress)
                {
                    if (!ev.IsValidEmail(email.CharacterString))
                    {
                        // The newline goes between messages only, so the result has no leading or
                        // trailing line break.
                        if (sb.Length > 0)
                            sb.AppendLine();
                        sb.AppendFormat(ValidationStrings.MalformedEmailFormat, email.CharacterString);
                    }
                }
                if (sb.Length > 0)
                    return (sb.ToString());
            }
            return (base.Valida());
        }

        /// <summary>
        /// Needs the list to exist, so CriaObjecto must have run first. The new item starts with a
        /// null CharacterString and is returned so the grid can bind to it.
        /// </summary>
        public object Adiciona()
        {
            CharacterString_PropertyType novoEmail = new CharacterString_PropertyType();

            contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Add(novoEmail);

            return novoEmail;
        }

        /// <summary>
        /// The handler is attached to the current list instance only. A later CriaSubObjecto on an
        /// empty list, or Delete, replaces that instance, and the handler does not follow.
        /// </summary>
        public void ObtemCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.CollectionChanged
                += trataCollectionChanged;
        }

        /// <summary>
        /// Returns 0 both when the list is missing and when it is empty.
        /// </summary>
        public int ObtemNumeroElementos()
        {
            if (this.ObjectoExistente())
                return contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Count;
            else return 0;
        }

        public bool PermiteAdicionar()
        {
            return (true);
        }

        /// <summary>
        /// Maps a grid column to a path inside each list item; only "EnderecoElectronico" is bound,
        /// and every other column gets an empty path.
        /// </summary>
        public string ObtemPropertyPath(string nomeColuna)
        {
            switch (nomeColuna)
            {
                case "EnderecoElectronico":
                    return ("CharacterString");
                default:
                    return (String.Empty);
            }
        }

        /// <summary>
        /// Silently ignores the call when the list is missing or empty. An argument of another type
        /// becomes null through the cast.
        /// </summary>
        public void Remove(object itemRemover)
        {
            if (this.ObjectoExistente())
                this.contexto.contactInfo.CI_Contact.address.CI_Address.electronicMailAddress.Remove(itemRemover as CharacterString_PropertyType);
        }
    }
}
