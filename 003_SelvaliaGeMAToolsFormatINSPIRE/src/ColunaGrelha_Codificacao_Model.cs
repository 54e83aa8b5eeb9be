/*
 * Describes a grid selection column. Its options are the values of
 * DistributionNames_Converter.distributionNames, each row is bound at LanguageCode.codeListValue,
 * and a new DistributionNames_Converter converts the selected item.
 */
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Generic;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class ColunaGrelha_Codificacao_Model : IColunaGrelha_Seleccao_Model
    {
        public object ObtemSource()
        {
            return DistributionNames_Converter.distributionNames.Values;
        }

        public string ObtemPropertyPath()
        {
            return "LanguageCode.codeListValue";
        }

        public object ObtemConversor_SelectedItem()
        {
            return new DistributionNames_Converter();
        }

        /// <summary>
        /// Null: the options are used as they are, without an items converter.
        /// </summary>
        public object ObtemConversor_ItemsSource()
        {
            return null;
        }
    }
}
