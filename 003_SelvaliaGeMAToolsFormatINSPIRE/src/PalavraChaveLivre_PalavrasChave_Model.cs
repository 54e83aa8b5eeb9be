using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
	/// <summary>
	/// Define o modelo de gestão para a palavra chave na secção de Identificação.
	/// </summary>
	public sealed class PalavraChaveLivre_PalavrasChave_Model : IGrelhaModel
	{
		/// <summary>
		/// Caminho para a secção das palavras chave.
		/// </summary>
		public readonly MD_Keywords_PropertyType contextoBase;

		private readonly IObjectosXML objectosXML;			// Objotecto para simplificar o código de instanciação

		/// <summary>
		/// Inicializa os atributos do modelo de gestão
		/// </summary>
		/// <param name="objectosXML">Objecto para simplificar o código de instanciação</param>
		/// <param name="contextoBase">Caminho XPath para a secção das palavras chave</param>
		public PalavraChaveLivre_PalavrasChave_Model(IObjectosXML objectosXML, MD_Keywords_PropertyType contextoBase)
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
			// MD_Keywords is shared with the type and thesaurus models built on the same
			// contextoBase. It is only created when absent and is never replaced.
			if (contextoBase.MD_Keywords == null)
			{
				contextoBase.MD_Keywords = new MD_Keywords_Type();
			}
			
			// IMPORTANTE: este é o objecto para as palavras chave apenas, pelo que todos os objectos, excepto o Tipo de Palavra Chave são criados neste método. Ao contrário da grelha da Imagem Rasterizada, cuja lista de elementos não tem este comportamento vazio

			if (contextoBase.MD_Keywords.keyword == null)
			{
				// An empty collection is left in place. ObjectoExistente still reports false until
				// at least one keyword is added.
				contextoBase.MD_Keywords.keyword = new ObservableCollection<Title_PropertyType>();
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
			{ // IMPORTANTE: este é o objecto para as palavras chave apenas, pelo que não inclui o objecto com o tipo das palavras chave

				// An empty list counts as not existing, so Valida, Delete and Remove do nothing
				// when there are zero keywords. The sibling models test only that keyword is not
				// null.
				return contextoBase != null && contextoBase.MD_Keywords != null && contextoBase.MD_Keywords.keyword != null && contextoBase.MD_Keywords.keyword.Count != 0;
			}
			catch { return false; }
		}
		
		/// <summary>
		/// Obtem o contexto de ligação da grelha de dados à lista de palavras chave pretendida no XML <see cref="Selvalia.GeMA.Tools.Infrastructure.IModel.ObjectosXML"/>.
		/// </summary>
		/// <returns>Lista de palavras chave pretendida</returns>
		public object ObtemContexto()
		{ // IMPORTANTE: este é o objecto para as palavras chave apenas, pelo que não inclui o objecto com o tipo das palavras chave

			// Returns the parent MD_Keywords, not the list. The grid reaches the list through the
			// "keyword" path below, so both must change together.
			return contextoBase.MD_Keywords;
		}

		/// <summary>
		/// Obtem o PropertyPath para a lista de palavras-chave.
		/// </summary>
		/// <returns>"keyword"</returns>
		public string ObtemPropertyPath()
		{
			return "keyword";
		}

		/// <summary>
		/// Valida se cada linha da grelha tem pelo menos uma das colunas preenchida.
		/// </summary>
		/// <returns>string.Empty - Todas as linhas têm pelo menos uma das colunas preenchida.<br />
		/// Mensagem de erro a assinalar ao utilizador - Uma ou mais linhas com uma coluna vazia. Nas mensagens de validação em causa é assinalada ao utilizador a coluna com o campo em falta. Caso a linha informada tenha mais do que um campo em falta, será assinalada a coluna de todos os campos em falta para evitar ambiguidade.</returns>
		public string Valida()
		{
			// Counts rows whose text is null, empty or only whitespace, e.g. "  ".
			Int32 totalLinhasErradas = 0;

			// se existirem linhas, vai validar se falta em algum dos campos, caso contrário já sabe que está ok (como mandatória não são obrigadas a ter linhas)
			if (ObjectoExistente())
			{
				foreach (Title_PropertyType palavraChave in contextoBase.MD_Keywords.keyword)
				{
					if (String.IsNullOrWhiteSpace(palavraChave.CharacterString))
					{
						totalLinhasErradas++;
					}
				}
			}

			// One blank row gives the singular message and two or more give the plural. E.g. 3
			// blank rows out of 5 give MissingTextFields.
			if (totalLinhasErradas == 0)
			{ // tudo ok
				return String.Empty;
			}
			else if (totalLinhasErradas == 1)
			{ // apenas uma linha errada
				return ValidationStrings.MissingTextField;
			}
			else
			{ // mais de uma linha errada
				return ValidationStrings.MissingTextFields;
			}
		}
		
		/// <summary>
		/// Elimina o conteúdo da lista de palavras chave pretendida no XML <see cref="Selvalia.GeMA.Tools.Infrastructure.IModel.ObjectosXML"/>, caso ela exista.
		/// </summary>
		public void Delete()
		{
			if (ObjectoExistente())
			{
				// IMPORTANTE: este é o objecto para as palavras chave apenas, pelo que não inclui o objecto com o tipo das palavras chave

				contextoBase.MD_Keywords.keyword.Clear();
				// Clear runs first so subscribed CollectionChanged handlers see the reset. The
				// null then lets CriaObjecto build a new collection, which carries none of the
				// handlers added through ObtemCollectionChanged.
				contextoBase.MD_Keywords.keyword = null;
			}
		}
		
		/// <summary>
		/// Adiciona um objecto à coleção resposável por uma linha na grelha de palavras chave, para a possibilitar a edição.
		/// </summary>
		/// <returns>Objecto adicionado no XML ou nulo caso não seja permitido adicionar <see cref="PermiteAdicionar"/>.</returns>
		public object Adiciona()
		{
			// caso seja permitido, pode adicionar mais
			if (!PermiteAdicionar())
			{
				// Not reached while PermiteAdicionar always returns true.
				return null;
			}
			
			// Starts with empty text, so Valida counts the new row as missing until it is filled.
			Title_PropertyType novaPalavraChave = new Title_PropertyType() { CharacterString = String.Empty };

			// Requires CriaObjecto to have run first. With MD_Keywords or keyword null this
			// throws.
			contextoBase.MD_Keywords.keyword.Add(novaPalavraChave);

			return novaPalavraChave;
		}
		
		/// <summary>
		/// Trata a adição/remoção do objecto da grelha.
		/// </summary>
		/// <param name="trataCollectionChanged">Objecto a gerir a remoção/adição do objecto.</param>
		public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
		{
			// Subscribes to the current collection instance only. After Delete and CriaObjecto the
			// handler must be added again. Has the same precondition as Adiciona.
			contextoBase.MD_Keywords.keyword.CollectionChanged += trataCollectionChanged;
		}
		
		/// <summary>
		/// Obtem o número de elementos.
		/// </summary>
		/// <returns>Número de elementos da grelha.</returns>
		public Int32 ObtemNumeroElementos()
		{
			if (contextoBase.MD_Keywords == null || contextoBase.MD_Keywords.keyword == null)
			{
				return 0;
			}
			return contextoBase.MD_Keywords.keyword.Count;
		}

		/// <summary>
		/// Obtem o Property Path para o campo atraves do nome da coluna na grelha.
		/// </summary>
		/// <param name="nomeColuna">Nome da coluna a testar.</param>
		/// <returns>Property Path na interface para o Nome da coluna.</returns>
		public string ObtemPropertyPath(string nomeColuna)
		{
			switch (nomeColuna)
			{
				// The column name must match exactly. Any other name yields an empty path.
				case "Palavra Chave":
					return "CharacterString";
				default:
					return String.Empty;
			}
		}

		/// <summary>
		/// Remove o elemento passado por parametro.
		/// </summary>
		/// <param name="itemRemover">Elemento a remover.</param>
		public void Remove(object itemRemover)
		{
			if (ObjectoExistente())
			{ // se o objecto já tiver sido criado, mas as palavras chave ainda não tiverem sido criadas, resulta em null e não é preciso eliminar estes registos do XML

				// The as cast turns an item of another type into null. Only the first matching
				// entry is removed.
				contextoBase.MD_Keywords.keyword.Remove(itemRemover as Title_PropertyType);
			}
		}

		/// <summary>
		/// Indica se é permitido adicionar mais elementos à lista.
		/// </summary>
		/// <returns>true - É sempre permitido adicionar mais elementos à lista.</returns>
		public bool PermiteAdicionar()
		{
			// Como não há limite de palavras chaves, pode sempre adicionar
			return true;
		}
	}
}
