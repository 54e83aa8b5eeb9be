/*
 * Maps service-classification keywords to Portuguese labels for WPF data binding, in both
 * directions. The type initializer fills one static table of 78 keyword/label pairs. Convert
 * matches an incoming keyword against the keys, ignoring case and surrounding spaces. ConvertBack
 * finds the keyword whose label equals the incoming string exactly. Neither method uses
 * targetType, parameter or culture, and both return null when no entry matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Globalization;

namespace Selvalia.GeMA.Tools.Infrastructure {
    /// <summary>
    /// Conversor para o PalavrasChaveServico. Caso exista a chave é
    /// mapeado o seu valor, caso contrário é retornado null.
    /// </summary>
    public class PalavraChaveServicoConverter : IValueConverter {

        /// <summary>
        /// Shared by every instance and by both directions: keys are what is stored and values what
        /// is shown, so an edit here changes Convert and ConvertBack at once.
        /// </summary>
        public static readonly Dictionary<string, string> ListaPalavrasChave;


        /// <summary>
        /// Runs once before the first use of the type; if any Add throws, the type cannot be used
        /// at all.
        /// </summary>
        static PalavraChaveServicoConverter() {

            // The default comparer is ordinal and case-sensitive, which is why Convert scans the
            // entries itself instead of using the indexer.
            ListaPalavrasChave = new Dictionary<string, string>();
            // Keys fall into groups by prefix (human, info, spatial, thematic, temporal, metadata,
            // com), plus task, chain, workflow and subscription entries that share no prefix.
            // Several groups open with a broader entry such as this one.
            ListaPalavrasChave.Add("humanInteractionService",   "Serviços geográficos com interação humana");
            ListaPalavrasChave.Add("humanCatalogueViewer",  "Visualizador de catálogo");
            ListaPalavrasChave.Add("humanGeographicViewer",     "Visualizador geográfico");
            ListaPalavrasChave.Add("humanGeographicSpreadsheetViewer",  "Visualização de folhas de cálculo geográficas");
            // The label ends with a space, so ConvertBack only recognizes it when the incoming
            // text carries that same trailing space.
            ListaPalavrasChave.Add("humanServiceEditor",    "Editor do serviço ");
            ListaPalavrasChave.Add("humanChainDefinitionEditor",    "Editor da definição de cadeias");
            ListaPalavrasChave.Add("humanWorkflowEnactmentManager",     "Gestor do fluxo de trabalho");
            ListaPalavrasChave.Add("humanGeographicFeatureEditor",  "Editor de elementos geográficos");
            ListaPalavrasChave.Add("humanGeographicSymbolEditor",   "Editor de símbolos geográficos");
            ListaPalavrasChave.Add("humanFeatureGeneralizationEditor",  "Editor de generalização de elementos geográficos");
            ListaPalavrasChave.Add("humanGeographicDataStructureViewer",    "Visualizador da estrutura dos dados geográficos");
            ListaPalavrasChave.Add("infoManagementService", "Serviço de gestão de informação/modelos geográficos");
            ListaPalavrasChave.Add("infoFeatureAccessService",  "Serviço de acesso a elementos geográficos");
            ListaPalavrasChave.Add("infoMapAccessService",  "Serviço de acesso a mapas");
            ListaPalavrasChave.Add("infoCoverageAccessService", "Serviço de acesso a coberturas");
            ListaPalavrasChave.Add("infoSensorDescriptionService",  "Serviço de descrição de sensores");
            ListaPalavrasChave.Add("infoProductAccessService",  "Serviço de acesso a produtos");
            ListaPalavrasChave.Add("infoFeatureTypeService",    "Serviço de tipos de elementos geográficos");
            ListaPalavrasChave.Add("infoCatalogueService",  "Serviço de catálogo");
            ListaPalavrasChave.Add("infoRegistryService",   "Serviço de registo");
            ListaPalavrasChave.Add("infoGazetteerService",  "Serviço de repertório");
            ListaPalavrasChave.Add("infoOrderHandlingService",  "Serviço de gestão de encomendas");
            ListaPalavrasChave.Add("infoStandingOrderService",  "Serviço de encomendas pendentes");
            // This entry and the three after it share no prefix; this one carries the broader
            // label for workflow and task services.
            ListaPalavrasChave.Add("taskManagementService", "Serviços de gestão do fluxo de trabalho/tarefas geográficas");
            ListaPalavrasChave.Add("chainDefinitionService",    "Serviço de definição de cadeia");
            ListaPalavrasChave.Add("workflowEnactmentService",  "Serviço de fluxo de trabalho");
            ListaPalavrasChave.Add("subscriptionService",   "Serviço de assinatura");
            ListaPalavrasChave.Add("spatialProcessingService",  "Serviços de processamento geográfico — elementos espaciais");
            ListaPalavrasChave.Add("spatialCoordinateConversionService",    "Serviço de conversão de coordenadas");
            ListaPalavrasChave.Add("spatialCoordinateTransformationService",    "Serviço de transformação de coordenadas");
            ListaPalavrasChave.Add("spatialCoverageVectorConversionService",    "Serviço de conversão cobertura/vetor");
            ListaPalavrasChave.Add("spatialImageCoordinateConversionService",   "Serviço de conversão de coordenadas de imagens");
            ListaPalavrasChave.Add("spatialRectificationService",   "Serviço de retificação");
            ListaPalavrasChave.Add("spatialOrthorectificationService",  "Serviço de ortorretificação");
            ListaPalavrasChave.Add("spatialSensorGeometryModelAdjustmentService",   "Serviço de ajustamento do modelo geométrico dos sensores");
            ListaPalavrasChave.Add("spatialImageGeometryModelConversionService",    "Serviço de conversão de modelos geométricos das imagens");
            // This label is also used by thematicSubsettingService and temporalSubsettingService.
            // Given it, ConvertBack returns just one of the three keys: whichever the dictionary
            // enumeration yields first.
            ListaPalavrasChave.Add("spatialSubsettingService",  "Serviço de definição de subconjuntos");
            // Shared with temporalSamplingService, so the reverse lookup of this label likewise
            // yields only one key.
            ListaPalavrasChave.Add("spatialSamplingService",    "Serviço de amostragem");
            ListaPalavrasChave.Add("spatialTilingChangeService",    "Serviço de modificação do seccionamento");
            ListaPalavrasChave.Add("spatialDimensionMeasurementService",    "Serviço de medição das dimensões");
            ListaPalavrasChave.Add("spatialFeatureManipulationService", "Serviços de manipulação de elementos geográficos");
            ListaPalavrasChave.Add("spatialFeatureMatchingService", "Serviço de correspondência de elementos geográficos");
            // Same label as thematicFeatureGeneralizationService, so the reverse lookup cannot
            // tell the two apart.
            ListaPalavrasChave.Add("spatialFeatureGeneralizationService",   "Serviço de generalização de elementos geográficos");
            ListaPalavrasChave.Add("spatialRouteDeterminationService",  "Serviço de determinação do itinerário");
            ListaPalavrasChave.Add("spatialPositioningService", "Serviço de localização");
            ListaPalavrasChave.Add("spatialProximityAnalysisService",   "Serviço de análise de proximidade");
            ListaPalavrasChave.Add("thematicProcessingService", "Serviços de processamento geográfico — elementos temáticos");
            ListaPalavrasChave.Add("thematicGoparameterCalculationService", "Serviço de cálculo de geoparâmetros");
            ListaPalavrasChave.Add("thematicClassificationService", "Serviço de classificação temática");
            ListaPalavrasChave.Add("thematicFeatureGeneralizationService",  "Serviço de generalização de elementos geográficos");
            ListaPalavrasChave.Add("thematicSubsettingService", "Serviço de definição de subconjuntos");
            ListaPalavrasChave.Add("thematicSpatialCountingService",    "Serviço de contagem geográfica");
            ListaPalavrasChave.Add("thematicChangeDetectionService",    "Serviço de detecção de alterações");
            ListaPalavrasChave.Add("thematicGeographicInformationExtractionService",    "Serviços de extração de informação geográfica");
            ListaPalavrasChave.Add("thematicImageProcessingService",    "Serviço de processamento de imagens");
            ListaPalavrasChave.Add("thematicReducedResolutionGenerationService",    "Serviço de redução de resolução");
            ListaPalavrasChave.Add("thematicImageManipulationService",  "Serviços de manipulação de imagens");
            // The label again ends with a space, and ConvertBack needs that space in the incoming
            // text to find this entry.
            ListaPalavrasChave.Add("thematicImageUnderstandingService", "Serviços de compreensão de imagens ");
            ListaPalavrasChave.Add("thematicImageSynthesisService", "Serviços de síntese de imagens");
            ListaPalavrasChave.Add("thematicMultibandImageManipulationService", "Serviços de manipulação de imagens multibandas");
            ListaPalavrasChave.Add("thematicObjectDetectionService",    "Serviço de detecção de objetos");
            ListaPalavrasChave.Add("thematicGeoparsingService", "Serviço de geoidentificação");
            ListaPalavrasChave.Add("thematicGeocodingService",  "Serviço de geocodificação");
            ListaPalavrasChave.Add("temporalProcessingService", "Serviços de processamento geográfico — elementos temporais");
            ListaPalavrasChave.Add("temporalReferenceSystemTransformationService",  "Serviço de transformação do sistema de referência temporal");
            ListaPalavrasChave.Add("temporalSubsettingService", "Serviço de definição de subconjuntos");
            ListaPalavrasChave.Add("temporalSamplingService",   "Serviço de amostragem");
            ListaPalavrasChave.Add("temporalProximityAnalysisService",  "Serviço de análise de proximidade temporal");
            // This label uses an en dash, where the spatial, thematic and temporal headers use an
            // em dash; ConvertBack compares characters exactly, so the dash must match.
            ListaPalavrasChave.Add("metadataProcessingService", "Serviços de processamento geográfico – metadados");
            ListaPalavrasChave.Add("metadataStatisticalCalculationService", "Serviço de cálculo estatístico");
            ListaPalavrasChave.Add("metadataGeographicAnnotationService",   "Serviços de anotação geográfica");
            ListaPalavrasChave.Add("comService",    "Serviços de comunicação geográfica");
            ListaPalavrasChave.Add("comEncodingService",    "Serviço de codificação");
            ListaPalavrasChave.Add("comTransferService",    "Serviço de transferência");
            ListaPalavrasChave.Add("comGeographicCompressionService",   "Serviço de compressão geográfica");
            ListaPalavrasChave.Add("comGeographicFormatConversionService",  "Serviço de conversão de formato geográfico");
            ListaPalavrasChave.Add("comMessagingService",   "Serviço de transmissão de mensagens");
            ListaPalavrasChave.Add("comRemoteFileAndExecutableManagement",  "Gestão remota de ficheiros e de executáveis");
        }


        public object Convert(object value, Type targetType, object parameter,CultureInfo culture) {

            // A null value carries no keyword and converts to null.
            if (value == null)
                return null;

            var ident = value as string;
            // Covers both a non-string value and an empty string; the empty string's ToString is
            // still empty, so it returns null below.
            if (String.IsNullOrEmpty(ident)) {

                // Lets a value that is not a string, but whose text is a keyword, still be looked
                // up.
                ident = value.ToString();

                if (String.IsNullOrEmpty(ident))
                    return null;
            }

            // Trimming and the case-insensitive ordinal comparison mean " INFOMAPACCESSSERVICE "
            // matches infoMapAccessService and yields "Serviço de acesso a mapas". A
            // whitespace-only string trims to empty and matches nothing. FirstOrDefault gives null
            // when no key matches.
            return ListaPalavrasChave.
                Where(a=> a.Key.Equals( ident.Trim(),StringComparison.OrdinalIgnoreCase)).
                Select(a => a.Value).
                FirstOrDefault();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {

            // The comparison is ordinal string equality, with no trimming or case folding. When
            // value is not a string, the as cast yields null; no label equals null, so the result
            // is null.
            return ListaPalavrasChave.
                Where(a => a.Value == value as string).
                Select(a => a.Key).
                FirstOrDefault();
        }
    }
}
