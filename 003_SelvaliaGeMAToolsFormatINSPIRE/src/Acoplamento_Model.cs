/*
 * Binds the coupling type of a service to a selection control. The value is a code-list node held
 * under the service identification of the metadata record. The model hands out that node as the
 * context, "codeListValue" as the bound property, the converter's values as the choice list, and a
 * converter for display. Each call reads the metadata again through the shared object holder, so a
 * record swapped in there is seen on the next call. CriaObjecto must run before ObtemContexto,
 * because ObtemContexto walks the chain with no null checks.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.SRV;
using Selvalia.GeMA.Tools.Infrastructure;
using System;
using System.Text;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class Acoplamento_Model : ISeleccaoModel
    {
        /// <summary>
        /// Valida requires the stored codeList to end with this suffix, and new nodes are written
        /// with exactly this value.
        /// </summary>
        public const string SV_CouplingTypeCodeList = "#SV_CouplingType";

        private readonly IObjectosXML _objectosXML;
        public IObjectosXML ObjectosXML
        {
            get
            {
                return _objectosXML;
            }
        }

        public MD_Metadata_Type _MD_Metadata
        {
            get
            {
                // This is null when the holder's metadata is not an MD_Metadata_Type; the methods
                // below then end up in their catch blocks or null checks.
                return _objectosXML.Metadados as MD_Metadata_Type;
            }
        }
        public Acoplamento_Model(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
        }

        #region ImodelMethods
        public object ObtemContexto()
        {
            return _MD_Metadata.Obtem_ServiceIdentification().couplingType.SV_CouplingType;
        }

        public string ObtemPropertyPath()
        {
            return "codeListValue";
        }

        public bool ObjectoExistente()
        {
            // An exception anywhere along the chain, for example from Obtem_ServiceIdentification,
            // counts as the node being absent.
            try
            {
                return _MD_Metadata != null && _MD_Metadata.Obtem_ServiceIdentification() != null && _MD_Metadata.Obtem_ServiceIdentification().couplingType != null && _MD_Metadata.Obtem_ServiceIdentification().couplingType.SV_CouplingType != null;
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
                // The catch below turns any failure in these steps into one user message saying
                // the resource type is not a service.
                _MD_Metadata.Cria_ServiceIdentification();
                // Only the missing levels are created, so an existing couplingType and its chosen
                // value are kept.
                if (_MD_Metadata.Obtem_ServiceIdentification().couplingType == null)
                {
                    _MD_Metadata.Obtem_ServiceIdentification().couplingType = new SV_CouplingType_PropertyType();
                }
                if (_MD_Metadata.Obtem_ServiceIdentification().couplingType.SV_CouplingType == null)
                {
                    _MD_Metadata.Obtem_ServiceIdentification().couplingType.SV_CouplingType = new CodeListValue_Type { codeList = SV_CouplingTypeCodeList };
                }
            }
            catch { throw new GeMA_Excepcao_MensagemUtilizador("Não é possível criar o elemento de metadados pois o Tipo de Recurso não é 'Serviço'."); }

        }

        public object ObtemSource_Itens()
        {
            // The choices are the values of the converter's static acoplamento collection, not a
            // list built per record.
            return AcoplamentoConverter.acoplamento.Values;
        }

        public object ObtemConversor()
        {
            return new AcoplamentoConverter();
        }

        public object ObtemSource_ItensValueConverter()
        {
            return null;
        }

        #endregion
        #region ISeleccaoModel

        public void Delete()
        {
            if (ObjectoExistente())
            {
                // This drops the whole couplingType property, not just the value, so
                // ObjectoExistente returns false afterwards.
                _MD_Metadata.Obtem_ServiceIdentification().couplingType = null;
            }
        }

        private bool AcoplamentoIsLoose()
        {
            // The comparison is exact and case-sensitive against "loose".
            return ObjectoExistente() && _MD_Metadata.Obtem_ServiceIdentification().couplingType.SV_CouplingType.codeListValue == "loose";
        }

        /// <summary>
        /// The checks run in order and the first failure's message is returned; an absent node or a
        /// valid value gives an empty string.
        /// </summary>
        public string Valida()
        {
            if (ObjectoExistente())
            {
                AcoplamentoConverter conversor = ObtemConversor() as AcoplamentoConverter;
                CodeListValue_Type codeListValue = _MD_Metadata.Obtem_ServiceIdentification().couplingType.SV_CouplingType;
                // A null result from the converter means the stored value is not one of its known
                // codes, which includes the empty value.
                if (conversor.Convert(codeListValue.codeListValue, null, null, null) == null)
                {
                    return ValidationStrings.MissingSelection;
                }
                // EndsWith lets a full code-list URI carry any prefix before the suffix.
                if (string.IsNullOrWhiteSpace(codeListValue.codeList) || !codeListValue.codeList.EndsWith(SV_CouplingTypeCodeList))
                {
                    return ValidationStrings.InvalidValueNeedsRebuild;
                }
                // Any value other than "loose" needs an associated resource, checked by a new
                // RecursoAssociadoModel on the same object holder.
                if (!AcoplamentoIsLoose() && !new RecursoAssociadoModel(ObjectosXML).ObjectoExistente())
                {
                    return ValidationStrings.CouplingTypeValueNeedsCoupledResource;
                }
            }
            return string.Empty;
        }
        #endregion
    }
}
