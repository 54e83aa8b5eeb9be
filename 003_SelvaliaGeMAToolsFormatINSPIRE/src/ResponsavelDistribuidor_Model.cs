/*
 * Manages the list of distributors in the metadata's distribution info as a repeatable composite
 * element. For each distributor entry it keeps one ModelPackage of ten field models, all bound to
 * that same entry. The constructor builds packages for entries already present.
 * AdicionaElementoComposto appends a new empty entry and its package. RemoveElementoComposto
 * deletes each field model, which prunes the entry's contents, and then removes the entry from the
 * collection.
 */
using System.Collections.Generic;
using System.Linq;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public partial class ResponsavelDistribuidor_Model : IElementoCompostoModel
    {
        protected readonly IObjectosXML _objectosXML;
        /// <summary>
        /// Read on every access; the "as" cast yields null when Metadados is not an
        /// MD_Metadata_Type, so the rest of the class needs it to be one.
        /// </summary>
        public MD_Metadata_Type _MD_Metadata { get { return _objectosXML.Metadados as MD_Metadata_Type; } }

        /// <summary>
        /// Ties one distributor entry to its field models; packages are matched to a caller's
        /// object by reference comparison on Contexto.
        /// </summary>
        struct ModelPackage
        {
            public readonly object Contexto;
            public RDNome Nome;
            public RDOrganizacao Organizacao;
            public RDTelefone Telefone;
            public RDFax Fax;
            public RDMorada Morada;
            public RDCidade Cidade;
            public RDCodigoPostal CodigoPostal;
            public RDPais Pais;
            public RDFuncao Funcao;
            public RDEmails Emails;

            public ModelPackage(object contexto, RDNome nomeModel, RDOrganizacao organizacaoModel, RDTelefone telefoneModel, RDFax faxModel, RDMorada moradaModel, RDCidade cidadeModel, RDCodigoPostal codigoPostalModel, RDPais paisModel, RDFuncao funcaoModel, RDEmails emailsModel)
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
            /// The order here is the order the caller receives the models: name, organisation,
            /// phone, fax, delivery point, city, postal code, country, role, emails.
            /// </summary>
            public List<IModel> ToList()
            {
                return new List<IModel>() { Nome, Organizacao, Telefone, Fax, Morada, Cidade, CodigoPostal, Pais, Funcao, Emails };
            }
        }

        private List<ModelPackage> ElementosCompostos = new List<ModelPackage>();

        public ResponsavelDistribuidor_Model(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
            Criar();
        }

        /// <summary>
        /// Ensures distributionInfo, MD_Distribution and the distributor collection exist, creating
        /// each only when null. Packages are built only when the collection already existed; a
        /// freshly created collection is empty, so none are needed.
        /// </summary>
        private void Criar()
        {
            if (_MD_Metadata.distributionInfo == null)
            {
                _MD_Metadata.distributionInfo = new MD_Distribution_PropertyType();
            }
            if (_MD_Metadata.distributionInfo.MD_Distribution == null)
            {
                _MD_Metadata.distributionInfo.MD_Distribution = new MD_Distribution_Type();
            }
            if (_MD_Metadata.distributionInfo.MD_Distribution.distributor == null)
            {
                _MD_Metadata.distributionInfo.MD_Distribution.distributor = new System.Collections.ObjectModel.ObservableCollection<MD_Distributor_PropertyType>();
            }
            else
            {
                foreach (MD_Distributor_PropertyType responsavelDistribuidor in _MD_Metadata.distributionInfo.MD_Distribution.distributor)
                {
                    ModelPackage ModelosObjecto = new ModelPackage
                    (
                        responsavelDistribuidor,
                        new RDNome(ObjectosXML, responsavelDistribuidor),
                        new RDOrganizacao(ObjectosXML, responsavelDistribuidor),
                        new RDTelefone(ObjectosXML, responsavelDistribuidor),
                        new RDFax(ObjectosXML, responsavelDistribuidor),
                        new RDMorada(ObjectosXML, responsavelDistribuidor),
                        new RDCidade(ObjectosXML, responsavelDistribuidor),
                        new RDCodigoPostal(ObjectosXML, responsavelDistribuidor),
                        new RDPais(ObjectosXML, responsavelDistribuidor),
                        new RDFuncao(ObjectosXML, responsavelDistribuidor),
                        new RDEmails(ObjectosXML, responsavelDistribuidor)
                    );
                    ElementosCompostos.Add(ModelosObjecto);
                }
            }
        }

        /// <summary>
        /// Iterates over a copy because RemoveElementoComposto removes packages from
        /// ElementosCompostos while the loop runs.
        /// </summary>
        public void Delete()
        {
            foreach (var elementoExistente in ElementosCompostos.ToArray())
            {
                RemoveElementoComposto(elementoExistente.Contexto);
            }
        }

        public IObjectosXML ObjectosXML
        {
            get { return _objectosXML; }
        }

        /// <summary>
        /// The new entry is added to the live collection before its models are created, so the
        /// metadata and ElementosCompostos stay in step. The entry is returned through contexto for
        /// later remove or lookup calls.
        /// </summary>
        public IList<IModel> AdicionaElementoComposto(out object contexto)
        {
            MD_Distributor_PropertyType novoResponsavelDistribuidor = new MD_Distributor_PropertyType();
            (ObtemContextoBase() as System.Collections.ObjectModel.ObservableCollection<MD_Distributor_PropertyType>).Add(novoResponsavelDistribuidor);
            contexto = novoResponsavelDistribuidor;
            ModelPackage ModelosObjecto = new ModelPackage
            (
                novoResponsavelDistribuidor,
                new RDNome(ObjectosXML, novoResponsavelDistribuidor),
                new RDOrganizacao(ObjectosXML, novoResponsavelDistribuidor),
                new RDTelefone(ObjectosXML, novoResponsavelDistribuidor),
                new RDFax(ObjectosXML, novoResponsavelDistribuidor),
                new RDMorada(ObjectosXML, novoResponsavelDistribuidor),
                new RDCidade(ObjectosXML, novoResponsavelDistribuidor),
                new RDCodigoPostal(ObjectosXML, novoResponsavelDistribuidor),
                new RDPais(ObjectosXML, novoResponsavelDistribuidor),
                new RDFuncao(ObjectosXML, novoResponsavelDistribuidor),
                new RDEmails(ObjectosXML, novoResponsavelDistribuidor)
            );
            ElementosCompostos.Add(ModelosObjecto);
            return ModelosObjecto.ToList();
        }

        /// <summary>
        /// Each field model's Delete clears its own part of the entry, and the package is then
        /// dropped. The entry is removed from the collection even when no package matches it.
        /// </summary>
        public void RemoveElementoComposto(object contexto)
        {
            if (ElementosCompostos.Count > 0)
            {
                ModelPackage[] modelosEliminar = ElementosCompostos.Where(a => a.Contexto == contexto).ToArray();
                foreach (ModelPackage modeloEliminar in modelosEliminar)
                {
                    modeloEliminar.Nome.Delete();
                    modeloEliminar.Organizacao.Delete();
                    modeloEliminar.Telefone.Delete();
                    modeloEliminar.Fax.Delete();
                    modeloEliminar.Morada.Delete();
                    modeloEliminar.Cidade.Delete();
                    modeloEliminar.CodigoPostal.Delete();
                    modeloEliminar.Pais.Delete();
                    modeloEliminar.Funcao.Delete();
                    modeloEliminar.Emails.Delete();
                    ElementosCompostos.Remove(modeloEliminar);
                }
            }
            _MD_Metadata.distributionInfo.MD_Distribution.distributor.Remove(contexto as MD_Distributor_PropertyType);
        }

        public int ObtemNumeroElementosCompostos()
        {
            return ElementosCompostos.Count;
        }

        public object ObtemContextoBase()
        {
            return _MD_Metadata.distributionInfo.MD_Distribution.distributor;
        }

        /// <summary>
        /// Returns null, not an empty list, when no distributor is tracked.
        /// </summary>
        public IList<object> ObtemContextosExistentes()
        {
            if (ElementosCompostos.Count == 0)
                return null;

            List<object> contextos = ElementosCompostos.Select(a => a.Contexto).ToList();
            return contextos;
        }

        /// <summary>
        /// Returns null when nothing is tracked; otherwise First throws InvalidOperationException
        /// if no package holds this exact object.
        /// </summary>
        public IList<IModel> ObtemElementoComposto(object contexto)
        {
            if (ElementosCompostos.Count == 0)
                return null;

            return ElementosCompostos.Where(a => a.Contexto == contexto).First().ToList();
        }

        #region IModel

        /// <summary>
        /// As a composite, this model has no single object, context or path of its own, so these
        /// IModel members throw NotSupportedException; work goes through the per-distributor field
        /// models.
        /// </summary>
        public void CriaObjecto()
        {
            throw new System.NotSupportedException();
        }

        public bool ObjectoExistente()
        {
            throw new System.NotSupportedException();
        }

        public object ObtemContexto()
        {
            throw new System.NotSupportedException();
        }

        public string ObtemPropertyPath()
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Always reports valid; any validation comes from the individual field models.
        /// </summary>
        public string Valida()
        {
            return string.Empty;
        }

        #endregion
    }
}
