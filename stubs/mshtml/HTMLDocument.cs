// Stand-in for the Microsoft.mshtml COM interop assembly, which no package registry serves:
// only the members GeMA's browser printing reads (HTMLDocument.body.innerHTML). On Windows the
// real interop assembly takes its place.
namespace mshtml
{
    public class HTMLDocument
    {
        public IHTMLElement body { get; set; }
    }

    public class IHTMLElement
    {
        public string innerHTML { get; set; }
    }
}
