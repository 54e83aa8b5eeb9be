/*
 * Shared text constants: a message for when there are no results, and a placeholder for unknown
 * values.
 */
namespace Selvalia.GeMA.Tools.Generic
{
    public class ConstantesGenericas
    {
        public const string NaoExistemResultados = "Não existem resultados.";
        public const string Desconhecido = "<Desconhecido>";
    }
}
