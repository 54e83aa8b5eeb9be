/*
 * Manages the free-keyword blocks of the metadata identification as composite elements, each block
 * paired with five sub-models: keywords, type, thesaurus title, thesaurus date and date type. The
 * constructor makes sure the descriptive-keyword list exists and wraps every block except those
 * whose thesaurus title names the INSPIRE themes or the geographic services taxonomy.
 * ElementosCompostos and the document's list are kept in step: adding appends to both, and
 * removing deletes through each sub-model before dropping the block. The single-element members of
 * the model interface throw NotSupportedException.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    using System.Collections.Generic;
    using System.Linq;

    using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
    using Selvalia.GeMA.Tools.Infrastructure;

    public partial class PalavraChaveLivre_Model : IElementoCompostoModel
    {
        /// <summary>
        /// Passed to every sub-model, so all of them read the same document.
        /// </summary>
        protected readonly IObjectosXML _objectosXML;

        public MD_Metadata_Type _MD_Metadata
        {
            get
            {
                return this._objectosXML.Metadados as MD_Metadata_Type;
            }
        }

        /// <summary>
        /// Holds one package per wrapped block. Contexto identifies each block by reference.
        /// </summary>
        public List<ModelPackage> ElementosCompostos = new List<ModelPackage>();

        public PalavraChaveLivre_Model(IObjectosXML objectosXML)
        {
            this._objectosXML = objectosXML;
            // Packages are built only here, so blocks that other code adds to the document later
            // are not seen until a new model is made.
            this.Criar();
        }

        private void Criar()
        {
            this._MD_Metadata.Cria_Identification();

            // An existing list is walked for blocks to wrap; a missing list is created empty,
            // leaving nothing to wrap.
            var palavrasChaveDescritivas = ObtemContextoBase() as System.Collections.ObjectModel.ObservableCollection<MD_Keywords_PropertyType>;
            if (palavrasChaveDescritivas == null)
            {
                palavrasChaveDescritivas = this._MD_Metadata.Obtem_Identification().descriptiveKeywords =
                      new System.Collections.ObjectModel.ObservableCollection<MD_Keywords_PropertyType>();
            }
            else
            {
                foreach (var item in palavrasChaveDescritivas)
                {
                    // Both the plain-text title and the anchor value are compared, so a block is
                    // skipped whichever form its thesaurus title takes. Blocks with no thesaurus
                    // title are always wrapped.
                    if (item.MD_Keywords != null &&
                        item.MD_Keywords.thesaurusName != null &&
                        item.MD_Keywords.thesaurusName.CI_Citation != null &&
                        item.MD_Keywords.thesaurusName.CI_Citation.title != null &&
                        (
                            (item.MD_Keywords.thesaurusName.CI_Citation.title.CharacterString == "GEMET - INSPIRE themes, version 1.0" ||
                             item.MD_Keywords.thesaurusName.CI_Citation.title.CharacterString == "ISO - 19119 geographic services taxonomy") ||
                            (item.MD_Keywords.thesaurusName.CI_Citation.title.Anchor != null &&
                              (item.MD_Keywords.thesaurusName.CI_Citation.title.Anchor.Value == "GEMET - INSPIRE themes, version 1.0" ||
                              item.MD_Keywords.thesaurusName.CI_Citation.title.Anchor.Value == "ISO - 19119 geographic services taxonomy"))
                        )
                       ) continue;

                    // All five sub-models share the same block, so edits made through any of them
                    // land in one MD_Keywords_PropertyType.
                    this.ElementosCompostos.Add(new ModelPackage(item,
                                                new PalavraChaveLivre_PalavrasChave_Model(this.ObjectosXML,
                                                        item),
                                                new PalavraChaveLivre_Tipo_Model(this.ObjectosXML,
                                                        item),
                                                new PalavraChaveLivre_TituloLexico_Model(this.ObjectosXML,
                                                        item),
                                                new PalavraChaveLivre_DataLexico_Model(this.ObjectosXML,
                                                        item),
                                                new PalavraChaveLivre_TipoDataLexico_Model(this.ObjectosXML,
                                                        item)));
                }
            }
        }

        public void Delete()
        {
            // Iterates a copy, because RemoveElementoComposto removes entries from
            // ElementosCompostos during the loop.
            foreach (var item in this.ElementosCompostos.ToArray())
            {
                this.RemoveElementoComposto(item.Contexto);
            }
        }

        public IObjectosXML ObjectosXML
        {
            get
            {
                return this._objectosXML;
            }
        }

        /// <summary>
        /// Groups a block with its five sub-models. As a struct it is copied when retrieved, but
        /// its fields hold references, so every copy points at the same models.
        /// </summary>
        public struct ModelPackage
        {
            public readonly object Contexto;

            public readonly PalavraChaveLivre_PalavrasChave_Model PalavrasChave;
            public readonly PalavraChaveLivre_Tipo_Model Tipo;
            public readonly PalavraChaveLivre_TituloLexico_Model TituloLexico;
            public readonly PalavraChaveLivre_DataLexico_Model DataLexico;
            public readonly PalavraChaveLivre_TipoDataLexico_Model TipoDataLexico;

            public ModelPackage(object contexto, 
                PalavraChaveLivre_PalavrasChave_Model palavrasChaveModel, 
                PalavraChaveLivre_Tipo_Model tipoModel,
                PalavraChaveLivre_TituloLexico_Model tituloLexicoModel,
                PalavraChaveLivre_DataLexico_Model dataLexicoModel,
                PalavraChaveLivre_TipoDataLexico_Model tipoDataLexicoModel)
            {
                Contexto = contexto;
                PalavrasChave = palavrasChaveModel;
                Tipo = tipoModel;
                TituloLexico = tituloLexicoModel;
                DataLexico = dataLexicoModel;
                TipoDataLexico = tipoDataLexicoModel;
                
            }

            /// <summary>
            /// This order is the order in which callers of AdicionaElementoComposto and
            /// ObtemElementoComposto receive the sub-models.
            /// </summary>
            public List<IModel> ToList()
            {
                return new List<IModel>
                {
                    this.PalavrasChave,
                    this.Tipo,
                    this.TituloLexico,
                    this.DataLexico,
                    this.TipoDataLexico
                };
            }    
        }

        public IList<IModel> AdicionaElementoComposto(out object contexto)
        {
            // The new block starts empty and its sub-models fill it in. The out contexto is the
            // handle that the caller later passes to RemoveElementoComposto and
            // ObtemElementoComposto.
            var newMD_Keywords_PropertyType = new MD_Keywords_PropertyType();
            (this.ObtemContextoBase() as System.Collections.ObjectModel.ObservableCollection<MD_Keywords_PropertyType>).Add(newMD_Keywords_PropertyType);
            contexto = newMD_Keywords_PropertyType;

            var elementoComposto = new ModelPackage(newMD_Keywords_PropertyType,
                                        new PalavraChaveLivre_PalavrasChave_Model(this.ObjectosXML,
                                                newMD_Keywords_PropertyType),
                                        new PalavraChaveLivre_Tipo_Model(this.ObjectosXML,
                                                newMD_Keywords_PropertyType),
                                        new PalavraChaveLivre_TituloLexico_Model(this.ObjectosXML,
                                                newMD_Keywords_PropertyType),
                                        new PalavraChaveLivre_DataLexico_Model(this.ObjectosXML,
                                                newMD_Keywords_PropertyType),
                                        new PalavraChaveLivre_TipoDataLexico_Model(this.ObjectosXML,
                                                newMD_Keywords_PropertyType));
            
            this.ElementosCompostos.Add(elementoComposto);

            return elementoComposto.ToList();
        }

        public int ObtemNumeroElementosCompostos()
        {
            return this.ElementosCompostos.Count;
        }


        public object ObtemContextoBase()
        {
            return this._MD_Metadata.Obtem_Identification().descriptiveKeywords;
        }

        public void RemoveElementoComposto(object contexto)
        {
            if (this.ElementosCompostos.Count > 0)
            {
                var elementosParaRemover = this.ElementosCompostos.Where(a => a.Contexto == contexto).ToArray();
                foreach (var item in elementosParaRemover)
                {
                    // Each sub-model clears its own part of the block before the package is
                    // dropped from ElementosCompostos.
                    item.PalavrasChave.Delete();
                    item.Tipo.Delete();
                    item.TituloLexico.Delete();
                    item.DataLexico.Delete();
                    item.TipoDataLexico.Delete();

                    this.ElementosCompostos.Remove(item); 
                }
            }

            if (this.ObtemContextoBase() != null)
            {
                // Sweeps every block in the list, not only the one given. It removes any block
                // whose keywords object is missing, or whose keyword, thesaurus and type are all
                // null; && binds tighter than ||, so those three null tests form one group.
                var currentMD_Keywords_Parent = (this.ObtemContextoBase() as System.Collections.ObjectModel.ObservableCollection<MD_Keywords_PropertyType>).Where(a => a.MD_Keywords == null ||
                                                                                                                                                                     a.MD_Keywords.keyword == null &&
                                                                                                                                                                     a.MD_Keywords.thesaurusName == null &&
                                                                                                                                                                     a.MD_Keywords.type == null).ToArray();
                foreach (var item in currentMD_Keywords_Parent)
                {
                    (this.ObtemContextoBase() as System.Collections.ObjectModel.ObservableCollection<MD_Keywords_PropertyType>).Remove(item);
                }
            }

            // Also removes the given block itself, even if its sub-models left some part of it
            // set.
            this._MD_Metadata.Obtem_Identification().descriptiveKeywords.Remove(contexto as MD_Keywords_PropertyType);
        }

        public IList<object> ObtemContextosExistentes()
        {
            // With no wrapped blocks this returns null rather than an empty list.
            if (this.ElementosCompostos.Count == 0)
                return null;

            var atributos = this.ElementosCompostos.Select(a => a.Contexto).ToList();

            return atributos;
        }

        public IList<IModel> ObtemElementoComposto(object contexto)
        {
            // Matches by reference. A contexto that matches no package makes First throw
            // InvalidOperationException.
            if (this.ElementosCompostos.Count == 0)
                return null;
            else
                return this.ElementosCompostos.Where(a => a.Contexto == contexto).First().ToList();
        }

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

        public string Valida()
        {
            // The composite itself always reports no error.
            return string.Empty;
        }
    }
}
