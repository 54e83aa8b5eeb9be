/*
 * Model contract with add and remove of untyped items, an object filter and a string setter
 * returning bool.
 */
namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface IEscolhaDataModel : IModel
    {        
        object Adiciona();
        void Remove(object itemRemover);
        object FiltraBindingSource();
        bool AtribuiValor(string valorAtribuir);
    }
}
