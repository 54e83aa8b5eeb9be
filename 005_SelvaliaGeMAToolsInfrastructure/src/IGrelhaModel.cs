/*
 * Row-list contract over IModel: add returns an object, remove takes one, plus a count, an
 * add-permission test, a per-column property path and a change-handler hook.
 */
using System.Collections.Specialized;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface IGrelhaModel : IModel
    {
        object Adiciona();
        void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged);
        int ObtemNumeroElementos();
        bool PermiteAdicionar();
        string ObtemPropertyPath(string nomeColuna);
        void Remove(object itemRemover);
    }
}
