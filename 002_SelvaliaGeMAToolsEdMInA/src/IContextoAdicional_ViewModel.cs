using System.Collections.Generic;
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.EdMInA
{
    /// <summary>
    /// Interface que deve ser implementada pelas classes View Model que 
    /// permitem utilizar comandos definidos para o botão RightButton
    /// </summary>
    public interface IContextoAdicional_ViewModel
    {
        /// <summary>
        /// Returns the extra context buttons offered for objecto through RightButton.
        /// </summary>
        List<Button> ObtemComandosContextoExtra(object objecto);
    }
}
