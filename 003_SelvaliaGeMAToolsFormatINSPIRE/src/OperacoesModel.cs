/*
 * Edits the connection point of the first operation declared in the service identification of the
 * metadata. CriaObjecto builds the path containsOperations[0], SV_OperationMetadata,
 * connectPoint[0], CI_OnlineResource, linkage one level at a time, filling in fixed values for the
 * operation name and DCP along the way. This lets the single path from ObtemPropertyPath be bound,
 * relative to the context from ObtemContexto. Valida reads that path without checks, so
 * CriaObjecto has to run first. Delete drops the whole operations collection.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
	using System.Collections.ObjectModel;
	using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
	using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
	using Selvalia.GeMA.Tools.Format.INSPIRE.SRV;
	using Selvalia.GeMA.Tools.Infrastructure;

	public class OperacoesModel : IPreenchimentoModel
	{
		readonly IObjectosXML _objectosXML;
		public IObjectosXML ObjectosXML { get { return _objectosXML; } }
		/// <summary>
		/// Read from ObjectosXML on every access, so it follows any replacement of the metadata
		/// object; it is null when Metadados is not an MD_Metadata_Type.
		/// </summary>
		public MD_Metadata_Type _MD_Metadata { get { return _objectosXML.Metadados as MD_Metadata_Type; } }

		public OperacoesModel(IObjectosXML objectosXML)
		{
			_objectosXML = objectosXML;
		}

		/// <summary>
		/// Each level is created only when it is null or empty, so calling this again keeps
		/// existing operations and the URL. The operation name and DCP values are overwritten on
		/// every call.
		/// </summary>
		public void CriaObjecto()
		{
			try
			{
				// Any exception anywhere in this chain reaches the catch below and is reported to
				// the user as the resource type not being a service.
				_MD_Metadata.Cria_ServiceIdentification();
				if (_MD_Metadata.Obtem_ServiceIdentification().containsOperations == null) _MD_Metadata.Obtem_ServiceIdentification().containsOperations = new ObservableCollection<SV_OperationMetadata_PropertyType>();
				if (_MD_Metadata.Obtem_ServiceIdentification().containsOperations.Count == 0) _MD_Metadata.Obtem_ServiceIdentification().containsOperations.Add(new SV_OperationMetadata_PropertyType());
				if (_MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata == null) _MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata = new SV_OperationMetadata_Type();
				if (_MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata.operationName == null) _MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata.operationName = new CharacterString_PropertyType();
				// Set to GetCapabilities even when the first operation already had another name.
				_MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata.operationName.CharacterString = "GetCapabilities";
				if (_MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata.DCP == null) _MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata.DCP = new ObservableCollection<DCPList_PropertyType>();
				if (_MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata.DCP.Count == 0) _MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata.DCP.Add(new DCPList_PropertyType());
				if (_MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata.DCP[0].DCPList == null) _MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata.DCP[0].DCPList = new CodeListValue_Type();
				// The DCP code list entry is fixed to XML in both codeListValue and the element
				// text.
				_MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata.DCP[0].DCPList.codeList = "DCPList";
				_MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata.DCP[0].DCPList.codeListValue = "XML";
				_MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata.DCP[0].DCPList.Value = "XML";
				if (_MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata.connectPoint == null) _MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata.connectPoint = new ObservableCollection<GMD.CI_OnlineResource_PropertyType>();
				if (_MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata.connectPoint.Count == 0) _MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata.connectPoint.Add(new GMD.CI_OnlineResource_PropertyType());
				if (_MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata.connectPoint[0].CI_OnlineResource == null) _MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata.connectPoint[0].CI_OnlineResource = new GMD.CI_OnlineResource_Type();
				// Only the linkage object is created; its URL is left for the user to fill in, and
				// Valida checks it.
				if (_MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata.connectPoint[0].CI_OnlineResource.linkage == null) _MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata.connectPoint[0].CI_OnlineResource.linkage = new URL_PropertyType();
			}
			catch
			{
				throw new GeMA_Excepcao_MensagemUtilizador("Não é possível criar o elemento de metadados pois o Tipo de Recurso não é 'Serviço'.");
			}
		}

		/// <summary>
		/// True when at least one operation exists; any exception while reaching the service
		/// identification counts as absent.
		/// </summary>
		public bool ObjectoExistente()
		{
			try
			{
				return _MD_Metadata.Obtem_ServiceIdentification().containsOperations != null && _MD_Metadata.Obtem_ServiceIdentification().containsOperations.Count > 0;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// The binding context for ObtemPropertyPath; that path is relative to this service
		/// identification.
		/// </summary>
		public object ObtemContexto()
		{
			return _MD_Metadata.Obtem_ServiceIdentification();
		}

		public string ObtemPropertyPath()
		{
			return "containsOperations[0].SV_OperationMetadata.connectPoint[0].CI_OnlineResource.linkage.URL";
		}

		/// <summary>
		/// Reads the first connection point without null checks, so it depends on the structure
		/// built by CriaObjecto; a blank or whitespace-only URL gives MissingTextField.
		/// </summary>
		public string Valida()
		{
			if (string.IsNullOrWhiteSpace(_MD_Metadata.Obtem_ServiceIdentification().containsOperations[0].SV_OperationMetadata.connectPoint[0].CI_OnlineResource.linkage.URL))
			{
				return ValidationStrings.MissingTextField;
            }

            return string.Empty;
		}

		/// <summary>
		/// Nulls the collection, which removes all operations, not only the first; nothing happens
		/// when none exist.
		/// </summary>
		public void Delete()
		{
			if(ObjectoExistente()) _MD_Metadata.Obtem_ServiceIdentification().containsOperations = null;
		}

        /// <summary>
        /// Always reports false; this model assigns no value through this call.
        /// </summary>
        public bool AtribuiValor(string valorAtribuir)
        {
            return false;
        }
	}
}
