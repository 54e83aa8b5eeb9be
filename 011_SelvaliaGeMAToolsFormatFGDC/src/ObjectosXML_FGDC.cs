/*
 * Wraps an FGDC metadata tree (MetadataType) that is read from and written back to XML through
 * XmlSerializer. The tree is loaded once, either by deserializing an XDocument or by taking an
 * existing instance. It is then held in the private metadados property. Accessors grouped by
 * metadata item all read through that one tree: file identifier, title, abstract, bounding
 * coordinates, source scale, coordinate system name, metadata language, use constraints and data
 * language. For most items a caller gets a context object from ObtemContexto_X and a property path
 * from ObtemPropertyPath_X that is relative to that object, and can ask ObjectoExistente_X whether
 * the element is present. SerializaMetadadosGravar turns the tree, including any edits made
 * through the context objects, back into an XDocument.
 */
using Selvalia.GeMA.Tools.Infrastructure;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{

    /// <summary>
    /// Every item accessor reaches into metadados along a fixed chain of members. Where that chain
    /// is not wrapped in try/catch, a missing intermediate section surfaces as a
    /// NullReferenceException from the accessor.
    /// </summary>
    public class ObjectosXML_FGDC : IObjectosXML
    {
        /// <summary>
        /// Holds the single metadata tree that all accessors read and edit. It starts non-null from
        /// either constructor and becomes null only when Metadados is set to a value that is not a
        /// MetadataType.
        /// </summary>
        MetadataType metadados { get; set; }

        /// <summary>
        /// Exposes the tree as object so it can be swapped without the caller knowing the concrete
        /// type.
        /// </summary>
        public object Metadados
        {
            get { return metadados; }
            // The as-cast means a value of any other type, such as a string, silently stores null
            // rather than throwing, and later accessors then fail or report that nothing exists.
            set { metadados = value as MetadataType; }
        }

        /// <summary>
        /// Deserializes the whole document at construction. If DesserializaMetadados throws, the
        /// exception leaves the constructor and no instance is produced.
        /// </summary>
        public ObjectosXML_FGDC(XDocument documentoX)
        {
            metadados = DesserializaMetadados(documentoX);
        }

        /// <summary>
        /// Keeps the given instance by reference, since MetadataType is a class (it is used with as
        /// and compared to null). Edits made through this object are therefore visible to any other
        /// holder of the same instance.
        /// </summary>
        public ObjectosXML_FGDC(MetadataType metadataType)
        {
            if (metadataType == null)
            {
                // A null argument yields an empty tree instead of a null field. Sections below the
                // root are whatever the MetadataType constructor sets.
                metadados = new MetadataType();
            }
            else
            {
                metadados = metadataType;
            }
        }

        /// <summary>
        /// Static, so callers can turn an XDocument into a MetadataType without building an
        /// ObjectosXML_FGDC. The constructor taking an XDocument uses it for exactly that.
        /// </summary>
        public static MetadataType DesserializaMetadados(XDocument documentoX)
        {
            // An empty default namespace means elements are matched without a namespace unless
            // MetadataType's own XML attributes give one.
            XmlSerializer ser = new XmlSerializer(typeof(MetadataType), string.Empty);
            try
            {
                // CreateReader walks the in-memory XDocument, so no file is touched here; the cast
                // is safe because the serializer was built for MetadataType.
                return (MetadataType)ser.Deserialize(documentoX.CreateReader());
            }
            catch (Exception)
            {
                // Any failure, whether malformed content or a root element that does not match, is
                // replaced by this single message. The original exception is not attached as an
                // inner exception, so callers see only this text.
                throw new System.Exception("Erro ao obter informação do ficheiro de metadados");
            }
        }

        /// <summary>
        /// Produces an XDocument from the current state of metadados by serializing it to a string
        /// with Obtem_XML_FGDC and parsing that string again.
        /// </summary>
        public XDocument SerializaMetadadosGravar()
        {
            XmlSerializer ser = new XmlSerializer(typeof(MetadataType));
            try
            {
                // Both the serialization and the parse run inside the try, so a failure in either
                // becomes the generic exception below.
                return XDocument.Parse(Obtem_XML_FGDC(metadados));
            }
            catch
            {
                // As in DesserializaMetadados, the underlying exception is not carried along, only
                // this message.
                throw new System.Exception("Erro ao converter informação para XML.");
            }
        }

        /// <summary>
        /// Returns exactly what SerializaMetadadosGravar returns; the two names give the same
        /// XDocument for the same tree.
        /// </summary>
        public XDocument SerializaMetadadosSeguro()
        {
            return SerializaMetadadosGravar();
        }

        /// <summary>
        /// Serializes any object to a UTF-8 XML string. It writes into a MemoryStream, decodes the
        /// raw bytes, and strips the padding and byte order mark that this route leaves behind.
        /// </summary>
        static private string Obtem_XML_FGDC(object objectoSerializavel)
        {
            // The stream collects the serialized bytes; its internal buffer is read directly
            // further down.
            MemoryStream memoryStream = new MemoryStream();
            // Created with default settings, which encode as UTF-8 and emit a byte order mark at
            // the start of the stream; the check after decoding removes it.
            XmlWriter xmlTextWriter = XmlWriter.Create(memoryStream);

            XmlSerializer xs;
            try
            {
                // The serializer is built from the runtime type of the argument, so a MetadataType
                // passed as object is serialized with its real type.
                xs = new XmlSerializer(objectoSerializavel.GetType());
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            xs.Serialize(xmlTextWriter, objectoSerializavel);
            // GetBuffer returns the whole internal array, including capacity beyond the bytes
            // actually written. For example, 300 written bytes in a 512-byte buffer leave 212 zero
            // bytes at the end, which decode to 212 '\0' characters.
            byte[] buffer = memoryStream.GetBuffer();
            // UTF8Encoding.GetString keeps a leading byte order mark: the bytes EF BB BF decode to
            // the character U+FEFF instead of being dropped.
            UTF8Encoding encoding = new UTF8Encoding();
            // Trimming '\0' removes the zero padding described above, so the string ends at the
            // last character of the XML.
            string resultado = encoding.GetString(buffer, 0, buffer.Length).Trim(new char[] { '\0' });
            // Drops the U+FEFF produced by the byte order mark, so the returned string begins with
            // the XML declaration and can go straight to XDocument.Parse.
            if (resultado[0] == '\xFEFF')
            {
                resultado = resultado.Substring(1);
            }

            return resultado;
        }

        /// <summary>
        /// Returns the MetaID object itself, so a property path taken from
        /// ObtemPropertyPath_IdentificadorFicheiro ("Value") is relative to it.
        /// Obtem_IdentificadorFicheiro reads that same Value directly.
        /// </summary>
        public object ObtemContexto_IdentificadorFicheiro() { return metadados.Esri.MetaID; }

        /// <summary>
        /// Relative to the object returned by ObtemContexto_IdentificadorFicheiro, it names
        /// MetaID.Value.
        /// </summary>
        public string ObtemPropertyPath_IdentificadorFicheiro() { return "Value"; }

        /// <summary>
        /// Only checks that the MetaID object is present; a MetaID whose Value is null or empty
        /// still counts as existing.
        /// </summary>
        public bool ObjectoExistente_IdentificadorFicheiro()
        {
            try
            {
                // A missing Esri section throws inside the try and is reported as not existing.
                return metadados.Esri.MetaID != null;
            }
            catch
            {
                // Covers a null metadados as well as a missing Esri section.
                return false;
            }
        }

        public void CriaObjecto_IdentificadorFicheiro()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Needs both Esri and MetaID to exist already; this method writes Value and creates
        /// nothing, so on a tree without them it throws NullReferenceException.
        /// </summary>
        public void AtribuiValor_IdentificadorFicheiro(string valorAtribuir)
        {
            metadados.Esri.MetaID.Value = valorAtribuir;
        }

        /// <summary>
        /// Guid.ToString() with no format gives the 36-character hyphenated form, so the stored
        /// value is 38 characters wrapped in braces, which is exactly the shape
        /// Valida_IdentificadorFicheiro accepts.
        /// </summary>
        public void AtribuiValorAutomatico_IdentificadorFicheiro()
        {
            AtribuiValor_IdentificadorFicheiro("{" + Guid.NewGuid().ToString() + "}");
        }

        /// <summary>
        /// Returns an empty string when the identifier is a braced GUID, otherwise a user-facing
        /// message. Checks run in order: empty after trimming, then missing braces, then the text
        /// between the braces not parsing as a Guid. Esri, MetaID and Value must all be non-null,
        /// because the first line dereferences them outside any try.
        /// </summary>
        public string Valida_IdentificadorFicheiro()
        {
            string IdentificadorFicheiro = metadados.Esri.MetaID.Value.Trim();

            // Verifica se o campo tem informação
            if (IdentificadorFicheiro == string.Empty)
            {
                // Reached for an empty or whitespace-only value, since the comparison is made
                // after Trim.
                return "Preenchimento obrigatório!";
            }

            //  Verifica se o IdentificadorFicheiro começa por { e termina por }
            try
            {
                // StartsWith and EndsWith are both required. "{}" passes this test and goes on to
                // the Guid check, while a lone "{" or a value without the closing brace gets the
                // braces message.
                if (!IdentificadorFicheiro.StartsWith("{") || !IdentificadorFicheiro.EndsWith("}"))
                {
                    // Returned for values such as a bare GUID without braces, which the Guid
                    // constructor would otherwise accept.
                    return "O IdentificadorFicheiro deve estar rodeado por { e }";
                }
                else //  Testa se o IdentificadorFicheiro é válido como Guid
                {
                    // The parsed value is not kept; the constructor runs only so a malformed inner
                    // string throws. "{}" leaves an empty inner string and fails. "{{...}}" around
                    // a valid GUID passes, because the constructor itself accepts the braced form.
                    Guid gu = new Guid(IdentificadorFicheiro.Substring(1, IdentificadorFicheiro.Length - 2));
                }
            }
            catch (Exception)
            {
                // Catches every exception type, so a FormatException from the Guid constructor and
                // anything else thrown in the try all give the same message.
                return "IdentificadorFicheiro inválido";
            }

            //  Sem erros
            return string.Empty;
        }

        /// <summary>
        /// Returns the fixed value "dataset" whatever the tree contains; nothing here reads
        /// metadados.
        /// </summary>
        public string Obtem_TipoRecurso()
        {
            return "dataset";
        }

        public bool ObjectoExistente_TipoRecurso()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Compares against "desconhecido", but Obtem_TipoRecurso always returns "dataset", so this
        /// property is always true.
        /// </summary>
        public bool Preenchido_TipoRecurso
        {
            get
            {
                return Obtem_TipoRecurso() != "desconhecido";
            }
        }

        public void CriaObjecto_TipoRecurso()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Context is the title element; with the path "Text[0]" it addresses the same first text
        /// entry that Obtem_Titulo returns. Throws if idinfo, citation or citeinfo is missing.
        /// </summary>
        public object ObtemContexto_TituloRecurso() { return metadados.idinfo.citation.citeinfo.title; }

        /// <summary>
        /// An indexer path into the title's Text array. It relies on that array having at least one
        /// element.
        /// </summary>
        public string ObtemPropertyPath_TituloRecurso() { return "Text[0]"; }

        public bool ObjectoExistente_TituloRecurso()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_TituloRecurso()
        {
            throw new NotImplementedException();
        }

        public IPreenchimentoModel Obtem_TituloAlternativoModel()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The @ prefix is needed because abstract is a C# keyword; the member is the abstract
        /// element of descript.
        /// </summary>
        public object ObtemContexto_ResumoRecurso() { return metadados.idinfo.descript.@abstract; }

        /// <summary>
        /// Addresses the first entry of the abstract's Text array, the same value Obtem_Resumo
        /// reads.
        /// </summary>
        public string ObtemPropertyPath_ResumoRecurso() { return "Text[0]"; }

        public bool ObjectoExistente_ResumoRecurso()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_ResumoRecurso()
        {
            throw new NotImplementedException();
        }

        public object ObtemContexto_LocalizadorRecurso() { throw new NotImplementedException(); }

        public string ObtemPropertyPath() { throw new NotImplementedException(); }

        public string ObtemPropertyPath(string nomeColuna) { throw new NotImplementedException(); }

        public void Limpa_LocalizadorRecurso()
        {
            throw new NotImplementedException();
        }

        public bool ObjectoExistente_LocalizadorRecurso()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_LocalizadorRecurso()
        {
            throw new NotImplementedException();
        }

        public void Adiciona_LocalizadorRecurso()
        {
            throw new NotImplementedException();
        }

        private void Remover_LocalizadorRecurso(object localizador)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the bounding element under idinfo.spdom, which holds the four coordinate values
        /// whose paths are given below. Throws if idinfo or spdom is missing.
        /// </summary>
        public object ObtemContexto_LocalizacaoGeografica()
        {
            return metadados.idinfo.spdom.bounding;
        }

        /// <summary>
        /// Wraps the single bounding object in a one-element list. The list has one entry even when
        /// bounding is null, in which case that entry is null.
        /// </summary>
        public List<object> FiltraBindingSource_LocalizacaoGeografica()
        {
            return new List<object>() { ObtemContexto_LocalizacaoGeografica() };
        }

        public void ObtemCollectionChanged_LocalizacaoGeografica(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This path and the three below are relative to the bounding object from
        /// ObtemContexto_LocalizacaoGeografica. They point at the same Text members that ObtemValor
        /// reads for the matching column names.
        /// </summary>
        public string ObtemPropertyPath_LocalizacaoGeografica_LimiteOeste() { return "westbc.Text"; }

        public string ObtemPropertyPath_LocalizacaoGeografica_LimiteEste() { return "eastbc.Text"; }

        public string ObtemPropertyPath_LocalizacaoGeografica_LimiteSul() { return "southbc.Text"; }

        public string ObtemPropertyPath_LocalizacaoGeografica_LimiteNorte() { return "northbc.Text"; }

        /// <summary>
        /// Maps a column name to one bounding coordinate. For example, ObtemValor("LimiteSul",
        /// bounding) returns bounding.southbc.Text.
        /// </summary>
        public object ObtemValor(string nomeColuna, object objectoSeleccionado)
        {
            switch (nomeColuna)
            {
                case "LimiteOeste":
                    // The as-cast yields null for any object that is not a boundingType, and the
                    // member access then throws NullReferenceException; the same holds for the
                    // other three cases.
                    return (objectoSeleccionado as boundingType).westbc.Text;
                case "LimiteEste":
                    return (objectoSeleccionado as boundingType).eastbc.Text;
                case "LimiteSul":
                    return (objectoSeleccionado as boundingType).southbc.Text;
                case "LimiteNorte":
                    return (objectoSeleccionado as boundingType).northbc.Text;
                default:
                    // Any other column name, including null or a name that differs only in case,
                    // returns null rather than throwing.
                    return null;
            }
        }

        /// <summary>
        /// Stores the value's ToString() text in westbc.Text, so a number such as -8.5 becomes the
        /// string "-8.5". A null value throws NullReferenceException, as does an object that is not
        /// a boundingType or a bounding without westbc.
        /// </summary>
        public void AtribuiValor_LocalizacaoGeografica_LimiteOeste(object objectoSeleccionado, object valorAtribuir)
        {
            (objectoSeleccionado as boundingType).westbc.Text = valorAtribuir.ToString();
        }

        public bool ObjectoExistente_LocalizacaoGeografica()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_LocalizacaoGeografica()
        {
            throw new NotImplementedException();
        }

        public object Adiciona_LocalizacaoGeografica()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The context is the lineage section, whose srcinfo array holds one entry per source; each
        /// entry's scale is read with the denominator path.
        /// </summary>
        public object ObtemContexto_EscalaEquivalente() { return metadados.dataqual.lineage; }

        /// <summary>
        /// Relative to the lineage context, it names the srcinfo array as a whole.
        /// </summary>
        public string ObtemPropertyPath_EscalaEquivalente() { return "srcinfo"; }

        /// <summary>
        /// Relative to a single srcinfoType element of that array, not to the lineage context.
        /// </summary>
        public string ObtemPropertyPath_EscalaEquivalente_Denominador() { return "srcscale.Value"; }

        /// <summary>
        /// A source counts as having a scale only when srcscale exists and its Value is neither
        /// null nor empty. A whitespace-only Value still counts as filled.
        /// </summary>
        public bool Preenchido_EscalaEquivalente(object objectoSeleccionado)
        {
            srcinfoType elemento = objectoSeleccionado as srcinfoType;
            // The three conditions short-circuit left to right, so Value is read only after
            // srcscale is known to be non-null. An argument that is not a srcinfoType leaves
            // elemento null and throws here.
            if (elemento.srcscale == null || elemento.srcscale.Value == null || elemento.srcscale.Value == string.Empty)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Unlike Preenchido_EscalaEquivalente, this does no null check, so a source without
        /// srcscale throws NullReferenceException; call it only after Preenchido_EscalaEquivalente
        /// returned true.
        /// </summary>
        public object ObtemValor_EscalaEquivalente(object objectoSeleccionado)
        {
            return (objectoSeleccionado as srcinfoType).srcscale.Value;
        }

        /// <summary>
        /// True only when lineage exists and holds at least one srcinfo entry, so an existing
        /// lineage with an empty array reports false.
        /// </summary>
        public bool ObjectoExistente_EscalaEquivalente()
        {
            try
            {
                // The && chain stops at the first null, and the catch covers a missing dataqual,
                // which the chain itself does not test.
                return (
                    metadados.dataqual.lineage != null
                    && metadados.dataqual.lineage.srcinfo != null
                    && metadados.dataqual.lineage.srcinfo.Length > 0
                    );
            }
            catch
            {
                return false;
            }
        }

        public void CriaObjecto_EscalaEquivalente()
        {
            throw new NotImplementedException();
        }

        public void Adiciona_EscalaEquivalente()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The context is cordsysn under spref.horizsys; it throws if spref or horizsys is missing,
        /// whereas ObjectoExistente_SistemaReferencia reports those cases as false.
        /// </summary>
        public object ObtemContexto_SistemaReferencia() { return metadados.spref.horizsys.cordsysn; }

        /// <summary>
        /// Relative to cordsysn, it names the projcsn element.
        /// </summary>
        public string ObtemPropertyPath_SistemaReferencia() { return "projcsn"; }

        public string ObtemPropertyPath_SistemaReferencia_EspacoNomes() { return "TODO"; }

        /// <summary>
        /// The Text member, used as the code path for the reference system.
        /// </summary>
        public string ObtemPropertyPath_SistemaReferencia_Codigo() { return "Text"; }

        /// <summary>
        /// Walks spref, horizsys, cordsysn and projcsn; the explicit checks cover horizsys and
        /// below, and the catch turns a missing spref into false.
        /// </summary>
        public bool ObjectoExistente_SistemaReferencia()
        {
            try
            {
                return (metadados.spref.horizsys != null && metadados.spref.horizsys.cordsysn != null && metadados.spref.horizsys.cordsysn.projcsn != null);
            }
            catch
            {
                return false;
            }
        }

        public void CriaObjecto_SistemaReferencia()
        {
            throw new NotImplementedException();
        }

        public void Adiciona_SistemaReferencia()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the whole metainfo section, not the language element, so the path below starts
        /// with langmeta.
        /// </summary>
        public object ObtemContexto_IdiomaMetadados() { return metadados.metainfo; }

        /// <summary>
        /// No list of choices is provided for this item; the result is always null.
        /// </summary>
        public object ObtemSource_IdiomaMetadados() { return null; }

        /// <summary>
        /// Relative to metainfo, it reaches the Text of the langmeta element.
        /// </summary>
        public string ObtemPropertyPath_IdiomaMetadados() { return "langmeta.Text"; }

        /// <summary>
        /// Checks only that langmeta exists; a missing metainfo is caught and reported as false.
        /// </summary>
        public bool ObjectoExistente_IdiomaMetadados()
        {
            try
            {
                return metadados.metainfo.langmeta != null;
            }
            catch
            {
                return false;
            }
        }

        public void CriaObjecto_IdiomaMetadados()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the useconst element of idinfo, which is also the single entry of
        /// FiltraBindingSource_CondicoesAplicaveisAcessoUtilizacao.
        /// </summary>
        public object ObtemContexto_CondicoesAplicaveisAcessoUtilizacao() { return metadados.idinfo.useconst; }

        public void ObtemCollectionChanged_CondicoesAplicaveisAcessoUtilizacao(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// One-element list built from the context; when useconst is null the list still has one
        /// entry, and it is null.
        /// </summary>
        public List<object> FiltraBindingSource_CondicoesAplicaveisAcessoUtilizacao()
        {
            return new List<object> { ObtemContexto_CondicoesAplicaveisAcessoUtilizacao() };
        }

        /// <summary>
        /// Relative to the useconst element, it names its Text member.
        /// </summary>
        public string ObtemPropertyPath_CondicoesAplicaveisAcessoUtilizacao_Condicao()
        { return "Text"; }

        public void AtribuiValor_CondicoesAplicaveisAcessoUtilizacao_Condicao(object objectoSeleccionado, object valorAtribuir)
        {
            throw new NotImplementedException();
        }

        public void Limpa_CondicoesAplicaveisAcessoUtilizacao()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The catch reports a missing idinfo as false, not as an exception.
        /// </summary>
        public bool ObjectoExistente_CondicoesAplicaveisAcessoUtilizacao()
        {
            try
            {
                return metadados.idinfo.useconst != null;
            }
            catch
            {
                return false;
            }
        }

        public void CriaObjecto_CondicoesAplicaveisAcessoUtilizacao()
        {
            throw new NotImplementedException();
        }

        public void Adiciona_CondicoesAplicaveisAcessoUtilizacao()
        {
            throw new NotImplementedException();
        }

        public void Remover_CondicoesAplicaveisAcessoUtilizacao(object condicao)
        {
            throw new NotImplementedException();
        }

        public string Valida_CondicoesAplicaveisAcessoUtilizacao() { throw new NotImplementedException(); }

        /// <summary>
        /// Returns descript rather than the language itself, so the paths below start from
        /// descript.
        /// </summary>
        public object ObtemContexto_IdiomaRecurso() { return metadados.idinfo.descript; }

        public void ObtemCollectionChanged_IdiomaRecurso(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// No list of language choices is provided; the result is always null.
        /// </summary>
        public object ObtemSource_IdiomaRecurso_Lingua() { return null; }

        /// <summary>
        /// Relative to descript, it names the langdata element.
        /// </summary>
        public string ObtemPropertyPath_IdiomaRecurso() { return "langdata"; }

        /// <summary>
        /// Addresses the first entry of langdata's Text array, so that array needs at least one
        /// element.
        /// </summary>
        public string ObtemPropertyPath_IdiomaRecurso_Lingua() { return "Text[0]"; }

        public void Limpa_IdiomaRecurso()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Unlike the other existence checks there is no try here, so a missing idinfo or descript
        /// throws NullReferenceException instead of returning false.
        /// </summary>
        public bool ObjectoExistente_IdiomaRecurso()
        {
            return metadados.idinfo.descript.langdata != null;
        }

        public void CriaObjecto_IdiomaRecurso()
        {
            throw new NotImplementedException();
        }

        public void Adiciona_IdiomaRecurso()
        {
            throw new NotImplementedException();
        }

        public void Remover_IdiomaRecurso(object elementoRemover)
        {
            throw new NotImplementedException();
        }

        public string Valida_IdiomaRecurso()
        { throw new NotImplementedException(); }

        public void Limpa_IdentificadorUnicoRecurso()
        {
            throw new NotImplementedException();
        }

        public bool ObjectoExistente_IdentificadorUnicoRecurso()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_IdentificadorUnicoRecurso()
        {
            throw new NotImplementedException();
        }

        public object Adiciona_IdentificadorUnicoRecurso()
        {
            throw new NotImplementedException();
        }

        public bool ObjectoExistente_RecursoAssociado()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_RecursoAssociado()
        {
            throw new NotImplementedException();
        }

        public void Adiciona_RecursoAssociado()
        {
            throw new NotImplementedException();
        }

        public bool ObjectoExistente_CategoriaTematica()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_CategoriaTematica()
        {
            throw new NotImplementedException();
        }

        public void Adiciona_CategoriaTematica()
        {
            throw new NotImplementedException();
        }

        public bool ObjectoExistente_TipoServicoDadosGeograficos()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_TipoServicoDadosGeograficos()
        {
            throw new NotImplementedException();
        }

        public bool ObjectoExistente_PalavraChave()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_PalavraChave()
        {
            throw new NotImplementedException();
        }

        public void Adiciona_PalavraChave()
        {
            throw new NotImplementedException();
        }

        public bool ObjectoExistente_ExtensaoTemporal()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_ExtensaoTemporal()
        {
            throw new NotImplementedException();
        }

        public void Adiciona_ExtensaoTemporal()
        {
            throw new NotImplementedException();
        }

        public bool ObjectoExistente_DataPublicacao()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_DataPublicacao()
        {
            throw new NotImplementedException();
        }

        public void Adiciona_DataPublicacao()
        {
            throw new NotImplementedException();
        }

        public bool ObjectoExistente_DataCriacao()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_DataCriacao()
        {
            throw new NotImplementedException();
        }

        public bool ObjectoExistente_DataUltimaRevisao()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_DataUltimaRevisao()
        {
            throw new NotImplementedException();
        }

        public bool ObjectoExistente_Historico()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_Historico()
        {
            throw new NotImplementedException();
        }

        public bool ObjectoExistente_Distancia()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_Distancia()
        {
            throw new NotImplementedException();
        }

        public void Adiciona_Distancia()
        {
            throw new NotImplementedException();
        }

        public bool ObjectoExistente_Conformidade()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_Conformidade()
        {
            throw new NotImplementedException();
        }

        public void Adiciona_Conformidade()
        {
            throw new NotImplementedException();
        }

        public IRestricoesGerais_Model Obtem_RestricoesGeraisModel()
        {
            throw new NotImplementedException();
        }

        public IRestricoesLegais_Model Obtem_RestricoesLegaisModel()
        {
            throw new NotImplementedException();
        }

        public ISeleccaoModel Obtem_RestricoesSegurancaModel()
        {
            throw new NotImplementedException();
        }

        public bool ObjectoExistente_RestricoesAcessoPublico()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_RestricoesAcessoPublico()
        {
            throw new NotImplementedException();
        }

        public void Adiciona_RestricoesAcessoPublico()
        {
            throw new NotImplementedException();
        }

        public bool ObjectoExistente_Organizacao()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_Organizacao()
        {
            throw new NotImplementedException();
        }

        public void Adiciona_Organizacao()
        {
            throw new NotImplementedException();
        }

        public bool ObjectoExistente_ContactoResponsavelMetadados()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_ContactoResponsavelMetadados()
        {
            throw new NotImplementedException();
        }

        public void Adiciona_ContactoResponsavelMetadados()
        {
            throw new NotImplementedException();
        }

        public bool ObjectoExistente_DataMetadados()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_DataMetadados()
        {
            throw new NotImplementedException();
        }

        public void Remover_ExtensaoTemporal(object extensaoRemover)
        {
            throw new NotImplementedException();
        }

        public void Remover_DataPublicacao(object dataPublicacaoRemover)
        {
            throw new NotImplementedException();
        }

        public void Remover_RestricoesAcessoPublico(object restricao)
        {
            throw new NotImplementedException();
        }

        public void Limpa_Codificacao()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_Codificacao()
        {
            throw new NotImplementedException();
        }

        public void Adiciona_Codificacao()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_CodificacaoCaracteresDataset()
        {
            throw new NotImplementedException();
        }

        public void Adiciona_CodificacaoCaracteresDataset()
        {
            throw new NotImplementedException();
        }

        public void ObtemCollectionChanged_LocalizadorRecurso(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            throw new NotImplementedException();
        }

        public string Valida_LocalizadorRecurso()
        {
            throw new NotImplementedException();
        }

        public object ObtemContexto_RestricoesAcessoPublico()
        {
            throw new NotImplementedException();
        }

        public List<object> FiltraBindingSource_RestricoesAcessoPublico()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_RestricoesAcessoPublico_RestricoesAcesso()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_RestricoesAcessoPublico_OutrasRestricoes()
        {
            throw new NotImplementedException();
        }

        public void ObtemCollectionChanged_RestricoesAcessoPublico(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            throw new NotImplementedException();
        }

        public void AtribuiValor_RestricoesAcessoPublico_OutrasRestricoes(object objectoSeleccionado, object valorAtribuir)
        {
            throw new NotImplementedException();
        }

        public string Valida_RestricoesAcessoPublico()
        {
            throw new NotImplementedException();
        }

        public string ObtemValor_RestricoesAcessoPublico_RestricoesAcesso(object objectoSeleccionado)
        {
            throw new NotImplementedException();
        }

        public object ObtemContexto_IdentificadorUnicoRecurso()
        {
            throw new NotImplementedException();
        }

        public List<object> FiltraBindingSource_IdentificadorUnicoRecurso()
        {
            throw new NotImplementedException();
        }

        public void ObtemCollectionChanged_IdentificadorUnicoRecurso(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_IdentificadorUnicoRecurso_Codigo()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_IdentificadorUnicoRecurso_EspacoNomes()
        {
            throw new NotImplementedException();
        }

        public void Remover_IdentificadorUnicoRecurso(object elementoRemover)
        {
            throw new NotImplementedException();
        }

        public string Valida_IdentificadorUnicoRecurso()
        {
            throw new NotImplementedException();
        }

        public object ObtemContexto_RecursoAssociado()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_RecursoAssociado()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_RecursoAssociado_Referencia()
        {
            throw new NotImplementedException();
        }

        public void Remover_RecursoAssociado(object elementoRemover)
        {
            throw new NotImplementedException();
        }

        public string Valida_RecursoAssociado()
        {
            throw new NotImplementedException();
        }

        public object ObtemContexto_TipoRecurso()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_TipoRecurso()
        {
            throw new NotImplementedException();
        }

        public string Valida_TipoRecurso()
        {
            throw new NotImplementedException();
        }

        public object ObtemContexto_CategoriaTematica()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_CategoriaTematica()
        {
            throw new NotImplementedException();
        }

        public void ObtemCollectionChanged_CategoriaTematica(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            throw new NotImplementedException();
        }

        public void Remover_CategoriaTematica(object elementoRemover)
        {
            throw new NotImplementedException();
        }

        public string Valida_CategoriaTematica()
        {
            throw new NotImplementedException();
        }

        public object ObtemContexto_TipoServicoDadosGeograficos()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_TipoServicoDadosGeograficos()
        {
            throw new NotImplementedException();
        }

        public object ObtemContexto_PalavraChave()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_PalavraChave()
        {
            throw new NotImplementedException();
        }

        public object ObtemContexto_ExtensaoTemporal()
        {
            throw new NotImplementedException();
        }

        public IList<object> FiltraBindingSource_ExtensaoTemporal()
        {
            throw new NotImplementedException();
        }

        public object ObtemContexto_DataPublicacao()
        {
            throw new NotImplementedException();
        }

        public List<object> FiltraBindingSource_DataPublicacao()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_DataPublicacao_Data()
        {
            throw new NotImplementedException();
        }

        public string Valida_DataPublicacao()
        {
            throw new NotImplementedException();
        }

        public object ObtemContexto_DataUltimaRevisao()
        {
            throw new NotImplementedException();
        }

        public List<object> FiltraBindingSource_DataUltimaRevisao()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_DataUltimaRevisao()
        {
            throw new NotImplementedException();
        }

        public object ObtemContexto_Historico()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_Historico()
        {
            throw new NotImplementedException();
        }

        public object ObtemContexto_DataMetadados()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_DataMetadados()
        {
            throw new NotImplementedException();
        }

        public object ObtemContexto_DataCriacao()
        {
            throw new NotImplementedException();
        }

        public object FiltraBindingSource_DataCriacao()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_DataCriacao()
        {
            throw new NotImplementedException();
        }

        public object ObtemContexto_Distancia()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_Distancia()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_Distancia_Valor()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_Distancia_UnidadeMedida()
        {
            throw new NotImplementedException();
        }

        public string Valida_Distancia()
        {
            throw new NotImplementedException();
        }

        public object ObtemContexto_Conformidade()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_Conformidade()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_Conformidade_Especificacao()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_Conformidade_Data()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_Conformidade_Conforme()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_Conformidade_TipoData()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_Conformidade_TipoPalavraChave()
        {
            throw new NotImplementedException();
        }

        public void AtribuiValor_Conformidade_TipoPalavraChave(object objectoSeleccionado)
        {
            throw new NotImplementedException();
        }

        public string Valida_Conformidade()
        {
            throw new NotImplementedException();
        }

        public object ObtemContexto_Organizacao()
        {
            throw new NotImplementedException();
        }

        public IList<object> ObtemSource_Organizacao_EnderecoElectronico(object elementoSeleccionado)
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_Organizacao()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_Organizacao_NomeEntidadeResponsavel()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_Organizacao_FuncaoEntidadeResponsavel()
        {
            throw new NotImplementedException();
        }

        public void Adiciona_Organizacao_PalavraChave(object elementoSeleccionado)
        {
            throw new NotImplementedException();
        }

        public string Valida_Organizacao()
        {
            throw new NotImplementedException();
        }

        public object ObtemContexto_ContactoResponsavelMetadados()
        {
            throw new NotImplementedException();
        }

        public IList<object> ObtemSource_ContactoResponsavelMetadados_EMail(object elementoSeleccionado)
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_ContactoResponsavelMetadados()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_ContactoResponsavelMetadados_EnderecoElectronico()
        {
            throw new NotImplementedException();
        }

        public void Adiciona_ContactoResponsavelMetadados_EnderecoElectronico(object elementoSeleccionado)
        {
            throw new NotImplementedException();
        }

        public string Valida_ContactoResponsavelMetadados()
        {
            throw new NotImplementedException();
        }

        public object ObtemContexto_Codificacao()
        {
            throw new NotImplementedException();
        }

        public bool ObjectoExistente_Codificacao()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_Codificacao()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_Codificacao_Nome()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_Codificacao_Versao()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_Codificacao_Especificacao()
        {
            throw new NotImplementedException();
        }

        public object ObtemContexto_CodificacaoCaracteresDataset()
        {
            throw new NotImplementedException();
        }

        public bool ObjectoExistente_CodificacaoCaracteresDataset()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_CodificacaoCaracteresDataset()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_CodificacaoCaracteresDataset_Codificacao()
        {
            throw new NotImplementedException();
        }

        public void AtribuiValor_TipoRecurso(string valorAtribuir)
        {
            throw new NotImplementedException();
        }

        public void Adiciona_PalavraChave_ValorPalavraChave(object elementoSeleccionado)
        {
            throw new NotImplementedException();
        }

        public void Remover_PalavraChave_ValorPalavraChave(object objectoSeleccionado, object elementoRemover)
        {
            throw new NotImplementedException();
        }

        public void Remover_PalavraChave(object elementoRemover)
        {
            throw new NotImplementedException();
        }

        public object ObtemContexto_ConsistenciaTopologica()
        {
            throw new NotImplementedException();
        }

        public void CriaObjecto_ConsistenciaTopologica()
        {
            throw new NotImplementedException();
        }

        public void AtribuiValor_PalavraChave_LexicoControladoOrigem(object objectoSeleccionado, string valorAtribuir)
        {
            throw new NotImplementedException();
        }

        public void Adiciona_LexicoControladoOrigem(object contexto, string valorLexicoControladoOrigem)
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_PalavraChave_LexicoControladoOrigem()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_PalavraChave_PalavraChave()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_PalavraChave_TipoPalavraChave()
        {
            throw new NotImplementedException();
        }

        public bool ObjectoExistente_PalavraChave_TipoPalavraChave(object objectoSeleccionado)
        {
            throw new NotImplementedException();
        }

        public void Adiciona_PalavraChave_TipoPalavraChave(object elementoSeleccionado)
        {
            throw new NotImplementedException();
        }

        public string Valida_PalavraChave()
        {
            throw new NotImplementedException();
        }

        public object ObtemSource_PalavraChave_PalavraChave(object objectoSeleccionado)
        {
            throw new NotImplementedException();
        }

        public bool ObjectoExistente_PalavraChave_LexicoControladoOrigem(object objectoSeleccionado)
        {
            throw new NotImplementedException();
        }

        public object ObtemSource_ExtensaoTemporal_DataInicio(object objectoSeleccionado)
        {
            throw new NotImplementedException();
        }

        public object ObtemSource_ExtensaoTemporal_DataFim(object objectoSeleccionado)
        {
            throw new NotImplementedException();
        }

        public void ObtemCollectionChanged_ExtensaoTemporal(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_ExtensaoTemporal_DataInicio()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_ExtensaoTemporal_DataFim()
        {
            throw new NotImplementedException();
        }

        public string Valida_ExtensaoTemporal()
        {
            throw new NotImplementedException();
        }

        public void ObtemCollectionChanged_DataPublicacao(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            throw new NotImplementedException();
        }

        public int ObtemNumeroElementos_LocalizadorRecurso()
        {
            throw new NotImplementedException();
        }

        public int ObtemNumeroElementos_IdentificadorUnicoRecurso()
        {
            throw new NotImplementedException();
        }

        public int ObtemNumeroElementos_IdiomaRecurso()
        {
            throw new NotImplementedException();
        }

        public int ObtemNumeroElementos_CategoriaTematica()
        {
            throw new NotImplementedException();
        }

        public int ObtemNumeroElementos_PalavraChave()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the constant 0 regardless of what the tree contains; it does not count the
        /// bounding entries.
        /// </summary>
        public int ObtemNumeroElementos_LocalizacaoGeografica()
        {
            return 0;
        }

        public int ObtemNumeroElementos_ExtensaoTemporal()
        {
            throw new NotImplementedException();
        }

        public int ObtemNumeroElementos_DataPublicacao()
        {
            throw new NotImplementedException();
        }

        public int ObtemNumeroElementos_EscalaEquivalente()
        {
            throw new NotImplementedException();
        }

        public int ObtemNumeroElementos_Distancia()
        {
            throw new NotImplementedException();
        }

        public int ObtemNumeroElementos_Conformidade()
        {
            throw new NotImplementedException();
        }

        public int ObtemNumeroElementos_RestricoesAcessoPublico()
        {
            throw new NotImplementedException();
        }

        public int ObtemNumeroElementos_CondicoesAplicaveisAcessoUtilizacao()
        {
            throw new NotImplementedException();
        }

        public int ObtemNumeroElementos_Organizacao()
        {
            throw new NotImplementedException();
        }

        public int ObtemNumeroElementos_ContactoResponsavelMetadados()
        {
            throw new NotImplementedException();
        }

        public void AtribuiValor_IdentificadorUnicoRecurso_Codigo(object objectoSeleccionado, string valorAtribuir)
        {
            throw new NotImplementedException();
        }

        public void ObtemCollectionChanged_Organizacao(object elementoSeleccionado, NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            throw new NotImplementedException();
        }

        public void ObtemCollectionChanged_ContactoResponsavelMetadados(object elementoSeleccionado, NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            throw new NotImplementedException();
        }

        public string Valida_EscalaEquivalente()
        {
            throw new NotImplementedException();
        }

        public string Valida_LocalizacaoGeografica()
        {
            throw new NotImplementedException();
        }

        public void Remover_Distancia(object elementoRemover)
        {
            throw new NotImplementedException();
        }

        public List<object> FiltraBindingSource_Distancia()
        {
            throw new NotImplementedException();
        }

        public void ObtemCollectionChanged_Distancia(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            throw new NotImplementedException();
        }

        public void ObtemCollectionChanged_EscalaEquivalente(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            throw new NotImplementedException();
        }

        public List<object> FiltraBindingSource_EscalaEquivalente()
        {
            throw new NotImplementedException();
        }

        public void AtribuiValor_IdentificadorUnicoRecurso_EspacoNomes(object objectoSeleccionado, string valorAtribuir)
        {
            throw new NotImplementedException();
        }

        public void AtribuiValor_LocalizadorRecurso_URL(object objectoSeleccionado, string valorAtribuir)
        {
            throw new NotImplementedException();
        }

        public int ObtemNumeroElementos_RecursoAssociado()
        {
            throw new NotImplementedException();
        }

        public void AtribuiValor_RecursoAssociado_Referencia(object objectoSeleccionado, string valorAtribuir)
        {
            throw new NotImplementedException();
        }

        public void AtribuiValor_IdiomaRecurso_Lingua(object objectoSeleccionado, string valorAtribuir)
        {
            throw new NotImplementedException();
        }

        public void AtribuiValor_ExtensaoTemporal_DataInicio(object objectoSeleccionado, object valorAtribuir)
        {
            throw new NotImplementedException();
        }

        public void AtribuiValor_ExtensaoTemporal_DataFim(object objectoSeleccionado, object valorAtribuir)
        {
            throw new NotImplementedException();
        }

        public void AtribuiValor_DataPublicacao_Data(object objectoSeleccionado, object valorAtribuir)
        {
            throw new NotImplementedException();
        }

        public void Adiciona_DataUltimaRevisao()
        {
            throw new NotImplementedException();
        }

        public void Adiciona_DataCriacao()
        {
            throw new NotImplementedException();
        }

        public void AtribuiValor_EscalaEquivalente_Denominador(object objectoSeleccionado, object valorAtribuir)
        {
            throw new NotImplementedException();
        }

        public void AtribuiValor_Distancia_Valor(object objectoSeleccionado, object valorAtribuir)
        {
            throw new NotImplementedException();
        }

        public void AtribuiValor_Distancia_UnidadeMedida(object objectoSeleccionado, object valorAtribuir)
        {
            throw new NotImplementedException();
        }

        public void AtribuiValor_RestricoesAcessoPublico_RestricoesAcesso(object objectoSeleccionado, object valorAtribuir)
        {
            throw new NotImplementedException();
        }

        public void Remover_SistemaReferencia(object elementoRemover)
        {
            throw new NotImplementedException();
        }

        public int ObtemNumeroElementos_SistemaReferencia()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_ConsistenciaTopologica()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_ConsistenciaTopologica_NomeMedida()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_ConsistenciaTopologica_DescricaoMedida()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_ConsistenciaTopologica_TipoMetodoAvaliacao()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_ConsistenciaTopologica_DescricaoMetodoAvaliacao()
        {
            throw new NotImplementedException();
        }

        public string ObtemPropertyPath_ConsistenciaTopologica_Data()
        {
            throw new NotImplementedException();
        }

        public void Adiciona_ConsistenciaTopologica()
        {
            throw new NotImplementedException();
        }

        public int ObtemNumeroElementos_ConsistenciaTopologica()
        {
            throw new NotImplementedException();
        }

        public void Remover_ConsistenciaTopologica(object elementoRemover)
        {
            throw new NotImplementedException();
        }

        public object ObtemValor_PalavraChave_LexicoControladoOrigem(object objectoSeleccionado)
        {
            throw new NotImplementedException();
        }

        public object ObtemSource_Itens_TipoRecurso()
        {
            throw new NotImplementedException();
        }

        public void Remove_EscalaEquivalente(object elementoRemover)
        {
            throw new NotImplementedException();
        }

        public void Remove_DataUltimaRevisao(object elementoRemover)
        {
            throw new NotImplementedException();
        }

        public void Remove_DataCriacao(object elementoRemover)
        {
            throw new NotImplementedException();
        }

        public void Remove_LocalizacaoGeografica(object elementoRemover)
        {
            throw new NotImplementedException();
        }

        public void Remove_Organizacao(object itemRemover)
        {
            throw new NotImplementedException();
        }

        public void Remove_Conformidade(object itemRemover)
        {
            throw new NotImplementedException();
        }

        public void Remove_ContactoResponsavelMetadados(object itemRemover)
        {
            throw new NotImplementedException();
        }

        public void Remove_Codificacao(object itemRemover)
        {
            throw new NotImplementedException();
        }

        public int ObtemNumeroElementos_Codificacao()
        {
            throw new NotImplementedException();
        }

        public void Remove_CodificacaoCaracteresDataset(object itemRemover)
        {
            throw new NotImplementedException();
        }

        public int ObtemNumeroElementos_CodificacaoCaracteresDataset()
        {
            throw new NotImplementedException();
        }

        public void Limpa_Organizacao()
        {
            throw new NotImplementedException();
        }

        public XmlNamespaceManager Obtem_Gestor_Espaco_Nomes()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reads the same MetaID.Value that Valida_IdentificadorFicheiro checks. If MetaID exists
        /// but Value is null, the result is null, not an empty string, because no exception is
        /// raised.
        /// </summary>
        public string Obtem_IdentificadorFicheiro()
        {
            try
            {
                return metadados.Esri.MetaID.Value;
            }
            catch
            {
                // Reached when Esri or MetaID is missing, or when metadados itself is null.
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the first title text, or an empty string when any section on the way is missing.
        /// </summary>
        public string Obtem_Titulo()
        {
            try
            {
                // A null Text array throws NullReferenceException and an empty one
                // IndexOutOfRangeException. The catch turns both into an empty string.
                return metadados.idinfo.citation.citeinfo.title.Text[0];
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Same pattern as Obtem_Titulo, applied to the first text of the abstract under
        /// idinfo.descript; a missing section or an empty Text array gives an empty string.
        /// </summary>
        public string Obtem_Resumo()
        {
            try
            {
                return metadados.idinfo.descript.@abstract.Text[0];
            }
            catch
            {
                return string.Empty;
            }
        }

        public ISeleccaoModel Obtem_TipoRecursoModel()
        {
            throw new NotImplementedException();
        }

        public IPreenchimentoModel Obtem_TituloRecursoModel()
        {
            throw new NotImplementedException();
        }

        public IPreenchimentoModel Obtem_ResumoRecursoModel()
        {
            throw new NotImplementedException();
        }

        public IPreenchimentoModel Obtem_ObjectivoModel()
        {
            throw new NotImplementedException();
        }

        public IGrelhaModel Obtem_CreditosModel()
        {
            throw new NotImplementedException();
        }

        public IGrelhaModel Obtem_LocalizadorRecursoModel()
        {
            throw new NotImplementedException();
        }

        public IIdentificadorUnicoRecursoModel Obtem_IdentificadorUnicoRecursoModel_MD_Identifier()
        {
            throw new NotImplementedException();
        }

        public IIdentificadorUnicoRecursoModel Obtem_IdentificadorUnicoRecursoModel_RS_Identifier()
        {
            throw new NotImplementedException();
        }

        public IGrelhaModel Obtem_IdiomaRecursoModel()
        {
            throw new NotImplementedException();
        }

        public IColunaGrelha_Seleccao_Model Obtem_ColunaGrelha_Idioma_Model()
        {
            throw new NotImplementedException();
        }

        public ISeleccaoModel Obtem_ManutencaoRecursoModel()
        {
            throw new NotImplementedException();
        }

        public IPreenchimentoModel Obtem_ThumbnailModel()
        {
            throw new NotImplementedException();
        }

        public IGrelhaModel Obtem_CategoriaTematicaModel()
        {
            throw new NotImplementedException();
        }

        public IColunaGrelha_Seleccao_Model Obtem_ColunaGrelha_CategoriaTematica_Model()
        {
            throw new NotImplementedException();
        }

        public IGrelhaModel Obtem_RecursoAssociadoModel()
        {
            throw new NotImplementedException();
        }

        public ISeleccaoModel Obtem_TipoServicoDadosGeograficosModel()
        {
            throw new NotImplementedException();
        }

        public IGrelhaModel Obtem_PalavraChaveINSPIRE_Model()
        {
            throw new NotImplementedException();
        }

        public IElementoCompostoModel Obtem_PalavraChaveLivre_Model()
        {
            throw new NotImplementedException();
        }

        public ILocalizacaoGeograficaModel Obtem_LocalizacaoGeograficaModel()
        {
            throw new NotImplementedException();
        }

        public IGrelhaModel Obtem_TipoRepresentacaoEspacial_Model()
        {
            throw new NotImplementedException();
        }

        public IColunaGrelha_Seleccao_Model Obtem_ColunaGrelha_TipoRepresentacaoEspacial_Model()
        {
            throw new NotImplementedException();
        }

        public IGrelhaModel Obtem_ExtensaoTemporalModel()
        {
            throw new NotImplementedException();
        }

        public IDataPublicacaoModel Obtem_DataPublicacaoModel()
        {
            throw new NotImplementedException();
        }

        public IDataUltimaRevisaoModel Obtem_DataUltimaRevisaoModel()
        {
            throw new NotImplementedException();
        }

        public IEscolhaDataModel Obtem_DataCriacaoModel()
        {
            throw new NotImplementedException();
        }

        public IEscalaEquivalenteModel Obtem_EscalaEquivalenteModel()
        {
            throw new NotImplementedException();
        }

        public IDistanciaModel Obtem_DistanciaModel()
        {
            throw new NotImplementedException();
        }

        public IGrelhaModel Obtem_ConformidadeModel()
        {
            throw new NotImplementedException();
        }

        public IColunaGrelha_Seleccao_Model Obtem_ColunaGrelha_TipoData_Model()
        {
            throw new NotImplementedException();
        }

        public IGrelhaEMailModel Obtem_OrganizacaoModel()
        {
            throw new NotImplementedException();
        }

        public IColunaGrelha_Seleccao_Model Obtem_ColunaGrelha_FuncaoEntidadeResponsavel_Model()
        {
            throw new NotImplementedException();
        }

        public IPreenchimentoModel Obtem_Organizacao_NomeEntidadeResponsavel_Model()
        {
            throw new NotImplementedException();
        }

        public IGrelhaEMailModel Obtem_ResponsavelDistribuidorModel()
        {
            throw new NotImplementedException();
        }

        public IGrelhaEMailModel Obtem_ContactoResponsavelMetadadosModel()
        {
            throw new NotImplementedException();
        }

        public IEscolhaDataModel Obtem_DataMetadadosModel()
        {
            throw new NotImplementedException();
        }

        public ISeleccaoModel Obtem_IdiomaMetadadosModel()
        {
            throw new NotImplementedException();
        }

        public IIdentificadorFicheiroModel Obtem_IdentificadorFicheiroModel()
        {
            throw new NotImplementedException();
        }

        public IPreenchimentoModel Obtem_DesignacaoNormaPerfilMetadados()
        {
            throw new NotImplementedException();
        }

        public ISistemaReferenciaModel Obtem_SistemaReferenciaModel()
        {
            throw new NotImplementedException();
        }

        public ICodificacaoModel Obtem_CodificacaoModel()
        {
            throw new NotImplementedException();
        }

        public IColunaGrelha_Seleccao_Model Obtem_ColunaGrelha_CodificacaoNomes_Model()
        {
            throw new NotImplementedException();
        }

        public ISeleccaoModel Obtem_CodificacaoCaracteresDatasetModel()
        {
            throw new NotImplementedException();
        }

        public ISeleccaoModel Obtem_CodificacaoCaracteresMetadataModel()
        {
            throw new NotImplementedException();
        }

        public IColunaGrelha_Seleccao_Model Obtem_ColunaGrelha_PalavrasChaveINSPIRE_Model()
        {
            throw new NotImplementedException();
        }

        public IGrelhaModel Obtem_ExtensaoAltimetricaModel()
        {
            throw new NotImplementedException();
        }

        public IColunaGrelha_Seleccao_Model Get_VerticalCRSGridColumnModel()
        {
            throw new NotImplementedException();
        }

        public IGrelhaModel Obtem_IdentificadorGeografico_Model()
        {
            throw new NotImplementedException();
        }

        public IElementoCompostoModel Obtem_QualidadeDadosModel()
        {
            throw new NotImplementedException();
        }

        public IElementoCompostoModel Obtem_ResponsavelDistribuidor_Model()
        {
            throw new NotImplementedException();
        }

        public IElementoCompostoModel Obtem_ContactoResponsavelMetadados_Model()
        {
            throw new NotImplementedException();
        }

        public IElementoCompostoModel Obtem_PontoContacto_Model()
        {
            throw new NotImplementedException();
        }

        public IGrelhaModel Obtem_PalavraChaveClassificacaoServicos_Model()
        {
            throw new NotImplementedException();
        }

        public IColunaGrelha_Seleccao_Model Obtem_ColunaGrelha_PalavrasChaveClassificacaoServicos_Model()
        {
            throw new NotImplementedException();
        }

        public ISeleccaoModel Obtem_Acoplamento_Model()
        {
            throw new NotImplementedException();
        }

        public IPreenchimentoModel Obtem_Operacoes_Model()
        {
            throw new NotImplementedException();
        }
    }
}
