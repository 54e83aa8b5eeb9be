/*
 * Maps a metadata format name to the XML object set that reads it. The three ISO/INSPIRE names
 * share the INSPIRE objects, while FGDC and ESRI share the FGDC objects.
 */
using System.Xml.Linq;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Format.INSPIRE;
using Selvalia.GeMA.Tools.Format.FGDC;


namespace Selvalia.GeMA
{
    public class Fabrica_FormatoMetadados : IFabrica_FormatoMetadados
    {
        #region Implementação da interface IFabrica_FormatoMetadados

        public IObjectosXML ObtemObjectosXML(string formatoMetadados)
        {
            return ObtemObjectosXML(formatoMetadados, null);
        }


        public IObjectosXML ObtemObjectosXML(string formatoMetadados, XDocument documentoX)
        {
            // Matching is exact and case-sensitive. Any other name, including null, returns null,
            // so callers must check the result.
            switch (formatoMetadados)
            {
                case "ISO 19139":
                case "INSPIRE":
                case "ISO 19139/INSPIRE":
                    return new ObjectosXML_INSPIRE(documentoX);
                case "FGDC":
                case "ESRI":
                    return new ObjectosXML_FGDC(documentoX);
                default:
                    return null;
            }
        }
        #endregion
    }
}
