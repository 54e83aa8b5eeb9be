/*
 * Holds one ISO 19139 metadata record as an MD_Metadata_Type graph and converts it to and from
 * XML, applying fixes in each direction. On load, DesserializaMetadados patches the raw XDocument
 * with CorrigeMetadados, deserializes it with XmlSerializer, then reshapes the objects with
 * CorrigeMetadata. On save, SerializaMetadadosGravar serializes the held graph and deserializes it
 * again to get a separate copy. It applies the save-only CorrigeMetadadosGravarApenas to that
 * copy, then serializes it and adds the header through Conversao; several save steps undo what the
 * load steps did. The many Obtem_*Model factories pass this instance to new models, so edits made
 * through them act on the one graph held in _MD_Metadata.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;
using Selvalia.GeMA.Tools.Infrastructure;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
	public class ObjectosXML_INSPIRE : IObjectosXML
	{
		/// <summary>
		/// Same gmd namespace URI that the XmlSerializer constructors in this class pass as a
		/// literal default namespace.
		/// </summary>
		private const string EspacoNomes_GMD = "http://www.isotc211.org/2005/gmd";

		/// <summary>
		/// The graph that every save path reads and that the models are built over; both
		/// constructors replace a null argument with an empty MD_Metadata_Type, so it starts
		/// non-null.
		/// </summary>
		private MD_Metadata_Type _MD_Metadata;

		/// <summary>
		/// EPSG URIs that CorrigeMetadadosGravarApenas turns into gmx Anchor codes on save; a
		/// reference system whose code is not in this list keeps its plain text form.
		/// </summary>
		private static List<string> listaSRSEPSG = new List<string>
		{
			"http://www.opengis.net/def/crs/EPSG/0/4936",
			"http://www.opengis.net/def/crs/EPSG/0/4937",
			"http://www.opengis.net/def/crs/EPSG/0/4258",
			"http://www.opengis.net/def/crs/EPSG/0/3035",
			"http://www.opengis.net/def/crs/EPSG/0/3034",
			"http://www.opengis.net/def/crs/EPSG/0/3038",
			"http://www.opengis.net/def/crs/EPSG/0/3039",
			"http://www.opengis.net/def/crs/EPSG/0/3040",
			"http://www.opengis.net/def/crs/EPSG/0/3041",
			"http://www.opengis.net/def/crs/EPSG/0/3042",
			"http://www.opengis.net/def/crs/EPSG/0/3043",
			"http://www.opengis.net/def/crs/EPSG/0/3044",
			"http://www.opengis.net/def/crs/EPSG/0/3045",
			"http://www.opengis.net/def/crs/EPSG/0/3046",
			"http://www.opengis.net/def/crs/EPSG/0/3047",
			"http://www.opengis.net/def/crs/EPSG/0/3048",
			"http://www.opengis.net/def/crs/EPSG/0/3049",
			"http://www.opengis.net/def/crs/EPSG/0/3050",
			"http://www.opengis.net/def/crs/EPSG/0/3051",
			"http://www.opengis.net/def/crs/EPSG/0/5730",
			"http://www.opengis.net/def/crs/EPSG/0/5861",
			"http://www.opengis.net/def/crs/EPSG/0/5715",
			"http://www.opengis.net/def/crs/EPSG/0/7409"
		};

		/// <summary>
		/// The setter casts with "as", so a value of any other type stores null instead of
		/// throwing.
		/// </summary>
		public object Metadados
		{
			get
			{
				return this._MD_Metadata;
			}
			set
			{
				this._MD_Metadata = (value as MD_Metadata_Type);
			}
		}

		/// <summary>
		/// Explicit interface member that delegates to the static helper, so the static
		/// CorrigeMetadados can use the same prefix bindings.
		/// </summary>
		XmlNamespaceManager IObjectosXML.Obtem_Gestor_Espaco_Nomes()
		{
			return ObjectosXML_INSPIRE.Obtem_Gestor_Espaco_Nomes_Aux();
		}

		/// <summary>
		/// Builds a new manager on every call; the prefixes bound here must match those written in
		/// XPath queries, such as the gmd/srv/gco path in CorrigeMetadados.
		/// </summary>
		public static XmlNamespaceManager Obtem_Gestor_Espaco_Nomes_Aux()
		{
			XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(new NameTable());
			xmlNamespaceManager.AddNamespace("gmd", Constantes.gmdNSName);
			xmlNamespaceManager.AddNamespace("gco", Constantes.gcoNSName);
			xmlNamespaceManager.AddNamespace("xsi", Constantes.xsiNSName);
			xmlNamespaceManager.AddNamespace("gml", Constantes.gmlNSName);
			xmlNamespaceManager.AddNamespace("xlink", Constantes.xlinkNSName);
			xmlNamespaceManager.AddNamespace("srv", Constantes.srvNSName);
			xmlNamespaceManager.AddNamespace("my", Constantes.myNSName);
			return xmlNamespaceManager;
		}

		/// <summary>
		/// True only if the resource-type model finds its object and that object's codeListValue is
		/// not the empty string; a null codeListValue also passes that comparison. If the context
		/// is not a CodeListValue_Type, the cast yields null and the member access throws, and any
		/// such exception gives false.
		/// </summary>
		public bool Preenchido_TipoRecurso
		{
			get
			{
				bool result;
				try
				{
					TipoRecursoModel tipoRecursoModel = new TipoRecursoModel(this);
					result = (tipoRecursoModel.ObjectoExistente() && (tipoRecursoModel.ObtemContexto() as CodeListValue_Type).codeListValue != string.Empty);
				}
				catch
				{
					result = false;
				}
				return result;
			}
		}

		/// <summary>
		/// A null document gives an empty record; any parse or deserialization failure comes out of
		/// DesserializaMetadados as an Exception whose message collects the inner messages.
		/// </summary>
		public ObjectosXML_INSPIRE(XDocument documentoX)
		{
			if (documentoX == null)
			{
				this._MD_Metadata = new MD_Metadata_Type();
			}
			else
			{
				this._MD_Metadata = ObjectosXML_INSPIRE.DesserializaMetadados(documentoX);
			}
		}

		/// <summary>
		/// Stores the caller's instance itself, not a copy, so later changes by either side are
		/// seen by both.
		/// </summary>
		public ObjectosXML_INSPIRE(MD_Metadata_Type _MD_Metadata)
		{
			if (_MD_Metadata == null)
			{
				this._MD_Metadata = new MD_Metadata_Type();
				return;
			}
			this._MD_Metadata = _MD_Metadata;
		}

		XDocument IObjectosXML.SerializaMetadadosGravar()
		{
			XDocument result;
			try
			{
				// Serializing and deserializing builds a new object graph, so the save-only
				// corrections at the next steps change this copy and leave _MD_Metadata, which the
				// models keep editing, as it was.
				XDocument documentoX = XDocument.Parse(ObjectosXML_INSPIRE.Obtem_XML_INSPIRE(this._MD_Metadata));
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(MD_Metadata_Type), "http://www.isotc211.org/2005/gmd");
				MD_Metadata_Type _MD_Metadata = xmlSerializer.Deserialize(documentoX.CreateReader()) as MD_Metadata_Type;
				this.CorrigeMetadadosGravarApenas(_MD_Metadata);
				// The corrected copy is serialized again; the header is added afterwards, using
				// the resource type read from the held graph, which matches the copy.
				documentoX = XDocument.Parse(ObjectosXML_INSPIRE.Obtem_XML_INSPIRE(_MD_Metadata));
				Conversao.Atribui_Cabecalho_INSPIRE(documentoX, this.Obtem_TipoRecurso());
				result = documentoX;
			}
			catch (Exception)
			{
				// Every failure, including from the header step, is replaced by this generic
				// message, and the original exception is not attached.
				throw new Exception("Erro ao converter informação para XML.");
			}
			return result;
		}

		XDocument IObjectosXML.SerializaMetadadosSeguro()
		{
			XDocument result;
			try
			{
				// Same round trip as the save path, but without CorrigeMetadadosGravarApenas, so
				// the output has the in-memory layout as XmlSerializer writes it and the held
				// graph is not changed.
				XDocument documentoX = XDocument.Parse(ObjectosXML_INSPIRE.Obtem_XML_INSPIRE(this._MD_Metadata));
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(MD_Metadata_Type), "http://www.isotc211.org/2005/gmd");
				MD_Metadata_Type objectoSerializavel = xmlSerializer.Deserialize(documentoX.CreateReader()) as MD_Metadata_Type;
				documentoX = XDocument.Parse(ObjectosXML_INSPIRE.Obtem_XML_INSPIRE(objectoSerializavel));
				Conversao.Atribui_Cabecalho_INSPIRE(documentoX, this.Obtem_TipoRecurso());
				result = documentoX;
			}
			catch (Exception)
			{
				throw new Exception("Erro ao converter informação para XML.");
			}
			return result;
		}

		/// <summary>
		/// Each step sits in its own try with an empty catch, so a missing part, such as a null
		/// reference or an empty list indexed at 0, skips only that step; changes a step made
		/// before it failed stay in place. Reference systems get a try per entry. The keyword
		/// hrefs, the constraint split and the EPSG anchors reverse the shapes CorrigeMetadata
		/// produces on load.
		/// </summary>
		private void CorrigeMetadadosGravarApenas(MD_Metadata_Type mD_Metadata)
		{
			try
			{
				if (mD_Metadata.Obtem_Identification().descriptiveKeywords != null)
				{
					// Only keywords held as Anchor get a new href, looked up from the displayed
					// value; on load, CorrigeMetadata turns GEMET theme keywords into anchors that
					// have a Value but no href, and this step fills the href back in.
					foreach (MD_Keywords_PropertyType current in mD_Metadata.Obtem_Identification().descriptiveKeywords)
					{
						foreach (Title_PropertyType current2 in current.MD_Keywords.keyword)
						{
							if (current2.Anchor != null)
							{
								current2.Anchor.href = Constantes.Obtem_PalavraChaveCorrespondenteHref(current2.Anchor.Value);
							}
						}
					}
				}
			}
			catch
			{
			}
			try
			{
				string nomeNivelHierarquico = "";
				// Unrecognised resource types leave nomeNivelHierarquico empty, and
				// hierarchyLevelName is then left untouched; a recognised type replaces the whole
				// list with a single entry.
				switch (this.Obtem_TipoRecurso())
				{
				case "service":
					nomeNivelHierarquico = "Serviço de dados geográficos";
					break;
				case "dataset":
					nomeNivelHierarquico = "Conjunto de dados geográficos";
					break;
				case "series":
					nomeNivelHierarquico = "Séries de dados geográficos";
					break;
				case "datasetNonINSPIRECompliant":
					nomeNivelHierarquico = "Conjunto de dados geográficos  (Não enquadráveis no INSPIRE)";
					break;
				}
				if (nomeNivelHierarquico != "")
				{
					mD_Metadata.hierarchyLevelName = new ObservableCollection<CharacterString_PropertyType>
					{
						new CharacterString_PropertyType
						{
							CharacterString = nomeNivelHierarquico
						}
					};
				}
			}
			catch
			{
			}
			try
			{
				// Only the first metadata language gets the ISO 639-2 codeList; an empty list
				// throws at index 0 and the step is skipped.
				if (mD_Metadata.language[0].LanguageCode != null)
				{
					mD_Metadata.language[0].LanguageCode.codeList = "http://www.loc.gov/standards/iso639-2/";
				}
			}
			catch
			{
			}
			try
			{
				// Applies only when the identification is data identification; for other
				// identification types, such as service identification, the language is left
				// alone.
				if (mD_Metadata.Obtem_Identification() is MD_DataIdentification_Type && (mD_Metadata.Obtem_Identification() as MD_DataIdentification_Type).language[0].LanguageCode != null)
				{
					(mD_Metadata.Obtem_Identification() as MD_DataIdentification_Type).language[0].LanguageCode.codeList = "http://www.loc.gov/standards/iso639-2/";
				}
			}
			catch
			{
			}
			try
			{
				// Acts only when exactly one legal-constraints entry exists, which is the merged
				// form CorrigeMetadata leaves on load. That entry keeps the access part, and a new
				// entry carrying the use part is appended. Zero, or two or more, legal entries
				// leave the constraints unchanged.
				if (mD_Metadata.Obtem_Identification().resourceConstraints != null)
				{
					List<MD_LegalConstraints_Type> list = new List<MD_LegalConstraints_Type>();
					foreach (MD_Constraints_PropertyType current3 in mD_Metadata.Obtem_Identification().resourceConstraints)
					{
						if (current3.MD_LegalConstraints != null)
						{
							list.Add(current3.MD_LegalConstraints);
						}
					}
					if (list.Count == 1)
					{
						// All three values are read before the assignments below replace the
						// collections they come from; a null part throws here and the whole split
						// is skipped.
						string limitacaoUso = list[0].useLimitation_First.CharacterString;
						string codigoRestricaoAcesso = list[0].accessConstraints[0].MD_RestrictionCode.codeListValue;
						string outrasRestricoesTexto = list[0].otherConstraintsFirst.CharacterString;
						// The access entry always gets the otherRestrictions code; the old access
						// code survives only in codigoRestricaoAcesso, which becomes the last
						// segment of the anchor href below.
						list[0].accessConstraints = new ObservableCollection<MD_RestrictionCode_PropertyType>
						{
							new MD_RestrictionCode_PropertyType
							{
								MD_RestrictionCode = new CodeListValue_Type
								{
									codeList = "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/gmxCodelists.xml#MD_RestrictionCode",
									codeListValue = "otherRestrictions"
								}
							}
						};
						// Read before useConstraints is cleared; it must be read first because the
						// use part moves into the new entry.
						string codigoRestricaoUso = list[0].useConstraints[0].MD_RestrictionCode.codeListValue;
						string characterString = list[0].otherConstraints[0].CharacterString;
						// Example: text "ACESSO PÚBLICO SEM RESTRIÇÕES" matches in any case and
						// becomes the noLimitations anchor. Otherwise, an access code "abc" gives
						// href ".../LimitationsOnPublicAccess/abc", with the old otherConstraints
						// text as its label.
						if (list[0].otherConstraints[0].CharacterString.ToLowerInvariant() == "acesso público sem restrições")
						{
							list[0].otherConstraints = new ObservableCollection<Title_PropertyType>
							{
								new Title_PropertyType
								{
									Anchor = new Anchor_Type
									{
										href = "http://inspire.ec.europa.eu/metadata-codelist/LimitationsOnPublicAccess/noLimitations",
										Value = "Acesso público sem restrições"
									}
								}
							};
						}
						else
						{
							list[0].otherConstraints = new ObservableCollection<Title_PropertyType>
							{
								new Title_PropertyType
								{
									Anchor = new Anchor_Type
									{
										href = "http://inspire.ec.europa.eu/metadata-codelist/LimitationsOnPublicAccess/" + codigoRestricaoAcesso,
										Value = outrasRestricoesTexto
									}
								}
							};
						}
						// The use fields leave the access entry; the use limitation text read
						// above is carried into the new entry instead.
						list[0].useConstraints = null;
						list[0].useLimitation = null;
						if (codigoRestricaoUso != "otherRestrictions")
						{
							characterString = codigoRestricaoUso;
						}
						MD_Constraints_PropertyType mD_Constraints_PropertyType = new MD_Constraints_PropertyType
						{
							MD_Constraints = new MD_LegalConstraints_Type
							{
								useConstraints = new ObservableCollection<MD_RestrictionCode_PropertyType>
								{
									new MD_RestrictionCode_PropertyType
									{
										MD_RestrictionCode = new CodeListValue_Type
										{
											codeList = "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/gmxCodelists.xml#MD_RestrictionCode",
											codeListValue = "otherRestrictions",
											Value = "otherRestrictions"
										}
									}
								}
							}
						};
						// Two known texts, matched without regard to case, become anchors to the
						// ConditionsApplyingToAccessAndUse code list, such as "Acesso e uso sem
						// condições" giving noConditionsApply; any other limitation text stays
						// plain CharacterString.
						if (limitacaoUso.ToLowerInvariant() == "acesso e uso sem condições")
						{
							mD_Constraints_PropertyType.MD_LegalConstraints.otherConstraints = new ObservableCollection<Title_PropertyType>
							{
								new Title_PropertyType
								{
									Anchor = new Anchor_Type
									{
										href = "http://inspire.ec.europa.eu/metadata-codelist/ConditionsApplyingToAccessAndUse/noConditionsApply",
										Value = "acesso e uso sem condições"
									}
								}
							};
						}
						else
						{
							if (limitacaoUso.ToLowerInvariant() == "condições ao acesso e uso desconhecidas")
							{
								mD_Constraints_PropertyType.MD_LegalConstraints.otherConstraints = new ObservableCollection<Title_PropertyType>
								{
									new Title_PropertyType
									{
										Anchor = new Anchor_Type
										{
											href = "http://inspire.ec.europa.eu/metadata-codelist/ConditionsApplyingToAccessAndUse/conditionsUnknown",
											Value = "Condições ao acesso e uso desconhecidas"
										}
									}
								};
							}
							else
							{
								mD_Constraints_PropertyType.MD_LegalConstraints.otherConstraints = new ObservableCollection<Title_PropertyType>
								{
									new Title_PropertyType
									{
										CharacterString = limitacaoUso
									}
								};
							}
						}
						// Appended after the existing entry, so the saved order is the access
						// entry first, then the use entry.
						mD_Metadata.Obtem_Identification().resourceConstraints.Add(mD_Constraints_PropertyType);
					}
				}
			}
			catch
			{
			}
			try
			{
				// distributionInfo is dereferenced without a check, so a null value ends this step
				// through the catch. Only online resources with no description get the accessPoint
				// anchor; existing descriptions are kept.
				if (mD_Metadata.distributionInfo.MD_Distribution != null)
				{
					foreach (MD_DigitalTransferOptions_PropertyType current4 in mD_Metadata.distributionInfo.MD_Distribution.transferOptions)
					{
						foreach (CI_OnlineResource_PropertyType current5 in current4.MD_DigitalTransferOptions.onLine)
						{
							if (current5.CI_OnlineResource.description == null)
							{
								current5.CI_OnlineResource.description = new Title_PropertyType
								{
									Anchor = new Anchor_Type
									{
										href = "http://inspire.ec.europa.eu/metadata-codelist/OnLineDescriptionCode/accessPoint",
										Value = "accessPoint"
									}
								};
							}
						}
					}
				}
			}
			catch
			{
			}
			if (mD_Metadata.referenceSystemInfo != null && mD_Metadata.referenceSystemInfo.Count > 0)
			{
				foreach (MD_ReferenceSystem_PropertyType current6 in mD_Metadata.referenceSystemInfo)
				{
					try
					{
						string codigoSistemaReferencia = current6.MD_ReferenceSystem.referenceSystemIdentifier.RS_Identifier.code.CharacterString;
						if (codigoSistemaReferencia.Length < 6)
						{
							codigoSistemaReferencia = "http://www.opengis.net/def/crs/EPSG/0/" + codigoSistemaReferencia;
						}
						// Codes outside the list keep their original text, because the prefixed
						// form exists only in the local variable.
						if (ObjectosXML_INSPIRE.listaSRSEPSG.Contains(codigoSistemaReferencia))
						{
							// The anchor label is "EPSG:" plus the text after the last slash, e.g.
							// ".../EPSG/0/4258" gives "EPSG:4258"; codeSpace is then cleared.
							// CorrigeMetadata reverses this on load.
							current6.MD_ReferenceSystem.referenceSystemIdentifier.RS_Identifier.code = new Title_PropertyType
							{
								Anchor = new Anchor_Type
								{
									href = codigoSistemaReferencia,
									Value = "EPSG:" + codigoSistemaReferencia.Substring(codigoSistemaReferencia.LastIndexOf("/") + 1)
								}
							};
							current6.MD_ReferenceSystem.referenceSystemIdentifier.RS_Identifier.codeSpace = null;
						}
					}
					catch
					{
					}
				}
			}
			try
			{
				// Service records get a single levelDescription "Serviço" on the first
				// data-quality entry, replacing any existing list; a missing entry throws and is
				// skipped.
				if (this.Obtem_TipoRecurso() == "service")
				{
					mD_Metadata.dataQualityInfo[0].DQ_DataQuality.scope.DQ_Scope.levelDescription = new ObservableCollection<MD_ScopeDescription_PropertyType>
					{
						new MD_ScopeDescription_PropertyType
						{
							MD_ScopeDescription = new MD_ScopeDescription_Type
							{
								other = new CharacterString_PropertyType
								{
									CharacterString = "Serviço"
								}
							}
						}
					};
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Text-level fixes run on the XDocument before deserialization, and they change the
		/// caller's document; object-level fixes run after. Any failure is rethrown as one
		/// Exception whose message lists the outer message and then every inner exception's message
		/// in chain order.
		/// </summary>
		public static MD_Metadata_Type DesserializaMetadados(XDocument documentoX)
		{
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(MD_Metadata_Type), "http://www.isotc211.org/2005/gmd");
			MD_Metadata_Type result;
			try
			{
				ObjectosXML_INSPIRE.CorrigeMetadados(documentoX);
				MD_Metadata_Type mD_Metadata_Type = xmlSerializer.Deserialize(documentoX.CreateReader()) as MD_Metadata_Type;
				ObjectosXML_INSPIRE.CorrigeMetadata(mD_Metadata_Type);
				result = mD_Metadata_Type;
			}
			catch (Exception ex)
			{
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.AppendLine("Erro ao obter informação do ficheiro de metadados.");
				if (ex.Message != null)
				{
					stringBuilder.AppendLine();
					stringBuilder.AppendLine("Informação técnica:");
					stringBuilder.AppendLine(ex.Message);
					for (Exception innerException = ex.InnerException; innerException != null; innerException = innerException.InnerException)
					{
						stringBuilder.AppendLine(innerException.Message);
					}
				}
				throw new Exception(stringBuilder.ToString());
			}
			return result;
		}

		/// <summary>
		/// Load-time reshaping of the deserialized graph into the layout the models and the save
		/// path expect. Each step is wrapped so that a failure skips only that step, and each
		/// reference system gets its own try.
		/// </summary>
		private static void CorrigeMetadata(MD_Metadata_Type metadata)
		{
			try
			{
				if (metadata.Obtem_Identification().resourceConstraints != null)
				{
					List<MD_LegalConstraints_Type> list = new List<MD_LegalConstraints_Type>();
					foreach (MD_Constraints_PropertyType current in metadata.Obtem_Identification().resourceConstraints)
					{
						if (current.MD_LegalConstraints != null)
						{
							list.Add(current.MD_LegalConstraints);
						}
					}
					// Acts only when there are exactly two legal entries. An entry with
					// accessConstraints whose first otherConstraints is an anchor into
					// LimitationsOnPublicAccess counts as the access entry, and any other entry as
					// the use entry. If both entries match, restricoesUso stays null and nothing
					// is merged.
					if (list.Count == 2)
					{
						MD_LegalConstraints_Type restricoesAcesso = null;
						MD_LegalConstraints_Type restricoesUso = null;
						foreach (MD_LegalConstraints_Type current2 in list)
						{
							if (current2.accessConstraints != null && current2.otherConstraintsFirst.Anchor != null && current2.otherConstraintsFirst.Anchor.href.Contains("http://inspire.ec.europa.eu/metadata-codelist/LimitationsOnPublicAccess"))
							{
								restricoesAcesso = current2;
							}
							else
							{
								restricoesUso = current2;
							}
						}
						if (restricoesAcesso != null && restricoesUso != null)
						{
							// The access code is derived from the anchor: the public-access text
							// gives "noLimitations", otherwise the last href segment is used, e.g.
							// ".../LimitationsOnPublicAccess/abc" gives "abc". The label moves
							// into CharacterString and the anchor is cleared, so the entry holds
							// plain text.
							if (restricoesAcesso.otherConstraintsFirst.Anchor.Value.ToLowerInvariant() == "acesso público sem restrições")
							{
								restricoesAcesso.accessConstraints[0].MD_RestrictionCode.codeListValue = "noLimitations";
								restricoesAcesso.otherConstraintsFirst.CharacterString = "Acesso público sem restrições";
							}
							else
							{
								string href = restricoesAcesso.otherConstraintsFirst.Anchor.href;
								restricoesAcesso.accessConstraints[0].MD_RestrictionCode.codeListValue = href.Substring(href.LastIndexOf("/") + 1);
								restricoesAcesso.otherConstraintsFirst.CharacterString = restricoesAcesso.otherConstraintsFirst.Anchor.Value;
							}
							restricoesAcesso.otherConstraintsFirst.Anchor = null;
							// The use entry is folded into the access entry. Two known anchor
							// labels map to the conditionsUnknown or noConditionsApply codes with
							// matching text, while other anchor labels leave the use fields unset.
							// Plain text becomes otherRestrictions, with that text as
							// useLimitation.
							if (restricoesUso.otherConstraints[0].Anchor != null)
							{
								string value = restricoesUso.otherConstraints[0].Anchor.Value;
								if (value != null)
								{
									if (value.ToLowerInvariant() == "condições ao acesso e uso desconhecidas")
									{
										restricoesAcesso.useConstraints = new ObservableCollection<MD_RestrictionCode_PropertyType>
										{
											new MD_RestrictionCode_PropertyType
											{
												MD_RestrictionCode = new CodeListValue_Type
												{
													codeList = "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/gmxCodelists.xml#MD_RestrictionCode",
													codeListValue = "conditionsUnknown"
												}
											}
										};
										restricoesAcesso.useLimitation = new ObservableCollection<CharacterString_PropertyType>
										{
											new CharacterString_PropertyType
											{
												CharacterString = "Condições ao acesso e uso desconhecidas"
											}
										};
									}
									else
									{
										if (value.ToLowerInvariant() == "acesso e uso sem condições")
										{
											restricoesAcesso.useConstraints = new ObservableCollection<MD_RestrictionCode_PropertyType>
											{
												new MD_RestrictionCode_PropertyType
												{
													MD_RestrictionCode = new CodeListValue_Type
													{
														codeList = "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/gmxCodelists.xml#MD_RestrictionCode",
														codeListValue = "noConditionsApply"
													}
												}
											};
											restricoesAcesso.useLimitation = new ObservableCollection<CharacterString_PropertyType>
											{
												new CharacterString_PropertyType
												{
													CharacterString = "Acesso e uso sem condições"
												}
											};
										}
									}
								}
							}
							else
							{
								string characterString = restricoesUso.otherConstraints[0].CharacterString;
								restricoesAcesso.useConstraints = new ObservableCollection<MD_RestrictionCode_PropertyType>
								{
									new MD_RestrictionCode_PropertyType
									{
										MD_RestrictionCode = new CodeListValue_Type
										{
											codeList = "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/gmxCodelists.xml#MD_RestrictionCode",
											codeListValue = "otherRestrictions"
										}
									}
								};
								restricoesAcesso.useLimitation = new ObservableCollection<CharacterString_PropertyType>
								{
									new CharacterString_PropertyType
									{
										CharacterString = characterString
									}
								};
							}
							// Removing the use entry leaves one merged legal entry, which is the
							// single-entry shape the save path looks for when it splits them
							// again.
							metadata.Obtem_Identification().resourceConstraints.Remove((from k in metadata.Obtem_Identification().resourceConstraints
							where k.MD_LegalConstraints == restricoesUso
							select k).FirstOrDefault<MD_Constraints_PropertyType>());
						}
					}
				}
			}
			catch
			{
			}
			try
			{
				if (metadata.Obtem_Identification().descriptiveKeywords != null)
				{
					foreach (MD_Keywords_PropertyType current3 in metadata.Obtem_Identification().descriptiveKeywords)
					{
						// Matches this exact thesaurus title, including case. The title becomes an
						// anchor, and each keyword whose text is not "" becomes an anchor with
						// only a Value; a null keyword text also passes that test. The href is
						// filled in on save.
						if (current3.MD_Keywords.thesaurusName != null && current3.MD_Keywords.thesaurusName.CI_Citation.title.CharacterString == "GEMET - INSPIRE themes, version 1.0")
						{
							current3.MD_Keywords.thesaurusName.CI_Citation.title.Anchor = new Anchor_Type
							{
								href = "http://www.eionet.europa.eu/gemet/inspire_themes",
								Value = "GEMET - INSPIRE themes, version 1.0"
							};
							current3.MD_Keywords.thesaurusName.CI_Citation.title.CharacterString = null;
							foreach (Title_PropertyType current4 in current3.MD_Keywords.keyword)
							{
								if (current4.CharacterString != "")
								{
									current4.Anchor = new Anchor_Type
									{
										Value = current4.CharacterString
									};
									current4.CharacterString = null;
								}
							}
						}
					}
				}
			}
			catch
			{
			}
			try
			{
				// Keyword groups with neither thesaurus nor type count as free keywords. When
				// there are two or more, they are removed and replaced by one group appended at
				// the end, whose keywords keep the groups' order. A single free group is left as
				// is.
				if (metadata.Obtem_Identification().descriptiveKeywords != null)
				{
					ObservableCollection<Title_PropertyType> observableCollection = new ObservableCollection<Title_PropertyType>();
					List<MD_Keywords_PropertyType> list2 = new List<MD_Keywords_PropertyType>();
					foreach (MD_Keywords_PropertyType current5 in metadata.Obtem_Identification().descriptiveKeywords)
					{
						if (current5.MD_Keywords.thesaurusName == null && current5.MD_Keywords.type == null)
						{
							list2.Add(current5);
							foreach (Title_PropertyType current6 in current5.MD_Keywords.keyword)
							{
								observableCollection.Add(current6);
							}
						}
					}
					if (list2.Count > 1)
					{
						foreach (MD_Keywords_PropertyType current7 in list2)
						{
							metadata.Obtem_Identification().descriptiveKeywords.Remove(current7);
						}
						metadata.Obtem_Identification().descriptiveKeywords.Add(new MD_Keywords_PropertyType
						{
							MD_Keywords = new MD_Keywords_Type
							{
								keyword = observableCollection
							}
						});
					}
				}
			}
			catch
			{
			}
			if (metadata.referenceSystemInfo != null && metadata.referenceSystemInfo.Count > 0)
			{
				foreach (MD_ReferenceSystem_PropertyType current8 in metadata.referenceSystemInfo)
				{
					try
					{
						Anchor_Type anchor = current8.MD_ReferenceSystem.referenceSystemIdentifier.RS_Identifier.code.Anchor;
						if (anchor != null)
						{
							string value2 = anchor.Value;
							if (value2.StartsWith("EPSG:"))
							{
								current8.MD_ReferenceSystem.referenceSystemIdentifier.RS_Identifier.code = new Title_PropertyType
								{
									CharacterString = "http://www.opengis.net/def/crs/EPSG/0/" + value2.Substring(5)
								};
								current8.MD_ReferenceSystem.referenceSystemIdentifier.RS_Identifier.codeSpace = new CharacterString_PropertyType
								{
									CharacterString = "EPSG"
								};
							}
						}
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Raw-XML fixes that let XmlSerializer read the document; all of them change documentoX in
		/// place.
		/// </summary>
		private static void CorrigeMetadados(XDocument documentoX)
		{
			foreach (XElement current in documentoX.Descendants(XName.Get("Real", "http://www.isotc211.org/2005/gco")))
			{
				// Every comma becomes a point, e.g. "38,5" becomes "38.5", because XmlSerializer
				// parses numbers with a decimal point.
				current.Value = current.Value.Replace(',', '.');
			}
			foreach (XElement current2 in documentoX.Descendants(XName.Get("Decimal", "http://www.isotc211.org/2005/gco")))
			{
				// An empty gco:Decimal cannot be parsed as a number, so it becomes "0".
				if (current2.Value == string.Empty)
				{
					current2.Value = "0";
				}
			}
			// ToList takes a snapshot, so removing elements does not disturb the enumeration. Only
			// direct children of the root are checked, and they are matched by local name alone.
			foreach (XElement current3 in documentoX.Root.Elements().ToList<XElement>())
			{
				if (current3.NodeType == XmlNodeType.Element && MD_Metadata_Type.DisabledElements.Contains(current3.Name.LocalName))
				{
					Console.WriteLine("Removing unknown XML Element '{0}' from document.", current3.Name.LocalName);
					current3.Remove();
				}
			}
			// Only the first matching service type is checked; "invoke" is rewritten to "other".
			XElement xElement = documentoX.XPathSelectElement("/gmd:MD_Metadata/gmd:identificationInfo/srv:SV_ServiceIdentification/srv:serviceType/gco:LocalName", ObjectosXML_INSPIRE.Obtem_Gestor_Espaco_Nomes_Aux());
			if (xElement != null && xElement.Value == "invoke")
			{
				xElement.Value = "other";
			}
		}

		public static string Obtem_XML_INSPIRE(object objectoSerializavel)
		{
			MemoryStream memoryStream = new MemoryStream();
			// The writer uses XmlWriterSettings defaults, so the output is UTF-8 and starts with a
			// byte-order mark.
			XmlWriter xmlWriter = XmlWriter.Create(memoryStream);
			XmlSerializerNamespaces xmlSerializerNamespaces = new XmlSerializerNamespaces();
			xmlSerializerNamespaces.Add("gco", "http://www.isotc211.org/2005/gco");
			xmlSerializerNamespaces.Add("gmd", "http://www.isotc211.org/2005/gmd");
			xmlSerializerNamespaces.Add("gml", "http://www.opengis.net/gml");
			xmlSerializerNamespaces.Add("gmx", "http://www.isotc211.org/2005/gmx");
			xmlSerializerNamespaces.Add("gsr", "http://www.isotc211.org/2005/gsr");
			xmlSerializerNamespaces.Add("gts", "http://www.isotc211.org/2005/gts");
			xmlSerializerNamespaces.Add("srv", "http://www.isotc211.org/2005/srv");
			xmlSerializerNamespaces.Add("xlink", "http://www.w3.org/1999/xlink");
			xmlSerializerNamespaces.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
			XmlSerializer xmlSerializer;
			try
			{
				// Uses the runtime type, so any serializable object works; no default namespace is
				// given here, unlike the MD_Metadata_Type serializers elsewhere in the class.
				xmlSerializer = new XmlSerializer(objectoSerializavel.GetType());
			}
			catch (Exception ex)
			{
				throw ex;
			}
			xmlSerializer.Serialize(xmlWriter, objectoSerializavel, xmlSerializerNamespaces);
			// GetBuffer returns the whole internal buffer, including unused capacity filled with
			// zero bytes; Trim with new char[1] strips those trailing NUL characters.
			byte[] buffer = memoryStream.GetBuffer();
			string text = new UTF8Encoding().GetString(buffer, 0, buffer.Length).Trim(new char[1]);
			// 65279 is U+FEFF, the decoded byte-order mark; dropping it lets XDocument.Parse
			// accept the text.
			if (text[0] == 65279)
			{
				text = text.Substring(1);
			}
			return text;
		}

		/// <summary>
		/// Returns the file identifier text, or an empty string on any failure, such as a missing
		/// context or one that is not CharacterString_PropertyType.
		/// </summary>
		public string Obtem_IdentificadorFicheiro()
		{
			string result;
			try
			{
				IdentificadorFicheiro_Model identificadorFicheiro_Model = new IdentificadorFicheiro_Model(this);
				result = (identificadorFicheiro_Model.ObtemContexto() as CharacterString_PropertyType).CharacterString;
			}
			catch
			{
				result = string.Empty;
			}
			return result;
		}

		/// <summary>
		/// No try here, so exceptions from the model reach the caller; the save paths and several
		/// correction steps depend on this value.
		/// </summary>
		public string Obtem_TipoRecurso()
		{
			TipoRecursoModel tipoRecursoModel = new TipoRecursoModel(this);
			return tipoRecursoModel.Obtem_TipoRecurso();
		}

		public string Obtem_Titulo()
		{
			string result;
			try
			{
				TituloRecursoModel tituloRecursoModel = new TituloRecursoModel(this);
				if (tituloRecursoModel.ObjectoExistente() && tituloRecursoModel.ObtemContexto() != null)
				{
					// Read through dynamic, so any context type with a CharacterString member
					// works; a type without it throws at runtime, and the catch returns an empty
					// string.
					dynamic contexto = tituloRecursoModel.ObtemContexto();
					result = contexto.CharacterString;
				}
				else
				{
					result = string.Empty;
				}
			}
			catch
			{
				result = string.Empty;
			}
			return result;
		}

		public string Obtem_Resumo()
		{
			string result;
			try
			{
				// A null or non-CharacterString context makes the member access throw, which gives
				// an empty string.
				result = (new ResumoRecursoModel(this).ObtemContexto() as CharacterString_PropertyType).CharacterString;
			}
			catch
			{
				result = string.Empty;
			}
			return result;
		}

		/// <summary>
		/// Each factory call builds a new model over this instance; nothing is cached here, so
		/// repeated calls return distinct model objects.
		/// </summary>
		public ISeleccaoModel Obtem_TipoRecursoModel()
		{
			return new TipoRecursoModel(this);
		}

		public IPreenchimentoModel Obtem_TituloRecursoModel()
		{
			return new TituloRecursoModel(this);
		}

		public IPreenchimentoModel Obtem_TituloAlternativoModel()
		{
			return new TituloAlternativoModel(this);
		}

		public IPreenchimentoModel Obtem_ResumoRecursoModel()
		{
			return new ResumoRecursoModel(this);
		}

		public IPreenchimentoModel Obtem_ObjectivoModel()
		{
			return new ObjectivoModel(this);
		}

		public IGrelhaModel Obtem_CreditosModel()
		{
			return new CreditosModel(this);
		}

		public IGrelhaModel Obtem_LocalizadorRecursoModel()
		{
			return new LocalizadorRecursoModel(this);
		}

		/// <summary>
		/// Two factories build models over the same resource identifier, one for the MD_Identifier
		/// form and one for the RS_Identifier form.
		/// </summary>
		public IIdentificadorUnicoRecursoModel Obtem_IdentificadorUnicoRecursoModel_MD_Identifier()
		{
			return new IdentificadorUnicoRecurso_MD_Identifier_Model(this);
		}

		public IIdentificadorUnicoRecursoModel Obtem_IdentificadorUnicoRecursoModel_RS_Identifier()
		{
			return new IdentificadorUnicoRecurso_RS_Identifier_Model(this);
		}

		public IGrelhaModel Obtem_IdiomaRecursoModel()
		{
			return new IdiomaRecursoModel(this);
		}

		/// <summary>
		/// Grid column models are built without this instance, unlike the other factories.
		/// </summary>
		public IColunaGrelha_Seleccao_Model Obtem_ColunaGrelha_Idioma_Model()
		{
			return new ColunaGrelha_Idioma_Model();
		}

		public ISeleccaoModel Obtem_ManutencaoRecursoModel()
		{
			return new ManutencaoRecurso_Model(this);
		}

		public IPreenchimentoModel Obtem_ThumbnailModel()
		{
			return new ThumbnailModel(this);
		}

		public IGrelhaModel Obtem_CategoriaTematicaModel()
		{
			return new CategoriaTematicaModel(this);
		}

		public IColunaGrelha_Seleccao_Model Obtem_ColunaGrelha_CategoriaTematica_Model()
		{
			return new ColunaGrelha_CategoriaTematica_Model();
		}

		public IGrelhaModel Obtem_RecursoAssociadoModel()
		{
			return new RecursoAssociadoModel(this);
		}

		public ISeleccaoModel Obtem_TipoServicoDadosGeograficosModel()
		{
			return new TipoServicoDadosGeograficosModel(this);
		}

		public IGrelhaModel Obtem_PalavraChaveINSPIRE_Model()
		{
			return new PalavraChaveINSPIRE_Model(this);
		}

		public IColunaGrelha_Seleccao_Model Obtem_ColunaGrelha_PalavrasChaveINSPIRE_Model()
		{
			return new ColunaGrelha_PalavraChaveINSPIRE_Model();
		}

		public IGrelhaModel Obtem_PalavraChaveClassificacaoServicos_Model()
		{
			return new PalavraChaveClassificacaoServicos_Model(this);
		}

		public IColunaGrelha_Seleccao_Model Obtem_ColunaGrelha_PalavrasChaveClassificacaoServicos_Model()
		{
			return new ColunaGrelha_PalavraChaveClassificacaoServicos_Model();
		}

		public IElementoCompostoModel Obtem_PalavraChaveLivre_Model()
		{
			return new PalavraChaveLivre_Model(this);
		}

		public ILocalizacaoGeograficaModel Obtem_LocalizacaoGeograficaModel()
		{
			return new LocalizacaoGeografica_Model(this);
		}

		public IGrelhaModel Obtem_IdentificadorGeografico_Model()
		{
			return new IdentificadorGeograficoModel(this);
		}

		public IGrelhaModel Obtem_ExtensaoTemporalModel()
		{
			return new ExtensaoTemporalModel(this);
		}

		public IGrelhaModel Obtem_ExtensaoAltimetricaModel()
		{
			return new ExtensaoAltimetricaModel(this);
		}

		/// <summary>
		/// Follows the same pattern as the other column factories: it takes no reference to the
		/// metadata graph.
		/// </summary>
		public IColunaGrelha_Seleccao_Model Get_VerticalCRSGridColumnModel()
		{
			return new VerticalCRSGridColumnModel();
		}

		public IDataPublicacaoModel Obtem_DataPublicacaoModel()
		{
			return new DataPublicacaoModel(this);
		}

		public IDataUltimaRevisaoModel Obtem_DataUltimaRevisaoModel()
		{
			return new DataUltimaRevisaoModel(this);
		}

		public IEscolhaDataModel Obtem_DataCriacaoModel()
		{
			return new DataCriacaoModel(this);
		}

		public IGrelhaModel Obtem_TipoRepresentacaoEspacial_Model()
		{
			return new TipoRepresentacaoEspacial_Model(this);
		}

		public IColunaGrelha_Seleccao_Model Obtem_ColunaGrelha_TipoRepresentacaoEspacial_Model()
		{
			return new ColunaGrelha_TipoRepresentacaoEspacial_Model();
		}

		public IEscalaEquivalenteModel Obtem_EscalaEquivalenteModel()
		{
			return new EscalaEquivalenteModel(this);
		}

		public IDistanciaModel Obtem_DistanciaModel()
		{
			return new DistanciaModel(this);
		}

		public IRestricoesGerais_Model Obtem_RestricoesGeraisModel()
		{
			return new RestricoesGeraisModel(this);
		}

		public IRestricoesLegais_Model Obtem_RestricoesLegaisModel()
		{
			return new RestricoesLegaisModel(this);
		}

		public ISeleccaoModel Obtem_RestricoesSegurancaModel()
		{
			return new RestricoesSegurancaModel(this);
		}

		public IEscolhaDataModel Obtem_DataMetadadosModel()
		{
			return new DataMetadados_Model(this);
		}

		public ISeleccaoModel Obtem_IdiomaMetadadosModel()
		{
			return new IdiomaMetadados_Model(this);
		}

		public IIdentificadorFicheiroModel Obtem_IdentificadorFicheiroModel()
		{
			return new IdentificadorFicheiro_Model(this);
		}

		public IPreenchimentoModel Obtem_DesignacaoNormaPerfilMetadados()
		{
			return new DesignacaoNormaPerfilMetadados(this);
		}

		/// <summary>
		/// The model returned here edits referenceSystemInfo, whose codes the load and save steps
		/// convert between plain URI text and EPSG anchors.
		/// </summary>
		public ISistemaReferenciaModel Obtem_SistemaReferenciaModel()
		{
			return new SistemaReferenciaModel(this);
		}

		public ICodificacaoModel Obtem_CodificacaoModel()
		{
			return new CodificacaoModel(this);
		}

		public IColunaGrelha_Seleccao_Model Obtem_ColunaGrelha_CodificacaoNomes_Model()
		{
			return new ColunaGrelha_Codificacao_Model();
		}

		public ISeleccaoModel Obtem_CodificacaoCaracteresDatasetModel()
		{
			return new CodificacaoCaracteresDatasetModel(this);
		}

		public ISeleccaoModel Obtem_CodificacaoCaracteresMetadataModel()
		{
			return new CodificacaoCaracteresMetadataModel(this);
		}

		public IElementoCompostoModel Obtem_QualidadeDadosModel()
		{
			return new QualidadeDadosModel(this);
		}

		public IElementoCompostoModel Obtem_ResponsavelDistribuidor_Model()
		{
			return new ResponsavelDistribuidor_Model(this);
		}

		public IElementoCompostoModel Obtem_ContactoResponsavelMetadados_Model()
		{
			return new ContactoResponsavelMetadados_Model(this);
		}

		public IElementoCompostoModel Obtem_PontoContacto_Model()
		{
			return new PontoContacto_Model(this);
		}

		/// <summary>
		/// Built over this instance like the models above; the resource type decides which
		/// save-time corrections apply, such as the service-only level description.
		/// </summary>
		public ISeleccaoModel Obtem_Acoplamento_Model()
		{
			return new Acoplamento_Model(this);
		}

		public IPreenchimentoModel Obtem_Operacoes_Model()
		{
			return new OperacoesModel(this);
		}
	}
}
