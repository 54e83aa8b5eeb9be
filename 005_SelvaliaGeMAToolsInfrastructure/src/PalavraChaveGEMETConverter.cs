/*
 * Converts keyword text in a WPF binding to the matching entry of a fixed list of GEMET keyword
 * constants, and converts it back only on an exact match. Convert trims the incoming value and
 * ignores case before the lookup, so a matched value reaches the target in the list's own
 * spelling. ConvertBack compares without trimming and with case. Both return null when nothing
 * matches. A second static list holds the INSPIRE theme texts for callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    /// <summary>
    /// The keyword is kept by its GEMET name ("Hidrografia"); the INSPIRE themes list gives the
    /// same names with their annex code ("I.8 - Hidrografia"), which callers cut at the dash.
    /// </summary>
    public class PalavraChaveGEMETConverter : IValueConverter
    {
        /// <summary>
        /// Thirty-four entries, searched in list order by both converter methods. FirstOrDefault
        /// takes the first hit, so if two entries differed only in case, Convert would return the
        /// earlier one. readonly only fixes the reference: callers can still change the list
        /// itself, and that changes every converter at once.
        /// </summary>
        public static readonly List<String> ListaPalavrasChaveGEMET = new List<string>
            {
                Constantes.PalavraChave_GEMET_INSPIREThemes_00,
                Constantes.PalavraChave_GEMET_INSPIREThemes_01,
                Constantes.PalavraChave_GEMET_INSPIREThemes_02,
                Constantes.PalavraChave_GEMET_INSPIREThemes_03,
                Constantes.PalavraChave_GEMET_INSPIREThemes_04,
                Constantes.PalavraChave_GEMET_INSPIREThemes_05,
                Constantes.PalavraChave_GEMET_INSPIREThemes_06,
                Constantes.PalavraChave_GEMET_INSPIREThemes_07,
                Constantes.PalavraChave_GEMET_INSPIREThemes_08,
                Constantes.PalavraChave_GEMET_INSPIREThemes_09,
                Constantes.PalavraChave_GEMET_INSPIREThemes_10,
                Constantes.PalavraChave_GEMET_INSPIREThemes_11,
                Constantes.PalavraChave_GEMET_INSPIREThemes_12,
                Constantes.PalavraChave_GEMET_INSPIREThemes_13,
                Constantes.PalavraChave_GEMET_INSPIREThemes_14,
                Constantes.PalavraChave_GEMET_INSPIREThemes_15,
                Constantes.PalavraChave_GEMET_INSPIREThemes_16,
                Constantes.PalavraChave_GEMET_INSPIREThemes_17,
                Constantes.PalavraChave_GEMET_INSPIREThemes_18,
                Constantes.PalavraChave_GEMET_INSPIREThemes_19,
                Constantes.PalavraChave_GEMET_INSPIREThemes_20,
                Constantes.PalavraChave_GEMET_INSPIREThemes_21,
                Constantes.PalavraChave_GEMET_INSPIREThemes_22,
                Constantes.PalavraChave_GEMET_INSPIREThemes_23,
                Constantes.PalavraChave_GEMET_INSPIREThemes_24,
                Constantes.PalavraChave_GEMET_INSPIREThemes_25,
                Constantes.PalavraChave_GEMET_INSPIREThemes_26,
                Constantes.PalavraChave_GEMET_INSPIREThemes_27,
                Constantes.PalavraChave_GEMET_INSPIREThemes_28,
                Constantes.PalavraChave_GEMET_INSPIREThemes_29,
                Constantes.PalavraChave_GEMET_INSPIREThemes_30,
                Constantes.PalavraChave_GEMET_INSPIREThemes_31,
                Constantes.PalavraChave_GEMET_INSPIREThemes_32,
                Constantes.PalavraChave_GEMET_INSPIREThemes_33
            };

        /// <summary>
        /// Thirty-four entries, the same count as the GEMET list. Convert and ConvertBack never
        /// read this list, so editing it does not change what this converter accepts.
        /// </summary>
        public static readonly List<String> ListaPalavrasChaveTemasINSPIRE = new List<string>
            {
                Constantes.PalavraChave_TemasINSPIRE_I1,
                Constantes.PalavraChave_TemasINSPIRE_I2,
                Constantes.PalavraChave_TemasINSPIRE_I3,
                Constantes.PalavraChave_TemasINSPIRE_I4,
                Constantes.PalavraChave_TemasINSPIRE_I5,
                Constantes.PalavraChave_TemasINSPIRE_I6,
                Constantes.PalavraChave_TemasINSPIRE_I7,
                Constantes.PalavraChave_TemasINSPIRE_I8,
                Constantes.PalavraChave_TemasINSPIRE_I9,
                Constantes.PalavraChave_TemasINSPIRE_II1,
                Constantes.PalavraChave_TemasINSPIRE_II2,
                Constantes.PalavraChave_TemasINSPIRE_II3,
                Constantes.PalavraChave_TemasINSPIRE_II4,
                Constantes.PalavraChave_TemasINSPIRE_III1,
                Constantes.PalavraChave_TemasINSPIRE_III2,
                Constantes.PalavraChave_TemasINSPIRE_III3,
                Constantes.PalavraChave_TemasINSPIRE_III4,
                Constantes.PalavraChave_TemasINSPIRE_III5,
                Constantes.PalavraChave_TemasINSPIRE_III6,
                Constantes.PalavraChave_TemasINSPIRE_III7,
                Constantes.PalavraChave_TemasINSPIRE_III8,
                Constantes.PalavraChave_TemasINSPIRE_III9,
                Constantes.PalavraChave_TemasINSPIRE_III10,
                Constantes.PalavraChave_TemasINSPIRE_III11,
                Constantes.PalavraChave_TemasINSPIRE_III12,
                Constantes.PalavraChave_TemasINSPIRE_III13,
                Constantes.PalavraChave_TemasINSPIRE_III14,
                Constantes.PalavraChave_TemasINSPIRE_III15,
                Constantes.PalavraChave_TemasINSPIRE_III16,
                Constantes.PalavraChave_TemasINSPIRE_III17,
                Constantes.PalavraChave_TemasINSPIRE_III18,
                Constantes.PalavraChave_TemasINSPIRE_III19,
                Constantes.PalavraChave_TemasINSPIRE_III20,
                Constantes.PalavraChave_TemasINSPIRE_III21
            };

        #region IValueConverter Members

        /// <summary>
        /// Worked case: if the list held "Hidrografia", the value "  hidrografia " is trimmed to
        /// "hidrografia", matches ignoring case, and "Hidrografia" is returned. The value's
        /// ToString is used, so a non-string value matches only if its text equals an entry.
        /// targetType, parameter and culture play no part.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Without this guard, value.ToString() below would throw NullReferenceException.
            if (value == null) return null;

            // The name is matched trimmed and ignoring case; an unknown name gives null.
            return ListaPalavrasChaveGEMET.Where(a => a.Equals(value.ToString().Trim(), StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
        }

        /// <summary>
        /// Unlike Convert, this does no trimming and no case folding: "hidrografia" or "Hidrografia
        /// " gives null even when "Hidrografia" is listed.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // value as string is null for a non-string value, and comparing null with each
            // non-null entry is false, so such values come back null. The == operator on strings
            // is ordinal and case-sensitive.
            return ListaPalavrasChaveGEMET.Where(a => a == value as string).FirstOrDefault();
        }

        #endregion
    }
}
