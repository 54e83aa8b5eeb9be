/*
 * Implements IFonteMetadados against an HTTP JSON service whose base address comes from
 * appSettings, mapping its entities to metadata containers and its files to metadata files.
 * Assigning Autenticacao logs in and stores a bearer token, and every helper that sets headers
 * puts that token on one static HttpClient shared by all instances, so the Authorization header is
 * process-wide state. The per-file members cut a file's path down to the text after its last
 * backslash and pass it, with the file name, to the HTTP helpers, which block on each request and
 * decode JSON with DataContractJsonSerializer. Request bodies are built as strings, with
 * cleanForJSON escaping each value. Working files carry state "w", and files in state "s" are
 * listed under a "public/" prefix.
 */
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Text;
using System.Net.Http.Headers;
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Net;
using System.Configuration;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Generic;
using GeMA.Tools.Provider.SharePoint;

namespace GeMA.Tools.Provider.SMA
{
    public class FonteMetadados_SMA : IFonteMetadados
    {

        /// <summary>
        /// One client serves all instances and the static helpers. The header writes below replace
        /// its default Authorization, so calls that set no header themselves, such as Login,
        /// CreateFile and UploadFile, send whatever token was set last.
        /// </summary>
        private static readonly HttpClient httpClient = new HttpClient();

        /// <summary>
        /// Read once from appSettings when the type loads, e.g. "http://127.0.0.1:18090" (no
        /// trailing slash). The instance and the static calls all use it.
        /// </summary>
        static readonly string baseURL = ConfigurationManager.AppSettings["SMAPortalBaseUrl"];

        /// <summary>
        /// These are built once by concatenation at type load. If the setting is absent, baseURL is
        /// null and these become strings such as "/login".
        /// </summary>
        static readonly string loginURL = baseURL + "/login";
        static readonly string geMAVersionURL = baseURL + "/gemaversion";
        static readonly string entitiesURL = baseURL + "/entities";
        static readonly string filesURL = baseURL + "/files?f=";
        static readonly string approvedfilesinfoURL = baseURL + "/approvedfilesinfo";
        /// <summary>
        /// Values appended to the addresses ending in '=' go through EscapeUrlValue first.
        /// </summary>
        static readonly string fileswithkeywordURL = baseURL + "/fileswithkeyword?k=";
        static readonly string publicFilesURL = baseURL + "/files?p=1&f=";
        static readonly string fileswithpropsURL = baseURL + "/fileswithprops?f=";
        static readonly string fileURL = baseURL + "/file";
        static readonly string filePropURL = baseURL + "/fileprop";
        static readonly string changeStatusURL = baseURL + "/changestatus";

        Autenticacao autenticacao;
        /// <summary>
        /// Bearer token from the most recent login. It is null until Autenticacao is assigned and a
        /// token is read from the reply.
        /// </summary>
        string token;
        /// <summary>
        /// Cached answer for UtilizadorPodeAprovarRejeitar; null means it has not been read yet.
        /// </summary>
        bool? isUserSiteAdministrator;

        /// <summary>
        /// Only stores its arguments. No request is made until Autenticacao is set or a listing
        /// member is called.
        /// </summary>
        public FonteMetadados_SMA(IFabrica_FormatoMetadados metadataFormatFactory, string metadataSourcePath)
        {
            this.FabricaFormatoMetadados = metadataFormatFactory;
            this.CaminhoFonteMetadados = metadataSourcePath;
        }

        #region IFonteMetadados Members

        public IFabrica_FormatoMetadados FabricaFormatoMetadados { get; set; }

        public Autenticacao Autenticacao
        {
            get
            {
                return autenticacao;
            }
            set
            {
                // The value is stored before logging in, so it is kept even if Login throws.
                // Network and JSON errors from Login are not caught here.
                autenticacao = value;
                JWT j = Login(value);
                // Only reading the token is guarded. A login body that deserializes to null throws
                // here, the exception is caught, and the previous token stays in place.
                try
                {
                    token = j.token;
                }
                catch (Exception ex) { }
            }
        }

        /// <summary>
        /// Obtém ou atribui o caminho para a fonte de metadados.
        /// </summary>
        public string CaminhoFonteMetadados { get; private set; }

        public TipoLocalizacaoFicheiro TipoFonte { get { return TipoLocalizacaoFicheiro.ServidorRemoto; } }

        /// <summary>
        /// Identifica se a fonte permite pesquisar texto.
        /// </summary>
        public bool PermitePesquisar { get { return false; } }

