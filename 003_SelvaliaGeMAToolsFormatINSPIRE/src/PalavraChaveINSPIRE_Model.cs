/*
 * Presents as grid rows the keywords of one descriptive-keyword block: the one whose thesaurus
 * title anchor names the INSPIRE themes, matched on either its text or its reference. Every member
 * finds that block afresh through FiltraBindingSource, so nothing is cached between calls. When no
 * block matches, CriaObjecto builds one with a fixed thesaurus citation. Adiciona, Remove and
 * ObtemCollectionChanged assume CriaObjecto has already run. Valida checks the citation's date
 * first and then counts the keywords that PalavraChaveGEMETConverter cannot map.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Linq;

    using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
    using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
    using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;
    using Selvalia.GeMA.Tools.Infrastructure;

    public class PalavraChaveINSPIRE_Model : IGrelhaModel
    {
        private readonly IObjectosXML _objectosXML;

        public IObjectosXML ObjectosXML
        {
            get
            {
                return this._objectosXML;
            }
        }

        /// <summary>
        /// Because of the 'as' cast, this is null when the document is not an MD_Metadata_Type.
        /// </summary>
        private MD_Metadata_Type _MD_Metadata
        {
            get
            {
                return this._objectosXML.Metadados as MD_Metadata_Type;
            }
        }

        public PalavraChaveINSPIRE_Model(IObjectosXML objectosXML)
        {
            this._objectosXML = objectosXML;
        }

        public object ObtemContexto()
        {
            // Returns the inner keywords object rather than its wrapper, so the "keyword" path
            // resolves against it.
            MD_Keywords_PropertyType v = this.FiltraBindingSource();
            if (v != null)
                return v.MD_Keywords;
            else
                return null;
        }

        /// <summary>
        /// Returns null when identification or its keyword list is missing or empty, or when no
        /// block matches. A block whose thesaurus title is held only as plain text, with no anchor,
        /// is never matched here.
        /// </summary>
        private MD_Keywords_PropertyType FiltraBindingSource()
        {
            var identificacao = this._MD_Metadata.Obtem_Identification();

            if (identificacao == null || identificacao.descriptiveKeywords == null || identificacao.descriptiveKeywords.Count == 0)
            {
                return null;
            }

            // Each link of the chain is null-checked before it is used, so partly filled blocks
            // are skipped rather than throwing. A match on either the anchor text or the reference
            // is enough.
            var keywords = identificacao.descriptiveKeywords.Where(b => b.MD_Keywords != null && 
                                                                        b.MD_Keywords.thesaurusName != null &&
                                                                        b.MD_Keywords.thesaurusName.CI_Citation != null &&
                                                                        b.MD_Keywords.thesaurusName.CI_Citation.title != null && 
                                                                        b.MD_Keywords.thesaurusName.CI_Citation.title.Anchor != null &&
                                                                        (
                                                                            (b.MD_Keywords.thesaurusName.CI_Citation.title.Anchor.Value == "GEMET - INSPIRE themes, version 1.0") || 
                                                                            (b.MD_Keywords.thesaurusName.CI_Citation.title.Anchor.href == "http://www.eionet.europa.eu/gemet/inspire_themes")
                                                                        ));
            // When several blocks match, only the first is used and the others are left untouched.
            return keywords.Count() == 0 ? null : keywords.First();
        }

        public int ObtemNumeroElementos()
        {
            MD_Keywords_PropertyType MD_Keywords = this.FiltraBindingSource();
            // No matching block counts as zero rows.
            if (MD_Keywords == null)
                return 0;
            else
                return MD_Keywords.MD_Keywords.keyword.Count;
        }

        public string ObtemPropertyPath()
        {         
            return "keyword";
        }

        public string ObtemPropertyPath(string nomeColuna)
        {
            // Only the "Palavra Chave" column has a binding path; any other column name gets an
            // empty string.
            switch (nomeColuna)
            {
                case "Palavra Chave":
                    return "Anchor.Value";

                default:
                    return string.Empty;
            }
        }
    
        public bool ObjectoExistente()
        {
            try
            {
                MD_Keywords_PropertyType v = this.FiltraBindingSource();

                // A matching block that has no keywords counts as not existing. Delete therefore
                // leaves such an empty block in place, and Valida skips its date check.
                return v != null &&
                       v.MD_Keywords != null &&
                       v.MD_Keywords.keyword != null &&
                       v.MD_Keywords.keyword.Count != 0 ? true : false;
            }
            catch
            {
                return false;
            }
        }

        public void CriaObjecto()
        {
            // Identification and its keyword list are created first, because both
            // FiltraBindingSource and the Add below read them.
            this._MD_Metadata.Cria_Identification();
            
            if (this._MD_Metadata.Obtem_Identification().descriptiveKeywords == null)
            {
                this._MD_Metadata.Obtem_Identification().descriptiveKeywords = new ObservableCollection<MD_Keywords_PropertyType>();
            }

            MD_Keywords_PropertyType v = this.FiltraBindingSource();
            // A new block is added only when no block matches, so calling this again does not add
            // a second thesaurus block.
            if (v == null || v.MD_Keywords == null)
            {
                // The citation is built so that FiltraBindingSource finds it afterwards: its
                // anchor carries both the title text and the reference that the filter matches on.
                // Its single date entry, marked as publication, holds the value that Valida later
                // compares against.
                this._MD_Metadata.Obtem_Identification().descriptiveKeywords.Add(
                        new MD_Keywords_PropertyType
                        {
                            MD_Keywords = new MD_Keywords_Type
                            {
                                keyword = new ObservableCollection<Title_PropertyType>(),
                                type = null,
                                thesaurusName = new CI_Citation_PropertyType
                                {
                                    CI_Citation = new CI_Citation_Type
                                    {
                                        title = new Title_PropertyType
                                        {
                                            Anchor = new Anchor_Type()
                                            {
                                                href = "http://www.eionet.europa.eu/gemet/inspire_themes",
                                                Value = "GEMET - INSPIRE themes, version 1.0"
                                            }
                                        },
                                        date = new ObservableCollection<CI_Date_PropertyType>
                                        {
                                            new CI_Date_PropertyType
                                            {
                                                CI_Date = new CI_Date_Type
                                                {
                                                    date = new Date_PropertyType{Date = "2008-06-01"},
                                                    dateType = new CI_DateTypeCode_PropertyType
                                                    {
                                                        CI_DateTypeCode = new CodeListValue_Type
                                                        {
                                                            codeList = "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/ML_gmxCodelists.xml#CI_DateTypeCode",
                                                            codeListValue = "publication"
                                                        }
                                                    }
                                                }
                                            }  
                                        }
                                    }
                                }
                            }
                        });
            }
        }

        public object Adiciona()
        {
            if (!this.PermiteAdicionar())
                return null;

            // Relies on CriaObjecto having created the matching block. The new keyword starts with
            // an empty anchor value for the user to pick.
            MD_Keywords_PropertyType v = this.FiltraBindingSource();
            Title_PropertyType newKeyword = new Title_PropertyType
            {
                Anchor = new Anchor_Type
                {
                    Value = string.Empty
                }
            };

            // Adding to the observable list raises CollectionChanged, which ObtemCollectionChanged
            // hooks up for the grid.
            v.MD_Keywords.keyword.Add(newKeyword);

            return newKeyword;
        }
    
        public void Delete()
        {
            if (this.ObjectoExistente())
            {
                // Clearing first raises a reset on the keyword list for any subscribed handler.
                // Removing the block afterwards drops the whole thesaurus entry, so the next
                // CriaObjecto rebuilds it with a fresh citation.
                var elementoRemover = this.FiltraBindingSource();
                elementoRemover.MD_Keywords.keyword.Clear();

                this._MD_Metadata.Obtem_Identification().descriptiveKeywords.Remove(elementoRemover);

            }
        }

        public void Remove(object elementoRemover)
        {
            var MD_Keywords_Parent = this.FiltraBindingSource();
            // Finds the matching block again on each call rather than holding on to one.
            MD_Keywords_Parent.MD_Keywords.keyword.Remove(elementoRemover as Title_PropertyType);
        }

        public string Valida()
        {
            int quantosMissing = 0;


            if (this.ObjectoExistente())
            {
                var elementoColecao = this.FiltraBindingSource();

                if (elementoColecao != null)
                {
                    try
                    {
                        // Reads the first date of the thesaurus citation. If any link in the chain
                        // is missing it throws, and the empty catch lets validation go on to the
                        // keyword check. A date that does not match returns this message at once,
                        // before any keywords are counted.
                        if (elementoColecao.MD_Keywords.thesaurusName.CI_Citation.date[0].CI_Date.date.Date_String != "2008-06-01")
                        {
                            return "Data do GEMET - INSPIRE themes, version 1.0 está incorreta. Por favor remova e volte a adicionar o elemento.";
                        }
                    }
                    catch
                    {}  

                    var converter1 = new PalavraChaveGEMETConverter();

                    // A keyword is valid if either its plain text or its anchor value maps through
                    // the converter, and it counts as missing only when both fail. Example: a
                    // keyword with no text whose anchor value the converter rejects adds one to
                    // the count.
                    foreach (var item in elementoColecao.MD_Keywords.keyword)
                    {
                        if (converter1.Convert(item.CharacterString, null, null, null) == null &&
                            (item.Anchor == null || converter1.Convert(item.Anchor.Value, null, null, null) == null))
                        {
                            quantosMissing++;
                        }
                    }
                }
            }


            // Zero gives an empty string, one gives the singular message, and two or more give the
            // plural.
            if (quantosMissing == 0)
                return string.Empty;
            else if (quantosMissing == 1)
                return ValidationStrings.MissingSelection;
            else
                return ValidationStrings.MissingSelections;
        }

        public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            // Subscribes to the matching block's keyword list, so CriaObjecto must have run first.
            // The handler stays on that list object; a block rebuilt after Delete has a new list
            // without it.
            this.FiltraBindingSource().MD_Keywords.keyword.CollectionChanged += trataCollectionChanged;
        }


        public bool PermiteAdicionar()
        {
            return true;
        }
    }
}
