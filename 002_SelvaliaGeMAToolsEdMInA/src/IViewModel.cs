namespace Selvalia.GeMA.Tools.EdMInA
{
    using Selvalia.GeMA.Tools.Infrastructure;
    
    
    /// <summary>
    /// Interface que deve ser implementada por todas as classes concretas derivadas 
    /// de DadosBase_XXXX_XXX que guardam no seu modelo informação para um tipo 
    /// de objecto INSPIRE.
    /// </summary>
    public interface IViewModel
    {
        /// <summary>
        /// Retorna os objectos XML associados ao conceito.
        /// </summary>
        IObjectosXML ObjectosXML
        {
            // Only a getter is part of the contract. Callers can read the concept's XML objects
            // but cannot replace the collection through this interface.
            get;
        }

        /// <summary>
        /// Se existe objecto para o tipo do objecto que a classe suporta
        /// esta propriedade cria o objecto e associa-o ao contexto
        /// </summary>
        void CriaObjecto();

        /// <summary>
        /// Retorna se para o tipo de conceito INSPIRE da classe existe 
        /// objecto na lista generica de objectos do objecto EdMInA
        /// com o contexto em causa. 
        /// </summary>
        /// <returns></returns>
        bool ObjectoExistente();

        /// <summary>
        /// Retorna o objecto EdMInA que mantém os objectos associados ao contexto.
        /// </summary>
        /// <returns></returns>
        object ObtemContexto();

        /// <summary>
        /// Retorna o caminho para o valor que deve ser atribuído ao objecto
        /// do modelo que guarda a informção para um tipo de objecto INSPIRE
        /// hiperligação depende do xaml
        /// </summary>
        /// <returns></returns>
        string ObtemPropertyPath();

        /// <summary>
        /// Retorna a mensagem a mostrar na caixa de mensagens quando a 
        /// validação não permite gravar. Retorna uma mensagem vazia 
        /// quando a validação é válida.
        /// </summary>
        /// <returns></returns>
        string Valida();

        /// <summary>
        /// Eliminar os conceitos da ficha de um tipo de recurso que não são
        /// necessários. Isto não se verifica aquando da definição do ficheiro
        /// .nomeEntidadeOMPs.cfg pois o tipo de recurso pode ser decidido mais
        /// tarde.
        /// </summary>
        void Delete();
    }
}
