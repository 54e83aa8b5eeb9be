/*
 * Grid model contract sharing ICodificacaoModel's converter and description-list members, plus
 * separate string setters for a selected row's Codigo and EspacoNomes values.
 */
using System.Collections.Generic;
using System.Windows.Data;


namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface ISistemaReferenciaModel : IGrelhaModel, IModel
    {
        IValueConverter ObtemConversor();
        List<string> Obtem_ListaDescricaoCompletaSistemasCoordenadas();
        void AtribuiValorCodigo(object elementoSeleccionado, string valor);
        void AtribuiValorEspacoNomes(object elementoSeleccionado, string valor);        
    }
}
