/*
 * Converts the scope codes dataset, series and service to Portuguese labels and back. An unknown
 * code such as "software" converts to null.
 */
using System;
using System.Collections.Generic;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public class AmbitoConverter : DicionarioCodigosConverter
    {
        public static readonly Dictionary<String, String> ambito = new Dictionary<string, string>
            {
                { "dataset", "Conjunto de dados geográficos" },
                { "series", "Séries de dados geográficos" },
                { "service", "Serviço de dados geográficos" }
            };

        public AmbitoConverter() : base(ambito)
        {
        }
    }
}
