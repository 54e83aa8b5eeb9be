/*
 * Pairs a loaded XML document with the file name it came from.
 */
using System.Xml.Linq;

namespace Selvalia.GeMA.Tools.Generic
{
    public class FicheiroX
    {
        public string NomeFicheiro { get; set; }

        public XDocument DocumentoX { get; set; }
    }
}
