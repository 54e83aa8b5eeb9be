// Stands in for the regional metadata portal (SMA): the JSON/HTTP service that 012 FonteMetadados_SMA calls.
// Serves the portal's routes on http://127.0.0.1:<port>/ from a folder:
//   users.txt            one user a line: "email password"
//   gemaversion.txt      the latest GeMA version, e.g. 4.2.7
//   <entity>/title.txt   the entity's title (the sub-folder name is its folder and initials)
//   <entity>/working/    working copies;  <entity>/approved/  approved copies
// By hand: dotnet run --project stubs/SMAPortalServer -- <port> <folder>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace Stubs.SMAPortal
{
    public class SMAPortalServer
    {
        static readonly XNamespace gmd = "http://www.isotc211.org/2005/gmd";

        record ApprovedRecord(string e, string f, string i, string r, string t);

        HttpListener listener;
        string root;
        readonly HashSet<string> tokens = new HashSet<string>();

        public static void Main(string[] args)
        {
            new SMAPortalServer().Start(int.Parse(args[0]), args[1]);
            Console.WriteLine("SMA portal stand-in on http://127.0.0.1:" + args[0] + " serving " + Path.GetFullPath(args[1]));
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start(int port, string folder)
        {
            root = folder;
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        /// <summary>
        /// One request at a time: the client's calls are synchronous.
        /// </summary>
        void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; } // Stop closed the listener

                (int status, string body) reply;
                try { reply = Answer(context.Request); }
                catch (IOException ex) { reply = (404, "Not found: " + ex.Message); }
                catch (Exception ex) { reply = (400, ex.Message); }

                byte[] bytes = Encoding.UTF8.GetBytes(reply.body);
                context.Response.StatusCode = reply.status;
                context.Response.ContentType = "text/plain; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        (int, string) Answer(HttpListenerRequest request)
        {
            string route = request.HttpMethod + " " + request.Url.AbsolutePath;
            var q = request.QueryString;

            // Routes open to anyone: version check and the published (approved) records.
            switch (route)
            {
                case "POST /login":
                    JsonElement login = ReadJson(request);
                    string user = login.GetProperty("email").GetString() + " " + login.GetProperty("password").GetString();
                    if (!File.ReadLines(Path.Combine(root, "users.txt")).Any(l => l.Trim() == user))
                        return (401, "Invalid email or password");
                    string token = Guid.NewGuid().ToString("N");
                    tokens.Add(token);
                    return (200, JsonSerializer.Serialize(new { token }));
                case "GET /gemaversion":
                    return (200, JsonSerializer.Serialize(File.ReadAllText(Path.Combine(root, "gemaversion.txt")).Trim()));
                case "GET /approvedfilesinfo":
                    return (200, JsonSerializer.Serialize(Approved(null)));
                case "GET /fileswithkeyword":
                    return (200, JsonSerializer.Serialize(Approved(q["k"] ?? "")));
            }

            string authorization = request.Headers["Authorization"] ?? "";
            if (!authorization.StartsWith("Bearer ") || !tokens.Contains(authorization.Substring(7)))
                return (401, "Unauthorized");

            switch (route)
            {
                case "GET /entities":
                    return (200, JsonSerializer.Serialize(Directory.GetDirectories(root).OrderBy(d => d).Select(d => new
                    {
                        title = File.Exists(Path.Combine(d, "title.txt")) ? File.ReadAllText(Path.Combine(d, "title.txt")).Trim() : Path.GetFileName(d),
                        initials = Path.GetFileName(d),
                        folder = Path.GetFileName(d),
                        enabled = "true"
                    })));
                case "GET /fileswithprops":
                    string entity = Entity(q["f"]);
                    return (200, JsonSerializer.Serialize(new[] { "w", "s" }.SelectMany(s => Files(entity, s).Select(path =>
                    {
                        XDocument d = Load(path);
                        return new { f = Path.GetFileName(path), s, t = Title(d), m = File.GetLastWriteTime(path).ToString("s"), a = IsISO(d) ? "i" : "" };
                    }))));
                case "GET /file":
                    return (200, File.ReadAllText(Copy(q["e"], q["s"], q["f"])));
                case "GET /fileprop":
                    if (q["p"] != "ModifiedDate")
                        return (400, "Unknown property");
                    string working = Copy(q["e"], "w", q["f"]);
                    if (!File.Exists(working))
                        throw new FileNotFoundException(q["f"]);
                    return (200, File.GetLastWriteTime(working).ToString("s"));
                case "PUT /file":
                case "POST /file":
                    JsonElement file = ReadJson(request);
                    string path = Copy(file.GetProperty("e").GetString(), "w", file.GetProperty("f").GetString());
                    if (request.HttpMethod == "PUT" && File.Exists(path))
                        return (409, "File exists");
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    File.WriteAllText(path, request.HttpMethod == "PUT" ? "" : file.GetProperty("c").GetString());
                    return (200, "");
                case "DELETE /file":
                    string deleted = Copy(q["e"], "w", q["f"]);
                    if (!File.Exists(deleted))
                        throw new FileNotFoundException(q["f"]);
                    File.Delete(deleted);
                    return (200, "");
                case "GET /changestatus":
                    return ChangeStatus(q["e"], q["f"], q["s"]);
            }

            return (404, "Unknown route " + route);
        }

        /// <summary>
        /// Moves a working copy to approved when it is an ISO 19139 record whose file identifier no
        /// other approved record holds (its own earlier approved copy is replaced).
        /// </summary>
        (int, string) ChangeStatus(string entity, string file, string state)
        {
            if (state != "s")
                return (400, "Unknown status");
            string working = Copy(entity, "w", file);
            XDocument d = Load(working);
            string identifier = Identifier(d);
            if (!IsISO(d) || identifier == "")
                return (400, "Invalid metadata file");
            if (Approved(null).Any(a => a.i == identifier && !(a.e == entity && a.f == file)))
                return (409, "Previously approved metadata file has exact same file identifier");
            string approved = Copy(entity, "s", file);
            Directory.CreateDirectory(Path.GetDirectoryName(approved));
            File.Move(working, approved, true);
            return (200, "Metadata file approved");
        }

        /// <summary>
        /// Every approved record, or those with the keyword (any case).
        /// </summary>
        List<ApprovedRecord> Approved(string keyword)
        {
            var records = new List<ApprovedRecord>();
            foreach (string entity in Directory.GetDirectories(root))
                foreach (string path in Files(entity, "s"))
                {
                    XDocument d = Load(path);
                    if (keyword == null || d?.Descendants(gmd + "keyword").Any(k => string.Equals(k.Value.Trim(), keyword, StringComparison.OrdinalIgnoreCase)) == true)
                        records.Add(new ApprovedRecord(Path.GetFileName(entity), Path.GetFileName(path), Identifier(d),
                            (string)d?.Root.Element(gmd + "hierarchyLevel")?.Element(gmd + "MD_ScopeCode")?.Attribute("codeListValue") ?? "", Title(d)));
                }
            return records;
        }

        static JsonElement ReadJson(HttpListenerRequest request)
        {
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                return JsonDocument.Parse(reader.ReadToEnd()).RootElement;
        }

        /// <summary>
        /// A bare name only, so no request reaches outside the folder.
        /// </summary>
        static string Name(string name)
        {
            if (string.IsNullOrEmpty(name) || name.IndexOfAny(new[] { '/', '\\' }) >= 0 || name == "..")
                throw new FileNotFoundException(name);
            return name;
        }

        string Entity(string entity)
        {
            string folder = Path.Combine(root, Name(entity));
            if (!Directory.Exists(folder))
                throw new DirectoryNotFoundException(entity);
            return folder;
        }

        /// <summary>
        /// Path of the working ("w") or approved ("s") copy of a file of an entity.
        /// </summary>
        string Copy(string entity, string state, string file)
        {
            return Path.Combine(Entity(entity), state == "s" ? "approved" : "working", Name(file));
        }

        static IEnumerable<string> Files(string entityFolder, string state)
        {
            string folder = Path.Combine(entityFolder, state == "s" ? "approved" : "working");
            return Directory.Exists(folder) ? Directory.GetFiles(folder).OrderBy(f => f) : Enumerable.Empty<string>();
        }

        /// <summary>
        /// Null for a file that is not XML (e.g. a new, still empty file).
        /// </summary>
        static XDocument Load(string path)
        {
            try { return XDocument.Load(path); }
            catch (XmlException) { return null; }
        }

        static bool IsISO(XDocument d)
        {
            return d != null && d.Root.Name == gmd + "MD_Metadata";
        }

        static string Identifier(XDocument d)
        {
            return d?.Root.Element(gmd + "fileIdentifier")?.Value.Trim() ?? "";
        }

        static string Title(XDocument d)
        {
            XElement title = IsISO(d) ? d.Root.Elements(gmd + "identificationInfo").Descendants(gmd + "title").FirstOrDefault()
                : d?.Descendants().FirstOrDefault(x => x.Name.LocalName == "title");
            return title?.Value.Trim() ?? "";
        }
    }
}
