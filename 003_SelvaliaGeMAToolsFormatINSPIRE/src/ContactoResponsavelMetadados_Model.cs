/*
 * Manages the metadata record's list of responsible-party contacts as composite elements. For each
 * contact it keeps a package of ten field models, from name to emails, all built on that contact
 * object, and hands the package to the UI as a list. The packages and the contact collection are
 * changed together: adding appends to both, and removing deletes each field model and then takes
 * the contact out of the collection. Packages are built only in the constructor and in
 * AdicionaElementoComposto, so contacts put into the collection by other code have no package.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class ContactoResponsavelMetadados_Model : IElementoCompostoModel
    {
        protected readonly IObjectosXML _objectosXML;

        public MD_Metadata_Type _MD_Metadata
        {
            get
            {
                return _objectosXML.Metadados as MD_Metadata_Type;
            }
        }
        /// <summary>
        /// Contexto is the contact object shared by all ten field models, and it is the key used to
        /// find a package.
        /// </summary>
        private struct ModelPackage
        {
            public readonly object Contexto;
            public CRDNome Nome;
            public CRDOrganizacao Organizacao;
            public CRDTelefone Telefone;
            public CRDFax Fax;
            public CRDMorada Morada;
            public CRDCidade Cidade;
            public CRDCodigoPostal CodigoPostal;
            public CRDPais Pais;
            public CRDFuncao Funcao;
            public CRDEmails Emails;

            public ModelPackage(object contexto, CRDNome nomeModel, CRDOrganizacao organizacaoModel, CRDTelefone telefoneModel, CRDFax faxModel, CRDMorada moradaModel, CRDCidade cidadeModel, CRDCodigoPostal codigoPostalModel, CRDPais paisModel, CRDFuncao funcaoModel, CRDEmails emailsModel)
            {
                Contexto = contexto;
                Nome = nomeModel;
                Organizacao = organizacaoModel;
                Telefone = telefoneModel;
                Fax = faxModel;
                Morada = moradaModel;
                Cidade = cidadeModel;
                CodigoPostal = codigoPostalModel;
                Pais = paisModel;
                Funcao = funcaoModel;
                Emails = emailsModel;
            }

            /// <summary>
            /// The order is fixed: name, organisation, telephone, fax, address, city, postal code,
            /// country, role, emails. The returned list follows this order.
            /// </summary>
            public List<IModel> ToList()
            {
                return new List<IModel>
            {
                Nome,
                Organizacao,
                Telefone,
                Fax,
                Morada,
                Cidade,
                CodigoPostal,
                Pais,
                Funcao,
                Emails
            };
            }
        }

        /// <summary>
        /// Holds one package per contact, in the order the packages were created.
        /// </summary>
        private List<ModelPackage> ElementosCompostos = new List<ModelPackage>();
        public ContactoResponsavelMetadados_Model(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
            Criar();
        }

        #region Criar
        private void Criar()
        {
            // When the list is missing, an empty one is created and there is nothing to wrap;
            // otherwise each existing contact gets its own package.
            if (_MD_Metadata.contact == null)
            {
                _MD_Metadata.contact = new ObservableCollection<CI_ResponsibleParty_PropertyType>();
            }
            else
            {
                foreach (var item in _MD_Metadata.contact)
                {
                    var elementoComposto = new ModelPackage(item, new CRDNome(ObjectosXML, item), new CRDOrganizacao(ObjectosXML, item), new CRDTelefone(ObjectosXML, item), new CRDFax(ObjectosXML, item), new CRDMorada(ObjectosXML, item), new CRDCidade(ObjectosXML, item), new CRDCodigoPostal(ObjectosXML, item), new CRDPais(ObjectosXML, item), new CRDFuncao(ObjectosXML, item), new CRDEmails(ObjectosXML, item));
                    ElementosCompostos.Add(elementoComposto);
                }
            }
        }

        public void Delete()
        {
            // ToArray takes a copy because RemoveElementoComposto removes from ElementosCompostos
            // during the loop. Each call also removes that contact from the metadata.
            foreach (var elementoComposto in ElementosCompostos.ToArray())
            {
                RemoveElementoComposto(elementoComposto.Contexto);
            }
        }

        #endregion

        #region METODOS E PROPRIEDADES
        public IObjectosXML ObjectosXML
        {
            get
            {
                return _objectosXML;
            }
        }

        public IList<IModel> AdicionaElementoComposto(out object contexto)
        {
            CI_ResponsibleParty_PropertyType novoContacto = new CI_ResponsibleParty_PropertyType();
            (ObtemContextoBase() as ObservableCollection<CI_ResponsibleParty_PropertyType>).Add(novoContacto);
            contexto = novoContacto;
            ModelPackage elementoComposto = new ModelPackage(novoContacto, new CRDNome(ObjectosXML, novoContacto), new CRDOrganizacao(ObjectosXML, novoContacto), new CRDTelefone(ObjectosXML, novoContacto), new CRDFax(ObjectosXML, novoContacto), new CRDMorada(ObjectosXML, novoContacto), new CRDCidade(ObjectosXML, novoContacto), new CRDCodigoPostal(ObjectosXML, novoContacto), new CRDPais(ObjectosXML, novoContacto), new CRDFuncao(ObjectosXML, novoContacto), new CRDEmails(ObjectosXML, novoContacto));

            ElementosCompostos.Add(elementoComposto);
            return elementoComposto.ToList();
        }

        public void RemoveElementoComposto(object contexto)
        {
            if (ElementosCompostos.Count > 0)
            {
                // == on object compares references, so only packages built on this exact contact
                // instance match; if there are duplicates, all of them are removed.
                ModelPackage[] elementosRemover = ElementosCompostos.Where(a => a.Contexto == contexto).ToArray();
                foreach (var elementoRemover in elementosRemover)
                {
                    elementoRemover.Nome.Delete();
                    elementoRemover.Organizacao.Delete();
                    elementoRemover.Telefone.Delete();
                    elementoRemover.Fax.Delete();
                    elementoRemover.Morada.Delete();
                    elementoRemover.Cidade.Delete();
                    elementoRemover.CodigoPostal.Delete();
                    elementoRemover.Pais.Delete();
                    elementoRemover.Funcao.Delete();
                    elementoRemover.Emails.Delete();
                    // List.Remove on a struct compares field by field, so it finds the copy stored
                    // in the list, which holds the same references.
                    ElementosCompostos.Remove(elementoRemover);
                }
            }
            // This runs even when no package matched, so a contact without a package can still be
            // removed from the metadata.
            _MD_Metadata.contact.Remove(contexto as CI_ResponsibleParty_PropertyType);
        }

        public int ObtemNumeroElementosCompostos()
        {
            return ElementosCompostos.Count;
        }

        public object ObtemContextoBase()
        {
            return _MD_Metadata.contact;
        }

        public IList<object> ObtemContextosExistentes()
        {
            // An empty set gives null, not an empty list.
            if (ElementosCompostos.Count == 0)
                return null;
            else
            {
                List<object> contextos = ElementosCompostos.Select(a => a.Contexto).ToList();
                return contextos;
            }
        }

        public IList<IModel> ObtemElementoComposto(object contexto)
        {
            if (ElementosCompostos.Count == 0)
                return null;
            else
                return ElementosCompostos.Where(a => a.Contexto == contexto).First().ToList();
        }

        #endregion

        #region ModelFunctions
        public void CriaObjecto()
        {
            throw new System.NotImplementedException();
        }

        public bool ObjectoExistente()
        {
            throw new System.NotImplementedException();
        }

        public object ObtemContexto()
        {
            throw new System.NotImplementedException();
        }

        public string ObtemPropertyPath()
        {
            throw new System.NotImplementedException();
        }

        public string Valida()
        {
            // No checks are made at the level of the contact list, so it always passes.
            return string.Empty;
        }
        #endregion
    }
}
