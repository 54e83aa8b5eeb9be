/*
 * Builds a fixed table from six English spatial-representation codes to their Constantes texts and
 * gives it to DicionarioCodigosConverter through the constructor.
 */
using System;
using System.Collections.Generic;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public class TipoRepresentacaoEspacial_Converter : DicionarioCodigosConverter
    {
        /// <summary>
        /// Keys are case-sensitive, and a repeated key would make the static initializer throw,
        /// leaving the type unusable.
        /// </summary>
        public static readonly Dictionary<String, String> tiposRepresentacaoEspacial = new Dictionary<string, string>
            {
                { "vector", Constantes.TipoRepresentacaoEspacial_Vector },
                { "grid", Constantes.TipoRepresentacaoEspacial_Grid },
                { "textTable", Constantes.TipoRepresentacaoEspacial_TabelaTexto },
                { "tin", Constantes.TipoRepresentacaoEspacial_Tin },
                { "stereoModel", Constantes.TipoRepresentacaoEspacial_ModeloEstereo },
                { "video", Constantes.TipoRepresentacaoEspacial_Video }
            };

        public TipoRepresentacaoEspacial_Converter() : base(tiposRepresentacaoEspacial)
        {
        }
    }
}
