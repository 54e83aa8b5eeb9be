using System;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
	/// <summary>
	/// Define o modelo de gestão para o Tipo das Palavras Chave na secção do campo de identificação
	/// </summary>
	public sealed class PalavraChaveLivre_Tipo_Model : ISeleccaoModel
	{
		/// <summary>
		/// Lista pretendida para Tipo de Palavra Chave
		/// </summary>
		public const String MD_KeywordTypeCode_CodeList = "http://www.isotc211.org/2005/resources/Codelist/gmxCodelists.xml#MD_KeywordTypeCode";

		/// <summary>
		/// Representa o caminho XPath para o Tipo de Palavras Chave no Identificação
		/// </summary>
		public readonly MD_Keywords_PropertyType contextoBase;

		private readonly IObjectosXML objectosXML;		// Objotecto para simplificar o código de instanciação
		
		/// <summary>
		/// Classe que representa o Tipo de Palavras Chave
		/// </summary>
		/// <param name="objectosXML">Objecto para simplificar o código de instanciação</param>
		/// <param name="contextoBase">Representa o caminho XPath para o Tipo de Palavras Chave no Identificação</param>
		public PalavraChaveLivre_Tipo_Model(IObjectosXML objectosXML, MD_Keywords_PropertyType contextoBase)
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
		/// Cria os objectos necessários à gravação do tipo de palavras chave no XML <see cref="Selvalia.GeMA.Tools.Infrastructure.IModel.ObjectosXML"/>, caso ainda não exista.
		/// </summary>
		public void CriaObjecto()
		{
			// IMPORTANTE: com base na grelha de palavras chave, com este modelo de dados estamos a obter a referência do seu 'owner'
			PalavraChaveLivre_PalavrasChave_Model modelPalavrasChave = new PalavraChaveLivre_PalavrasChave_Model(objectosXML, contextoBase);

			// The type is only created once at least one keyword exists. Otherwise nothing is
			// built here.
			if (!modelPalavrasChave.ObjectoExistente())
			{ // o caminho para todo o contexto do modelo sempre, pelo que este caminho não estará disponível antes disto
				
				// IMPORTANTE: será a macro responsável pela gestão do objecto (no try por causa da validação)
			}
			else if (contextoBase.MD_Keywords.type == null)
			{
				// Created with the fixed code list and an empty value, so Valida reports
				// MissingSelection until a type is chosen.
				contextoBase.MD_Keywords.type = new MD_KeywordTypeCode_PropertyType() { MD_KeywordTypeCode = new CodeListValue_Type() { codeList = MD_KeywordTypeCode_CodeList, codeListValue = String.Empty} };
			}
		}
		
		/// <summary>
		/// Indica se o tipo de palavras chave existem no XML <see cref="Selvalia.GeMA.Tools.Infrastructure.IModel.ObjectosXML"/>.
		/// </summary>
		/// <returns>true - Objecto para o tipo de palavras chave existente.<br />
		/// false - Objecto para o tipo de palavras chave por criar.</returns>
		public bool ObjectoExistente()
		{
			try
			{
				// Unlike the keyword model, an empty keyword list still counts as existing here.
				return contextoBase.MD_Keywords != null && contextoBase.MD_Keywords.keyword != null && contextoBase.MD_Keywords.type != null && contextoBase.MD_Keywords.type.MD_KeywordTypeCode != null;
			}
			catch { return false; }
		}
		
		/// <summary>
		/// Obtem o contexto de ligação do componente de edição ao tipo das palavras chave pretendido no XML <see cref="Selvalia.GeMA.Tools.Infrastructure.IModel.ObjectosXML"/>.
		/// </summary>
		/// <returns>Tipo de palavras chave pretendido</returns>
		public object ObtemContexto()
		{
			// Only valid after ObjectoExistente is true. Otherwise the member chain throws.
			return contextoBase.MD_Keywords.type.MD_KeywordTypeCode;
		}

		/// <summary>
		/// Obtem o PropertyPath para o tipo das palavras-chave.
		/// </summary>
		/// <returns>"codeListValue"</returns>
		public string ObtemPropertyPath()
		{
			return "codeListValue";
		}

		/// <summary>
		/// Valida se o componente de edição é obrigatório, xor xpto (para a palavra chave livre É mandatório caso exista pelo menos uma palavra chave preenchida)
		/// </summary>
		/// <returns>string.Empty - Contexto por preencher ou contexto preenchido válido;<br />
		/// Mensagem de erro a assinalar ao utilizador - Contexto preenchido mas inválido (deverá ser assinalado ao utilizador).</returns>
		public string Valida()
		{
			// se não tiver palavras chave, não permite definir o tipo
			if (contextoBase.MD_Keywords == null || contextoBase.MD_Keywords.keyword == null || contextoBase.MD_Keywords.keyword.Count == 0)
			{
				// Returned whenever there are no keywords, even if no type was set.
				return ValidationStrings.MissingKeywordWhenDefiningType;
			}
			else
			{ // caso tenha palavras chave, valida se o valor foi seleccionado, e se o tem não precisa de ser preenchido mais nada

				// se o objecto não existir, não precisa de ir validar o seu valor, pois ainda não foi criado
				if (ObjectoExistente())
				{
					TipoPalavraChave_Converter conversor = ObtemConversor() as TipoPalavraChave_Converter;

					// A null result means the value is not among the known keyword types, e.g. the
					// empty value left by CriaObjecto.
					if (conversor.Convert(contextoBase.MD_Keywords.type.MD_KeywordTypeCode.codeListValue, null, null, null) == null)
					{
						return ValidationStrings.MissingSelection;
					}

					// caso o valor não exista, assinala um erro associado a polución de um valor que não está contemplado em nenhuma lista do standard - no fundo é um problema de "read only UI"
					if (String.IsNullOrWhiteSpace(contextoBase.MD_Keywords.type.MD_KeywordTypeCode.codeList) || contextoBase.MD_Keywords.type.MD_KeywordTypeCode.codeList != MD_KeywordTypeCode_CodeList)
					{
						// The code list must equal MD_KeywordTypeCode_CodeList exactly, by ordinal
						// comparison. No alternate spelling is accepted.
						return ValidationStrings.InvalidValueNeedsRebuild;
					}
				}

				int i = 0;

				// Counts every descriptiveKeywords section of the identification, including this
				// one. A section with its type set therefore contributes at least 1 on its own.
				foreach (MD_Keywords_PropertyType keys in (objectosXML.Metadados as MD_Metadata_Type).Obtem_Identification().descriptiveKeywords)
				{
					// Sections without a type are skipped.
					if (keys.MD_Keywords.type != null && keys.MD_Keywords.type.MD_KeywordTypeCode.codeListValue == contextoBase.MD_Keywords.type.MD_KeywordTypeCode.codeListValue)
					{
						i++;
					}
				}

				// E.g. two sections with the same type value give i = 2 and the repetition error.
				if (i > 1)
				{
					return "Tipo de Palavra Chave repetido.";
				}

				return string.Empty;
			}
		}
		
		/// <summary>
		/// Elimina o conteúdo do tipo das palavras chave pretendido no XML <see cref="Selvalia.GeMA.Tools.Infrastructure.IModel.ObjectosXML"/>, caso ele exista.
		/// </summary>
		public void Delete()
		{
			// se não tiver palavras chave o objecto do tipo ainda não existir, caso contrário elimina a sua existência.
			if (contextoBase.MD_Keywords != null)
			{ // como já está validado o tipo também pode estar a null

				if (contextoBase.MD_Keywords.type != null)
				{ // pode ou não já ter sido criado o contexto para escrever o tipo de palavras chave

					// Removes the whole type element, code list included. The date type model, by
					// contrast, only clears the value.
					contextoBase.MD_Keywords.type = null;
				}
			}
		}
		
		/// <summary>
		/// Solicita a lista com os tipos de palavras-chave.
		/// </summary>
		/// <returns>Lista de tipos de palavras-chave.</returns>
		public object ObtemSource_Itens()
		{
			// The selectable items are the Values of TipoPalavraChave_Converter.tiposPalavraChave.
			return TipoPalavraChave_Converter.tiposPalavraChave.Values;
		}
		
		/// <summary>
		/// Solicita o conversor da lista de tipos de palavras-chave <see cref="ObtemSource_Itens"/>.
		/// </summary>
		/// <returns>null.</returns>
		public object ObtemSource_ItensValueConverter()
		{
			return null;
		}
		
		/// <summary>
		/// Obtêm o conversor para os itens de interface obtêm a partir de <see cref="ObtemSource_Itens"/>.
		/// </summary>
		/// <returns>Conversor para os Tipos de Palavras-Chave.</returns>
		public object ObtemConversor()
		{
			// A new converter is created on every call.
			return new TipoPalavraChave_Converter();
		}
	}
}
