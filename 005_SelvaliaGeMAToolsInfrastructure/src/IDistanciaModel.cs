/*
 * Grid model contract that sets a cell from a column name, a row object and a string, and yields a
 * filtered list.
 */
using System.Collections.Generic;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface IDistanciaModel : IGrelhaModel, IModel 
    {
        void AtribuiValor(string nomeColuna, object objectoSeleccionado, string valorAtribuir);
        List<object> FiltraBindingSource();
    }
}
