/*
 * Selection model contract with three untyped getters for items, an items value converter and a
 * converter.
 */
namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface ISeleccaoModel : IModel
    {
        object ObtemSource_Itens();
        object ObtemSource_ItensValueConverter();        
        object ObtemConversor();
    }
}
