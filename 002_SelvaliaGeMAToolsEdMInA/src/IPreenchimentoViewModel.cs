namespace Selvalia.GeMA.Tools.EdMInA
{
    /// <summary>
    /// Interface que deve ser implementada pelos View Model que concretizam a classe
    /// EdMInA que contem no seu modelo preenchimentos.
    /// </summary>
    public interface IPreenchimentoViewModel : IViewModel
    {
        /// <summary>
        /// Atribui o texto em causa na normalização.
        /// hiperligação 
        /// </summary>
        /// <param name="valorAtribuir"></param>
        /// <returns></returns>
        bool AtribuiValor(string valorAtribuir);
    }
}
