/*
 * Grid model contract whose filter returns object, not a list, plus a string setter returning
 * bool.
 */
namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface IDataUltimaRevisaoModel : IGrelhaModel, IModel
    {
        object FiltraBindingSource();
        bool AtribuiValor(string valorAtribuir);
    }
}
