/*
 * Builds a fixed table from five English service-type codes to the Constantes texts for geographic
 * data services and passes it to DicionarioCodigosConverter on construction.
 */
using System;
using System.Collections.Generic;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public class TipoServicoConverter : DicionarioCodigosConverter
    {
        /// <summary>
        /// Keys must be unique and are compared with case, so "View" would not find "view".
        /// </summary>
        public static readonly Dictionary<String, String> tiposServico = new Dictionary<string, string>
            {
                { "discovery", Constantes.TipoServicoDadosGeograficos_ServicoPesquisa },
                { "view", Constantes.TipoServicoDadosGeograficos_ServicoVisualizacao },
                { "download", Constantes.TipoServicoDadosGeograficos_ServicoDescarregamento },
                { "transformation", Constantes.TipoServicoDadosGeograficos_ServicoTransformacao },
                { "other", Constantes.TipoServicoDadosGeograficos_ServicoInvocacaoOuOutroServico }
            };

        public TipoServicoConverter() : base(tiposServico)
        {
        }
    }
}