        /// <summary>
        /// Identifica se a fonte permite obter os conteúdos.
        /// </summary>
        public bool PermiteObterContentores { get { return true; } }

        /// <summary>
        /// Identifica se a fonte permite adicionar conteúdos
        /// </summary>
        public bool PermiteAdicionarMetadados { get { return true; } }

        /// <summary>
        /// Identifica se a fonte permite controlar o fluxo de aprovação dos metadados
        /// </summary>
        public bool PermiteAprovarMetadados { get { return true; } }

        /// <summary>
        /// Identifica se o utilizador que está a mexer nos metadados tem privilégios para aprovar/rejeitar submissões de metadados
        /// </summary>
        public bool UtilizadorPodeAprovarRejeitar
        {
            get
            {
                // The first read stores false. Nothing else in this class assigns the field, so
                // every later read returns that stored false.
                if (!isUserSiteAdministrator.HasValue)
                {
                    isUserSiteAdministrator = false;
                }

                return isUserSiteAdministrator.Value;
            }
        }

        /// <summary>
        /// Obtém os contentores de metadados na raiz da fonte.
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<ContentorMetadados> Obtem_ContentoresMetadados()
        {

            // Null makes the overload below fall back to CaminhoFonteMetadados.
            return this.Obtem_ContentoresMetadados(null);
        }

        public ObservableCollection<ContentorMetadados> Obtem_ContentoresMetadados(string caminhoContentorMetadados)
        {
            if (String.IsNullOrEmpty(caminhoContentorMetadados))
                caminhoContentorMetadados = this.CaminhoFonteMetadados;

            ObservableCollection<ContentorMetadados> contentoresMetadados = new ObservableCollection<ContentorMetadados>();

            // Fetches every entity from the service. Each entity becomes a container named by its
            // title, with its folder as the path.
            List<ContentorMetadados> contentores  = GetEntities();

            foreach (var contentor in contentores)
            {
                // Links each container to this source before the list is returned.
                contentor.FonteMetadados = this;
            }

            // Sorted by name with the default string comparer. OrderBy is stable, so equal names
            // keep the service's order.
            contentores = contentores.OrderBy(i => i.NomeContentor).ToList();
            contentoresMetadados = new ObservableCollection<ContentorMetadados>(contentores);

            return contentoresMetadados;
        }

        public ObservableCollection<FicheiroMetadados> Obtem_FicheirosMetadados(string caminhoContentorMetadados)
        {

            // False selects files in working state "w".
            List<FicheiroMetadadosSMA> obtidoFicheiros = GetFiles(caminhoContentorMetadados, false);
            ObservableCollection<FicheiroMetadados> ficheiros = new ObservableCollection<FicheiroMetadados>();

            foreach (FicheiroMetadadosSMA f in obtidoFicheiros)
            {

                // The path is the container, then "/", then the file name, so "Rios" and "a.xml"
                // give "Rios/a.xml". DateTime.Parse uses the current culture and throws on a null
                // or unparseable date, which aborts the whole listing. Only the code "i" maps to
                // the ISO 19139/INSPIRE label; any other value, null included, gives the
                // undetermined label. Every working file is reported as Modified.
                FicheiroMetadados ficheiroMetadados = new FicheiroMetadados(this, caminhoContentorMetadados + "/" + f.FileName)
                {
                    TituloRecurso = f.Title,
                    DataModificacao = DateTime.Parse(f.ModifiedDate),
                    FormatoMetadados = (f.MetadataFormat == "i" ? "ISO 19139/INSPIRE" : "Formato Indeterminado"),
                    EstadoAprovacao = new ApprovalState(ApprovalState.States.Modified)
                };

                ficheiros.Add(ficheiroMetadados);
            }

            return ficheiros;
        }

