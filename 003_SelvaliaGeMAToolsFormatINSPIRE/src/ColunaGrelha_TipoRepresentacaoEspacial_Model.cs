/*
 * Describes a grid column for picking spatial representation types. Cells bind to the nested
 * codeListValue of each row's code, and the choices are the values of the converter's shared
 * table. A fresh converter is returned on each call to map the selected item, and none is given
 * for the item list.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class ColunaGrelha_TipoRepresentacaoEspacial_Model : IColunaGrelha_Seleccao_Model
    {
        #region IColunaGrelha_Seleccao_Model Members

        public object ObtemSource()
        {
            return TipoRepresentacaoEspacial_Converter.tiposRepresentacaoEspacial.Values;
        }

        public string ObtemPropertyPath()
        {
            return "MD_SpatialRepresentationTypeCode.codeListValue";
        }

        public object ObtemConversor_SelectedItem()
        {
            return new TipoRepresentacaoEspacial_Converter();
        }

        public object ObtemConversor_ItemsSource()
        {
            return null;
        }

        #endregion
    }
}
