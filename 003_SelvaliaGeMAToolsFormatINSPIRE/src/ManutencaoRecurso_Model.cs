/*
 * Binds the resource's maintenance and update frequency, taken from the first resourceMaintenance
 * entry of the identification, to a selection control. CriaObjecto builds each missing link of
 * that chain, and ObtemContexto returns the code object whose codeListValue the control edits.
 * Valida checks the value through the frequency converter and the codeList through a suffix match.
 * The constructor fills in an empty codeList on a code that already exists, so loading alone
 * settles that part. Only entry 0 of resourceMaintenance is ever read or written.
 */
using System;
using System.Collections.ObjectModel;
using Selvalia.GeMA.Tools.Format.INSPIRE;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class ManutencaoRecurso_Model : ISeleccaoModel
    {
        /// <summary>
        /// Only the fragment part of a code-list reference. Valida accepts any codeList ending with
        /// it, such as a full reference whose fragment is #MD_MaintenanceFrequencyCode.
        /// </summary>
        private const string codeList = "#MD_MaintenanceFrequencyCode";

        readonly IObjectosXML _objectosXML;
        public IObjectosXML ObjectosXML { get { return _objectosXML; } }

        public MD_Metadata_Type _MD_Metadata
        {
            get { return _objectosXML.Metadados as MD_Metadata_Type; }
        }

        public ManutencaoRecurso_Model(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;

            // Checked first because ObtemContexto walks the chain without null checks.
            if (ObjectoExistente())
            {
                if (string.IsNullOrWhiteSpace((ObtemContexto() as CodeListValue_Type).codeList))
                {
                    (ObtemContexto() as CodeListValue_Type).codeList = codeList;
                }
            }
        }

        #region ISeleccaoModel Members

        public object ObtemContexto()
        {
            // Expects ObjectoExistente to be true; with an empty resourceMaintenance list the
            // index access throws.
            return _MD_Metadata.Obtem_Identification().resourceMaintenance[0].MD_MaintenanceInformation.maintenanceAndUpdateFrequency.MD_MaintenanceFrequencyCode;
        }

        public object ObtemSource_Itens()
        {
            return ManutencaoRecursoConverter.frequenciasManutencao.Values;
        }

        public string ObtemPropertyPath()
        {
            return "codeListValue";
        }

        public bool ObjectoExistente()
        {
            // Each link is tested in order, so the check stops at the first missing one instead of
            // throwing.
            return _MD_Metadata != null &&
                   _MD_Metadata.Obtem_Identification() != null &&
                   _MD_Metadata.Obtem_Identification().resourceMaintenance != null &&
                   _MD_Metadata.Obtem_Identification().resourceMaintenance.Count > 0 &&
                   _MD_Metadata.Obtem_Identification().resourceMaintenance[0].MD_MaintenanceInformation != null &&
                   _MD_Metadata.Obtem_Identification().resourceMaintenance[0].MD_MaintenanceInformation.maintenanceAndUpdateFrequency != null &&
                   _MD_Metadata.Obtem_Identification().resourceMaintenance[0].MD_MaintenanceInformation.maintenanceAndUpdateFrequency.MD_MaintenanceFrequencyCode != null;
        }

        public object ObtemConversor()
        {
            return new ManutencaoRecursoConverter();
        }

        public void CriaObjecto()
        {
            _MD_Metadata.Cria_Identification();

            if (_MD_Metadata.Obtem_Identification().resourceMaintenance == null)
                _MD_Metadata.Obtem_Identification().resourceMaintenance = new ObservableCollection<MD_MaintenanceInformation_PropertyType>();

            // A single empty entry is added so index 0 exists for the steps below. Further entries
            // are never created here.
            if (_MD_Metadata.Obtem_Identification().resourceMaintenance.Count == 0)
                _MD_Metadata.Obtem_Identification().resourceMaintenance.Add(new MD_MaintenanceInformation_PropertyType());

            if (_MD_Metadata.Obtem_Identification().resourceMaintenance[0].MD_MaintenanceInformation == null)
                _MD_Metadata.Obtem_Identification().resourceMaintenance[0].MD_MaintenanceInformation = new MD_MaintenanceInformation_Type();

            if (_MD_Metadata.Obtem_Identification().resourceMaintenance[0].MD_MaintenanceInformation.maintenanceAndUpdateFrequency == null)
                _MD_Metadata.Obtem_Identification().resourceMaintenance[0].MD_MaintenanceInformation.maintenanceAndUpdateFrequency = new MD_MaintenanceFrequencyCode_PropertyType();

            // Only a missing code is created; an existing one keeps its value and codeList.
            if (_MD_Metadata.Obtem_Identification().resourceMaintenance[0].MD_MaintenanceInformation.maintenanceAndUpdateFrequency.MD_MaintenanceFrequencyCode == null)
                _MD_Metadata.Obtem_Identification().resourceMaintenance[0].MD_MaintenanceInformation.maintenanceAndUpdateFrequency.MD_MaintenanceFrequencyCode = new CodeListValue_Type { codeList = codeList, codeListValue = string.Empty };
        }

        public object ObtemSource_ItensValueConverter()
        {
            return null;
        }

        public void Delete()
        {
            if (ObjectoExistente())
            {
                // Drops the whole resourceMaintenance list, not just the frequency, so any other
                // data held in those entries goes too.
                _MD_Metadata.Obtem_Identification().resourceMaintenance = null;
            }
        }

        public string Valida()
        {
            if (ObjectoExistente())
            {
                // A fresh converter from ObtemConversor, the same type the control receives.
                var conversor = ObtemConversor() as ManutencaoRecursoConverter;
                
                var manutencao = _MD_Metadata.Obtem_Identification().resourceMaintenance[0].MD_MaintenanceInformation.maintenanceAndUpdateFrequency.MD_MaintenanceFrequencyCode;

                // A null conversion result means no known frequency is selected. This is tested
                // before the codeList.
                if (conversor.Convert(manutencao.codeListValue, null, null, null) == null)
                {
                    return ValidationStrings.MissingSelection;
                }
                else if (string.IsNullOrWhiteSpace(manutencao.codeList) || !manutencao.codeList.EndsWith(codeList))
                {
                    // Example: a codeList of 'x#MD_MaintenanceFrequencyCode' passes, while
                    // 'x#Other' or whitespace returns the rebuild message.
                    return ValidationStrings.InvalidValueNeedsRebuild;
                }
            }

            // A missing chain counts as valid, so an absent frequency raises no error here.
            return string.Empty;
        }

        #endregion
    }
}
