/*
 * Factory contract producing an IObjectosXML from a format name, with an overload that also takes
 * an existing XDocument.
 */
using System.Xml.Linq;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface IFabrica_FormatoMetadados
    {
        IObjectosXML ObtemObjectosXML(string formatoMetadados);
        IObjectosXML ObtemObjectosXML(string formatoMetadados, XDocument documentoX);
    }        
}
