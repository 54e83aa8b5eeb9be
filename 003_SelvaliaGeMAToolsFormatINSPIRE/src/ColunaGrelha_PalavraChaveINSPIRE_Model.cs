/*
 * Describes the grid's selection column for keywords: its items come from the GEMET keyword list,
 * the selected item passes through PalavraChaveGEMETConverter, and each row binds at Anchor.Value.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
    using Selvalia.GeMA.Tools.Infrastructure;

    public class ColunaGrelha_PalavraChaveINSPIRE_Model : IColunaGrelha_Seleccao_Model
    {
        public object ObtemSource()
        {
            return PalavraChaveGEMETConverter.ListaPalavrasChaveGEMET;
        }

        public object ObtemConversor_SelectedItem()
        {
            return new PalavraChaveGEMETConverter();
        }

        public object ObtemConversor_ItemsSource()
        {
            return null;
        }

        public string ObtemPropertyPath()
        {
            return "Anchor.Value";
        }
    }
}
