namespace Selvalia.GeMA.Tools.Format.INSPIRE.MetadataConversionProxyService
{
    /// <summary>
    /// Visualizacao creates this client but calls none of the service operations (the editor's
    /// client in Selvalia.GeMA.Tools.EdMInA does); creating it opens no connection.
    /// </summary>
    public class MetadataConversionProxyServiceClient
    {
    }

    /// <summary>
    /// A portal record found by keyword: Visualizacao matches FileIdentifier against the
    /// operatesOn links of a service and shows ResourceTitle.
    /// </summary>
    public class MetadataAttributes
    {
        public string FileIdentifier { get; set; }

        public string Metadata_Filename { get; set; }

        public string ResourceTitle { get; set; }

        public string SMA_Entity_Name { get; set; }
    }
}
