/*
 * Maps three-letter language codes to Portuguese language names for a WPF binding, and back. The
 * names are the ToString text of LanguageCode_Type_PT members, so they follow those member
 * identifiers. Convert matches codes after trimming and ignoring case. ConvertBack needs an exact
 * name and returns its code.
 */
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System;
using System.Windows.Data;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class Idioma_Converter : IValueConverter
    {
        /// <summary>
        /// Code to name; keys are unique, and each value comes from a different enum member.
        /// </summary>
        public static readonly Dictionary<string, string> idiomas;

        static Idioma_Converter()
        {
            idiomas = new Dictionary<string, string>();

            // Keys use the bibliographic three-letter forms, such as "ger", "fre" and "dut", so
            // "deu", "fra" or "nld" find no entry.
            idiomas.Add("por", LanguageCode_Type_PT.Português.ToString()); //PORTUGUES
            idiomas.Add("eng", LanguageCode_Type_PT.Inglês.ToString());    //INGLES
            idiomas.Add("ger", LanguageCode_Type_PT.Alemão.ToString()); //ALEMAO
            idiomas.Add("bul", LanguageCode_Type_PT.Búlgaro.ToString()); //BULGARO
            idiomas.Add("cze", LanguageCode_Type_PT.Checo.ToString()); //CHECO
            idiomas.Add("dan", LanguageCode_Type_PT.Dinamarquês.ToString()); //DINAMARQUÊS
            idiomas.Add("slo", LanguageCode_Type_PT.Eslovaco.ToString()); //ESLOVACO
            idiomas.Add("slv", LanguageCode_Type_PT.Esloveno.ToString());  //ESLOVENO
            idiomas.Add("est", LanguageCode_Type_PT.Estónio.ToString());  //ESTONIO
            idiomas.Add("spa", LanguageCode_Type_PT.Espanhol.ToString());  //ESPANHOL
            idiomas.Add("fin", LanguageCode_Type_PT.Finlandês.ToString()); //FINLANDÊS
            idiomas.Add("fre", LanguageCode_Type_PT.Francês.ToString());  //FRANCÊS
            idiomas.Add("gre", LanguageCode_Type_PT.Grego.ToString());  //GREGO
            idiomas.Add("dut", LanguageCode_Type_PT.Holandês.ToString()); //HOLANDÊS
            idiomas.Add("hun", LanguageCode_Type_PT.Húngaro.ToString()); //HUNGARO
            idiomas.Add("gle", LanguageCode_Type_PT.Irlandês.ToString()); //IRLANDES
            idiomas.Add("ita", LanguageCode_Type_PT.Italiano.ToString()); //ITALIANO
            idiomas.Add("lav", LanguageCode_Type_PT.Letão.ToString()); //LATVINO
            idiomas.Add("lit", LanguageCode_Type_PT.Lituano.ToString()); //LITUANO
            idiomas.Add("mlt", LanguageCode_Type_PT.Maltês.ToString()); //MALTES
            idiomas.Add("pol", LanguageCode_Type_PT.Polaco.ToString()); //POLACO
            idiomas.Add("rum", LanguageCode_Type_PT.Romeno.ToString()); //ROMENO
            idiomas.Add("swe", LanguageCode_Type_PT.Sueco.ToString()); //SUECO
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;

            string idioma = value as string;

            if (string.IsNullOrEmpty(idioma))
            {
                // Reached for null casts and empty strings; a non-string value is matched by its
                // ToString text, and an empty string still returns null.
                idioma = value.ToString();
                if (string.IsNullOrEmpty(idioma))
                    return null;
            }

            // Example: " ENG " trims to "ENG", matches "eng" ignoring case, and returns the text
            // of LanguageCode_Type_PT.Inglês; an unlisted code returns null.
            var resultIdioma = idiomas.Where(a => a.Key.Equals(idioma.Trim(), System.StringComparison.OrdinalIgnoreCase)).Select(a => a.Value).FirstOrDefault();

            return resultIdioma;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Ordinal, case-sensitive comparison against the enum text; a non-string value or a
            // name not in the table gives null.
            var idioma = idiomas.Where(a => a.Value == value as string).Select(a => a.Key).FirstOrDefault();

            return idioma;
        }
    }
}
