/*
 * Holds two settable strings, Titulo and CaminhoPropriedade, with no validation.
 */
namespace Selvalia.GeMA.Tools.Infrastructure
{
    public class Coluna
    {
        public string Titulo { get; set; }
        public string CaminhoPropriedade { get; set; }
    }
}
