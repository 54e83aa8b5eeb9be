using System.Collections.Generic;
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.EdMInA
{
    /// <summary>
    /// Interface que deve ser implementada pelos View Model que concretizam a classe
    /// EdMInA que contem no seu modelo uma grelha que contêm
    /// varios valores.
    /// </summary>
    public interface IGrelhaViewModel : IViewModel
    {
        /// <summary>
        /// Returns the items used as the grid's binding source.
        /// ILocalizacaoGeograficaViewModel.AtribuiValor places new geographic identifiers according
        /// to the column assigned through AtribuiCollectionChanged. That grid should therefore be
        /// assigned before values are added or removed.
        /// </summary>
        IList<object> FiltraBindingSource();

        /// <summary>
        /// Adiciona elementos à grelha.
        /// </summary>
        void AdicionaItem();

        /// <summary>
        /// Remove os elementos da grelha de acordo com                                                                                                                                                                                                                 
        /// o tipo de item que está em causa hiperligação. 
        /// </summary>
        /// <param name="itemRemover"></param>
        void RemoveItem(string nomeItem, object itemRemover);

        /// <summary>
        /// Retorna o número de elementos editados na grelha.
        /// hiperligação.
        /// </summary>
        /// <returns></returns>
        int ObtemNumeroElementos();

        /// <summary>
        /// Atribui a grelha para ser editada.
        /// hiperligação
        /// </summary>
        void AtribuiCollectionChanged(DataGrid grelha);

        /// <summary>
        /// Retorna a colunas da grelha.
        /// </summary>
        /// <param name="nomeColuna"></param>
        /// <returns></returns>
        string ObtemPropertyPath(string nomeColuna);

        /// <summary>
        /// Retorna se é possivel adicionar mais do que um elemento à grelha.
        /// </summary>
        /// <returns></returns>
        bool PermiteAdicionar();

        /// <summary>
        /// Atribui o valor do campo da grelha, de acordo com a
        /// hiperligação.
        /// </summary>
        /// <param name="itemGrelha"></param>
        /// <param name="valor"></param>
        void AtribuiValor(DataGrid grelha, object itemGrelha, string valor)
        {
            // Só a EscalaEquivalente atribui valores assim; nas restantes grelhas a chamada lança excepção.
            throw new System.NotSupportedException();
        }
    }
}
