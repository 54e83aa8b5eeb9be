namespace Selvalia.GeMA.Tools.EdMInA
{
    /// <summary>
    /// Interface que deve ser implementada pelos View Model que concretizam a classe
    /// DadosBase_XXXX_XXX e que, ao actualizar os dados, retornam um valor sem ser 
    /// necessário a edição por parte do utilizador.
    /// </summary>
    public interface IValorAutomatico_ViewModel
    {
        /// <summary>
        /// Atribui um valor automático ao objecto que salvaguarda a informação 
        /// para um tipo de objecto INSPIRE.
        /// </summary>
        void AtribuiValorAutomatico();
    }
}