        /// <summary>
        /// Obtém a listagem de ficheiros de metadados já aprovados para publicação do contentor fornecido da fonte de metadados.
        /// </summary>
        public ObservableCollection<FicheiroMetadados> Obtem_FicheirosMetadadosAprovados(string caminhoContentorMetadados)
        {

            // True selects state "s". The request is the same as for working files; only the
            // filter differs.
            List<FicheiroMetadadosSMA> obtidoFicheiros = GetFiles(caminhoContentorMetadados, true);
            ObservableCollection<FicheiroMetadados> ficheiros = new ObservableCollection<FicheiroMetadados>();

            foreach (FicheiroMetadadosSMA f in obtidoFicheiros)
            {

                // The "public/" prefix marks these files as published, so "Rios" and "a.xml" give
                // "public/Rios/a.xml". GetFile turns the prefix into s=s and strips it, and
                // SubmeteAlteracoes_FicheiroMetadados removes it before uploading.
                FicheiroMetadados ficheiroMetadados = new FicheiroMetadados(this, "public/" + caminhoContentorMetadados + "/" + f.FileName)
                {
                    TituloRecurso = f.Title,
                    DataModificacao = DateTime.Parse(f.ModifiedDate),
                    FormatoMetadados = (f.MetadataFormat == "i" ? "ISO 19139/INSPIRE" : "Formato Indeterminado"),
                    EstadoAprovacao = new ApprovalState(ApprovalState.States.Approved)
                };

                ficheiros.Add(ficheiroMetadados);
            }

            return ficheiros;
        }

        public string Obtem_ConteudoFicheiroMetadados(FicheiroMetadados ficheiroMetadados)
        {
            // Keeps only the text after the last backslash, or the whole path when there is none.
            // For example, "C:\dados\public/Rios" gives "public/Rios", which GetFile then reads as
            // a published file.
            int indiceBarra = ficheiroMetadados.CaminhoAbsolutoSemNomeFicheiroMetadados.LastIndexOf('\\');
            // A result of -1 becomes 0, so Substring returns the whole string; otherwise adding 1
            // skips the backslash itself.
            indiceBarra = indiceBarra == -1 ? 0 : indiceBarra + 1;

            return GetFile(ficheiroMetadados.CaminhoAbsolutoSemNomeFicheiroMetadados.Substring(indiceBarra), ficheiroMetadados.NomeFicheiroMetadados);
        }

        public DateTime Obtem_DataModificacaoFicheiro(FicheiroMetadados ficheiroMetadados)
        {
            int indiceBarra = ficheiroMetadados.CaminhoAbsolutoSemNomeFicheiroMetadados.LastIndexOf('\\');
            indiceBarra = indiceBarra == -1 ? 0 : indiceBarra + 1;
            // The property endpoint returns the value as raw body text. That body must therefore
            // be a date string that DateTime.Parse accepts in the current culture.
            string document = GetFileProp(ficheiroMetadados.CaminhoAbsolutoSemNomeFicheiroMetadados.Substring(indiceBarra), ficheiroMetadados.NomeFicheiroMetadados, "ModifiedDate");
            return DateTime.Parse(document);
        }

        public ApprovalState Obtem_EstadoAprovacao(FicheiroMetadados ficheiroMetadados)
        {
            return new ApprovalState();
        }

        public FicheiroMetadados Obtem_FicheiroMetadadosNovo(string caminhoContentorMetadados, string filename)
        {
            // The file is created on the service first, then the source is set on the object that
            // comes back.
            FicheiroMetadados f = CreateFile(caminhoContentorMetadados, filename);
            f.FonteMetadados = this;
            return f;
        }

        public void UploadMetadataFiles(string containerPath, string[] filenames, Stream[] fileContentStreams, Action<string[]> fileExistsHandler, Action<int, bool> progressHandler)
        {
            // filenames and fileContentStreams are parallel arrays. The loop runs over filenames,
            // so a shorter stream array throws IndexOutOfRangeException.
            for (int i = 0; i < filenames.Length; i++)
            {
                string content;
                // StreamReader takes the encoding from a byte order mark, or UTF-8 if there is
                // none. Disposing it also closes the caller's stream.
                using (StreamReader reader = new StreamReader(fileContentStreams[i]))
                    content = reader.ReadToEnd();

                // Sends one POST per file, in order. A failure throws from UploadFile, and the
                // remaining files are not sent.
                UploadFile(containerPath, filenames[i], content);
            }

        }

        /// <summary>
        /// Submete as alterações pendentes de um ficheiro de metadados.
        /// </summary>
        /// <param name="ficheiroMetadados"></param>
        public void SubmeteAlteracoes_FicheiroMetadados(FicheiroMetadados ficheiroMetadados)
        {
            int indiceBarra = ficheiroMetadados.CaminhoAbsolutoSemNomeFicheiroMetadados.LastIndexOf('\\');
            indiceBarra = indiceBarra == -1 ? 0 : indiceBarra + 1;
            // Replace strips "public/" so the upload targets the plain entity name; for example,
            // "public/Rios" becomes "Rios". The XML is serialized without indentation.
            UploadFile(ficheiroMetadados.CaminhoAbsolutoSemNomeFicheiroMetadados.Substring(indiceBarra).Replace("public/", ""), ficheiroMetadados.NomeFicheiroMetadados, ficheiroMetadados.DocumentoX.ToString(SaveOptions.DisableFormatting));
        }

