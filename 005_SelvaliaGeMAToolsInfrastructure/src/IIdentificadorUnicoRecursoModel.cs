/*
 * Grid model contract with a cell setter, a filtered row list and a List of Coluna for its
 * columns.
 */
using System.Collections.Generic;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface IIdentificadorUnicoRecursoModel : IGrelhaModel, IModel
    {
        void AtribuiValor(string nomeColuna, object objectoSeleccionado, string valorAtribuir);
        List<object> FiltraBindingSource();
        List<Coluna> ObtemColunas();        
    }
}
