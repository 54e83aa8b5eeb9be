/*
 * Converts keyword-type codes into Portuguese labels for WPF bindings and back. The type
 * initializer fills one static ten-entry table. Convert compares the trimmed input with each key
 * ignoring case, and ConvertBack returns the key whose label equals the input exactly. Both return
 * null when nothing matches and ignore targetType, parameter and culture.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Globalization;

namespace Selvalia.GeMA.Tools.Infrastructure {
    /// <summary>
    /// Conversor para o TipoPalavraChave. Caso exista a chave é
    /// mapeado o seu valor, caso contrário é retornado null.
    /// </summary>
    public class TipoPalavraChave_Converter : IValueConverter {

        public static readonly Dictionary<string, string> tiposPalavraChave;


        static TipoPalavraChave_Converter() {

            // Each key must be unique: Add throws on a repeat, and the type would then fail to
            // initialize.
            tiposPalavraChave = new Dictionary<string, string>();
            tiposPalavraChave.Add("discipline",   "Disciplinar");
            tiposPalavraChave.Add("place",  "Toponímica");
            tiposPalavraChave.Add("stratum", "Geológica");
            tiposPalavraChave.Add("temporal", "Temporal");
            tiposPalavraChave.Add("theme",  "Temática");
            tiposPalavraChave.Add("taxon",    "Taxonómica");
            tiposPalavraChave.Add("instrument",    "Intrumento");
            tiposPalavraChave.Add("project",    "Projeto");
            tiposPalavraChave.Add("parameter",    "Parâmetro");
            tiposPalavraChave.Add("platform",    "Plataforma");
        }


        public object Convert(object value, Type targetType, object parameter,CultureInfo culture) {

            if (value == null)
                return null;

            var ident = value as string;
            if (String.IsNullOrEmpty(ident)) {

                ident = value.ToString();

                if (String.IsNullOrEmpty(ident))
                    return null;
            }

            // " Place " trims to "Place", which matches "place" ignoring case and yields
            // "Toponímica".
            return tiposPalavraChave.
                Where(a=> a.Key.Equals( ident.Trim(),StringComparison.OrdinalIgnoreCase)).
                Select(a => a.Value).
                FirstOrDefault();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {

            // Labels carry accents and capitals, so "toponimica" matches nothing and yields null.
            return tiposPalavraChave.
                Where(a => a.Value == value as string).
                Select(a => a.Key).
                FirstOrDefault();
        }
    }
}
