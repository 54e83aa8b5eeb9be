using System;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    /// <summary>
    /// Excepção cuja mensagem se destina a ser mostrada ao utilizador.
    /// </summary>
    public class GeMA_Excepcao_MensagemUtilizador : Exception
    {
        public GeMA_Excepcao_MensagemUtilizador(string mensagem) : base(mensagem)
        {
        }
    }
}
