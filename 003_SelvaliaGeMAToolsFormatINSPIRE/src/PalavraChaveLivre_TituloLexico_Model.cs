using System;
using System.Windows.Controls;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
	/// <summary>
	/// Modela o campo título do tesauro na identificação dos metadados
	/// </summary>
	public sealed class PalavraChaveLivre_TituloLexico_Model : IPreenchimentoModel
	{
		/// <summary>
		/// Varíavel que representa o contexto da secção das palavras chave
		/// </summary>
		public readonly MD_Keywords_PropertyType contextoBase;

		private readonly IObjectosXML objectosXML;		// Objotecto para simplificar o código de instanciação
		
		/// <summary>
		/// Classe que representa o Título do tesauro
		/// </summary>
		/// <param name="objectosXML">Objecto para simplificar o código de instanciação</param>
		/// <param name="contextoBase"> Varíavel que representa o contexto da secção das palavras chave</param>
		public PalavraChaveLivre_TituloLexico_Model(IObjectosXML objectosXML, MD_Keywords_PropertyType contextoBase)
		{
			this.objectosXML = objectosXML;

			// All keyword-section models built on this contextoBase read and write the same
			// instance.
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
			// IMPORTANTE: com base na grelha de palavras chave, com este modelo de dados estamos a obter a referência do seu 'owner'
			PalavraChaveLivre_PalavrasChave_Model modelPalavrasChave = new PalavraChaveLivre_PalavrasChave_Model(objectosXML, contextoBase);

			// The thesaurus is only built once at least one keyword exists.
			if (!modelPalavrasChave.ObjectoExistente())
			{ // o caminho para todo o contexto do modelo sempre, pelo que este caminho não estará disponível antes disto
				
				// IMPORTANTE: será a macro responsável pela gestão do objecto (no try por causa da validação)
			}
			else
			{ // se a grelha existir, criada o restante contexto das palavras chave	

				// Each level is created only if absent, parent before child, so existing dates and
				// values are kept.
				if (contextoBase.MD_Keywords.thesaurusName == null)
				{
					contextoBase.MD_Keywords.thesaurusName = new CI_Citation_PropertyType();
				}

				if (contextoBase.MD_Keywords.thesaurusName.CI_Citation == null)
				{
					contextoBase.MD_Keywords.thesaurusName.CI_Citation = new CI_Citation_Type();
				}

				// IMPORTANTE: este título (tesauro) é de preenchimento obrigatório, tal como (as datas mas isso não precisa de ser criado aqui por causa do "FILL" dos restantes objectos na sua macro gestora (que cria o restante contexto)
				if (contextoBase.MD_Keywords.thesaurusName.CI_Citation.title == null)
				{
					contextoBase.MD_Keywords.thesaurusName.CI_Citation.title = new Title_PropertyType();
				}
			}
		}
		
		/// <summary>
		/// Indica se as palavras chave existem no XML <see cref="Selvalia.GeMA.Tools.Infrastructure.IModel.ObjectosXML"/>.
		/// </summary>
		/// <returns>true - Objecto para as palavras chave existente.<br />
		/// false - Objecto para as palavras chave por criar.</returns>
		public bool ObjectoExistente()
		{
			try
			{
				// Existence needs the full chain down to title and a non-null keyword list. That
				// list may be empty.
				return contextoBase.MD_Keywords != null && contextoBase.MD_Keywords.keyword != null && contextoBase.MD_Keywords.thesaurusName != null && contextoBase.MD_Keywords.thesaurusName.CI_Citation != null && contextoBase.MD_Keywords.thesaurusName.CI_Citation.title != null;
			}
			catch { return false; }
		}
		
		/// <summary>
		/// Obtem o contexto de ligação do componente de edição ao título do tesauro pretendido no XML <see cref="Selvalia.GeMA.Tools.Infrastructure.IModel.ObjectosXML"/>.
		/// </summary>
		/// <returns>Título de tesauro pretendido</returns>
		public object ObtemContexto()
		{
			// Only valid after ObjectoExistente is true.
			return contextoBase.MD_Keywords.thesaurusName.CI_Citation.title;
		}

		/// <summary>
		/// Obtem o PropertyPath para o titulo do tesauro de palavras chave.
		/// </summary>
		/// <returns>"CharacterString"</returns>
		public string ObtemPropertyPath()
		{
			return "CharacterString";
		}

		/// <summary>
		/// Valida se o componente de edição é obrigatório, xor xpto
		/// </summary>
		/// <returns>string.Empty - Contexto por preencher ou contexto preenchido válido;<br />
		/// Mensagem de erro a assinalar ao utilizador - Contexto preenchido mas inválido (deverá ser assinalado ao utilizador).</returns>
		public string Valida()
		{
			// caso não tenham sido introduzidas palavras chave, não permite definir o tesauro...
			if (contextoBase.MD_Keywords == null || contextoBase.MD_Keywords.keyword == null || contextoBase.MD_Keywords.keyword.Count == 0)
			{
				// Returned whenever there are no keywords, before anything else is checked.
				return ValidationStrings.MissingKeywordWhenDefiningThesaurus;
			}
			else if (contextoBase.MD_Keywords.thesaurusName != null && String.IsNullOrWhiteSpace(contextoBase.MD_Keywords.thesaurusName.CI_Citation.title.CharacterString))
			{ // ... para já!
				// Title present but blank: null, empty or whitespace.
				return ValidationStrings.MissingTextField;
			}

			// a data do tesauro e o seu tipo são obrigatórios e não podem estar vazios, caso contrário o schema vai falhar
			if (!(contextoBase.MD_Keywords.thesaurusName.CI_Citation.date_First != null && !String.IsNullOrEmpty(contextoBase.MD_Keywords.thesaurusName.CI_Citation.date_First.CI_Date.dateType.CI_DateTypeCode.codeListValue)) || String.IsNullOrEmpty(contextoBase.MD_Keywords.thesaurusName.CI_Citation.date_First.CI_Date.date.Date_String))
			{
				// Reached when date_First is missing, its date type value is empty, or its
				// Date_String is empty. The thesaurus cannot pass without a dated and typed
				// citation.
				return ValidationStrings.MissingThesaurusDateWhenDefiningThesaurus;
			}

			return string.Empty;
		}
		
		/// <summary>
		/// Elimina o conteúdo do título pretendido no XML <see cref="Selvalia.GeMA.Tools.Infrastructure.IModel.ObjectosXML"/>, caso ele exista.
		/// </summary>
		public void Delete()
		{
			if (ObjectoExistente())
			{
				// Only the title is removed. The dates stay.
				contextoBase.MD_Keywords.thesaurusName.CI_Citation.title = null;

				// caso as datas também não existam, vai eliminar o resto do objecto raiz vazio dos tesauros caso este não tenha sido criado (caso contrário fica "a flotuar")
				if (contextoBase.MD_Keywords.thesaurusName.CI_Citation.date == null || contextoBase.MD_Keywords.thesaurusName.CI_Citation.date_First == null)
				{
					// When no date is left, the whole thesaurusName goes too, so no empty citation
					// remains in the XML.
					contextoBase.MD_Keywords.thesaurusName = null;
				}
			}
		}

		/// <summary>
		/// Método que atribui o valor do novo texto ao título do tesauro das palavras-chave.
		/// </summary>
		/// <param name="valorAtribuir">Novo texto a adicionar.</param>
		/// <returns>Valor que indica se o valor foi atribuido.</returns>
		public bool AtribuiValor(string valorAtribuir)
		{
			// Any failure, such as a missing title or a context of another type, is caught and
			// reported as false.
			try
			{
				(ObtemContexto() as CharacterString_PropertyType).CharacterString = valorAtribuir;
				return true;
			}
			catch { return false; }
		}
	}
}
