/*
 * Grid model contract with the same members as IRestricoesLegais_Model: a cell setter by column,
 * row and string, and a filtered list.
 */
using System.Collections.Generic;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface IRestricoesGerais_Model : IGrelhaModel, IModel
    {
        void AtribuiValor(string nomeColuna, object objectoSeleccionado, string valorAtribuir);
        List<object> FiltraBindingSource();
    }
}
