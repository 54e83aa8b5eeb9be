using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    /// <summary>
    /// Internal grid column names, as constants so that they can be switch labels.
    /// </summary>
    public static class ColunaGrelha
    {
        public const string _Lingua = Constantes.NomeInternoColuna_Lingua;
        public const string _Referencia = Constantes.NomeInternoColuna_Referencia;
        public const string _TituloRecursoAssociado = Constantes.NomeInternoColuna_TituloRecursoAssociado;
    }
}
