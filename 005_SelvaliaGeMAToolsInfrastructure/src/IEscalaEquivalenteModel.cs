/*
 * Grid model contract with the same two members as IDistanciaModel: a cell setter by column, row
 * and string, and a filtered list.
 */
using System.Collections.Generic;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface IEscalaEquivalenteModel : IGrelhaModel, IModel 
    {
        void AtribuiValor(string nomeColuna, object objectoSeleccionado, string valorAtribuir);
        List<object> FiltraBindingSource();
    }
}
