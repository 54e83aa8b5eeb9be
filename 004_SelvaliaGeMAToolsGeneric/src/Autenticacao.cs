/*
 * Holds the credentials for one authentication: its kind, user name, password and domain.
 */
namespace Selvalia.GeMA.Tools.Generic
{
    public class Autenticacao
    {
        public TipoAutenticacao TipoAutenticacao { get; set; }

        public string NomeUtilizador { get; set; }

        public string Password { get; set; }

        public string Dominio { get; set; }
    }
}
