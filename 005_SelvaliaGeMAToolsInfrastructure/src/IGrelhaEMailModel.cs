/*
 * Grid model contract whose getter returns a list for a given column and row object; add takes the
 * same pair, and removal takes the row object and the item.
 */
using System.Collections.Generic;


namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface IGrelhaEMailModel : IGrelhaModel, IModel
    {
        IList<object> ObtemSource(string nomeColuna, object elementoSeleccionado);       
        void Adiciona(string nomeColuna, object elementoSeleccionado);
        void Remove(object objectoSeleccionado, object elementoRemover);
    }
}
