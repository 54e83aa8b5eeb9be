namespace Selvalia.GeMA.Tools.EdMInA {
    using Selvalia.GeMA.Tools.Infrastructure;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Interface que deve ser implementada pelas classes View Model que representam
    /// um conceito que, para produzir um fragmento na lista de metadados, depende 
    /// não só do seu valor, mas também do valor de um outro metadado. Para estes 
    /// casos estes objectos devem ser coleccionados num lista de objectos em 
    /// ObjectosXMLMetadados, no separador Elemento composto. 
    /// Por exemplo, para o conceito Responsável, o qual é constituido por um texto com o número de elemento, 
    /// texto com o nome e uma lista com as responsabilidades. Para cada ocorrência do conceito deve ser 
    /// implementado um objecto do tipo IElementoComposto_ViewModel, A título de exemplo, no conceito of
    /// Responsável o número de responsáveis pode ser 2, neste caso serão criados 2 objectos do tipo IElementoComposto_ViewModel
    /// onde será definido por exemplo o contacto e texto, de acordo com o número de ocorrência do responsável.
    /// </summary>
    public interface IElementoComposto_ViewModel : IViewModel {
        /// <summary>
        /// Adiciona um objecto da classeBase que será substituido pelo objecto 
        /// ObjectoXML, ao criar um novo objecto da classe associado à ocorrência de ogContexto.
        /// </summary>
        /// <param name="contexto">Contexto que contem a informação relativamente a que ocorrência
        /// do novo objecto do tipo IElementoComposto_ViewModel</param>
        /// <returns></returns>
        IList<IModel> AdicionaElementoComposto(out object contexto);

        /// <summary>
        /// Remove os objectos da classeBase correspondete ao contexto e adiciona o objecto ObjectoXML, 
        /// através da função AdicionaElementoComposto.
        /// </summary>
        /// <param name="contexto"></param>
        void RemoveElementoComposto(object contexto);

        /// <summary>
        /// Retorna o número de elementos compostos do conceito.
        /// </summary>
        /// <returns></returns>
        int ObtemNumeroElementosCompostos();

        /// <summary>
        /// Retorna o objecto da classeBase, que será substituído allterado pelos objectos 
        /// criados na altura que se criaram os objectos do tipo IElementoComposto_ViewModel.
        /// </summary>
        /// <returns></returns>
        object ObtemContextoBase();

        /// <summary>
        /// Retorna os contextos de cada elemento composto.
        /// </summary>
        /// <returns></returns>
        IList<object> ObtemContextosExistentes();

        /// <summary>
        /// Retorna os objectos dos ogContexto do objecto do tipo IElementoComposto_ViewModel
        /// </summary>
        /// <param name="contexto"></param>
        /// <returns></returns>
        IList<IModel> ObtemElementoComposto(object contexto);
    }
}
