using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public class TipoRepresentacaoEspacial_Converter : IValueConverter
    {
        public static readonly Dictionary<String, String> tiposRepresentacaoEspacial = new Dictionary<string, string>
            {
                { "vector", Constantes.TipoRepresentacaoEspacial_Vector },
                { "grid", Constantes.TipoRepresentacaoEspacial_Grid },
                { "textTable", Constantes.TipoRepresentacaoEspacial_TabelaTexto },
                { "tin", Constantes.TipoRepresentacaoEspacial_Tin },
                { "stereoModel", Constantes.TipoRepresentacaoEspacial_ModeloEstereo },
                { "video", Constantes.TipoRepresentacaoEspacial_Video }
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
            return tiposRepresentacaoEspacial.Where(a => a.Key.Equals(((string)value).Trim(), StringComparison.OrdinalIgnoreCase)).Select(a => a.Value).FirstOrDefault();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return tiposRepresentacaoEspacial.Where(a => a.Value == value as string).Select(a => a.Key).FirstOrDefault();
        }

        #endregion
    }
}
