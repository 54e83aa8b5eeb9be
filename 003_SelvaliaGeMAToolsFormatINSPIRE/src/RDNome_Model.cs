/*
 * Gives each field model of a distributor's contact a shared base bound to one distributor entry
 * (contextoBase) and to its responsible party (contexto). The constructor picks up an existing
 * party. CriaObjecto builds the party chain and then lets the subclass add its own field. Delete
 * lets the subclass remove its field and then prunes the party and the distributor when they
 * become empty. RDNome applies this to the individual name.
 */
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public abstract partial class AbstractDadosPreenchimentoResponsavelDistribuidorModel : IPreenchimentoModel
    {
        /// <summary>
        /// The distributor entry itself; only its children are created or cleared here, and it is
        /// never replaced or removed from its collection.
        /// </summary>
        private readonly MD_Distributor_PropertyType contextoBase;
        /// <summary>
        /// Null until the party chain exists at construction or CriaObjecto runs; subclasses
        /// dereference it without checking, so they rely on ObjectoExistente or CriaObjecto having
        /// run first.
        /// </summary>
        protected CI_ResponsibleParty_Type contexto;
        protected readonly IObjectosXML objectosXML;

        public AbstractDadosPreenchimentoResponsavelDistribuidorModel(IObjectosXML objectosXML, MD_Distributor_PropertyType contextoBase)
        {
            this.objectosXML = objectosXML;
            this.contextoBase = contextoBase;

            if (contextoBase.MD_Distributor != null
                && contextoBase.MD_Distributor.distributorContact != null
                && contextoBase.MD_Distributor.distributorContact.CI_ResponsibleParty != null)
            {
                this.contexto = contextoBase.MD_Distributor.distributorContact.CI_ResponsibleParty;
            }
        }

        public IObjectosXML ObjectosXML
        {
            get { return objectosXML; }
        }

        public virtual void CriaObjecto()
        {
            if (contextoBase.MD_Distributor == null)
            {
                contextoBase.MD_Distributor = new MD_Distributor_Type();
            }
            if (contextoBase.MD_Distributor.distributorContact == null)
            {
                contextoBase.MD_Distributor.distributorContact = new CI_ResponsibleParty_PropertyType();
            }
            if (contextoBase.MD_Distributor.distributorContact.CI_ResponsibleParty == null)
            {
                contextoBase.MD_Distributor.distributorContact.CI_ResponsibleParty = new CI_ResponsibleParty_Type();
            }
            // contexto is reassigned even when the chain already existed, so a model built before
            // the party existed becomes usable after this call.
            this.contexto = contextoBase.MD_Distributor.distributorContact.CI_ResponsibleParty;
            CriaSubObjecto();
        }

        public abstract void CriaSubObjecto();

        /// <summary>
        /// The catch turns any exception thrown along the way, including one from a subclass check,
        /// into false, and every subclass Valida relies on this before it dereferences the field.
        /// </summary>
        public bool ObjectoExistente()
        {
            try
            {
                return contextoBase != null && contextoBase.MD_Distributor != null && contextoBase.MD_Distributor.distributorContact != null
                    && contextoBase.MD_Distributor.distributorContact.CI_ResponsibleParty != null
                    && contexto != null && SubObjectoExistente();
            }
            catch
            {
                return false;
            }
        }

        public object ObtemContexto()
        {
            return contexto;
        }

        public abstract string ObtemPropertyPath();

        public virtual string Valida()
        {
            return string.Empty;
        }
        protected abstract bool SubObjectoExistente();
        protected abstract void RemoveSubObjecto();

        public virtual void Delete()
        {
            if (ObjectoExistente())
            {
                RemoveSubObjecto();
                // The contact is dropped only when the name, organisation, address, telephone and
                // role code are all absent. A contactInfo that remains without address or phone
                // still counts as empty for this test.
                if (contexto.individualName == null && contexto.organisationName == null && (contexto.contactInfo == null || contexto.contactInfo.CI_Contact == null || contexto.contactInfo.CI_Contact.address == null || contexto.contactInfo.CI_Contact.address.CI_Address == null)
                    && (contexto.contactInfo == null || contexto.contactInfo.CI_Contact == null || contexto.contactInfo.CI_Contact.phone == null || contexto.contactInfo.CI_Contact.phone.CI_Telephone == null)
                    && (contexto.role == null || contexto.role.CI_RoleCode == null))
                {
                    contextoBase.MD_Distributor.distributorContact = null;
                    // MD_Distributor is cleared only when order process, format and transfer
                    // options are also null; even then the entry stays in its parent collection.
                    if (contextoBase.MD_Distributor.distributionOrderProcess == null && contextoBase.MD_Distributor.distributorFormat == null && contextoBase.MD_Distributor.distributorTransferOptions == null)
                    {
                        contextoBase.MD_Distributor = null;
                    }
                }
            }
        }

        public bool AtribuiValor(string valorAtribuir)
        {
            return false;
        }
    }

    /// <summary>
    /// Holds the contact person's name directly on the responsible party, so creating and removing
    /// it touch only one property and leave pruning to the base Delete.
    /// </summary>
    public class RDNome : AbstractDadosPreenchimentoResponsavelDistribuidorModel
    {
        public RDNome(IObjectosXML objectosXML, MD_Distributor_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        { }

        public override void CriaSubObjecto()
        {
            if (contexto.individualName == null)
            {
                contexto.individualName = new GCO.CharacterString_PropertyType();
            }
        }
        public override string ObtemPropertyPath()
        {
            return "individualName.CharacterString";
        }

        protected override bool SubObjectoExistente()
        {
            return contexto.individualName != null;
        }
        protected override void RemoveSubObjecto()
        {
            contexto.individualName = null;
        }

        public override string Valida()
        {
            // An existing but blank or whitespace name gives the missing-text message.
            if (ObjectoExistente() && string.IsNullOrWhiteSpace(contexto.individualName.CharacterString))
            {
                return ValidationStrings.MissingTextField;
            }
            return base.Valida();
        }
    }
}
