/*
 * Manages the points of contact in the identification info as composite rows, each made of ten
 * field models bound to one CI_ResponsibleParty_PropertyType. The constructor builds one
 * ModelPackage per existing contact. AdicionaElementoComposto and RemoveElementoComposto keep
 * ElementosCompostos and the pointOfContact collection in step, with the contact object itself
 * used as the key. Callers reach each row through ObtemContextosExistentes and
 * ObtemElementoComposto, while the single-element members of the interface throw
 * NotSupportedException.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
	using System.Collections.Generic;
	using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
	using Selvalia.GeMA.Tools.Infrastructure;
	using System.Linq;

	public class PontoContacto_Model : IElementoCompostoModel
	{
		protected readonly IObjectosXML _objectosXML;
		public MD_Metadata_Type _MD_Metadata { get { return _objectosXML.Metadados as MD_Metadata_Type; } }

		/// <summary>
		/// Contexto holds the contact object and is the key for lookup and removal; ToList hands
		/// out the field models in declaration order, Nome first and Emails last.
		/// </summary>
		private struct ModelPackage
		{
			public readonly object Contexto;
			public PCNome Nome;
			public PCOrganizacao Organizacao;
			public PCTelefone Telefone;
			public PCFax Fax;
			public PCMorada Morada;
			public PCCidade Cidade;
			public PCCodigoPostal CodigoPostal;
			public PCPais Pais;
			public PCFuncao Funcao;
			public PCEmails Emails;

			public ModelPackage(object contexto, PCNome nomeModel, PCOrganizacao organizacaoModel, PCTelefone telefoneModel, PCFax faxModel, PCMorada moradaModel, PCCidade cidadeModel, PCCodigoPostal codigoPostalModel, PCPais paisModel, PCFuncao funcaoModel, PCEmails emailsModel)
			{
				Contexto = contexto;
				Nome = nomeModel;
				Organizacao = organizacaoModel;
				Telefone = telefoneModel;
				Fax = faxModel;
				Morada = moradaModel;
				Cidade = cidadeModel;
				CodigoPostal = codigoPostalModel;
				Pais = paisModel;
				Funcao = funcaoModel;
				Emails = emailsModel;
			}

			public List<IModel> ToList()
			{
				return new List<IModel>
				       	{
				       		Nome, Organizacao, Telefone, Fax, Morada, Cidade, CodigoPostal, Pais, Funcao, Emails
				       	};
			}
		}

		/// <summary>
		/// Reflects pointOfContact as it was at construction, plus the additions and removals made
		/// through this model; changes made to pointOfContact elsewhere do not appear here.
		/// </summary>
		private List<ModelPackage> ElementosCompostos = new List<ModelPackage>();

		/// <summary>
		/// Construction already writes to the metadata, because Criar may create the identification
		/// info and the pointOfContact collection.
		/// </summary>
		public PontoContacto_Model(IObjectosXML objectosXML)
		{
			_objectosXML = objectosXML;
			Criar();
		}

		/// <summary>
		/// Creates the identification info when absent and an empty pointOfContact collection when
		/// null. Packages are built only for contacts already present, so a newly created
		/// collection leaves ElementosCompostos empty.
		/// </summary>
		private void Criar()
		{
			if (_MD_Metadata.identificationInfo == null || _MD_Metadata.identificationInfo.Count == 0)
			{
				_MD_Metadata.Cria_Identification();
			}
			if(_MD_Metadata.Obtem_Identification().pointOfContact == null)
			{
				_MD_Metadata.Obtem_Identification().pointOfContact = new System.Collections.ObjectModel.ObservableCollection<CI_ResponsibleParty_PropertyType>();
			}
			else
			{
				foreach (var ci_ResponsibleParty_PropertyType in _MD_Metadata.Obtem_Identification().pointOfContact)
				{
					var modelPackage = new ModelPackage(ci_ResponsibleParty_PropertyType, new PCNome(ObjectosXML, ci_ResponsibleParty_PropertyType), new PCOrganizacao(ObjectosXML, ci_ResponsibleParty_PropertyType), new PCTelefone(ObjectosXML, ci_ResponsibleParty_PropertyType), new PCFax(ObjectosXML, ci_ResponsibleParty_PropertyType), new PCMorada(ObjectosXML, ci_ResponsibleParty_PropertyType), new PCCidade(ObjectosXML, ci_ResponsibleParty_PropertyType), new PCCodigoPostal(ObjectosXML, ci_ResponsibleParty_PropertyType), new PCPais(ObjectosXML, ci_ResponsibleParty_PropertyType), new PCFuncao(ObjectosXML, ci_ResponsibleParty_PropertyType), new PCEmails(ObjectosXML, ci_ResponsibleParty_PropertyType));
					ElementosCompostos.Add(modelPackage);
				}
			}
		}

		public void Delete()
		{
			// Iterates over a copy because RemoveElementoComposto removes entries from
			// ElementosCompostos during the loop.
			foreach (var elementoComposto in ElementosCompostos.ToArray())
			{
				RemoveElementoComposto(elementoComposto.Contexto);
			}
		}

		public IObjectosXML ObjectosXML { get { return _objectosXML; } }

		/// <summary>
		/// Adds an empty contact to pointOfContact and hands it back through contexto as the key
		/// for later calls. It returns the contact's ten field models.
		/// </summary>
		public IList<IModel> AdicionaElementoComposto(out object contexto)
		{
			var ci_ResponsibleParty_PropertyType = new CI_ResponsibleParty_PropertyType();
			_MD_Metadata.Obtem_Identification().pointOfContact.Add(ci_ResponsibleParty_PropertyType);
			contexto = ci_ResponsibleParty_PropertyType;
			var modelPackage = new ModelPackage(ci_ResponsibleParty_PropertyType, new PCNome(ObjectosXML, ci_ResponsibleParty_PropertyType), new PCOrganizacao(ObjectosXML, ci_ResponsibleParty_PropertyType), new PCTelefone(ObjectosXML, ci_ResponsibleParty_PropertyType), new PCFax(ObjectosXML, ci_ResponsibleParty_PropertyType), new PCMorada(ObjectosXML, ci_ResponsibleParty_PropertyType), new PCCidade(ObjectosXML, ci_ResponsibleParty_PropertyType), new PCCodigoPostal(ObjectosXML, ci_ResponsibleParty_PropertyType), new PCPais(ObjectosXML, ci_ResponsibleParty_PropertyType), new PCFuncao(ObjectosXML, ci_ResponsibleParty_PropertyType), new PCEmails(ObjectosXML, ci_ResponsibleParty_PropertyType));
			ElementosCompostos.Add(modelPackage);

			return modelPackage.ToList();
		}

		/// <summary>
		/// Each matching package has all its field models deleted before it leaves the list. The
		/// contact is removed from pointOfContact even when no package matched.
		/// </summary>
		public void RemoveElementoComposto(object contexto)
		{
			if (ElementosCompostos.Count > 0)
			{
				// Contexto is typed object, so == compares references; ToArray lets the loop
				// remove from ElementosCompostos while going through the matches.
				var modelPackagesARemover = ElementosCompostos.Where(a => a.Contexto == contexto).ToArray();
				foreach (var modelPackage in modelPackagesARemover)
				{
					modelPackage.Nome.Delete();
					modelPackage.Organizacao.Delete();
					modelPackage.Telefone.Delete();
					modelPackage.Fax.Delete();
					modelPackage.Morada.Delete();
					modelPackage.Cidade.Delete();
					modelPackage.CodigoPostal.Delete();
					modelPackage.Pais.Delete();
					modelPackage.Funcao.Delete();
					modelPackage.Emails.Delete();
					ElementosCompostos.Remove(modelPackage);
				}
			}
            _MD_Metadata.Obtem_Identification().pointOfContact.Remove(contexto as CI_ResponsibleParty_PropertyType);
		}

		public int ObtemNumeroElementosCompostos()
		{
			return ElementosCompostos.Count;
		}

		public object ObtemContextoBase()
		{
            return _MD_Metadata.Obtem_Identification().pointOfContact;
		}

		/// <summary>
		/// Returns null, not an empty list, when there are no contacts.
		/// </summary>
		public IList<object> ObtemContextosExistentes()
		{
			if (ElementosCompostos.Count == 0) return null;
			var lst = ElementosCompostos.Select(a => a.Contexto).ToList();

			return lst;
		}

		/// <summary>
		/// Returns null when there are no contacts; a contexto that is not in the list makes First
		/// throw InvalidOperationException.
		/// </summary>
		public IList<IModel> ObtemElementoComposto(object contexto)
		{
			if (ElementosCompostos.Count == 0) return null;
			return ElementosCompostos.Where(a => a.Contexto == contexto).First().ToList();
		}

		/// <summary>
		/// Not supported: this model works one contact at a time through the composite-element
		/// members.
		/// </summary>
		public void CriaObjecto()
		{
			throw new System.NotSupportedException();
		}

		public bool ObjectoExistente()
		{
			throw new System.NotSupportedException();
		}

		public object ObtemContexto()
		{
			throw new System.NotSupportedException();
		}

		public string ObtemPropertyPath()
		{
			throw new System.NotSupportedException();
		}

		/// <summary>
        /// Validação extra que verifica se se encontra definido, pelo menos, um ponto de contacto com Role igual a pointOfContact
		/// </summary>
		public string Valida()
		{
			// With no contacts at all the result stays empty, so the role check applies only when
			// at least one contact exists.
			var strValidaInformation = string.Empty;
			if(ObtemNumeroElementosCompostos() > 0)
			{
				// Counts contacts whose Funcao model exists and reads exactly "pointOfContact".
				// For example, two contacts with roles author and owner give 0 and the
				// MissingPointOfContactFunction message.
				var numeroPontosContacto = ElementosCompostos.Where(a => a.Funcao.ObjectoExistente() && a.Funcao.ObtemValor() == "pointOfContact").Count();
				if(numeroPontosContacto == 0 )
					strValidaInformation = ValidationStrings.MissingPointOfContactFunction;
			}

			return strValidaInformation;
		}
	}
}
