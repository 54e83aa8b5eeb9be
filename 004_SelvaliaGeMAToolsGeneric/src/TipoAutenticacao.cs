/*
 * Lists the authentication methods a login can be made with.
 */
namespace Selvalia.GeMA.Tools.Generic
{
    public enum TipoAutenticacao
    {
        Anonima,
        Forms,
        UtilizadorActual,
        WindowsActual,
        WindowsEspecifica
    }
}
