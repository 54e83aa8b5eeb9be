/*
 * Manages the revision date among the citation dates of the metadata's identification section. It
 * follows the same pattern as the creation-date model and adds a count and a change hook for a
 * list view. CriaObjecto builds any missing citation and date collection, and Adiciona appends a
 * revision entry with an empty date. FiltraBindingSource returns the first revision entry, which
 * AtribuiValor writes to. ObtemCollectionChanged subscribes a handler to the date collection
 * itself, so the handler fires when an entry of any date type is added or removed. Each member
 * reads the metadata again through the shared IObjectosXML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
	public class DataUltimaRevisaoModel : IDataUltimaRevisaoModel
	{
		private readonly IObjectosXML _objectosXML;
		
		public IObjectosXML ObjectosXML {
			get { return _objectosXML; }
		 }
		 

		/// <summary>
		/// Uses an as cast, so this is null when the held metadata is not an MD_Metadata_Type; only
		/// ObjectoExistente checks for that.
		/// </summary>
		public MD_Metadata_Type _MD_Metadata {
			get {
				return _objectosXML.Metadados as MD_Metadata_Type;
			 }
		 }
		public DataUltimaRevisaoModel(IObjectosXML objectosXML)
		{
			_objectosXML = objectosXML;
		}

		public object ObtemContexto()
		{
			// Returns the whole date collection, holding every date type, not just revision
			// entries.
			return _MD_Metadata.Obtem_Identification().citation.CI_Citation.date;
		}

		public object FiltraBindingSource()
		{
			
			if(_MD_Metadata.Obtem_Identification().citation.CI_Citation.date == null)
			{ return null; }
			else
			{
				// Only the first matching entry is returned, or null when none qualifies. The type
				// code is compared ignoring case under the current culture.
				return _MD_Metadata.Obtem_Identification().citation.CI_Citation.date
					.Where(d => d.CI_Date != null && d.CI_Date.dateType != null && d.CI_Date.dateType.CI_DateTypeCode !=null && d.CI_Date.dateType.CI_DateTypeCode.codeListValue.Equals("revision",StringComparison.CurrentCultureIgnoreCase))
					.FirstOrDefault();   
			}
		}

		public string ObtemPropertyPath()
		{
			// The binding path is relative to the entry that FiltraBindingSource returns.
			return "CI_Date.date.Date";
		}

		/// <summary>
		/// Writes into the first revision date. Returns false when there is none, so Adiciona must run
		/// first.
		/// </summary>
		public bool AtribuiValor(string valorAtribuir)
		{
			var data = FiltraBindingSource() as CI_Date_PropertyType;
			if (data == null)
				return false;
			data.CI_Date.date.Date = valorAtribuir;
			return true;
		}

		public bool ObjectoExistente()
		{
			// Any exception raised while walking the path is reported as false instead of being
			// thrown.
			try {
				if(_MD_Metadata != null && _MD_Metadata.HasIdentification() && _MD_Metadata.Obtem_Identification().citation != null && _MD_Metadata.Obtem_Identification().citation.CI_Citation != null && _MD_Metadata.Obtem_Identification().citation.CI_Citation.date != null)
				{
					return FiltraBindingSource() != null;
				}
				return false;
			 } catch {
				return false;
			 }
		}

		public void CriaObjecto()
		{
			// The citation steps below fill in only what is null, so a repeat call keeps existing
			// citation data.
			_MD_Metadata.Cria_Identification();
			
			if(_MD_Metadata.Obtem_Identification().citation == null)
			{
				_MD_Metadata.Obtem_Identification().citation = new CI_Citation_PropertyType();
			}
			
			if(_MD_Metadata.Obtem_Identification().citation.CI_Citation == null)
			{
				_MD_Metadata.Obtem_Identification().citation.CI_Citation = new CI_Citation_Type();
			}

			if(_MD_Metadata.Obtem_Identification().citation.CI_Citation.date == null)
			{
				_MD_Metadata.Obtem_Identification().citation.CI_Citation.date = new System.Collections.ObjectModel.ObservableCollection<CI_Date_PropertyType>();
			}
		}

		public object Adiciona()
		{
			// PermiteAdicionar always returns true in this class, so this guard never stops the
			// add here.
			if (!PermiteAdicionar()) return null;
			
			var novaData = new CI_Date_PropertyType()
			{
				CI_Date = new CI_Date_Type()
				{
					date = new Format.INSPIRE.GCO.Date_PropertyType()
					{
						Date = string.Empty
					},
					dateType = new CI_DateTypeCode_PropertyType()
					{
						CI_DateTypeCode = new Format.INSPIRE.GCO.CodeListValue_Type()
						{
							codeList = "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/ML_gmxCodelists.xml#CI_DateTypeCode",
							codeListValue = "revision"
						}
					}
				}
			};
			
			// CriaObjecto must have run first, because the date collection has to exist. Each call
			// adds another revision entry.
			_MD_Metadata.Obtem_Identification().citation.CI_Citation.date.Add(novaData);
			return novaData;
		}

		public void Remove(object elementoRemover)
		{ Delete(); }

		public void ObtemCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventHandler trataCollectionChanged)
		{
			// The handler is attached to the current collection instance. If the collection is
			// later replaced, the handler stays on the old instance.
			_MD_Metadata.Obtem_Identification().citation.CI_Citation.date.CollectionChanged += trataCollectionChanged;
		}

		public int ObtemNumeroElementos()
		{
			// Each call walks the whole date collection. For example, two revision entries among
			// three dates give 2.
			int r = 0 ;
			foreach (var d in _MD_Metadata.Obtem_Identification().citation.CI_Citation.date)
			{
				// Entries without a date type or type code are not counted.
				if(d.CI_Date != null && d.CI_Date.dateType != null && d.CI_Date.dateType.CI_DateTypeCode != null && d.CI_Date.dateType.CI_DateTypeCode.codeListValue == "revision") r++;
			}
			return r;
		}

		public void Delete()
		{
			if(ObjectoExistente())
			{
				// Entries are gathered first and removed afterwards, because removing from a
				// collection while enumerating it throws.
				var rem = new List<CI_Date_PropertyType>();
				foreach (var d in _MD_Metadata.Obtem_Identification().citation.CI_Citation.date)
				{
					// Entries that have no date or no type code are removed along with the
					// revision entries.
					if(d.CI_Date == null || d.CI_Date.dateType == null || d.CI_Date.dateType.CI_DateTypeCode == null || d.CI_Date.dateType.CI_DateTypeCode.codeListValue == "revision")
					{
						rem.Add(d);
					}
				}
				foreach (var r in rem)
				{
					_MD_Metadata.Obtem_Identification().citation.CI_Citation.date.Remove(r);
				}
			}
		}

		public string Valida()
		{
			// r counts revision entries with a missing or blank date. One gives the missing-date
			// message, and two or more give the rebuild message.
			var r = 0;
			if(ObjectoExistente())
			{
				foreach (var d in _MD_Metadata.Obtem_Identification().citation.CI_Citation.date)
				{
					if(d.CI_Date != null && d.CI_Date.dateType != null && d.CI_Date.dateType.CI_DateTypeCode !=null && d.CI_Date.dateType.CI_DateTypeCode.codeListValue=="revision"){
						// An entry with a type code but no date object counts as a missing date.
						if(d.CI_Date.date == null || string.IsNullOrWhiteSpace((string)d.CI_Date.date.Date))
						{
							r++;
						}
					}
				}
				
			}
			
			if (r == 0) return string.Empty;
			if (r == 1) return ValidationStrings.MissingDate;
			return ValidationStrings.InvalidValueNeedsRebuild;
		}
		
		/// <summary>
		/// The column name is ignored, so every column binds to the same date path.
		/// </summary>
		public string ObtemPropertyPath(string nomeColuna)
		{
			return ObtemPropertyPath();
		}

		public bool PermiteAdicionar()
		{
			return true;
		}
	}
}
