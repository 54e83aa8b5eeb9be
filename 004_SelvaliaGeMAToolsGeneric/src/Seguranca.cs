/*
 * Computes SHA-256 checksums as uppercase hexadecimal strings without separators, 64 characters
 * for the 32-byte hash. Each overload takes a different source: a file path, an XML document or an
 * open stream.
 */
using System;
using System.Text;
using System.Xml.Linq;

namespace Selvalia.GeMA.Tools.Generic
{
    public class Seguranca
    {
        #region Constantes de Nomes de Codificações
        private const string NomeCodificacao_UTF8 = "UTF-8";
        #endregion

        #region Métodos Públicos
        public static string Gerar_CheckSum(string caminhoFicheiro)
        {
            // The file is opened for reading only and closed when hashing ends.
            using (System.IO.FileStream _fs = System.IO.File.OpenRead(caminhoFicheiro))
            {
                var SHA256 = new System.Security.Cryptography.SHA256Managed();
                // BitConverter gives text like "AB-CD-…"; removing the dashes leaves plain
                // hexadecimal.
                return System.BitConverter.ToString(SHA256.ComputeHash(_fs)).Replace("-", String.Empty);
            }
        }

        public static string Gerar_CheckSum(XDocument documentoX)
        {
            var SHA256 = new System.Security.Cryptography.SHA256Managed();
            // The hash covers the UTF-8 bytes of Root.ToString(), which leaves out the XML
            // declaration and uses indented formatting. Documents that differ only in those
            // respects therefore get the same checksum.
            return System.BitConverter.ToString(SHA256.ComputeHash(Encoding.GetEncoding(NomeCodificacao_UTF8).GetBytes(documentoX.Root.ToString()))).Replace("-", String.Empty);            
        }

        public static string Gerar_CheckSum(System.IO.Stream streamFicheiro)
        {
            var SHA256 = new System.Security.Cryptography.SHA256Managed();
            // The stream is read from its current position to its end and left open, so the caller
            // must dispose it and reset its position if it is reused.
            return System.BitConverter.ToString(SHA256.ComputeHash(streamFicheiro)).Replace("-", String.Empty);
        }
        #endregion
    }
}