        public void Elimina(FicheiroMetadados ficheiroMetadados)
        {
            int indiceBarra = ficheiroMetadados.CaminhoAbsolutoSemNomeFicheiroMetadados.LastIndexOf('\\');
            indiceBarra = indiceBarra == -1 ? 0 : indiceBarra + 1;
            DeleteFile(ficheiroMetadados.CaminhoAbsolutoSemNomeFicheiroMetadados.Substring(indiceBarra), ficheiroMetadados.NomeFicheiroMetadados);
        }

        public string Submete_Aprovacao(FicheiroMetadados ficheiroMetadados)
        {
            int indiceBarra = ficheiroMetadados.CaminhoAbsolutoSemNomeFicheiroMetadados.LastIndexOf('\\');
            indiceBarra = indiceBarra == -1 ? 0 : indiceBarra + 1;
            // "s" is the same state code GetFiles uses for published files. The service's reply
            // body is returned unchanged.
            return ChangeStatus(ficheiroMetadados.CaminhoAbsolutoSemNomeFicheiroMetadados.Substring(indiceBarra), ficheiroMetadados.NomeFicheiroMetadados, "s");
        }

        public void Cancela_Aprovacao(FicheiroMetadados ficheiroMetadados)
        {
        }

        public void Aprova(FicheiroMetadados ficheiroMetadados)
        {
        }

        public void Reprova(FicheiroMetadados ficheiroMetadados)
        {
        }

        public void RepoeAreaTrabalho(FicheiroMetadados ficheiroMetadados)
        {
            // Resetting the working area re-uploads the in-memory document, by the same path as a
            // normal submit.
            SubmeteAlteracoes_FicheiroMetadados(ficheiroMetadados);
        }
        #endregion

        private ObservableCollection<FicheiroMetadados> GetMetadataFiles(string path, List<string> fieldsFilter, object queryFilter, Func<IEnumerable<Dictionary<string, object>>, IEnumerable<MetadataInfo>> postFilter)
        {
            return new ObservableCollection<FicheiroMetadados>();
        }

        private ObservableCollection<FicheiroMetadados> BuildMetadataList(string path, IEnumerable<MetadataInfo> metadataInfo)
        {
            var metadataFiles = new ObservableCollection<FicheiroMetadados>();

            return metadataFiles;
        }

        private ApprovalState CalculateApprovalState(MetadataInfo mi)
        {
            return new ApprovalState();
        }

        private static JWT Login(Autenticacao autenticacao)
        {
            // The JSON is assembled by hand, so both values pass through cleanForJSON to keep
            // quotes and backslashes from breaking the body.
            string jsonString = "{\"email\": \"" + cleanForJSON(autenticacao.NomeUtilizador) + "\",\"password\": \"" + cleanForJSON(autenticacao.Password) + "\"}";

            var contentJson = new StringContent(jsonString, Encoding.UTF8, "application/json");

            // Blocks until the reply arrives. The status code is not inspected, so an error body
            // is handed to the deserializer as well.
            HttpResponseMessage response = httpClient.PostAsync(loginURL, contentJson).Result;
            string result = response.Content.ReadAsStringAsync().Result;
            var ser = new DataContractJsonSerializer(typeof(JWT));

            var ms = new MemoryStream(Encoding.UTF8.GetBytes(result));

            // JWT has no data-contract attributes, so its public field token is matched to the
            // JSON member of the same name. A JSON null body yields null.
            return (JWT)ser.ReadObject(ms);
        }

        public List<ContentorMetadados> GetEntities()
        {
            // Before sending, this overwrites the shared client's default header with this
            // instance's token, as the other header-setting helpers do.
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            HttpResponseMessage response = httpClient.GetAsync(entitiesURL).Result;
            string result = response.Content.ReadAsStringAsync().Result;
            var ser = new DataContractJsonSerializer(typeof(List<ContentorMetadadosSMA>));

            var ms = new MemoryStream(Encoding.UTF8.GetBytes(result));

            // Only title and folder are carried into the containers; initials and enabled are
            // dropped.
            var entities = (List<ContentorMetadadosSMA>)ser.ReadObject(ms);
            var contents = entities.Select(contentor =>
            new ContentorMetadados()
            {
                NomeContentor = contentor.Title,
                CaminhoContentor = contentor.Folder
            }).ToList();

            return contents;
        }

