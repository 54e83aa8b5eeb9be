// Stand-in for the two iTextSharp 5 classes that GeMA's PDF printing calls and that
// iTextSharp.LGPLv2.Core (the served port of iTextSharp 4.1.6) lacks: HTMLWorker and
// XMLWorkerHelper. Both hand on to the port's HtmlWorker.
using System.IO;
using iTextSharp.text;
using iTextSharp.text.html.simpleparser;
using iTextSharp.text.pdf;

namespace iTextSharp.text.html.simpleparser
{
    /// <summary>The iTextSharp 5 name of the port's HtmlWorker.</summary>
    public class HTMLWorker : HtmlWorker
    {
        public HTMLWorker(IDocListener document) : base(document)
        {
        }
    }
}

namespace iTextSharp.tool.xml
{
    /// <summary>Parses (X)HTML into the open document with the port's HtmlWorker.</summary>
    public class XMLWorkerHelper
    {
        private static readonly XMLWorkerHelper instancia = new XMLWorkerHelper();

        public static XMLWorkerHelper GetInstance()
        {
            return instancia;
        }

        public void ParseXHtml(PdfWriter writer, Document doc, TextReader inp)
        {
            foreach (IElement elemento in HtmlWorker.ParseToList(inp, new StyleSheet()))
            {
                doc.Add(elemento);
            }
        }
    }
}
