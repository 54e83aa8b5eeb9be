/*
 * Manages the list of lineage sources of a data-quality element as composite items, each shown
 * through four child editors. The constructor ensures the lineage and its source collection exist
 * and builds one ModelPackage per source already present. Each package ties one
 * LI_Source_PropertyType to its description, denominator, geographic location and geographic
 * identifier models, all editing that same object. Adding appends a new source to the XML
 * collection and a package to ElementosCompostos together, and removing takes both away again. The
 * plain single-object IModel members are not supported here, and Valida always reports no error.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class Historico_FonteDados_Model : IElementoCompostoModel
    {
        protected readonly IObjectosXML _objectosXML;
        /// <summary>
        /// Reads the document's Metadados on every access and gives null if it is not an
        /// MD_Metadata_Type.
        /// </summary>
        public MD_Metadata_Type _MD_Metadata { get { return _objectosXML.Metadados as MD_Metadata_Type; } }
        private readonly DQ_DataQuality_PropertyType contextoInicial;


        /// <summary>
        /// One entry per source in the lineage collection, kept in the same order as they were
        /// loaded or added.
        /// </summary>
        private List<ModelPackage> ElementosCompostos = new List<ModelPackage>();

        public Historico_FonteDados_Model(IObjectosXML objectosXML, DQ_DataQuality_PropertyType contextoInicial)
        {
            this._objectosXML = objectosXML;
            this.contextoInicial = contextoInicial;
            Criar();
        }

        private void Criar()
        {
            if (contextoInicial.DQ_DataQuality == null)
            {
                contextoInicial.DQ_DataQuality = new DQ_DataQuality_Type();
            }

            // Unlike the sibling models, this also replaces a lineage whose LI_Lineage is null.
            if (contextoInicial.DQ_DataQuality.lineage == null || contextoInicial.DQ_DataQuality.lineage.LI_Lineage == null)
            {
                contextoInicial.DQ_DataQuality.lineage = new LI_Lineage_PropertyType() { LI_Lineage = new LI_Lineage_Type() };
            }

            if (contextoInicial.DQ_DataQuality.lineage.LI_Lineage.source == null)
            {
                // A freshly created collection holds no sources, so no packages are built in that
                // case.
                contextoInicial.DQ_DataQuality.lineage.LI_Lineage.source = new System.Collections.ObjectModel.ObservableCollection<LI_Source_PropertyType>();
            }
            else
            {
                //Tem valores: Cria
                foreach (LI_Source_PropertyType item in contextoInicial.DQ_DataQuality.lineage.LI_Lineage.source)
                {
                    // The geographic models take the DataQuality_Lineage_Source location so they
                    // attach their extents under this source.
                    ModelPackage pack = new ModelPackage(item,
                        new Historico_FonteDados_Descricao_Model(this.ObjectosXML, item),
                        new Historico_FonteDados_Denominador_Model(this.ObjectosXML, item),
                        new LocalizacaoGeografica_Model(this.ObjectosXML, ExtensaoGeograficaAbstractaModel.Localizacao.DataQuality_Lineage_Source, item),
                        new IdentificadorGeograficoModel(this.ObjectosXML, ExtensaoGeograficaAbstractaModel.Localizacao.DataQuality_Lineage_Source, item));
                    ElementosCompostos.Add(pack);
                }
            }
        }

        public void Delete()
        {
            // Iterates over a copy because RemoveElementoComposto removes entries from
            // ElementosCompostos while the loop runs.
            foreach (ModelPackage pack in ElementosCompostos.ToArray())
            {
                this.RemoveElementoComposto(pack.Contexto);
            }
        }

        public IObjectosXML ObjectosXML 
        { 
            get { return this._objectosXML; } 
        }

        /// <summary>
        /// The new source is appended to the XML collection before its package is made, so the
        /// child models start with an empty LI_Source_PropertyType and create their parts on
        /// demand. The returned list keeps the order description, denominator, location,
        /// identifier.
        /// </summary>
        public IList<IModel> AdicionaElementoComposto(out object contexto)
        {
            LI_Source_PropertyType novoContexto = new LI_Source_PropertyType();
            (ObtemContextoBase() as ObservableCollection<LI_Source_PropertyType>).Add(novoContexto);
            contexto = novoContexto;
            ModelPackage pack = new ModelPackage(novoContexto,
                        new Historico_FonteDados_Descricao_Model(this.ObjectosXML, novoContexto),
                        new Historico_FonteDados_Denominador_Model(this.ObjectosXML, novoContexto),
                        new LocalizacaoGeografica_Model(this.ObjectosXML, ExtensaoGeograficaAbstractaModel.Localizacao.DataQuality_Lineage_Source, novoContexto),
                        new IdentificadorGeograficoModel(this.ObjectosXML, ExtensaoGeograficaAbstractaModel.Localizacao.DataQuality_Lineage_Source, novoContexto));
            ElementosCompostos.Add(pack);
            return pack.ToList();
        }

        public void RemoveElementoComposto(object contexto)
        {
            if (ElementosCompostos.Count > 0)
            {
                // Matching uses reference equality because both sides are typed object, so only
                // the same instance that was handed out or loaded will match.
                ModelPackage[] aux = ElementosCompostos.Where(a => a.Contexto == contexto).ToArray();
                foreach (ModelPackage pack in aux)
                {
                    // Description and denominator Delete may null LI_Source once the other parts
                    // are gone, so later Delete calls in this sequence may find nothing left under
                    // it.
                    pack.Descricao.Delete();
                    pack.Denominador.Delete();
                    pack.ExtensoesGeograficas_LocalizacaoGeografica.Delete();
                    pack.ExtensoesGeograficas_IdentificadorGeografico.Delete();
                    ElementosCompostos.Remove(pack);
                }
            }
            // The source is taken out of the XML collection even when no package matched, as long
            // as the lineage chain is present.
            if (contextoInicial.DQ_DataQuality != null &&
                contextoInicial.DQ_DataQuality.lineage != null &&
                contextoInicial.DQ_DataQuality.lineage.LI_Lineage != null &&
                contextoInicial.DQ_DataQuality.lineage.LI_Lineage.source != null
                )
            {
                contextoInicial.DQ_DataQuality.lineage.LI_Lineage.source.Remove(contexto as LI_Source_PropertyType);
            }
        }

        public int ObtemNumeroElementosCompostos()
        {
            return ElementosCompostos.Count;
        }

        public object ObtemContextoBase()
        {
            // Throws if the lineage chain was set to null after construction.
            return contextoInicial.DQ_DataQuality.lineage.LI_Lineage.source;
        }

        public IList<object> ObtemContextosExistentes()
        {
            // Returns null, not an empty list, when there are no sources, so callers must check
            // for null.
            if (ElementosCompostos.Count == 0)
                return null;
            else
            {
                List<object> res = ElementosCompostos.Select(a => a.Contexto).ToList();
                return res;
            }
        }

        public IList<IModel> ObtemElementoComposto(object contexto)
        {
            if (ElementosCompostos.Count == 0)
                return null;
            else
                return ElementosCompostos.Where(a => a.Contexto == contexto).First().ToList();
        }

        /// <summary>
        /// Each source is edited through its child models, so the single-object members below throw
        /// instead.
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

        public string Valida()
        {
            return string.Empty;
        }

        /// <summary>
        /// Being a struct, copies produced by Where and ToArray are still found by List.Remove,
        /// which compares structs field by field and so matches the same references.
        /// </summary>
        private struct ModelPackage
        {
            public readonly object Contexto;
            public readonly Historico_FonteDados_Descricao_Model Descricao;
            public readonly Historico_FonteDados_Denominador_Model Denominador;
            public readonly LocalizacaoGeografica_Model ExtensoesGeograficas_LocalizacaoGeografica;
            public readonly IdentificadorGeograficoModel ExtensoesGeograficas_IdentificadorGeografico;

            public ModelPackage(object contexto,
                Historico_FonteDados_Descricao_Model descricao,
                Historico_FonteDados_Denominador_Model denominador,
                LocalizacaoGeografica_Model extensoesGeograficas_LocalizacaoGeografica,
                IdentificadorGeograficoModel extensoesGeograficas_IdentificadorGeografico)
            {
                this.Contexto = contexto;
                this.Descricao = descricao;
                this.Denominador = denominador;
                this.ExtensoesGeograficas_LocalizacaoGeografica = extensoesGeograficas_LocalizacaoGeografica;
                this.ExtensoesGeograficas_IdentificadorGeografico = extensoesGeograficas_IdentificadorGeografico;
            }

            public List<IModel> ToList()
            {
                return new List<IModel>(){
                    this.Descricao, 
                    this.Denominador, 
                    this.ExtensoesGeograficas_LocalizacaoGeografica, 
                    this.ExtensoesGeograficas_IdentificadorGeografico};
            }
        }
    }
}
