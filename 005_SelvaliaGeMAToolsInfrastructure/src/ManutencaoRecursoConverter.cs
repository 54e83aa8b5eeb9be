/*
 * Builds a fixed table from twelve English maintenance-frequency codes to their Constantes texts,
 * and passes it to DicionarioCodigosConverter each time a converter is created.
 */
using System;
using System.Collections.Generic;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public class ManutencaoRecursoConverter : DicionarioCodigosConverter
    {
        /// <summary>
        /// The keys must match exactly, because the default comparer is case-sensitive; adding a
        /// key that is already present makes the static initializer throw, which breaks every use
        /// of the class.
        /// </summary>
        public static readonly Dictionary<String, String> frequenciasManutencao = new Dictionary<string, string>
            {
                { "continual", Constantes.FrequenciaManutencao_Continua },
                { "daily", Constantes.FrequenciaManutencao_Diaria },
                { "weekly", Constantes.FrequenciaManutencao_Semanal },
                { "fortnightly", Constantes.FrequenciaManutencao_Quinzenal },
                { "monthly", Constantes.FrequenciaManutencao_Mensal },
                { "quarterly", Constantes.FrequenciaManutencao_Trimestral },
                { "biannually", Constantes.FrequenciaManutencao_Semestral },
                { "annually", Constantes.FrequenciaManutencao_Anual },
                { "asNeeded", Constantes.FrequenciaManutencao_ConformeNecessario },
                { "irregular", Constantes.FrequenciaManutencao_Irregular },
                { "notPlanned", Constantes.FrequenciaManutencao_NaoPlaneada },
                { "unknown", Constantes.FrequenciaManutencao_Desconhecida }
            };

        /// <summary>
        /// All instances share this one static table.
        /// </summary>
        public ManutencaoRecursoConverter() : base(frequenciasManutencao)
        {
        }
    }
}