        public List<FicheiroMetadadosSMA> GetFiles(string entityName, bool fromPublicFolder)
        {
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            // Both listings call fileswithprops, with the entity name percent-escaped.
            HttpResponseMessage response = httpClient.GetAsync(fileswithpropsURL + EscapeUrlValue(entityName)).Result;
            string result = response.Content.ReadAsStringAsync().Result;
            var ser = new DataContractJsonSerializer(typeof(List<FicheiroMetadadosSMA>));

            var ms = new MemoryStream(Encoding.UTF8.GetBytes(result));

            var metadata = (List<FicheiroMetadadosSMA>)ser.ReadObject(ms);

            // "s" selects published files and "w" selects working ones; files in any other state
            // are left out. A null list from the service makes Where throw.
            string state = fromPublicFolder ? "s" : "w";

            return metadata.Where(f => f.State == state).ToList();
        }

        /// <summary>
        /// Static, so it sets no token. It sends whatever Authorization header the shared client
        /// last had, or none if no instance has set one.
        /// </summary>
        public static List<ApprovedMetadata> GetFilesWithKeyword(string keyword)
        {
            HttpResponseMessage response = httpClient.GetAsync(fileswithkeywordURL + EscapeUrlValue(keyword)).Result;
            string result = response.Content.ReadAsStringAsync().Result;
            var ser = new DataContractJsonSerializer(typeof(List<ApprovedMetadata>));

            var ms = new MemoryStream(Encoding.UTF8.GetBytes(result));

            var metadata = (List<ApprovedMetadata>)ser.ReadObject(ms);

            return metadata.ToList();
        }

        /// <summary>
        /// Like GetFilesWithKeyword, this relies on whatever header the shared client currently
        /// holds.
        /// </summary>
        public static List<ApprovedMetadata> GetApprovedFiles()
        {
            HttpResponseMessage response = httpClient.GetAsync(approvedfilesinfoURL).Result;
            string result = response.Content.ReadAsStringAsync().Result;
            var ser = new DataContractJsonSerializer(typeof(List<ApprovedMetadata>));
            var ms = new MemoryStream(Encoding.UTF8.GetBytes(result));
            var metadata = (List<ApprovedMetadata>)ser.ReadObject(ms);
            return metadata.ToList();
        }

        public FicheiroMetadados CreateFile(string folderName, string fileName)
        {

            // The keys e and f match the entity and file parameters used by the other file
            // endpoints.
            string jsonString = "{\"e\": \"" + cleanForJSON(folderName) + "\",\"f\": \"" + cleanForJSON(fileName) + "\"}";

            var contentJson = new StringContent(jsonString, Encoding.UTF8, "application/json");

            // The PUT reply is not inspected. The returned object is built locally with
            // Path.Combine, which joins with the platform separator, so "Rios" and "a.xml" give
            // "Rios\a.xml" on Windows.
            HttpResponseMessage response = httpClient.PutAsync(fileURL, contentJson).Result;
            string result = response.Content.ReadAsStringAsync().Result;
            string combinedPath = Path.Combine(folderName, fileName);
            FicheiroMetadados ficheiroMetadados = new FicheiroMetadados(this, combinedPath);
            return ficheiroMetadados;
        }

        public void DeleteFile(string folderName, string fileName)
        {
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            // Both values are percent-escaped, and a null becomes an empty value.
            string urlParams = "?e=" + EscapeUrlValue(folderName) + "&f=" + EscapeUrlValue(fileName);
            HttpResponseMessage response = httpClient.DeleteAsync(fileURL + urlParams).Result;
            response.Content.ReadAsStringAsync();
        }

        public string GetFile(string folderName, string fileName)
        {
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            string urlParams = "?f=" + EscapeUrlValue(fileName);
            // "public/" is 7 characters, so Substring(7) drops it. "public/Rios" sends s=s&e=Rios,
            // while "Rios" sends s=w&e=Rios.
            if (folderName.StartsWith("public/"))
            {
                urlParams += "&s=s&e=" + EscapeUrlValue(folderName.Substring(7));
            }
            else
            {
                urlParams += "&s=w&e=" + EscapeUrlValue(folderName);
            }

            HttpResponseMessage response = httpClient.GetAsync(fileURL + urlParams).Result;
            // Returns the body whatever the status code.
            return response.Content.ReadAsStringAsync().Result;
        }

