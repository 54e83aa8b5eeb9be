using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public class CondicoesAcessoUsoConverter : IValueConverter
    {
        public static readonly Dictionary<String, String> condicoesAcessoUso = new Dictionary<string, string>
            {
                { "noConditionsApply", "Acesso e uso sem condições" },
                { "conditionsUnknown", "Condições ao acesso e uso desconhecidas" },
                { "otherRestrictions", "Outras restrições" }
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
            return condicoesAcessoUso.Where(a => a.Key.Equals(((string)value).Trim(), StringComparison.OrdinalIgnoreCase)).Select(a => a.Value).FirstOrDefault();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return condicoesAcessoUso.Where(a => a.Value == value as string).Select(a => a.Key).FirstOrDefault();
        }

        #endregion
    }
}
