/*
 * Binds the unit of measure of the quantitative result to a selection list taken from
 * ValueUnitConverter. CriaObjecto creates the unit holder. Validation requires the stored
 * UnitDefinition to convert to a non-null value. Delete clears the unit before the shared base
 * decides whether to remove the quantitative result.
 */
using System;
using System.Text;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class ResultadoQuantitativoValueUnit_Model: AbstractResultadoQuantitativo_Model, ISeleccaoModel
    {
        public ResultadoQuantitativoValueUnit_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
            :base(objectosXML, contextoBase)
            {}

        public override void CriaObjecto()
        {
            base.CriaObjecto();

            DQ_Result_PropertyType result = FiltraResultSource();
            // Only a missing unit is created, so a selected unit is never reset.
            if (result.DQ_QuantitativeResult.valueUnit == null)
            {
                result.DQ_QuantitativeResult.valueUnit = new UnitOfMeasure_PropertyType();
            }
        }

        public override bool ObjectoExistente()
        {
            if (base.ObjectoExistente())
            {
                DQ_Result_PropertyType result = FiltraResultSource();
                // Only the holder's presence is tested; an empty UnitDefinition still counts as
                // existing, and Valida reports it.
                return result.DQ_QuantitativeResult.valueUnit != null;
            }
            return false;
        }

        public override string ObtemPropertyPath()
        {
            return "valueUnit.UnitDefinition";
        }

        public override void Delete()
        {
            if (ObjectoExistente())
            {
                FiltraResultSource().DQ_QuantitativeResult.valueUnit = null;
            }
            DeleteObjectIfEmpty();
        }

        public override string Valida()
        {
            if (ObjectoExistente())
            {
                UnitOfMeasure_PropertyType propriedade = FiltraResultSource().DQ_QuantitativeResult.valueUnit;
                ValueUnitConverter converter = ObtemConversor() as ValueUnitConverter;
                // The selection is missing when ValueUnitConverter gives null for the stored
                // UnitDefinition.
                if (propriedade == null || converter.Convert(propriedade.UnitDefinition, null, null, null) == null)
                {
                    return ValidationStrings.MissingSelection;
                }
            }
            return base.Valida();
        }

        #region ISeleccaoModel Members

        public object ObtemSource_Itens()
        {
            // The selection list is the static UnitDefinitionList, and the converter checks stored
            // values against it.
            return ValueUnitConverter.UnitDefinitionList;
        }

        public object ObtemSource_ItensValueConverter()
        {
            return null;
        }

        public object ObtemConversor()
        {
            return new ValueUnitConverter();
        }

        #endregion
    }
}
