/*
 * Manages the creation date among the citation dates of the metadata's identification section, for
 * an editor that works through IEscolhaDataModel. Each member reads the metadata again through
 * _MD_Metadata from the shared IObjectosXML, so changes made elsewhere are seen at once.
 * CriaObjecto builds any missing citation and date collection. Adiciona then appends a creation
 * entry with an empty date, which FiltraBindingSource finds and AtribuiValor fills in. Valida and
 * Delete are guarded by ObjectoExistente, so they do nothing when the path or a creation entry is
 * missing.
 */
using System;
using System.Linq;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
	public class DataCriacaoModel : IEscolhaDataModel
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
		public DataCriacaoModel(IObjectosXML objectosXML)
		{
			_objectosXML = objectosXML;
		}

		public object ObtemContexto()
		{
			// Returns the whole date collection, holding every date type, not just the creation
			// entry.
			return _MD_Metadata.Obtem_Identification().citation.CI_Citation.date;
		}

		public object FiltraBindingSource()
		{
			
			if(_MD_Metadata.Obtem_Identification().citation.CI_Citation.date == null)
			{ return null; }
			else
			{
				// Only the first matching entry is returned, or null when none qualifies. The type
				// code is compared ignoring case under the current culture, so "Creation" also
				// matches.
				return _MD_Metadata.Obtem_Identification().citation.CI_Citation.date
					.Where(d => d.CI_Date != null && d.CI_Date.dateType != null && d.CI_Date.dateType.CI_DateTypeCode !=null && d.CI_Date.dateType.CI_DateTypeCode.codeListValue.Equals("creation",StringComparison.CurrentCultureIgnoreCase))
					.FirstOrDefault();   
			}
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

		public string ObtemPropertyPath()
		{
			// The binding path is relative to the entry that FiltraBindingSource returns, and it
			// ends at the date string inside that entry.
			return "CI_Date.date.Date";
		}

		/// <summary>
		/// Writes into the first creation date. Returns false when there is none, so Adiciona must run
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
			// The entry is fully built, with an empty date and a type code of creation, so
			// FiltraBindingSource finds it and AtribuiValor can write to it at once. A second call
			// adds another creation entry.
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
							codeListValue = "creation"
						}
					}
				}
			};
			
			// CriaObjecto must have run first, because the date collection has to exist.
			_MD_Metadata.Obtem_Identification().citation.CI_Citation.date.Add(novaData);
			return novaData;
		}
		public void Remove(object elementoRemover)
		{ Delete(); }

		public string Valida()
		{
			// r counts creation entries whose date is missing or blank. One empty entry gives the
			// missing-date message; two give r = 2 and the rebuild message.
			var r = 0;
			if(ObjectoExistente())
			{
				foreach (var d in _MD_Metadata.Obtem_Identification().citation.CI_Citation.date)
				{
					if(d.CI_Date != null && d.CI_Date.dateType != null && d.CI_Date.dateType.CI_DateTypeCode !=null && d.CI_Date.dateType.CI_DateTypeCode.codeListValue=="creation"){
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

		public void Delete()
		{
			if(ObjectoExistente())
			{
				// Entries are gathered first and removed afterwards, because removing from a
				// collection while enumerating it throws.
				var rem = new System.Collections.Generic.List<CI_Date_PropertyType>();
				foreach (var d in _MD_Metadata.Obtem_Identification().citation.CI_Citation.date)
				{
					// Entries that have no date or no type code are removed along with the
					// creation entries.
					if(d.CI_Date == null || d.CI_Date.dateType == null || d.CI_Date.dateType.CI_DateTypeCode == null || d.CI_Date.dateType.CI_DateTypeCode.codeListValue == "creation")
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
	}
}
