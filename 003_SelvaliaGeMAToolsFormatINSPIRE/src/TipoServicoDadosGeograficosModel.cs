/*
 * Binds a single selection to the service type of the metadata's service identification. The
 * selector's items are the values of TipoServicoConverter's table, and the chosen value is stored
 * in the name's Value. CriaObjecto builds the service type and its name when they are absent, and
 * turns any failure into a user message saying the resource type is not a service. Valida reports
 * a missing selection when the stored value does not convert.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    using System;

    using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
    using Selvalia.GeMA.Tools.Infrastructure;

    public class TipoServicoDadosGeograficosModel : ISeleccaoModel
    {
        private readonly IObjectosXML _objectosXML;

        public IObjectosXML ObjectosXML
        {
            get
            {
                return this._objectosXML;
            }
        }

        public MD_Metadata_Type _MD_Metadata
        {
            get
            {
                return this._objectosXML.Metadados as MD_Metadata_Type;
            }
        }

        public TipoServicoDadosGeograficosModel(IObjectosXML objectosXML)
        {
            this._objectosXML = objectosXML;
        }

        public object ObtemContexto()
        {
            // Dereferences the chain without checks, so CriaObjecto or a true ObjectoExistente
            // must come first.
            return this._MD_Metadata.Obtem_ServiceIdentification().serviceType.AbstractGenericName;
        }

        public string ObtemPropertyPath()
        {
            return "Value";
        }

        public bool ObjectoExistente()
        {
            try
            {
                // Any exception raised along the chain is treated as absent.
                return this._MD_Metadata != null &&
                       this._MD_Metadata.Obtem_ServiceIdentification() != null &&
                       this._MD_Metadata.Obtem_ServiceIdentification().serviceType != null &&
                       this._MD_Metadata.Obtem_ServiceIdentification().serviceType.AbstractGenericName != null
                           ? true
                           : false;
            }
            catch
            {
                return false;
            }
        }

        public void CriaObjecto()
        {
            try
            {
                // Each level is created only when it is missing, so an existing selection survives
                // repeated calls.
                this._MD_Metadata.Cria_ServiceIdentification();

                if (this._MD_Metadata.Obtem_ServiceIdentification().serviceType == null)
                {
                    this._MD_Metadata.Obtem_ServiceIdentification().serviceType = new GCO.GenericName_PropertyType();
                }
                if (this._MD_Metadata.Obtem_ServiceIdentification().serviceType.AbstractGenericName == null)
                {
                    this._MD_Metadata.Obtem_ServiceIdentification().serviceType.AbstractGenericName = new GML.CodeType();
                }
            }
            catch
            {
                // Every failure in the block above, whatever its cause, becomes this one message
                // for the user.
                throw new GeMA_Excepcao_MensagemUtilizador("Não é possível criar o elemento de metadados pois o Tipo de Recurso não é 'Serviço'.");
            }
        }

        public object ObtemSource_Itens()
        {
            return TipoServicoConverter.tiposServico.Values;
        }

        public object ObtemConversor()
        {
            return new TipoServicoConverter();
        }

        public object ObtemSource_ItensValueConverter()
        {
            return null;
        }

        public void Delete()
        {
            try
            {
                // Drops the whole service type, name included. Exceptions, such as one from a
                // missing service identification, are swallowed.
                this._MD_Metadata.Obtem_ServiceIdentification().serviceType = null;
            }
            catch { }
        }

        public string Valida()
        {
            if (this.ObjectoExistente())
            {
                var converter = this.ObtemConversor() as TipoServicoConverter;
                var tipoServico = this._MD_Metadata.Obtem_ServiceIdentification().serviceType.AbstractGenericName;
                // A stored value that the converter cannot map is reported the same way as no
                // selection at all.
                if (converter.Convert(tipoServico.Value, null, null, null) == null)
                {
                    return ValidationStrings.MissingSelection;
                }
            }

            return string.Empty;
        }
    }
}
