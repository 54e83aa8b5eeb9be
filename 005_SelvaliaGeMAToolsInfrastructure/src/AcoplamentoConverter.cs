using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public class AcoplamentoConverter : IValueConverter
    {
        public static readonly Dictionary<String, String> acoplamento = new Dictionary<string, string>
            {
                { "loose", "Fraco" },
                { "mixed", "Misto" },
                { "tight", "Forte" }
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
            return acoplamento.Where(a => a.Key.Equals(((string)value).Trim(), StringComparison.OrdinalIgnoreCase)).Select(a => a.Value).FirstOrDefault();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return acoplamento.Where(a => a.Value == value as string).Select(a => a.Key).FirstOrDefault();
        }

        #endregion
    }
}
