/*
 * Column contract adding three untyped getters: an items source and two converters.
 */
namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface IColunaGrelha_Seleccao_Model : IColunaGrelhaModel
    {
        object ObtemSource();
        object ObtemConversor_SelectedItem();
        object ObtemConversor_ItemsSource();
    }
}
