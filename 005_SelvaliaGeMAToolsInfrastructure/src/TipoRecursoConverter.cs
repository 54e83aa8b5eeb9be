/*
 * Maps resource-type codes to display labels for WPF bindings, and ConvertBack maps labels back to
 * codes through the same shared table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public class TipoRecursoConverter : IValueConverter
    {
        /// <summary>
        /// Convert matches on the keys and ConvertBack on the values, so labels must stay unique
        /// for the reverse lookup to return the right code.
        /// </summary>
        public static readonly Dictionary<String, String> tiposRecurso = new Dictionary<string, string>
            {
                { "dataset", "Conjunto de dados geográficos" },
                { "series", "Séries" },
                { "service", "Serviço" },
                { "datasetNonINSPIRECompliant", "Conjunto de dados geográficos (Não enquadráveis no INSPIRE)" }
            };

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null) return null;

            if (!(value is string))
            {
                // A non-string value is turned into text, and an empty result returns null.
                value = value.ToString();
                if (string.IsNullOrEmpty((string) value)) return null;
            }

            // The key match ignores case and surrounding spaces, so " Series " gives "Séries"; no
            // match gives null.
            return tiposRecurso.Where(a => a.Key.Equals(((string)value).Trim(), StringComparison.OrdinalIgnoreCase)).Select(a => a.Value).FirstOrDefault();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The label must match exactly, including case; a non-string input becomes null,
            // matches nothing and returns null.
            return tiposRecurso.Where(a => a.Value == value as string).Select(a => a.Key).FirstOrDefault();
        }

        #endregion
    }
}
