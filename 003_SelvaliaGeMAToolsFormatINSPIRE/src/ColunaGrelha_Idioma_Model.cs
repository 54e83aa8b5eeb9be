/*
 * Describes a grid selection column for language, bound at LanguageCode.codeListValue, with a new
 * Idioma_Converter for the selected item.
 */
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Generic;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class ColunaGrelha_Idioma_Model : IColunaGrelha_Seleccao_Model
    {
        public object ObtemSource()
        {
            // The source is one value of LanguageCode_Type_PT, paired with the EnumValuesConverter
            // returned for the items source.
            return LanguageCode_Type_PT.Português;
        }

        public string ObtemPropertyPath()
        {
            return "LanguageCode.codeListValue";
        }

        public object ObtemConversor_SelectedItem()
        {
            return new Idioma_Converter();
        }

        public object ObtemConversor_ItemsSource()
        {
            return new EnumValuesConverter();
        }
    }
}
