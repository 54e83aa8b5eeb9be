/*
 * Maintains the service-classification keywords kept in one descriptiveKeywords block of the
 * identification info: the block whose thesaurus title equals "ISO - 19119 geographic services
 * taxonomy". FiltraBindingSource searches for that block on each call, and the other members work
 * through it, so no state is cached beyond the metadata itself. CriaObjecto must run before
 * Adiciona, Remove or ObtemCollectionChanged, because it adds the block with an empty keyword
 * collection when none matches. Valida accepts only keywords whose text
 * PalavraChaveServicoConverter converts to a non-null value.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Collections.Specialized;
	using System.Linq;
	using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
	using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
	using Selvalia.GeMA.Tools.Infrastructure;

	public class PalavraChaveClassificacaoServicos_Model : IGrelhaModel
	{
		private readonly IObjectosXML _objectosXML;

		public IObjectosXML ObjectosXML
		{
			get { return _objectosXML; }
		}

		/// <summary>
		/// Read from ObjectosXML on every access; it is null when Metadados is not an
		/// MD_Metadata_Type.
		/// </summary>
		private MD_Metadata_Type _MD_Metadata
		{
			get { return _objectosXML.Metadados as MD_Metadata_Type; }
		}

		public PalavraChaveClassificacaoServicos_Model(IObjectosXML objectosXML)
		{
			_objectosXML = objectosXML;
		}

		/// <summary>
		/// The context is the MD_Keywords object of the matched block, or null when no block
		/// matches.
		/// </summary>
		public object ObtemContexto()
		{
			var md_Keywords_PropertyType = FiltraBindingSource();
			if(md_Keywords_PropertyType != null) return md_Keywords_PropertyType.MD_Keywords;
			return null;
		}

		/// <summary>
		/// Returns null when there is no identification, no keyword block, or no block with that
		/// exact title. The match is case-sensitive and needs every level from MD_Keywords to the
		/// title text to be present. When several blocks match, the first one is returned.
		/// </summary>
		private MD_Keywords_PropertyType FiltraBindingSource()
		{
			var identificacaoFicheiroMetadados = _MD_Metadata.Obtem_Identification();
			if (identificacaoFicheiroMetadados == null || identificacaoFicheiroMetadados.descriptiveKeywords == null || identificacaoFicheiroMetadados.descriptiveKeywords.Count == 0)
			{
				return null;
			}
			var descriptiveKeywordsTemp = identificacaoFicheiroMetadados.descriptiveKeywords.Where(
				a => a.MD_Keywords != null && a.MD_Keywords.thesaurusName != null && a.MD_Keywords.thesaurusName.CI_Citation != null && a.MD_Keywords.thesaurusName.CI_Citation.title != null && a.MD_Keywords.thesaurusName.CI_Citation.title.CharacterString == "ISO - 19119 geographic services taxonomy");
			return descriptiveKeywordsTemp.Count() == 0 ? null : descriptiveKeywordsTemp.First();
		}

		public int ObtemNumeroElementos()
		{
			var md_Keywords_PropertyType = FiltraBindingSource();
			if(md_Keywords_PropertyType == null) return 0;
			// Zero when no block matches; otherwise the size of the keyword collection, blank
			// entries included.
			return md_Keywords_PropertyType.MD_Keywords.keyword.Count;
		}

		/// <summary>
		/// Grid rows bind to the keyword collection of the context.
		/// </summary>
		public string ObtemPropertyPath()
		{
			return "keyword";
		}

		/// <summary>
		/// Only the column Palavra Chave has a path, each entry's CharacterString; any other name
		/// yields an empty string.
		/// </summary>
		public string ObtemPropertyPath(string nomeColuna)
		{
			switch (nomeColuna)
			{
				case "Palavra Chave":
					return "CharacterString";
			    default:
			        return string.Empty;
			}
		}

		/// <summary>
		/// True only when the block exists and holds at least one keyword. An empty block counts as
		/// absent, and any exception also gives false.
		/// </summary>
		public bool ObjectoExistente()
		{
			try
			{
				var md_Keywords_PropertyType = FiltraBindingSource();
				return md_Keywords_PropertyType != null && md_Keywords_PropertyType.MD_Keywords != null && md_Keywords_PropertyType.MD_Keywords.keyword != null && md_Keywords_PropertyType.MD_Keywords.keyword.Count != 0;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// The identification and the keyword list are created first so FiltraBindingSource can
		/// search them. A second call finds the block added by the first and adds nothing.
		/// </summary>
		public void CriaObjecto()
		{
			_MD_Metadata.Cria_Identification();
			if (_MD_Metadata.Obtem_Identification().descriptiveKeywords == null)
			{
				_MD_Metadata.Obtem_Identification().descriptiveKeywords = new ObservableCollection<MD_Keywords_PropertyType>();
			}
			var md_Keywords_PropertyType = FiltraBindingSource();
		    if (md_Keywords_PropertyType == null || md_Keywords_PropertyType.MD_Keywords == null)
		    {
                // The new block has an empty keyword list, no keyword type, and a thesaurus
                // citation whose title is exactly the text FiltraBindingSource matches on, plus
                // one publication date entry.
                _MD_Metadata.Obtem_Identification().descriptiveKeywords.Add(new MD_Keywords_PropertyType
                {
                    MD_Keywords = new MD_Keywords_Type
                    {
                        keyword = new ObservableCollection<GMX.Title_PropertyType>(),
                        type = null,
                        thesaurusName = new CI_Citation_PropertyType
                        {
                            CI_Citation = new CI_Citation_Type
                            {
                                title = new GMX.Title_PropertyType { CharacterString = "ISO - 19119 geographic services taxonomy" },
                                date = new ObservableCollection<CI_Date_PropertyType>
						                {
                                            new CI_Date_PropertyType {CI_Date = new CI_Date_Type{ date = new Date_PropertyType{Date = "2010-01-19"}, dateType = new CI_DateTypeCode_PropertyType{CI_DateTypeCode = new CodeListValue_Type { codeList = "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/ML_gmxCodelists.xml#CI_DateTypeCode", codeListValue = "publication"}}}}
						                }
                            }

                        }
                    }
                }
                );
		    }
		}

		/// <summary>
		/// Appends a keyword with empty text to the matched block and returns it so the grid can
		/// bind the new row.
		/// </summary>
		public object Adiciona()
		{
           if (!PermiteAdicionar()) return null;

			var md_Keywords_PropertyType = FiltraBindingSource();
			var title_PropertyType = new GMX.Title_PropertyType { CharacterString = string.Empty };
			md_Keywords_PropertyType.MD_Keywords.keyword.Add(title_PropertyType);

			return title_PropertyType;
		}

		/// <summary>
		/// Método que remove TODOS os elementos da colecção.
		/// </summary>
		public void Delete()
		{
			// The keyword list is emptied before the whole block is removed from
			// descriptiveKeywords, so a later CriaObjecto adds a fresh block. When the block has
			// no keywords, ObjectoExistente is false and the block stays in place.
			if (ObjectoExistente())
			{
			    var md_Keywords_PropertyType = FiltraBindingSource();
                md_Keywords_PropertyType.MD_Keywords.keyword.Clear();
			    _MD_Metadata.Obtem_Identification().descriptiveKeywords.Remove(md_Keywords_PropertyType);
			}
		}

		/// <summary>
		/// Método que remove APENAS O ELEMENTO da colecção.
		/// </summary>
		public void Remove(object elementoRemover)
		{
			// Removes only the given keyword from the matched block; an argument of another type
			// reaches Remove as null.
			var md_Keywords_PropertyType = FiltraBindingSource();
			md_Keywords_PropertyType.MD_Keywords.keyword.Remove(elementoRemover as GMX.Title_PropertyType);
		}

		public string Valida()
		{
			var numeroElementosSemValorCorretamenteAtribuido = 0;
			if (ObjectoExistente())
			{
				var md_Keywords_PropertyType = FiltraBindingSource();
				if (md_Keywords_PropertyType != null)
				{
					var palavrasChaveServicoConverter = new PalavraChaveServicoConverter();
					foreach (var title_PropertyType in md_Keywords_PropertyType.MD_Keywords.keyword)
					{
						// A keyword counts as wrong when the converter returns null for its text.
						// For example, two such keywords give MissingSelections, one gives
						// MissingSelection, and none gives an empty string.
						if (palavrasChaveServicoConverter.Convert(title_PropertyType.CharacterString, null, null, null) == null)
						{
							++numeroElementosSemValorCorretamenteAtribuido;
						}
					}
				}
			}

			if (numeroElementosSemValorCorretamenteAtribuido == 0) return string.Empty;
			if (numeroElementosSemValorCorretamenteAtribuido == 1) return ValidationStrings.MissingSelection;
			return ValidationStrings.MissingSelections;
		}

		/// <summary>
		/// Subscribes the handler to the keyword collection of the matched block, so the block must
		/// already exist.
		/// </summary>
		public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
		{
			FiltraBindingSource().MD_Keywords.keyword.CollectionChanged += trataCollectionChanged;
		}

		/// <summary>
		/// This model never restricts adding.
		/// </summary>
		public bool PermiteAdicionar()
		{
		    return true;
		}
	}
}
