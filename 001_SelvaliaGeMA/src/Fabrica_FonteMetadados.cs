/*
 * Turns a source path into a metadata source object. The path's form picks a source type, then a
 * switch builds the matching provider with a fresh Fabrica_FormatoMetadados and the same path.
 * Exceptions from classification or from a provider's constructor reach the caller.
 */
using System;
using Selvalia.GeMA.Tools.Infrastructure;
using Constantes = Selvalia.GeMA.Tools.Infrastructure.Constantes;
using Selvalia.GeMA.Tools.Provider.FileSystem;
using GeMA.Tools.Provider.SMA;
using Selvalia.GeMA.Tools.Provider.GeoDB;
using Selvalia.GeMA.Tools.Provider.CSW;



namespace Selvalia.GeMA
{
    
    
    public class Fabrica_FonteMetadados
    {
        #region Métodos públicos

        public static IFonteMetadados Obtem_FonteMetadados(string caminhoFonteMetadados)
        {
            Constantes.TipoFonteMetadados tipoFonteMetadados = Identifica_TipoFonteMetadados(caminhoFonteMetadados);
            return Obtem_FonteMetadados(tipoFonteMetadados, caminhoFonteMetadados);
        }

        #endregion Métodos públicos



        #region Métodos privados

        /// <summary>
        /// Each case gets its own format factory instance. A type with no case throws
        /// NotImplementedException.
        /// </summary>
        private static IFonteMetadados Obtem_FonteMetadados(Constantes.TipoFonteMetadados tipoFonteMetadados, string caminhoFonteMetadados)
        {

            switch (tipoFonteMetadados)
            {
                case Constantes.TipoFonteMetadados.ServidorSharePoint:
                    return new FonteMetadados_SMA(new Fabrica_FormatoMetadados(), caminhoFonteMetadados);

                case Constantes.TipoFonteMetadados.CSW:
                    return new FonteMetadados_CSW(new Fabrica_FormatoMetadados(), caminhoFonteMetadados);

                case Constantes.TipoFonteMetadados.BaseDadosGeograficos:
                    return new FonteMetadados_BaseDadosGeograficos(new Fabrica_FormatoMetadados(), caminhoFonteMetadados);

                case Constantes.TipoFonteMetadados.SistemaFicheiros:
                    return new FonteMetadados_SistemaFicheiros(new Fabrica_FormatoMetadados(), caminhoFonteMetadados);

                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Web addresses are CSW when "csw" appears anywhere in them in any case, and SharePoint
        /// otherwise. Drive-letter and UNC paths are file system. Everything else falls through to
        /// a geographic database.
        /// </summary>
        static public Constantes.TipoFonteMetadados Identifica_TipoFonteMetadados(string caminhoFonteMetadados)
        {
            if (caminhoFonteMetadados.StartsWith("http://") || caminhoFonteMetadados.StartsWith("https://"))
            {
                if (caminhoFonteMetadados.IndexOf("csw", StringComparison.CurrentCultureIgnoreCase) != -1)
                    return Constantes.TipoFonteMetadados.CSW;
                else
                    return Constantes.TipoFonteMetadados.ServidorSharePoint;
            }
            else if (caminhoFonteMetadados.Substring(1).StartsWith(@":\") || caminhoFonteMetadados.StartsWith(@"\\"))
            {
                return Constantes.TipoFonteMetadados.SistemaFicheiros;
            }

            return Constantes.TipoFonteMetadados.BaseDadosGeograficos;

        }

        #endregion

    }
}
