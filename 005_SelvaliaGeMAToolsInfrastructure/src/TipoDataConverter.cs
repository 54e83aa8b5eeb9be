/*
 * Converts stored date-type codes to Portuguese labels for WPF binding and back, using one static
 * three-entry table built by the type initializer. Convert matches keys ignoring case and
 * surrounding spaces, while ConvertBack needs the exact label. Both give null when nothing
 * matches, and both ignore targetType, parameter and culture.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Globalization;

namespace Selvalia.GeMA.Tools.Infrastructure {
    /// <summary>
    /// Conversor para o TipoData. Caso exista a chave é
    /// mapeado o seu valor, caso contrário é retornado null.
    /// </summary>
    public class TipoDataConverter : System.Windows.Data.IValueConverter {

        public static readonly Dictionary<string, string> tiposData;

        static TipoDataConverter() {

            tiposData = new Dictionary<string, string>();
            tiposData.Add("creation", "Criação");
            tiposData.Add("publication", "Publicação");
            tiposData.Add("revision", "Revisão");
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {

            if (value == null)
                return null;

            var ident = value as string;
            if (String.IsNullOrEmpty(ident)) {

                ident = value.ToString();

                if (String.IsNullOrEmpty(ident))
                    return null;
            }

            // For example, " Revision " trims to "Revision", matches "revision" ignoring case, and
            // returns "Revisão".
            return tiposData.
                Where(a => a.Key.Equals(ident.Trim(), StringComparison.OrdinalIgnoreCase)).
                Select(a => a.Value).
                FirstOrDefault();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {

            // "revisão" in lower case, or a non-string value, matches no label and yields null.
            return tiposData.
                Where(tipoData => tipoData.Value == value as string).
                Select(tipoData => tipoData.Key).
                FirstOrDefault();
        }
    }
}
