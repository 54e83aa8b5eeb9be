using System;
using System.Collections.ObjectModel;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
	/// <summary>
	/// Define o modelo de gestão para a data do tesauro das palavras chave na secção de Identificação.
	/// </summary>
	public sealed class PalavraChaveLivre_DataLexico_Model : IEscolhaDataModel
	{

		/// <summary>
		/// Caminho para a secção das palavras chave
		/// </summary>
		public readonly MD_Keywords_PropertyType contextoBase;

		private readonly IObjectosXML objectosXML;			// Objotecto para simplificar o código de instanciação
		
		/// <summary>
		/// Inicializa os atributos do modelo de gestão
		/// </summary>
		/// <param name="objectosXML">Objecto para simplificar o código de instanciação</param>
		/// <param name="contextoBase">Caminho para a secção das palavras chave</param>
		public PalavraChaveLivre_DataLexico_Model(IObjectosXML objectosXML, MD_Keywords_PropertyType contextoBase)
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
		/// Cria os objectos necessários à gravação da data do tesauro no XML <see cref="Selvalia.GeMA.Tools.Infrastructure.IModel.ObjectosXML"/>, caso ainda não exista.
		/// </summary>
		public void CriaObjecto()
		{
			// IMPORTANTE: com base no título do tesauro, com este modelo de dados estamos a obter a referência do seu 'owner'
			PalavraChaveLivre_TituloLexico_Model modelTesauroPalavraChave = new PalavraChaveLivre_TituloLexico_Model(objectosXML, contextoBase);

			// The date list is only created once the thesaurus title exists, which in turn needs
			// keywords.
			if (!modelTesauroPalavraChave.ObjectoExistente())
			{ // o caminho para todo o contexto do modelo sempre, pelo que este caminho não estará disponível antes disto
				
				// IMPORTANTE: será a macro responsável pela gestão do objecto (no try por causa da validação)
			}
			else if (contextoBase.MD_Keywords.thesaurusName.CI_Citation.date == null)
			{
				// Creates the list empty. The single date entry is added through Adiciona.
				contextoBase.MD_Keywords.thesaurusName.CI_Citation.date = new ObservableCollection<CI_Date_PropertyType>();
			}
		}
		
		/// <summary>
		/// Indica se a data do tesauro existe no XML <see cref="Selvalia.GeMA.Tools.Infrastructure.IModel.ObjectosXML"/>.
		/// </summary>
		/// <returns>true - Objecto para a data do tesauro existente.<br />
		/// false - Objecto para a data do tesauro por criar.</returns>
		public bool ObjectoExistente()
		{
			try
			{
				// Existence needs date_First and its CI_Date, so an allocated but empty date list
				// counts as not existing.
				return contextoBase.MD_Keywords != null 
					    && contextoBase.MD_Keywords.keyword != null 
						&& contextoBase.MD_Keywords.thesaurusName != null
						&& contextoBase.MD_Keywords.thesaurusName.CI_Citation != null
						&& contextoBase.MD_Keywords.thesaurusName.CI_Citation.date_First != null
						&& contextoBase.MD_Keywords.thesaurusName.CI_Citation.date_First.CI_Date != null;
			}
			catch { return false; }
		}
		
		/// <summary>
		/// Obtem o contexto de ligação à lista de datas do tesauro pretendida no XML <see cref="Selvalia.GeMA.Tools.Infrastructure.IModel.ObjectosXML"/>.
		/// </summary>
		/// <returns>Lista de datas do tesauro pretendida</returns>
		public object ObtemContexto()
		{
			return contextoBase.MD_Keywords.thesaurusName.CI_Citation.date;
		}

		/// <summary>
		/// Obtêm o PropertyPath para a data do tesauro de palavras chave.
		/// </summary>
		/// <returns>Propertypath da data palavras chave.</returns>
		public string ObtemPropertyPath()
		{
			// The path is relative to one date entry, the one returned by FiltraBindingSource.
			return "CI_Date.date.Date";
		}

		/// <summary>
		/// Valida se o componente de edição é obrigatório, xor xpto
		/// </summary>
		/// <returns>string.Empty - Contexto por preencher ou contexto preenchido válido;<br />
		/// Mensagem de erro a assinalar ao utilizador - Contexto preenchido mas inválido (deverá ser assinalado ao utilizador).</returns>
		public string Valida()
		{
			// caso exista uma data criada para o tesauro, não pode estar vazia
			if (contextoBase.MD_Keywords.thesaurusName != null && contextoBase.MD_Keywords.thesaurusName.CI_Citation.title != null && String.IsNullOrWhiteSpace(contextoBase.MD_Keywords.thesaurusName.CI_Citation.date_First.CI_Date.date.Date as String))
			{
				// Checked before the missing-title case. With a title present, a blank date gives
				// MissingDate.
				return ValidationStrings.MissingDate;
			}
			else if (contextoBase.MD_Keywords.thesaurusName == null || contextoBase.MD_Keywords.thesaurusName.CI_Citation == null || contextoBase.MD_Keywords.thesaurusName.CI_Citation.title == null)
			{
				return ValidationStrings.MissingThesaurusWhenDefiningThesaurusDate;

			}
			else if (ObjectoExistente() && contextoBase.MD_Keywords.thesaurusName.CI_Citation.date_First.CI_Date.dateType == null)
			{
				// A date entry without a type gives MissingDateType.
				return ValidationStrings.MissingDateType;
			}

			return string.Empty;
		}
		
		/// <summary>
		/// Elimina o conteúdo da lista de datas do tesauro pretendida no XML <see cref="Selvalia.GeMA.Tools.Infrastructure.IModel.ObjectosXML"/>, caso ela exista.
		/// </summary>
		public void Delete()
		{
			if (ObjectoExistente())
			{ // IMPORTANTE: apaga o elemento da lista do contexto directamente

				// Clear runs first so list subscribers see the reset, then the list is dropped.
				contextoBase.MD_Keywords.thesaurusName.CI_Citation.date.Clear();
				contextoBase.MD_Keywords.thesaurusName.CI_Citation.date = null;

				// caso os titulos também não existam, vai eliminar o resto do objecto raiz vazio dos tesauros caso este não tenha sido criado (caso contrário fica "a flotuar")
				if (contextoBase.MD_Keywords.thesaurusName.CI_Citation.title == null)
				{
					// When the title is also gone, thesaurusName is removed so no empty citation
					// remains.
					contextoBase.MD_Keywords.thesaurusName = null;
				}
			}
		}
		
		/// <summary>
		/// Adiciona uma data vazia à lista de datas do tesauro, para possibilitar a edição.
		/// </summary>
		/// <returns>Objecto adicionado no XML ou nulo caso já exista uma data.</returns>
		public object Adiciona()
		{
			// Adds an entry with an empty date, which Valida reports as MissingDate until it is
			// set.
			return Adiciona("");
		}

		/// <summary>
		/// Adiciona uma data à lista de datas do tesauro, para possibilitar a edição.
		/// </summary>
		/// <param name="data">Data a adicionar.</param>
		/// <returns>Objecto adicionado no XML ou nulo caso já exista uma data.</returns>
		public object Adiciona(string data)
		{
			// At most one date is kept: an entry is only added when the list is empty, otherwise
			// null is returned. Requires CriaObjecto to have created the list.
			if (contextoBase.MD_Keywords != null && contextoBase.MD_Keywords.thesaurusName != null && contextoBase.MD_Keywords.thesaurusName.CI_Citation.date.Count == 0)
			{
				CI_Date_PropertyType novaData = new CI_Date_PropertyType()
				{
					CI_Date = new CI_Date_Type() { date = new Date_PropertyType() { Date = data } }
				};

				contextoBase.MD_Keywords.thesaurusName.CI_Citation.date.Add(novaData);

				return novaData;
			}
			return null;
		}

		/// <summary>
		/// Remove o objecto passado por parametro.
		/// </summary>
		/// <param name="itemRemover">Elemento a remover.</param>
		public void Remove(object itemRemover)
		{
			// The argument is ignored. With a single date, removing it deletes the whole list
			// through Delete.
			Delete();
		}

		/// <summary>
		/// Método que filtra as linhas da grelha onde está ligada esta propriedade.
		/// </summary>
		/// <returns>Linha com o seu valor da grelha ou null caso não exista nehuma linha disponível.</returns>
		public object FiltraBindingSource()
		{
			// Binds the first and only date entry, or null when there is none.
			var dataLexica = ObtemContexto() as ObservableCollection<CI_Date_PropertyType>;
			if (dataLexica == null || dataLexica.Count == 0)
				return null;
			return dataLexica[0];
		}

		/// <summary>
		/// Método que atribui o valor do novo texto à data do tesauro das palavras-chave.
		/// </summary>
		/// <param name="valorAtribuir">Novo texto a adicionar.</param>
		/// <returns>Valor que indica se o valor foi atribuido.</returns>
		public bool AtribuiValor(string valorAtribuir)
		{
			var dataLexica = ObtemContexto() as ObservableCollection<CI_Date_PropertyType>;
			if (dataLexica == null || dataLexica.Count == 0)
				return false;
			// Writes into the first entry. Returns false when there is none, so Adiciona must run
			// first.
			dataLexica[0].CI_Date.date.Date = valorAtribuir;
			return true;
		}

	}
}
