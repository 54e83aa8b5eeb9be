/*
 * Binds one field of an ISO metadata responsible party to an edit model and leaves the
 * field-specific steps to subclasses. The constructor adopts any CI_ResponsibleParty already in
 * the wrapper as contexto. CriaObjecto creates the party when it is missing and then calls
 * CriaSubObjecto to build the path down to the field. ObjectoExistente combines the wrapper and
 * party checks with SubObjectoExistente. Delete calls RemoveSubObjecto and then detaches the party
 * from the wrapper once no name, organisation, address, phone or role is left.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    using System;
    using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
    using Selvalia.GeMA.Tools.Infrastructure;

    public abstract class AbstractDadosPreenchimentoContactoModel : IPreenchimentoModel
    {
        /// <summary>
        /// Wrapper that owns the party; Delete clears its CI_ResponsibleParty, and that is what
        /// removes the party from the document.
        /// </summary>
        private readonly CI_ResponsibleParty_PropertyType contextoBase;
        /// <summary>
        /// Null until the wrapper holds a party, so subclass code must run only after CriaObjecto
        /// or after ObjectoExistente returns true.
        /// </summary>
        protected CI_ResponsibleParty_Type contexto;
        protected readonly IObjectosXML objectosXML;

        public AbstractDadosPreenchimentoContactoModel(IObjectosXML objectosXML, CI_ResponsibleParty_PropertyType contextoBase)
        {
            this.objectosXML = objectosXML;
            this.contextoBase = contextoBase;

            if (contextoBase.CI_ResponsibleParty != null)
            {
                this.contexto = contextoBase.CI_ResponsibleParty;
            }
        }

        public IObjectosXML ObjectosXML { get { return objectosXML; } }

        // Usado para colocar o PropertyPath na lista dos erros.
        public abstract string ObtemPropertyPath();

        public virtual void CriaObjecto()
        {
            if (contextoBase.CI_ResponsibleParty == null)
            {
                contextoBase.CI_ResponsibleParty = new CI_ResponsibleParty_Type();
            }

            // Reassigned even when the party already existed, so contexto and the wrapper share
            // one object before CriaSubObjecto extends it.
            this.contexto = contextoBase.CI_ResponsibleParty;

            CriaSubObjecto();
        }

        public abstract void CriaSubObjecto();

        public bool ObjectoExistente()
        {
            // Any exception raised by the checks, including one thrown inside SubObjectoExistente,
            // is reported as false.
            try
            {
                return contextoBase != null
                    && contextoBase.CI_ResponsibleParty != null
                    && this.contexto != null
                    && SubObjectoExistente();
            }
            catch
            {
                return false;
            }
        }

        protected abstract bool SubObjectoExistente();

        public object ObtemContexto()
        {
            return this.contexto;
        }

        /// <summary>
        /// An empty string means no error; subclass overrides fall back to it.
        /// </summary>
        public virtual string Valida()
        {
            return System.String.Empty;
        }

        public virtual void Delete()
        {
            if (ObjectoExistente())
            {
                RemoveSubObjecto();

                // Se estiver todo vazio, remove o objecto (CI_ResponsibleParty_Type) desde logo
                if (contexto.individualName == null
                    && contexto.organisationName == null
                    && (contexto.contactInfo == null || contexto.contactInfo.CI_Contact == null || contexto.contactInfo.CI_Contact.address == null || contexto.contactInfo.CI_Contact.address.CI_Address == null)
                    && (contexto.contactInfo == null || contexto.contactInfo.CI_Contact == null || contexto.contactInfo.CI_Contact.phone == null || contexto.contactInfo.CI_Contact.phone.CI_Telephone == null)
                    && (contexto.role == null || contexto.role.CI_RoleCode == null || contexto.role.CI_RoleCode == null))
                {
                    contextoBase.CI_ResponsibleParty = null;
                }
            }
        }

        protected abstract void RemoveSubObjecto();

        public bool AtribuiValor(string valorAtribuir)
        {
            return false;
        }
    }
}
