using System;
using System.Linq;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
	/// <summary>
	/// Define o modelo de gestão para o Tipo de data das palavras chave.
	/// </summary>
	public sealed class PalavraChaveLivre_TipoDataLexico_Model : ISeleccaoModel
	{
		/// <summary>
		/// Lista pretendida para Tipo de Data no Tesauro.
		/// </summary>
		public const String CI_DateTypeCodeList = "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/ML_gmxCodelists.xml#CI_DateTypeCode";
		
		/// <summary>
		/// Lista de possíveis valores (ambas as grafias possíveis)
		/// </summary>
		private static readonly string[] ValidCodeLists = new[] { CI_DateTypeCodeList, 
																  "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/Codelist/ML_gmxCodelists.xml#CI_DateTypeCode",
																};
		
		
		/// <summary>
		/// Representa o caminho XPath para o Tipo de Data no Conjunto de Dados
		/// </summary>
		private readonly MD_Keywords_PropertyType contextoBase;

		private readonly IObjectosXML objectosXML;			// Objotecto para simplificar o código de instanciação
		
		/// <summary>
		/// Inicializa os atributos do modelo de gestão
		/// </summary>
		/// <param name="objectosXML">Objecto para simplificar o código de instanciação</param>
		/// <param name="contextoBase">Caminho para o tipo das palavras chave.</param>
		public PalavraChaveLivre_TipoDataLexico_Model(IObjectosXML objectosXML, MD_Keywords_PropertyType contextoBase)
		{
			this.objectosXML = objectosXML;

			this.contextoBase = contextoBase;
		}
		
		/// <summary>
		/// Objecto para simplificar o código de instanciação.
		/// </summary>
		public IObjectosXML ObjectosXML
		{
			get { return objectosXML; }
		}
		
		/// <summary>
		/// Cria os objectos necessários à gravação das palavras chave no XML <see cref="Selvalia.GeMA.Tools.Infrastructure.IModel.ObjectosXML"/>, caso ainda não exista.
		/// </summary>
		public void CriaObjecto()
		{
			// Without an argument the date type defaults to "creation".
			CriaObjecto("creation");
		}
		
		/// <summary>
		/// Cria os objectos necessários à gravação das palavras chave no XML <see cref="Selvalia.GeMA.Tools.Infrastructure.IModel.ObjectosXML"/>, caso ainda não exista.
		/// </summary>
		/// <param name="tipoData">Tipo de data a criar.</param>
		public void CriaObjecto(string tipoData)
		{
			// IMPORTANTE: com base na data do tesauro, com este modelo de dados estamos a obter a referência do seu 'owner'
			PalavraChaveLivre_DataLexico_Model modelDataTesauroPalavraChave = new PalavraChaveLivre_DataLexico_Model(objectosXML, contextoBase);
			
			// Built only once the thesaurus date entry and its CI_Date exist.
			if (!modelDataTesauroPalavraChave.ObjectoExistente())
			{ // o caminho para todo o contexto do modelo sempre, pelo que este caminho não estará disponível antes disto
				// IMPORTANTE: será a macro responsável pela gestão do objecto (no try por causa da validação)
			}
			else if (contextoBase.MD_Keywords.thesaurusName.CI_Citation.date_First.CI_Date.dateType == null || String.IsNullOrEmpty(contextoBase.MD_Keywords.thesaurusName.CI_Citation.date_First.CI_Date.dateType.CI_DateTypeCode.codeListValue))
			{
				// Also replaces a type whose value is empty, resetting its code list to
				// CI_DateTypeCodeList. A type that already has a value is kept.
				contextoBase.MD_Keywords.thesaurusName.CI_Citation.date_First.CI_Date.dateType = new CI_DateTypeCode_PropertyType() { CI_DateTypeCode = new CodeListValue_Type() { codeList = CI_DateTypeCodeList, codeListValue = tipoData } };
			}
		}
		
		/// <summary>
		/// Indica se o tipo de data do tesauro existe no XML <see cref="Selvalia.GeMA.Tools.Infrastructure.IModel.ObjectosXML"/>.
		/// </summary>
		/// <returns>true - Objecto para o tipo de data existente.<br />
		/// false - Objecto para o tipo de data por criar.</returns>
		public bool ObjectoExistente()
		{
			try
			{
				// Existence requires the chain down to the date type code.
				return contextoBase.MD_Keywords != null 
						&& contextoBase.MD_Keywords.keyword != null 
						&& contextoBase.MD_Keywords.thesaurusName != null
						&& contextoBase.MD_Keywords.thesaurusName.CI_Citation != null
						&& contextoBase.MD_Keywords.thesaurusName.CI_Citation.date_First != null
						&& contextoBase.MD_Keywords.thesaurusName.CI_Citation.date_First.CI_Date != null
						&& contextoBase.MD_Keywords.thesaurusName.CI_Citation.date_First.CI_Date.dateType != null
						&& contextoBase.MD_Keywords.thesaurusName.CI_Citation.date_First.CI_Date.dateType.CI_DateTypeCode != null;
			}
			catch { return false; }
		}
		
		/// <summary>
		/// Obtem o contexto de ligação do componente de edição ao tipo de data do tesauro pretendido no XML <see cref="Selvalia.GeMA.Tools.Infrastructure.IModel.ObjectosXML"/>.
		/// </summary>
		/// <returns>Tipo de data pretendido</returns>
		public object ObtemContexto()
		{
			// Only valid once dateType exists.
			return contextoBase.MD_Keywords.thesaurusName.CI_Citation.date_First.CI_Date.dateType.CI_DateTypeCode;
		}

		/// <summary>
		/// Obtem o PropertyPath para o tipo da data dos tesauros de palavras chave.
		/// </summary>
		/// <returns>"codeListValue"</returns>
		public string ObtemPropertyPath()
		{
			return "codeListValue";
		}

		/// <summary>
		/// Valida se o tipo de data foi seleccionado e pertence a uma lista válida
		/// </summary>
		/// <returns>string.Empty - Contexto por preencher ou contexto preenchido válido;<br />
		/// Mensagem de erro a assinalar ao utilizador - Contexto preenchido mas inválido (deverá ser assinalado ao utilizador).</returns>
		public string Valida()
		{
			// se o objecto não existir, não precisa de ir validar o seu valor, pois ainda não foi criado
			if (ObjectoExistente())
			{
				TipoDataConverter conversor = ObtemConversor() as TipoDataConverter;

				CodeListValue_Type tipoData = contextoBase.MD_Keywords.thesaurusName.CI_Citation.date_First.CI_Date.dateType.CI_DateTypeCode;
				
				// A null result means the value is not among the known date types, e.g. the empty
				// value left by Delete.
				if (conversor.Convert(tipoData.codeListValue, null, null, null) == null)
				{
					return ValidationStrings.MissingSelection;
				}

				// caso o valor não exista, assinala um erro associado a polución de um valor que não está contemplado em nenhuma lista do standard - no fundo é um problema de "read only UI"
				if (String.IsNullOrWhiteSpace(tipoData.codeList) || !ValidCodeLists.Contains(tipoData.codeList))
				{
					// The code list must be one of the two spellings in ValidCodeLists, which
					// differ only in the case of "codelist". The comparison is exact and
					// case-sensitive.
					return ValidationStrings.InvalidValueNeedsRebuild;
				}
			}

			return string.Empty;
		}
		
		/// <summary>
		/// Limpa o valor do tipo de data pretendido no XML <see cref="Selvalia.GeMA.Tools.Infrastructure.IModel.ObjectosXML"/>, caso ele exista.
		/// </summary>
		public void Delete()
		{
			if (ObjectoExistente())
			{
				// Only the value is cleared; the dateType element and its code list stay. Valida
				// then reports MissingSelection, and CriaObjecto would set the default type again.
				contextoBase.MD_Keywords.thesaurusName.CI_Citation.date_First.CI_Date.dateType.CI_DateTypeCode.codeListValue = String.Empty;
			}
		}
		
		/// <summary>
		/// Solicita a lista com os tipos de data..
		/// </summary>
		/// <returns>Lista de tipos de data..</returns>
		public object ObtemSource_Itens()
		{
			// The selectable items are the Values of TipoDataConverter.tiposData.
			return TipoDataConverter.tiposData.Values;
		}
		
		/// <summary>
		/// Solicita o conversor da lista de tipos de data.
		/// </summary>
		/// <returns>null.</returns>
		public object ObtemSource_ItensValueConverter()
		{
			return null;
		}
		
		/// <summary>
		/// Obtêm o conversor para os itens de interface obtêm a partir de <see cref="ObtemSource_Itens"/>.
		/// </summary>
		/// <returns>Conversor para os Tipos de Data.</returns>
		public object ObtemConversor()
		{
			// A new converter is created on every call.
			return new TipoDataConverter();
		}
	}
}