        public string GetFileProp(string folderName, string fileName, string propertyName)
        {
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            // The property name travels as the p parameter. Obtem_DataModificacaoFicheiro asks for
            // "ModifiedDate" this way.
            string urlParams = "?e=" + EscapeUrlValue(folderName) + "&f=" + EscapeUrlValue(fileName) + "&p=" + EscapeUrlValue(propertyName);

            HttpResponseMessage response = httpClient.GetAsync(filePropURL + urlParams).Result;
            return response.Content.ReadAsStringAsync().Result;
        }


        public void UploadFile(string folderName, string fileName, string fileContent)
        {
            // The content goes inline as a JSON string, so cleanForJSON escapes the XML's quotes,
            // backslashes, slashes and line breaks.
            string jsonString = "{\"e\": \"" + cleanForJSON(folderName) + "\",\"f\": \"" + cleanForJSON(fileName) + "\",\"c\": \"" + cleanForJSON(fileContent) + "\"}";
            var contentJson = new StringContent(jsonString, Encoding.UTF8, "application/json");
            HttpResponseMessage response = httpClient.PostAsync(fileURL, contentJson).Result;
            response.Content.ReadAsStringAsync();
            // A non-success status throws HttpRequestException, which UploadMetadataFiles and
            // SubmeteAlteracoes_FicheiroMetadados pass on to their callers.
            response.EnsureSuccessStatusCode();
        }

        public string ChangeStatus(string folderName, string fileName, string newStatus)
        {
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            string urlParams = "?e=" + EscapeUrlValue(folderName) + "&f=" + EscapeUrlValue(fileName) + "&s=" + EscapeUrlValue(newStatus);
            // The status change is sent as a GET, with the new state in the query string.
            HttpResponseMessage response = httpClient.GetAsync(changeStatusURL + urlParams).Result;
            return response.Content.ReadAsStringAsync().Result;
        }

        public static string GetGeMAVersion()
        {
            // Static and sets no header; it returns the raw reply body.
            HttpResponseMessage response = httpClient.GetAsync(geMAVersionURL).Result;
            return response.Content.ReadAsStringAsync().Result;
        }

        private static string EscapeUrlValue(string value)
        {
            // A null becomes an empty query value instead of reaching EscapeDataString.
            return value == null ? "" : Uri.EscapeDataString(value);
        }

        public static string cleanForJSON(string s)
        {
            // Null and empty both give "", so the caller's surrounding quotes produce an empty
            // JSON string.
            if (s == null || s.Length == 0)
            {
                return "";
            }

            char c = '\0';
            int i;
            int len = s.Length;
            // The capacity is only a starting size; escapes grow the builder as needed.
            StringBuilder sb = new StringBuilder(len + 4);
  
            for (i = 0; i < len; i += 1)
            {
                c = s[i];
                switch (c)
                {
                    // Backslash and quote must be escaped for the result to stay valid inside JSON
                    // quotes.
                    case '\\':
                    case '"':
                        sb.Append('\\');
                        sb.Append(c);
                        break;
                    // The slash is escaped too, which JSON allows; it decodes back to the same
                    // character.
                    case '/':
                        sb.Append('\\');
                        sb.Append(c);
                        break;
                    // The five control characters that have short JSON escapes use them.
                    case '\b':
                        sb.Append("\\b");
                        break;
                    case '\t':
                        sb.Append("\\t");
                        break;
                    case '\n':
                        sb.Append("\\n");
                        break;
                    case '\f':
                        sb.Append("\\f");
                        break;
                    case '\r':
                        sb.Append("\\r");
                        break;
                    default:
                        if (c < ' ')
                        {
                            string t = "000" + String.Format("{0:X}", (int)c);
                            sb.Append("\\u" + t.Substring(t.Length - 4));
                        }
                        else
                        {
                            // Every character from space upward, non-ASCII included, is copied
                            // unchanged, which is valid in the UTF-8 request body.
                            sb.Append(c);
                        }
                break;
                }
            }
            return sb.ToString();
        }

    }

    /// <summary>
    /// Shape of the login reply: a single public field, token, read by the Autenticacao setter.
    /// </summary>
    public class JWT
    {
        public string token;
    }

}
