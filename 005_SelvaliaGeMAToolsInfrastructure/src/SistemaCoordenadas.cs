namespace Selvalia.GeMA.Tools.Infrastructure
{
    /// <summary>
    /// Um sistema de coordenadas da lista oferecida ao utilizador (SistemasCoordenadas).
    /// </summary>
    public class SistemaCoordenadas
    {
        public SistemaCoordenadas(string espacoNomes, string codigo, string descricao, string url)
        {
            EspacoNome = espacoNomes;
            Codigo = codigo;
            URL = url;
            DescricaoCompleta = codigo + " - " + descricao;
        }

        public string EspacoNome { get; private set; }

        public string Codigo { get; private set; }

        public string URL { get; private set; }

        /// <summary>
        /// O texto mostrado na lista, único por entrada (leva o código).
        /// </summary>
        public string DescricaoCompleta { get; private set; }
    }
}
