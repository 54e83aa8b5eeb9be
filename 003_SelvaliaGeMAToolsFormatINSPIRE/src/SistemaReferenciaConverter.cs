/*
 * Converts a reference-system identifier, made of a code and a code space, into the full
 * description from the shared SistemasCoordenadas list, and back, for a WPF binding. Convert looks
 * up the list entry that matches both code and code space. ConvertBack builds a new identifier
 * from the entry whose description equals the chosen text.
 */
using System.Linq;
using System.Globalization;
using System;
using System.Windows.Data;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class SistemaReferenciaConverter : IValueConverter
    {
        public SistemaReferenciaConverter()
        {
            
        }

        /// <summary>
        /// Any value that is not an RS_Identifier_Type returns null.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var rsIdent = value as RS_Identifier_Type;

            // Both code and code space must be present and non-empty; otherwise there is nothing
            // to look up and null is returned.
            if(rsIdent != null && rsIdent.code != null && rsIdent.codeSpace != null && !string.IsNullOrEmpty(rsIdent.code.CharacterString) && !string.IsNullOrEmpty(rsIdent.codeSpace.CharacterString))
            {
                // Code and namespace compare ignoring case and outer spaces; the code is compared
                // by its last '/' segment, so a loaded opengis URI matches its short code. The
                // first matching entry is used.
                var sistemaCoordenadas = SistemasCoordenadas.ListaSistemasCoordenadas.Where(a => a.Codigo.Equals(rsIdent.code.CharacterString.Trim().Substring(rsIdent.code.CharacterString.Trim().LastIndexOf('/') + 1), System.StringComparison.OrdinalIgnoreCase)
                    && a.EspacoNome.Equals(rsIdent.codeSpace.CharacterString.Trim(), StringComparison.OrdinalIgnoreCase)).FirstOrDefault();

                // An identifier with no entry in the list converts to null.
                if(sistemaCoordenadas != null)
                    return sistemaCoordenadas.DescricaoCompleta;
                else
                    return null;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var descricaoCompleta = value as string;

            if(!string.IsNullOrEmpty(descricaoCompleta))
            {
                // The description must match exactly, case included; the first matching entry is
                // taken.
                var sistemaCoordenadas = SistemasCoordenadas.ListaSistemasCoordenadas.Where(a => a.DescricaoCompleta.Equals(descricaoCompleta)).FirstOrDefault();

                if (sistemaCoordenadas != null)
                {
                    // The new identifier carries the entry's short code, so a code first loaded as
                    // a URI comes back as its last segment only.
                    return new RS_Identifier_Type
                    {
                        code = new Title_PropertyType { CharacterString = sistemaCoordenadas.Codigo },
                        codeSpace = new CharacterString_PropertyType { CharacterString = sistemaCoordenadas.EspacoNome }
                    };
                }
            }

            return null;
        }
    }
}
