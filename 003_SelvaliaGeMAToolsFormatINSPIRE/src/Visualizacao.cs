/*
 * Turns INSPIRE metadata XML text into an HTML page. For each annex theme, it first gathers the
 * metadata files tagged with that theme's keyword. It then deserializes the input and copies each
 * matching file's title into nilReason of the service's operatesOn links. Finally it serializes
 * the result back, runs ISO19139.xsl from the assembly's folder over it and adds a UTF-8 meta tag
 * to the head.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.MetadataConversionProxyService;
using Selvalia.GeMA.Tools.Format.INSPIRE.SRV;
using GeMA.Tools.Provider.SMA;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
	public class Visualizacao
	{
		public static string Converte_Texto_HTML(string textoConteudoFicheiroMetadados)
		{
			var dicionarioAnexos = Conversao.Obtem_DicionarioAnexosINSPIRE;

			var proxy = new MetadataConversionProxyServiceClient();
			var listaMetadadosTemas = new List<MetadataAttributes>();

			foreach (string key in dicionarioAnexos.Keys)
			{
				// Drops the first 14 characters of the key, so shorter keys throw, and then drops
				// trailing dots.
				string Keyword = key.Substring(14).TrimEnd(new char[] {'.'}) + " - " + dicionarioAnexos[key];
				// Keeps only what follows the first '-' and its space. When the trimmed key has no
				// '-', this leaves just the dictionary value.
				Keyword = Keyword.Substring(Keyword.IndexOf('-') + 2);

				listaMetadadosTemas.AddRange(FonteMetadados_SMA.GetFilesWithKeyword(Keyword).Select(ap => new MetadataAttributes()
				    {
				        FileIdentifier = ap.Identifier,
				        Metadata_Filename = ap.File,
				        ResourceTitle = ap.Title,
				        SMA_Entity_Name = ap.Entity
				    }).ToList());
			}

			MD_Metadata_Type resultadoMet = ObjectosXML_INSPIRE.DesserializaMetadados(XDocument.Parse(textoConteudoFicheiroMetadados));

			SV_ServiceIdentification_Type identificacaoServico = resultadoMet.Obtem_ServiceIdentification();

			if (identificacaoServico != null)
			{
				var recursosAcoplados = identificacaoServico.operatesOn;
				foreach (var op in recursosAcoplados)
				{
					var ligacao = op.href;
					foreach (var MA in listaMetadadosTemas)
					{
						// Every matching entry overwrites nilReason, so the last match in the list
						// wins.
						if (ligacao.Contains(MA.FileIdentifier))
						{
							op.nilReason = MA.ResourceTitle;
						}
					}
				}
			}

			textoConteudoFicheiroMetadados = ObjectosXML_INSPIRE.Obtem_XML_INSPIRE(resultadoMet);


			// run the XSL Transformation
			XslCompiledTransform xsl = new XslCompiledTransform();

			string workingDirectory = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
			// load the xsl file
			xsl.Load(Path.Combine(workingDirectory, "ISO19139.xsl"));

			XmlReader myXMLData = XmlReader.Create(new StringReader(textoConteudoFicheiroMetadados));
			StringWriter sw = new StringWriter();

			XmlWriter myXmlResult = XmlWriter.Create(sw);
			xsl.Transform(myXMLData, myXmlResult);

			string transformedDoc = sw.ToString();
			// If no </HEAD> is found, IndexOf returns -1 and Insert throws.
			int headEnd = transformedDoc.IndexOf("</HEAD>", System.StringComparison.OrdinalIgnoreCase);

			transformedDoc = transformedDoc.Insert(headEnd, "<meta http-equiv='Content-Type' content='text/html;charset=UTF-8' />");
			return transformedDoc;
		}

	}
}
