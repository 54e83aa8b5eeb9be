/*
 * Translates access-restriction codes into Portuguese labels for WPF bindings and back. A static
 * table filled once by the type initializer is the only state. Convert searches its keys and
 * ConvertBack searches its values. Both ignore targetType, parameter and culture, and both return
 * null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Globalization;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public class LimitesAcessoPublicoConverter : IValueConverter
    {
        public static readonly Dictionary<string, string> limitesAcessoPublico;

        static LimitesAcessoPublicoConverter()
        {
            limitesAcessoPublico = new Dictionary<string, string>();
            // Add throws on a repeated key, which would make the type initializer fail on first
            // use.
            limitesAcessoPublico.Add("INSPIRE_Directive_Article13_1a", "Acesso público limitado de acordo com o Artigo 13(1)(a) da Diretiva INSPIRE");
            limitesAcessoPublico.Add("INSPIRE_Directive_Article13_1b", "Acesso público limitado de acordo com o Artigo 13(1)(b) da Diretiva INSPIRE");
            limitesAcessoPublico.Add("INSPIRE_Directive_Article13_1c", "Acesso público limitado de acordo com o Artigo 13(1)(c) da Diretiva INSPIRE");
            limitesAcessoPublico.Add("INSPIRE_Directive_Article13_1d", "Acesso público limitado de acordo com o Artigo 13(1)(d) da Diretiva INSPIRE");
            limitesAcessoPublico.Add("INSPIRE_Directive_Article13_1e", "Acesso público limitado de acordo com o Artigo 13(1)(e) da Diretiva INSPIRE");
            limitesAcessoPublico.Add("INSPIRE_Directive_Article13_1f", "Acesso público limitado de acordo com o Artigo 13(1)(f) da Diretiva INSPIRE");
            limitesAcessoPublico.Add("INSPIRE_Directive_Article13_1g", "Acesso público limitado de acordo com o Artigo 13(1)(g) da Diretiva INSPIRE");
            limitesAcessoPublico.Add("INSPIRE_Directive_Article13_1h", "Acesso público limitado de acordo com o Artigo 13(1)(h) da Diretiva INSPIRE");
            limitesAcessoPublico.Add("noLimitations", "Acesso público sem restrições");
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {

            if (value == null)
                return null;

            var ident = value as string;
            // Non-string values fall back to their ToString text; an empty string stays empty and
            // returns null.
            if (String.IsNullOrEmpty(ident))
            {

                ident = value.ToString();

                if (String.IsNullOrEmpty(ident))
                    return null;
            }

            // A linear scan lets the match ignore case and surrounding spaces: "
            // inspire_directive_article13_1c " is trimmed, matches the (c) key and returns its
            // label.
            return limitesAcessoPublico.
                Where(a => a.Key.Equals(ident.Trim(), StringComparison.OrdinalIgnoreCase)).
                Select(a => a.Value).
                FirstOrDefault();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {

            // Matching here is exact, case-sensitive and untrimmed; a non-string value becomes
            // null and matches no label.
            return limitesAcessoPublico.
                Where(a => a.Value == value as string).
                Select(a => a.Key).
                FirstOrDefault();
        }
    }
}
