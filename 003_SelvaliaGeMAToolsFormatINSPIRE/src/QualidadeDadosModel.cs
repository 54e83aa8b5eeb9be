/*
 * Builds the editing models for the data-quality part of an ISO 19139 metadata record held by an
 * IObjectosXML. QualidadeDadosModel wraps the record's dataQualityInfo collection and gives each
 * DQ_DataQuality_PropertyType entry a package of seven child models, one of which is
 * Relatorios_Model. Relatorios_Model does the same one level down: each report element
 * (DQ_Element_PropertyType) gets a package of eighteen field models that all read and write that
 * same element object. Adding an entry puts a new object into the live collection before building
 * its models, and removing one calls Delete on the package's models before dropping the object.
 * TipoRelatorio_Model picks the concrete AbstractDQ_Element, and AbstractRelatorio_Model makes the
 * field models create that element on demand.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Collections.ObjectModel;
using Selvalia.GeMA.Tools.Format.INSPIRE;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{

    #region ModeloElementoComposto

    /// <summary>
    /// Composite model for the list of data-quality entries; it keeps its package list in step with
    /// _MD_Metadata.dataQualityInfo, matching entries by object reference.
    /// </summary>
    public class QualidadeDadosModel : IElementoCompostoModel
    {
        /// <summary>
        /// Shared by every child model built here, so all of them edit the same metadata object.
        /// </summary>
        protected readonly IObjectosXML _objectosXML;
        /// <summary>
        /// Re-read on each access, so it follows whatever object Metadados currently holds; if that
        /// is not an MD_Metadata_Type, the cast gives null and the members that use it fail.
        /// </summary>
        public GMD.MD_Metadata_Type _MD_Metadata
        {
            get { return _objectosXML.Metadados as GMD.MD_Metadata_Type; }
        }
        /// <summary>
        /// Builds the packages at once, so the model reflects the record as it is when the model is
        /// constructed.
        /// </summary>
        public QualidadeDadosModel(IObjectosXML objectosXML)
        {
            this._objectosXML = objectosXML;
            Criar();
        }

        /// <summary>
        /// One package per tracked data-quality entry; a package's Contexto is the entry object
        /// itself.
        /// </summary>
        private List<ModelPackage> ElementosCompostos = new List<ModelPackage>();

        /// <summary>
        /// Either wraps the entries already in the record or, if there are none, installs an empty
        /// collection so that later adds have a target.
        /// </summary>
        private void Criar()
        {
            // Called before the collection is read; its effect on the identification section is
            // defined outside this file.
            _MD_Metadata.Cria_Identification();       
            // The collection is read through ObtemContextoBase, so a null dataQualityInfo shows up
            // here as null.
            ObservableCollection<DQ_DataQuality_PropertyType> elementosExistentes = ObtemContextoBase() as ObservableCollection<DQ_DataQuality_PropertyType>;
            if (elementosExistentes == null)
            {
                // One assignment both stores the new empty collection in the record and keeps it
                // in the local. No packages are built in this branch.
                elementosExistentes = _MD_Metadata.dataQualityInfo = new ObservableCollection<DQ_DataQuality_PropertyType>();
            }
            else
            {
                // Every existing entry gets a package in collection order, so
                // ObtemContextosExistentes later returns them in the same order.
                foreach (DQ_DataQuality_PropertyType elemento in elementosExistentes)
                {
                    // Both geographic models receive DataQuality_Scope, so they work on this
                    // entry's scope and not on another part of the record.
                    ModelPackage p = new ModelPackage(elemento, 
                        new Ambito_NivelHierarquico_Model(ObjectosXML, elemento),
                        new LocalizacaoGeografica_Model(ObjectosXML, ExtensaoGeograficaAbstractaModel.Localizacao.DataQuality_Scope, elemento), 
                        new IdentificadorGeograficoModel(ObjectosXML, ExtensaoGeograficaAbstractaModel.Localizacao.DataQuality_Scope, elemento),
                        new Historico_Declaracao_Model(ObjectosXML, elemento), 
                        new Historico_EtapaProcesso_Model(ObjectosXML, elemento), 
                        new Historico_FonteDados_Model(ObjectosXML, elemento),
                        new Relatorios_Model(ObjectosXML, elemento));
                    this.ElementosCompostos.Add(p);
                }
            }
        }

        /// <summary>
        /// Removes every tracked entry from both the package list and dataQualityInfo.
        /// </summary>
        public void Delete()
        {
            // ToArray takes a snapshot, because RemoveElementoComposto removes from
            // ElementosCompostos; enumerating the live List while it changes would throw
            // InvalidOperationException.
            foreach (ModelPackage p in this.ElementosCompostos.ToArray())
            {
                RemoveElementoComposto(p.Contexto);
            }
        }

        public IObjectosXML ObjectosXML
        {
            get { return _objectosXML; }
        }

        /// <summary>
        /// Holds the entry object with its seven child models. Because it is a struct, List.Remove
        /// finds it by field-wise value equality, which matches as long as the same model
        /// references are stored.
        /// </summary>
        struct ModelPackage
        {
            /// <summary>
            /// The identity key: look-ups compare it with == on object, which is reference
            /// equality.
            /// </summary>
            public readonly object Contexto;
            public readonly Ambito_NivelHierarquico_Model Ambito_NivelHierarquico;
            public readonly LocalizacaoGeografica_Model Ambito_ExtensaoGeografica_LocalizacaoGeografica;
            public readonly IdentificadorGeograficoModel Ambito_ExtensaoGeografica_IdentificadorGeografico;
            public readonly Historico_Declaracao_Model Historico_Declaracao;
            public readonly Historico_EtapaProcesso_Model Historico_EtapaProcesso;
            public readonly Historico_FonteDados_Model Historico_FonteDados;
            public readonly Relatorios_Model Relatorios;

            public ModelPackage(object contexto, Ambito_NivelHierarquico_Model ambitoLevelModel, LocalizacaoGeografica_Model localizacaoGeograficaModel, IdentificadorGeograficoModel identificadorGeograficoModel, Historico_Declaracao_Model historicoDeclaracaoModel, Historico_EtapaProcesso_Model historicoEtapaProcessoModel, Historico_FonteDados_Model historicoFonteDadosModel, Relatorios_Model relatoriosModel)
            {
                this.Contexto = contexto;
                this.Ambito_NivelHierarquico = ambitoLevelModel;
                this.Ambito_ExtensaoGeografica_LocalizacaoGeografica = localizacaoGeograficaModel;
                this.Ambito_ExtensaoGeografica_IdentificadorGeografico = identificadorGeograficoModel;
                this.Historico_Declaracao = historicoDeclaracaoModel;
                this.Historico_EtapaProcesso = historicoEtapaProcessoModel;
                this.Historico_FonteDados = historicoFonteDadosModel;
                this.Relatorios = relatoriosModel;
            }

            /// <summary>
            /// The order of this list is the order in which callers receive the child models.
            /// </summary>
            public List<IModel> ToList()
            {
                return new List<IModel>
                {
                    Ambito_NivelHierarquico,
                    Ambito_ExtensaoGeografica_LocalizacaoGeografica,
                    Ambito_ExtensaoGeografica_IdentificadorGeografico,
                    Historico_Declaracao,
                    Historico_EtapaProcesso,
                    Historico_FonteDados,
                    Relatorios
                };
            }
        }

        /// <summary>
        /// The new entry goes into the live record first, so the child models constructed next
        /// already see it in place.
        /// </summary>
        public IList<IModel> AdicionaElementoComposto(out object contexto)
        {
            // Add a element
            DQ_DataQuality_PropertyType elemento = new DQ_DataQuality_PropertyType();
            (this.ObtemContextoBase() as ObservableCollection<DQ_DataQuality_PropertyType>).Add(elemento);

            // Handed back so the caller can later pass this same reference to
            // ObtemElementoComposto or RemoveElementoComposto.
            contexto = elemento;

            // Built the same way as in Criar, so added entries and loaded entries have identical
            // packages.
            ModelPackage p = new ModelPackage
                (elemento, 
                new Ambito_NivelHierarquico_Model(ObjectosXML, elemento),
                new LocalizacaoGeografica_Model(ObjectosXML, ExtensaoGeograficaAbstractaModel.Localizacao.DataQuality_Scope, elemento),
                new IdentificadorGeograficoModel(ObjectosXML, ExtensaoGeograficaAbstractaModel.Localizacao.DataQuality_Scope, elemento),
                new Historico_Declaracao_Model(ObjectosXML, elemento),
                new Historico_EtapaProcesso_Model(ObjectosXML, elemento),
                new Historico_FonteDados_Model(ObjectosXML, elemento),
                new Relatorios_Model(ObjectosXML, elemento));
            this.ElementosCompostos.Add(p);

            return p.ToList();
        }

        /// <summary>
        /// Deletes the child models of every package whose Contexto is this exact reference, then
        /// removes the entry from dataQualityInfo.
        /// </summary>
        public void RemoveElementoComposto(object contexto)
        {
            if (ElementosCompostos.Count > 0)
            {
                // Materialised with ToArray because the loop below removes from the list being
                // filtered.
                ModelPackage[] packages = ElementosCompostos.Where(a => a.Contexto == contexto).ToArray();

                // Each child model clears its own part of the entry before the package stops being
                // tracked.
                foreach (ModelPackage p in packages)
                {
                    p.Ambito_NivelHierarquico.Delete();
                    p.Ambito_ExtensaoGeografica_LocalizacaoGeografica.Delete();
                    p.Ambito_ExtensaoGeografica_IdentificadorGeografico.Delete();
                    p.Historico_Declaracao.Delete();
                    p.Historico_EtapaProcesso.Delete();
                    p.Historico_FonteDados.Delete();
                    p.Relatorios.Delete();
                    this.ElementosCompostos.Remove(p);
                }
            }
            // Runs even when no package matched. List Remove on a reference that is absent, or on
            // null from a failed cast, just returns false.
            this._MD_Metadata.dataQualityInfo.Remove(contexto as DQ_DataQuality_PropertyType);
        }

        /// <summary>
        /// Counts tracked packages, not the entries in dataQualityInfo.
        /// </summary>
        public int ObtemNumeroElementosCompostos()
        {
            return this.ElementosCompostos.Count;
        }

        /// <summary>
        /// Returns the live collection, so adding to the result changes the record itself.
        /// </summary>
        public object ObtemContextoBase()
        {
            return this._MD_Metadata.dataQualityInfo;
        }

        /// <summary>
        /// With no packages this returns null rather than an empty list, so callers must check for
        /// null.
        /// </summary>
        public IList<object> ObtemContextosExistentes()
        {
            if (ElementosCompostos.Count == 0) return null;

            List<object> contextos = ElementosCompostos.Select(a => a.Contexto).ToList();
            return contextos;
        }

        public IList<IModel> ObtemElementoComposto(object contexto)
        {
            // With no packages this returns null.
            if (ElementosCompostos.Count == 0) return null;

            // First throws InvalidOperationException when no package has this reference, so the
            // context must be one this model tracks.
            return ElementosCompostos.Where(a => a.Contexto == contexto).First().ToList();
        }

        /// <summary>
        /// The composite has no single object of its own; its per-entry members are the ones that
        /// work.
        /// </summary>
        public void CriaObjecto()
        {
            throw new NotSupportedException();
        }

        public bool ObjectoExistente()
        {
            throw new NotSupportedException();
        }

        public object ObtemContexto()
        {
            throw new NotSupportedException();
        }

        public string ObtemPropertyPath()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Always passes; the required report check lives in Relatorios_Model.Valida.
        /// </summary>
        public string Valida()
        {
            
            return String.Empty;
        }
    }

    #endregion

    #region ModeloElementoComposto

    /// <summary>
    /// Composite model for the report list of one data-quality entry; every package wraps one
    /// DQ_Element_PropertyType inside contextoInicial.DQ_DataQuality.report.
    /// </summary>
    public class Relatorios_Model : IElementoCompostoModel
    {
        /// <summary>
        /// The parent data-quality entry; its DQ_DataQuality and report are created in Criar if
        /// absent, which ObtemContextoBase and Valida depend on.
        /// </summary>
        private readonly DQ_DataQuality_PropertyType contextoInicial;
        protected readonly IObjectosXML _objectosXML;
        public GMD.MD_Metadata_Type _MD_Metadata
        {
            get { return _objectosXML.Metadados as GMD.MD_Metadata_Type; }
        }
        public Relatorios_Model(IObjectosXML objectosXML, DQ_DataQuality_PropertyType contextoInicial)
        {
            this._objectosXML = objectosXML;
            this.contextoInicial = contextoInicial;
            Criar();
        }

        /// <summary>
        /// One package per report element, keyed by that element's reference.
        /// </summary>
        private List<ModelPackage> ElementosCompostos = new List<ModelPackage>();

        /// <summary>
        /// Makes sure the path DQ_DataQuality.report exists, then wraps any reports already
        /// present.
        /// </summary>
        private void Criar()
        {
            // Created here so that the report check below and ObtemContextoBase never dereference
            // null.
            if (contextoInicial.DQ_DataQuality == null)
            {
                contextoInicial.DQ_DataQuality = new DQ_DataQuality_Type();
            }

            // A freshly created list is empty, so there is nothing to wrap.
            if (contextoInicial.DQ_DataQuality.report == null)
            {
                contextoInicial.DQ_DataQuality.report = new ObservableCollection<DQ_Element_PropertyType>();
                return;
            }
            else
            {
                // Each existing report gets its eighteen field models, all bound to the same
                // element.
                foreach (DQ_Element_PropertyType elemento in contextoInicial.DQ_DataQuality.report)
                {
                    ModelPackage p = new ModelPackage 
                        (elemento, 
                        new TipoRelatorio_Model(ObjectosXML, elemento),
                        new RelatorioDesignacaoMedicao_Model(ObjectosXML, elemento),
                        new RelatorioIdentificacaoMedicao_Model(ObjectosXML, elemento),
                        new RelatorioDescricaoMedicao_Model(ObjectosXML, elemento),
                        new RelatorioTipoMetodoAvaliacao_Model(ObjectosXML, elemento),
                        new RelatorioTituloProcedimentoAvaliacao_Model(ObjectosXML, elemento),
                        new RelatorioDataProcedimentoAvaliacao_Model(ObjectosXML, elemento),
                        new RelatorioTipoDataProcedimentoAvaliacao_Model(ObjectosXML, elemento),
                        new RelatorioDataHora_Model(ObjectosXML, elemento),
                        new ResultadoConformidadeEspecificacao_Model(ObjectosXML, elemento),
                        new ResultadoConformidadeData_Model(ObjectosXML, elemento),
                        new ResultadoConformidadeTipoData_Model(ObjectosXML, elemento),
                        new ResultadoConformidadeExplicacao_Model(ObjectosXML, elemento),
                        new ResultadoConformidadeConforme_Model(ObjectosXML, elemento),
                        new ResultadoQuantitativoTipoValor_Model(ObjectosXML, elemento),
                        new ResultadoQuantitativoErroEstatistico_Model(ObjectosXML, elemento),
                        new ResultadoQuantitativoValores_Model(ObjectosXML, elemento),
                        new ResultadoQuantitativoValueUnit_Model(ObjectosXML, elemento));
                    this.ElementosCompostos.Add(p);
                }
            }
        }

        /// <summary>
        /// Uses a snapshot for the same reason as the parent's Delete: the removal call changes
        /// ElementosCompostos.
        /// </summary>
        public void Delete()
        {
            foreach (ModelPackage p in this.ElementosCompostos.ToArray())
            {
                RemoveElementoComposto(p.Contexto);
            }
        }

        public IObjectosXML ObjectosXML
        {
            get { return _objectosXML; }
        }

        /// <summary>
        /// Holds the report element with its eighteen field models; matched on removal by struct
        /// value equality, like the parent's package.
        /// </summary>
        struct ModelPackage
        {
            public readonly object Contexto;
            public readonly TipoRelatorio_Model TipoRelatorio;
            public readonly RelatorioDesignacaoMedicao_Model DesignacaoMedicao;
            public readonly RelatorioIdentificacaoMedicao_Model IdentificacaoMedicao;
            public readonly RelatorioDescricaoMedicao_Model DescricaoMedicao;
            public readonly RelatorioTipoMetodoAvaliacao_Model TipoMetodoAvaliacao;
            public readonly RelatorioTituloProcedimentoAvaliacao_Model TituloProcedimentoAvaliacao;
            public readonly RelatorioDataProcedimentoAvaliacao_Model DataProcedimentoAvaliacao;
            public readonly RelatorioTipoDataProcedimentoAvaliacao_Model TipoDataProcedimentoAvaliacao;
            public readonly RelatorioDataHora_Model DataHora;
            public readonly ResultadoConformidadeEspecificacao_Model ResultadoConformidadeEspecificacao;
            public readonly ResultadoConformidadeData_Model ResultadoConformidadeData;
            public readonly ResultadoConformidadeTipoData_Model ResultadoConformidadeTipoData;
            public readonly ResultadoConformidadeExplicacao_Model ResultadoConformidadeExplicacao;
            public readonly ResultadoConformidadeConforme_Model ResultadoConformidadeConforme;
            public readonly ResultadoQuantitativoTipoValor_Model ResultadoQuantitativoTipoValor;
            public readonly ResultadoQuantitativoErroEstatistico_Model ResultadoQuantitativoErroEstatistico;
            public readonly ResultadoQuantitativoValores_Model ResultadoQuantitativoValores;
            public readonly ResultadoQuantitativoValueUnit_Model ResultadoQuantitativoValueUnit;

            public ModelPackage(object contexto, TipoRelatorio_Model tipoRelatorioModel, RelatorioDesignacaoMedicao_Model designacaoMedicaoModel, RelatorioIdentificacaoMedicao_Model identificacaoMedicaoModel, RelatorioDescricaoMedicao_Model descricaoMedicaoModel, RelatorioTipoMetodoAvaliacao_Model tipoMetodoAvaliacaoModel, RelatorioTituloProcedimentoAvaliacao_Model tituloProcedimentoAvaliacaoModel, RelatorioDataProcedimentoAvaliacao_Model dataProcedimentoAvaliacaoModel, RelatorioTipoDataProcedimentoAvaliacao_Model tipoDataProcedimentoAvaliacaoModel, RelatorioDataHora_Model dataHoraModel, ResultadoConformidadeEspecificacao_Model conformidadeEspecificacaoModel, ResultadoConformidadeData_Model conformidadeDataModel, ResultadoConformidadeTipoData_Model conformidadeTipoDataModel, ResultadoConformidadeExplicacao_Model conformidadeExplicacaoModel, ResultadoConformidadeConforme_Model conformidadeConformeModel, ResultadoQuantitativoTipoValor_Model quantitativoTipoValorModel, ResultadoQuantitativoErroEstatistico_Model quantitativoErroEstatisticoModel, ResultadoQuantitativoValores_Model quantitativoValoresModel, ResultadoQuantitativoValueUnit_Model quantitativoValueUnitModel)
            {
                this.Contexto = contexto;
                this.TipoRelatorio = tipoRelatorioModel;
                this.DesignacaoMedicao = designacaoMedicaoModel;
                this.IdentificacaoMedicao = identificacaoMedicaoModel;
                this.DescricaoMedicao = descricaoMedicaoModel;
                this.TipoMetodoAvaliacao = tipoMetodoAvaliacaoModel;
                this.TituloProcedimentoAvaliacao = tituloProcedimentoAvaliacaoModel;
                this.DataProcedimentoAvaliacao = dataProcedimentoAvaliacaoModel;
                this.TipoDataProcedimentoAvaliacao = tipoDataProcedimentoAvaliacaoModel;
                this.DataHora = dataHoraModel;
                this.ResultadoConformidadeEspecificacao = conformidadeEspecificacaoModel;
                this.ResultadoConformidadeData = conformidadeDataModel;
                this.ResultadoConformidadeTipoData = conformidadeTipoDataModel;
                this.ResultadoConformidadeExplicacao = conformidadeExplicacaoModel;
                this.ResultadoConformidadeConforme = conformidadeConformeModel;
                this.ResultadoQuantitativoTipoValor = quantitativoTipoValorModel;
                this.ResultadoQuantitativoErroEstatistico = quantitativoErroEstatisticoModel;
                this.ResultadoQuantitativoValores = quantitativoValoresModel;
                this.ResultadoQuantitativoValueUnit = quantitativoValueUnitModel;
            }

            /// <summary>
            /// The order here fixes how the field models are presented to callers, starting with
            /// the report type.
            /// </summary>
            public List<IModel> ToList()
            {
                return new List<IModel>
                {
                    TipoRelatorio,
                    DesignacaoMedicao,
                    IdentificacaoMedicao,
                    DescricaoMedicao,
                    TipoMetodoAvaliacao,
                    TituloProcedimentoAvaliacao,
                    DataProcedimentoAvaliacao,
                    TipoDataProcedimentoAvaliacao,
                    DataHora,
                    ResultadoConformidadeEspecificacao,
                    ResultadoConformidadeData,
                    ResultadoConformidadeTipoData,
                    ResultadoConformidadeExplicacao,
                    ResultadoConformidadeConforme,
                    ResultadoQuantitativoTipoValor,
                    ResultadoQuantitativoErroEstatistico,
                    ResultadoQuantitativoValores,
                    ResultadoQuantitativoValueUnit
                };
            }
        }

        /// <summary>
        /// Same flow as the parent's add: insert a new report into the live list, then build and
        /// track its field models.
        /// </summary>
        public IList<IModel> AdicionaElementoComposto(out object contexto)
        {
            // Add a element
            DQ_Element_PropertyType elemento = new DQ_Element_PropertyType();
            (this.ObtemContextoBase() as ObservableCollection<DQ_Element_PropertyType>).Add(elemento);

            // The new element is the key callers use for later look-ups and removal.
            contexto = elemento;

            // Every field model shares this one element, so an edit made through one is seen by
            // the others.
            ModelPackage p = new ModelPackage
                (elemento,
                new TipoRelatorio_Model(ObjectosXML, elemento),
                new RelatorioDesignacaoMedicao_Model(ObjectosXML, elemento),
                new RelatorioIdentificacaoMedicao_Model(ObjectosXML, elemento),
                new RelatorioDescricaoMedicao_Model(ObjectosXML, elemento),
                new RelatorioTipoMetodoAvaliacao_Model(ObjectosXML, elemento),
                new RelatorioTituloProcedimentoAvaliacao_Model(ObjectosXML, elemento),
                new RelatorioDataProcedimentoAvaliacao_Model(ObjectosXML, elemento),
                new RelatorioTipoDataProcedimentoAvaliacao_Model(ObjectosXML, elemento),
                new RelatorioDataHora_Model(ObjectosXML, elemento),
                new ResultadoConformidadeEspecificacao_Model(ObjectosXML, elemento),
                new ResultadoConformidadeData_Model(ObjectosXML, elemento),
                new ResultadoConformidadeTipoData_Model(ObjectosXML, elemento),
                new ResultadoConformidadeExplicacao_Model(ObjectosXML, elemento),
                new ResultadoConformidadeConforme_Model(ObjectosXML, elemento),
                new ResultadoQuantitativoTipoValor_Model(ObjectosXML, elemento),
                new ResultadoQuantitativoErroEstatistico_Model(ObjectosXML, elemento),
                new ResultadoQuantitativoValores_Model(ObjectosXML, elemento),
                new ResultadoQuantitativoValueUnit_Model(ObjectosXML, elemento));
            this.ElementosCompostos.Add(p);

            return p.ToList();
        }

        /// <summary>
        /// Clears the matched packages' fields and stops tracking them. Unlike the parent, the
        /// report list entry is removed only while at least one package is tracked.
        /// </summary>
        public void RemoveElementoComposto(object contexto)
        {
            if (ElementosCompostos.Count > 0)
            {
                // Materialised because the loop removes from the list.
                ModelPackage[] packages = ElementosCompostos.Where(a => a.Contexto == contexto).ToArray();

                // The field models are cleared before the type model; TipoRelatorio.Delete leaves
                // the element as it is.
                foreach (ModelPackage p in packages)
                {
                    p.DesignacaoMedicao.Delete();
                    p.IdentificacaoMedicao.Delete();
                    p.DescricaoMedicao.Delete();
                    p.TipoMetodoAvaliacao.Delete();
                    p.TituloProcedimentoAvaliacao.Delete();
                    p.DataProcedimentoAvaliacao.Delete();
                    p.TipoDataProcedimentoAvaliacao.Delete();
                    p.DataHora.Delete();
                    p.ResultadoConformidadeEspecificacao.Delete();
                    p.ResultadoConformidadeData.Delete();
                    p.ResultadoConformidadeTipoData.Delete();
                    p.ResultadoConformidadeExplicacao.Delete();
                    p.ResultadoConformidadeConforme.Delete();
                    p.ResultadoQuantitativoTipoValor.Delete();
                    p.ResultadoQuantitativoErroEstatistico.Delete();
                    p.ResultadoQuantitativoValores.Delete();
                    p.TipoRelatorio.Delete();
                    this.ElementosCompostos.Remove(p);
                }
                // Guards each step of the path, since it could have been replaced with null after
                // construction.
                if (contextoInicial.DQ_DataQuality != null && contextoInicial.DQ_DataQuality.report !=null)
                {
                    
                    // Removal is by reference; a context that is not a DQ_Element_PropertyType
                    // becomes null and nothing is removed.
                    contextoInicial.DQ_DataQuality.report.Remove(contexto as DQ_Element_PropertyType);
                }
            }
        }

        public int ObtemNumeroElementosCompostos()
        {
            return this.ElementosCompostos.Count;
        }

        /// <summary>
        /// Returns the live report collection that the add method puts new elements into.
        /// </summary>
        public object ObtemContextoBase()
        {
            return this.contextoInicial.DQ_DataQuality.report;
        }

        /// <summary>
        /// With no packages this returns null rather than an empty list.
        /// </summary>
        public IList<object> ObtemContextosExistentes()
        {
            if (ElementosCompostos.Count == 0) return null;

            List<object> contextos = ElementosCompostos.Select(a => a.Contexto).ToList();
            return contextos;
        }

        /// <summary>
        /// Returns null when nothing is tracked.
        /// </summary>
        public IList<IModel> ObtemElementoComposto(object contexto)
        {
            if (ElementosCompostos.Count == 0) return null;

            // First throws if this reference is not tracked.
            return ElementosCompostos.Where(a => a.Contexto == contexto).First().ToList();
        }

        /// <summary>
        /// Per-report members handle creation; the composite itself has no object to create.
        /// </summary>
        public void CriaObjecto()
        {
            throw new NotSupportedException();
        }

        public bool ObjectoExistente()
        {
            throw new NotSupportedException();
        }

        public object ObtemContexto()
        {
            throw new NotSupportedException();
        }

        public string ObtemPropertyPath()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// At least one report is required. The count is taken from the record's list, not from the
        /// tracked packages.
        /// </summary>
        public string Valida()
        {
            // Relies on Criar having created DQ_DataQuality and report; if either has been set to
            // null since, this line throws.
            if (contextoInicial.DQ_DataQuality.report.Count() == 0)
                return "O elemento 'Relatórios' é de preenchimento obrigatório.";
            
            return String.Empty;
        }
    }

    #endregion

    #region RelatorioTipoModel

    /// <summary>
    /// Modelo dos Relatórios - Tipo
    /// </summary>
    public class TipoRelatorio_Model : ISeleccaoModel
    {
        /// <summary>
        /// The report element whose AbstractDQ_Element slot this model fills.
        /// </summary>
        private readonly DQ_Element_PropertyType contextoBase;
        private readonly IObjectosXML objectosXML;

        /// <summary>
        /// Builds nothing on construction; the element is created only by CriaObjecto.
        /// </summary>
        public TipoRelatorio_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
        {
            this.objectosXML = objectosXML;
            this.contextoBase = contextoBase;
        }

        public IObjectosXML ObjectosXML
        {
            get { return objectosXML; }
        }

        /// <summary>
        /// Fills an empty slot with a default concrete element and leaves an existing choice
        /// unchanged.
        /// </summary>
        public void CriaObjecto()
        {
            // The guard makes repeated calls harmless, which the field models depend on when each
            // of them calls this.
            if (this.contextoBase.AbstractDQ_Element == null)
            {
                this.contextoBase.AbstractDQ_Element = new DQ_AbsoluteExternalPositionalAccuracy_Type();
            }
        }

        /// <summary>
        /// A report counts as typed as soon as any concrete element is present.
        /// </summary>
        public bool ObjectoExistente()
        {
            return this.contextoBase.AbstractDQ_Element != null;
        }

        public object ObtemContexto()
        {
            return this.contextoBase;
        }

        public string ObtemPropertyPath()
        {
            return "AbstractDQ_Element";
        }

        /// <summary>
        /// Passes when no element exists yet; it only fails when an element is present but the
        /// converter gives null for it.
        /// </summary>
        public string Valida()
        {
            if (ObjectoExistente())
            {
                // ObtemConversor returns a new DQElement_Converter on each call, so the cast
                // always succeeds.
                DQElement_Converter converter = ObtemConversor() as DQElement_Converter;
                // Only the value argument is used here; type, parameter and culture are passed as
                // null.
                if (converter.Convert(contextoBase.AbstractDQ_Element, null, null, null) == null)
                {
                    return ValidationStrings.MissingSelection;
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// Does nothing, so the chosen element stays on the report after removal.
        /// </summary>
        public void Delete() { }

        /// <summary>
        /// The selectable items are the keys of the converter's type table, so the list and the
        /// conversion use the same set.
        /// </summary>
        public object ObtemSource_Itens()
        {
            return DQElement_Converter.DQ_Element_Types.Keys;
        }

        /// <summary>
        /// No converter is applied to the items; they are shown as they are.
        /// </summary>
        public object ObtemSource_ItensValueConverter()
        {
            return null;
        }

        /// <summary>
        /// A new instance per call; it holds no state between calls here.
        /// </summary>
        public object ObtemConversor()
        {
            return new DQElement_Converter();
        }
    }

    #endregion

    #region ModelosAbstratos

    /// <summary>
    /// Base for the report field models: each is bound to one report element and reads or writes a
    /// property of its AbstractDQ_Element.
    /// </summary>
    public abstract class AbstractRelatorio_Model : IModel
    {
        protected readonly DQ_Element_PropertyType contextoBase;
        protected readonly IObjectosXML objectosXML;

        public AbstractRelatorio_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
        {
            this.objectosXML = objectosXML;
            this.contextoBase = contextoBase;
        }

        public IObjectosXML ObjectosXML
        {
            get { return objectosXML; }
        }

        /// <summary>
        /// Makes sure a concrete element exists before a subclass sets anything on it. Subclasses
        /// call this first and then fill their own property.
        /// </summary>
        public virtual void CriaObjecto()
        {
            if (this.contextoBase.AbstractDQ_Element == null)
            {
                // Uses the type model's default, so a field edited before a type is chosen ends up
                // under the default element type.
                new TipoRelatorio_Model(this.ObjectosXML, this.contextoBase).CriaObjecto();
            }
        }

        /// <summary>
        /// Only checks that the element exists; subclasses add checks on their own property.
        /// </summary>
        public virtual bool ObjectoExistente()
        {
            // Any exception while reading is treated as "does not exist".
            try
            {
                return this.contextoBase.AbstractDQ_Element != null;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the report element; the path from ObtemPropertyPath is read from this object.
        /// </summary>
        public virtual object ObtemContexto()
        {
            return this.contextoBase;
        }

        /// <summary>
        /// Default: no rule at this level; subclasses return an error text and otherwise call this.
        /// </summary>
        public virtual string Valida()
        {
            return String.Empty;
        }

        /// <summary>
        /// Path relative to the report element, used together with ObtemContexto.
        /// </summary>
        public abstract string ObtemPropertyPath();

        /// <summary>
        /// Each field model decides how its own value is cleared.
        /// </summary>
        public abstract void Delete();

    }

    #endregion

    #region Designacao da Medição - Modelo

    /// <summary>
    /// Modelo do elemento Designacao da Medição
    /// </summary>
    public class RelatorioDesignacaoMedicao_Model : AbstractRelatorio_Model, IPreenchimentoModel
    {
        /// <summary>
        /// Edits the first entry of the element's nameOfMeasure list as a text field.
        /// </summary>
        public RelatorioDesignacaoMedicao_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        /// <summary>
        /// Gives the property path a valid target: base creates the element, then this makes sure
        /// nameOfMeasure holds one entry.
        /// </summary>
        public override void CriaObjecto()
        {
            // Must come first: after this, AbstractDQ_Element is not null and the lines below can
            // use it.
            base.CriaObjecto();

            // An empty list counts as missing, because the path reads index 0.
            if (this.contextoBase.AbstractDQ_Element.nameOfMeasure == null
                || this.contextoBase.AbstractDQ_Element.nameOfMeasure.Count == 0)
            {
                // Replaces any empty list with a single blank entry, so index 0 exists and its
                // CharacterString starts out unset.
                this.contextoBase.AbstractDQ_Element.nameOfMeasure =
                    new ObservableCollection<CharacterString_PropertyType>
                    {
                        new CharacterString_PropertyType()
                    };
            }
        }

        /// <summary>
        /// True only when the element exists and nameOfMeasure has at least one entry, which is
        /// exactly the case in which index 0 can be read.
        /// </summary>
        public override bool ObjectoExistente()
        {
            return base.ObjectoExistente() &&
                this.contextoBase.AbstractDQ_Element.nameOfMeasure != null
                && this.contextoBase.AbstractDQ_Element.nameOfMeasure.Count != 0;
        }

        /// <summary>
        /// Reads the first entry only; further entries in the list are not reached through this
        /// model.
        /// </summary>
        public override string ObtemPropertyPath()
        {
            return "AbstractDQ_Element.nameOfMeasure[0].CharacterString";
        }

        /// <summary>
        /// Drops the whole nameOfMeasure list, not just the first entry.
        /// </summary>
        public override void Delete()
        {
            // Without this check a missing element would throw on the assignment.
            if (ObjectoExistente())
                this.contextoBase.AbstractDQ_Element.nameOfMeasure = null;
        }

        /// <summary>
        /// An entry that exists but is empty or only whitespace is reported; a missing list passes.
        /// </summary>
        public override string Valida()
        {
            // Index 0 is read only after ObjectoExistente has shown that the list is not empty.
            if (ObjectoExistente()
                && String.IsNullOrWhiteSpace(this.contextoBase.AbstractDQ_Element.nameOfMeasure[0].CharacterString))
            {
                return ValidationStrings.MissingTextField;
            }

            return base.Valida();
        }

        /// <summary>
        /// Values reach this model through the property path, not through this method.
        /// </summary>
        public bool AtribuiValor(string valorAtribuir)
        {
            throw new NotSupportedException();
        }
    }

    #endregion
}
