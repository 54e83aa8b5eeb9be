using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    /// <summary>
    /// Converte um código da lista ISO/INSPIRE na sua designação e de volta, como TipoRecursoConverter,
    /// a partir do dicionário código → designação de cada conversor.
    /// </summary>
    public abstract class DicionarioCodigosConverter : IValueConverter
    {
        private readonly Dictionary<String, String> _dicionario;

        protected DicionarioCodigosConverter(Dictionary<String, String> dicionario)
        {
            _dicionario = dicionario;
        }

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
            return _dicionario.Where(a => a.Key.Equals(((string)value).Trim(), StringComparison.OrdinalIgnoreCase)).Select(a => a.Value).FirstOrDefault();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return _dicionario.Where(a => a.Value == value as string).Select(a => a.Key).FirstOrDefault();
        }

        #endregion
    }
}
