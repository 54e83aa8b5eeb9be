/*
 * Converts between byte arrays and strings. Decoding uses UTF-8 or a named encoding, while
 * String_2_ByteArray narrows each char to a single byte.
 */
using System;
using System.Text;

namespace Selvalia.GeMA.Tools.Generic
{
    public class Converter
    {
        #region Constantes de Nomes de Codificações
        private const string NomeCodificacao_UTF8 = "UTF-8";
        #endregion

        #region Métodos Públicos
        public static string ByteArray_2_String(byte[] byteArrayConverter)
        {
            // The whole array is decoded, and a null array throws when its Length is read.
            return Encoding.GetEncoding(NomeCodificacao_UTF8).GetString(byteArrayConverter, 0, byteArrayConverter.Length);
        }

        public static string ByteArray_2_String(byte[] byteArrayConverter, string encoding)
        {
            return Encoding.GetEncoding(encoding).GetString(byteArrayConverter, 0, byteArrayConverter.Length);
        }

        public static byte[] String_2_ByteArray(string stringConverter)
        {
            // The result has one byte per char, so it is exactly as long as the string, even for
            // text that would take more bytes in UTF-8.
            byte[] _byteArrayConverter = new byte[stringConverter.Length];
            int i = 0;
            foreach (char c in stringConverter)
            {
                // The cast keeps only the low 8 bits of each char, so 'A' (65) gives 65 and U+0101
                // gives 0x01.
                _byteArrayConverter[i++] = (byte)c;
            }

            return _byteArrayConverter;
        }
        #endregion
    }
}
