/*
 * Grid model contract for four decimal limits per row: AtribuiValor takes them west, east, south,
 * north, and GetValues returns the same four in that order through out parameters.
 */
using System.Collections.Generic;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface ILocalizacaoGeograficaModel : IGrelhaModel, IModel
    {
        List<object> FiltraBindingSource();

        void AtribuiValor(object objectoSeleccionado, decimal limiteOeste, decimal limiteEste, decimal limiteSul, decimal limiteNorte);

        void GetValues(object selectedObject, out decimal westLimit, out decimal eastLimit, out decimal southLimit, out decimal northLimit);
    }

}
