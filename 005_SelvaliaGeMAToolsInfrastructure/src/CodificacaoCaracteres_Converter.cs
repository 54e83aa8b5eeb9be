/*
 * Converts twenty-eight character-set codes to display names and back through
 * DicionarioCodigosConverter. Lookup ignores case and surrounding spaces, so " UTF8 " gives
 * "UTF-8". ConvertBack needs the display name exactly, so "utf-8" gives null.
 */
using System;
using System.Collections.Generic;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public class CodificacaoCaracteres_Converter : DicionarioCodigosConverter
    {
        /// <summary>
        /// There is no 8859part12 entry, so that code converts to null. GB2312 maps to the same
        /// text, and ConvertBack returns it unchanged.
        /// </summary>
        public static readonly Dictionary<String, String> codificacaoCaracteres = new Dictionary<string, string>
            {
                { "ucs2", "UCS-2" },
                { "ucs4", "UCS-4" },
                { "utf7", "UTF-7" },
                { "utf8", "UTF-8" },
                { "utf16", "UTF-16" },
                { "8859part1", "ISO 8859-1" },
                { "8859part2", "ISO 8859-2" },
                { "8859part3", "ISO 8859-3" },
                { "8859part4", "ISO 8859-4" },
                { "8859part5", "ISO 8859-5" },
                { "8859part6", "ISO 8859-6" },
                { "8859part7", "ISO 8859-7" },
                { "8859part8", "ISO 8859-8" },
                { "8859part9", "ISO 8859-9" },
                { "8859part10", "ISO 8859-10" },
                { "8859part11", "ISO 8859-11" },
                { "8859part13", "ISO 8859-13" },
                { "8859part14", "ISO 8859-14" },
                { "8859part15", "ISO 8859-15" },
                { "8859part16", "ISO 8859-16" },
                { "jis", "JIS" },
                { "shiftJIS", "Shift JIS" },
                { "eucJP", "EUC-JP" },
                { "usAscii", "US-ASCII" },
                { "ebcdic", "EBCDIC" },
                { "eucKR", "EUC-KR" },
                { "big5", "Big5" },
                { "GB2312", "GB2312" }
            };

        public CodificacaoCaracteres_Converter() : base(codificacaoCaracteres)
        {
        }
    }
}
