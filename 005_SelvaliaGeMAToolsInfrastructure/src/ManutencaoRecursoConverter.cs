using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public class ManutencaoRecursoConverter : IValueConverter
    {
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

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null) return null;

            if (!(value is string))
            {
                value = value.ToString();
                if (string.IsNullOrEmpty((string) value)) return null;
            }

            // The code is matched trimmed and ignoring case; an unknown code gives null.
            return frequenciasManutencao.Where(a => a.Key.Equals(((string)value).Trim(), StringComparison.OrdinalIgnoreCase)).Select(a => a.Value).FirstOrDefault();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return frequenciasManutencao.Where(a => a.Value == value as string).Select(a => a.Key).FirstOrDefault();
        }

        #endregion
    }
}
