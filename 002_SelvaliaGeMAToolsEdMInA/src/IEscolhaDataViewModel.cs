namespace Selvalia.GeMA.Tools.EdMInA
{
    /// <summary>
    /// Interface que deve ser implementada pelos View Model que concretizam a classe
    /// EdMInA que contem no seu modelo uma data de acordo com a especificơção INSPIRE.
    /// Esta informação relaciona-se com a edição da grelha que contêm as 
    /// datas
    /// </summary>
    public interface IEscolhaDataViewModel : IViewModel
    {
        /// <summary>
        /// Retorna o valor a mostrar na janela de escolha automática que depende 
        /// do tipo de data em causa hiperligação
        /// </summary>
        /// <returns></returns>
        object FiltraBindingSource();

        /// <summary>
        /// Atribui a data ao objecto associado ao tipo de data hiperligação.
        /// </summary>
        void AdicionaItem();

        /// <summary>
        /// Remove a data de acordo com o tipo de data hiperligação.
        /// </summary>
        /// <param name="itemRemover"></param>
        void RemoveItem(object itemRemover);

        /// <summary>
        /// Atribui a data seleccionado de forma automática ao objecto associado 
        /// ao tipo de data hiperligação.
        /// </summary>
        /// <param name="valorAtribuir"></param>
        /// <returns></returns>
        bool AtribuiValor(string valorAtribuir);
    }
}
