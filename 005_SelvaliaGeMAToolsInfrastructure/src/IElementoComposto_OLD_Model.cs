/*
 * Contract for a list of composite elements with clear, add, remove, count, column and
 * change-handler calls; it is marked Obsolete, so each use is flagged with an obsolete warning.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    [System.Obsolete]
    public interface IElementoComposto_OLD_Model : IModel
    {
        List<object> FiltraBindingSource();
        void Limpa();
        object Adiciona();
        void Remove(object itemRemover);
        int ObtemNumeroElementos();
        void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged);
        List<object> ObtemColunas();
    }
}
