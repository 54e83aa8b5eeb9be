namespace Selvalia.GeMA.Tools.EdMInA
{
    /// <summary>
    /// Interface que deve ser implementada pelos View Model que concretizam a classe
    /// EdMInA que contem no seu modelo as localizações de acordo com as 
    /// especificações INSPIRE
    /// </summary>
    public interface ILocalizacaoGeograficaViewModel : IGrelhaViewModel, IViewModel
    {
        /// <summary>
        /// Retorna os valores a apresentar na interface de edição do identificador 
        /// geográfico definido por uma caixa envolvente.
        /// </summary>
        /// <param name="selectedObject"></param>
        /// <param name="westLimit"></param>
        /// <param name="eastLimit"></param>
        /// <param name="southLimit"></param>
        /// <param name="northLimit"></param>
        void GetValues(object selectedObject, out decimal westLimit, out decimal eastLimit, out decimal southLimit, out decimal northLimit);

        /// <summary>
        /// Acrescenta um novo identificador geográfico na lista, tendo em conta a coluna
        /// atribuida atravéz de AtribuiCollectionChanged.
        /// </summary>
        /// <param name="itemSeleccionado"></param>
        /// <param name="limiteOeste"></param>
        /// <param name="limiteEste"></param>
        /// <param name="limiteSul"></param>
        /// <param name="limiteNorte"></param>
        void AtribuiValor(object itemSeleccionado, decimal limiteOeste, decimal limiteEste, decimal limiteSul, decimal limiteNorte);
    }
}
