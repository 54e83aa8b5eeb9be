namespace Selvalia.GeMA.Tools.EdMInA
{
    /// <summary>
    /// Interface que deve ser implementada pelos View Model que concretizam a classe
    /// EdMInA que contem no seu modelo uma selecção.
    /// </summary>
    public interface ISeleccaoViewModel : IViewModel
    {
        /// <summary>
        /// Retorna o caminho para o elemento seleccionado da lista que irá ser atribuído ao idioma do 
        /// recurso.
        /// hiperligação
        /// </summary>
        /// <returns></returns>
        string ObtemPropertyPath_ItemSeleccionado();

        /// <summary>
        /// Retorna os elementos da lista que permitem selecção que estão definidos no ficheiro Values.xaml.
        /// hiperligação
        /// </summary>
        /// <returns></returns>
        object ObtemSource_Itens();

        /// <summary>
        /// Retorna o objecto que realiza a conversão do texto constante do ficheiro de configuração para texto
        /// a mostrar na interface, quando está a construir a lista de opções.
        /// hiperligação
        /// </summary>
        /// <returns></returns>
        object ObtemSource_ItensValueConverter();

        /// <summary>
        /// Retorna o objecto que realiza a conversão do texto constante do ficheiro de configuração para texto
        /// da opção que foi seleccionada (em ComboBox) ou que está activa (em ListBox) para mostrar na interface 
        /// após a selecção. Para o ListBox é a item seleccionado.
        /// hiperligação
        /// </summary>
        /// <returns></returns>
        object ObtemSource_ItemSeleccionadoValueConverter();
    }
}
