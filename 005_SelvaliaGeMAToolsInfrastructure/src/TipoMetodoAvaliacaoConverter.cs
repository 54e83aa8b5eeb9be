/*
 * Converts evaluation-method codes into Portuguese labels for WPF bindings and back. A static
 * three-entry table filled by the type initializer serves both directions. Convert compares keys
 * ignoring case and surrounding spaces, while ConvertBack requires the label exactly as stored.
 * Unmatched or null input gives null, and targetType, parameter and culture are ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Globalization;

namespace Selvalia.GeMA.Tools.Infrastructure {
    /// <summary>
    /// Conversor para o TipoMetodoAvaliacao. 
    /// Caso exista a chave é mapeado o seu valor, caso contrário é retornado null.
    /// </summary>
    public class TipoMetodoAvaliacaoConverter : IValueConverter {

        public static readonly Dictionary<string, string> tiposMetodoAvaliacao;


        static TipoMetodoAvaliacaoConverter() {

            tiposMetodoAvaliacao = new Dictionary<string, string>();
            tiposMetodoAvaliacao.Add("directInternal", "Direto Interno");
            tiposMetodoAvaliacao.Add("directExternal", "Direto Externo");
            tiposMetodoAvaliacao.Add("indirect", "Indireto");
        }


        public object Convert(object value, Type targetType, object parameter,CultureInfo culture) {

            if (value == null)
                return null;

            var ident = value as string;
            // A non-string value is looked up by its ToString text; an empty string stays empty
            // and returns null.
            if (String.IsNullOrEmpty(ident)) {

                ident = value.ToString();

                if (String.IsNullOrEmpty(ident))
                    return null;
            }

            // "DIRECTEXTERNAL" matches directExternal ignoring case and returns "Direto Externo".
            return tiposMetodoAvaliacao.
                Where(a=> a.Key.Equals( ident.Trim(),StringComparison.OrdinalIgnoreCase)).
                Select(a => a.Value).
                FirstOrDefault();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {

            return tiposMetodoAvaliacao.
                Where(a => a.Value == value as string).
                Select(a => a.Key).
                FirstOrDefault();
        }
    }
}
