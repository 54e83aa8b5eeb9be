/*
 * Exposes the geographic-description entries of an extent as editable grid rows, each identified
 * by a code. InternalFiltraBindingSource takes from the EX_Extent_Type context only the
 * geographicElement entries that hold an EX_GeographicDescription, so other kinds of geographic
 * element in the same collection stay out of the grid. Valida and FiltraBindingSource both go
 * through that filter. Adiciona appends a new description with an empty code to the same
 * collection. ObtemPropertyPath maps the two grid column names to binding paths below each entry.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
	using System;
	using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
	using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
    using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;
    using Selvalia.GeMA.Tools.Infrastructure;
	using System.Collections.Generic;
	using System.Linq;

	public class IdentificadorGeograficoModel : ExtensaoGeograficaAbstractaModel, IFiltraBindingSource
	{
		public IdentificadorGeograficoModel(IObjectosXML objectosXML)
			: base(objectosXML)
		{
		}

		public IdentificadorGeograficoModel(IObjectosXML objectosXML, Localizacao localizacao, object contextoBaseLocalizacao)
			: base(objectosXML, localizacao, contextoBaseLocalizacao)
		{
		}
        
		/// <summary>
		/// Returns an empty list, not null, when the context is not an EX_Extent_Type or has no
		/// geographic elements, so callers can enumerate the result directly.
		/// </summary>
		protected override List<object> InternalFiltraBindingSource()
		{
			var exExtentType = ObtemContexto() as EX_Extent_Type;
			if (exExtentType != null && exExtentType.geographicElement.Count > 0)
			{
				// The cast to object lets the filtered entries fill the untyped binding list; the
				// result is a new list, so adding to or removing from it does not change the
				// metadata.
				var list = exExtentType.geographicElement.Where(a => a.EX_GeographicDescription != null).Cast<object>().ToList();
                
				return list;
			}
			else
			{
                return new List<object>(0);
			}
		}

		/// <summary>
		/// Counts entries whose code text is missing or blank; a null at any level from the entry
		/// down to code counts the same as blank text. Nothing is counted when ObjectoExistente
		/// reports false.
		/// </summary>
		public override string Valida()
		{
			var numeroElementosSemValorCorretamenteAtribuido = 0;
			if (ObjectoExistente())
			{
				var colIdentificadoresGeoTemp = FiltraBindingSource().Cast<EX_GeographicExtent_PropertyType>();
				foreach (var identificadorGeo in colIdentificadoresGeoTemp)
				{
					if (identificadorGeo == null || identificadorGeo.EX_GeographicDescription == null || identificadorGeo.EX_GeographicDescription.geographicIdentifier == null || identificadorGeo.EX_GeographicDescription.geographicIdentifier.MD_Identifier == null || identificadorGeo.EX_GeographicDescription.geographicIdentifier.MD_Identifier.code == null || String.IsNullOrWhiteSpace(identificadorGeo.EX_GeographicDescription.geographicIdentifier.MD_Identifier.code.CharacterString))
					{
						++numeroElementosSemValorCorretamenteAtribuido;
					}
				}
			}

			// Zero misses gives an empty string, one gives the singular message, and two or more
			// give the plural; for example, three blank codes return MissingTextFields.
			if (numeroElementosSemValorCorretamenteAtribuido == 0) return string.Empty;
			if (numeroElementosSemValorCorretamenteAtribuido == 1) return ValidationStrings.MissingTextField;
			return ValidationStrings.MissingTextFields;
		}

		/// <summary>
		/// Returns null without changing anything when adding is not allowed or the context is not
		/// an EX_Extent_Type. Otherwise the new entry is appended and also returned so the caller
		/// can bind to it.
		/// </summary>
		public override object Adiciona()
		{
			if(!PermiteAdicionar()) return null;

			var exExtentType = ObtemContexto() as EX_Extent_Type;
			if (exExtentType != null)
			{
				// Every level down to code is created so the paths from ObtemPropertyPath resolve
				// on the new row. extentTypeCode starts as true, with BooleanSpecified also set.
				var novoIdentificadorGeografico = new EX_GeographicExtent_PropertyType
				                                  	{
				                                  		AbstractEX_GeographicExtent =
				                                  			new EX_GeographicDescription_Type
				                                  				{
				                                  					extentTypeCode = new Boolean_PropertyType {Boolean = true, BooleanSpecified = true},
				                                  					geographicIdentifier =
				                                  						new MD_Identifier_PropertyType
				                                  							{
				                                  								MD_Identifier =
				                                  									new MD_Identifier_Type
				                                  										{
				                                  											code =
				                                  												new Title_PropertyType
				                                  													{CharacterString = string.Empty}
				                                  										}
				                                  							}
				                                  				}
				                                  	};

				exExtentType.geographicElement.Add(novoIdentificadorGeografico);
				return novoIdentificadorGeografico;
			}
			return null;
		}

		/// <summary>
		/// Column names must match exactly, spelling included; any other name gives an empty path.
		/// </summary>
		public override string ObtemPropertyPath(string nomeColuna)
		{
            switch (nomeColuna)
			{
				case "Identificador":
					return "EX_GeographicDescription.geographicIdentifier.MD_Identifier.code.CharacterString";
				case "CodigoTipoAreaGográfica":
					return "EX_GeographicDescription.extentTypeCode.Boolean";
			}
			return String.Empty;
		}

		/// <summary>
		/// Entry point for IFiltraBindingSource; it returns the same list that the protected
		/// override builds.
		/// </summary>
		public IList<object> FiltraBindingSource()
		{
			return InternalFiltraBindingSource();
		}
	}
}
