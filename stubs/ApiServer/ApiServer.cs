// Stands in for the maker's notification web API (projects, campaigns, notification records and
// their status updates, the routes ApiController calls) and for the server of the two module
// scripts that Browser downloads (venom/wppconnect-wa.js, venom/default_wapi.js).
// Answers from a JSON data file; each status update is kept in it ("updates") and written back.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace ApiServer
{
    public class ApiServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string dataFile;
        private readonly JObject store;

        public ApiServer(int port, string dataFile)
        {
            this.dataFile = dataFile;
            store = JObject.Parse(File.ReadAllText(dataFile));
            if (store["updates"] == null) store["updates"] = new JArray();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5077;
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json");
            new ApiServer(port, file).Start();
            Console.WriteLine($"API stand-in on http://127.0.0.1:{port}/ with {file}");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                int code = 200;
                string text;
                try { text = Answer(ctx.Request, ref code); }
                catch (Exception err) { code = 400; text = JsonConvert.SerializeObject(err.Message); }
                byte[] bytes = Encoding.UTF8.GetBytes(text ?? "null");
                ctx.Response.StatusCode = text == null ? 404 : code;
                ctx.Response.ContentType = ctx.Request.Url.AbsolutePath.EndsWith(".js") ? "application/javascript" : "application/json";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        /// <summary>The answer's text, or null for 404.</summary>
        private string Answer(HttpListenerRequest req, ref int code)
        {
            string[] p = req.Url.AbsolutePath.Trim('/').Split('/');
            string body = new StreamReader(req.InputStream, Encoding.UTF8).ReadToEnd();
            Console.WriteLine($"{req.HttpMethod} {req.Url.AbsolutePath} {body}");
            lock (store)
            {
                if (req.HttpMethod == "GET" && p.Length == 2 && p[0] == "venom")
                {
                    string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "venom", Path.GetFileName(p[1]));
                    return File.Exists(file) ? File.ReadAllText(file) : null;
                }
                if (req.HttpMethod == "GET" && p.Length == 1 && p[0] == "projects")
                    return store["projects"].ToString();
                if (req.HttpMethod == "GET" && p.Length == 3 && p[0] == "projects" && p[2] == "campaigns")
                    return new JArray(store["campaigns"].Where(c => (int)c["campaign_id"] == int.Parse(p[1]))).ToString();
                if (req.HttpMethod == "GET" && p.Length == 3 && p[0] == "notifications" && p[2] == "data")
                {
                    // Records of the notification whose status has not been reported yet.
                    var reported = store["updates"].Select(u => (int)u["id"]).ToList();
                    return new JArray(store["data"].Where(d => (int)d["notification_id"] == int.Parse(p[1]) && !reported.Contains((int)d["id"]))).ToString();
                }
                if (req.HttpMethod == "PUT" && p.Length == 2)
                {
                    string list = p[0] == "projects" ? "projects" : p[0] == "campaigns" ? "campaigns" : p[0] == "data" ? "data" : null;
                    string key = p[0] == "projects" ? "campaign_id" : p[0] == "campaigns" ? "notification_id" : "id";
                    JToken old = list == null ? null : store[list].FirstOrDefault(x => (string)x[key] == p[1]);
                    if (old == null) return null;
                    JObject sent = JObject.Parse(body);
                    if (list == "data")
                    {
                        // A status update: only the status changes, and it is kept in "updates".
                        old["status"] = sent["status"];
                        ((JArray)store["updates"]).Add(new JObject { ["id"] = old["id"], ["status"] = sent["status"], ["date"] = DateTime.Now });
                    }
                    else
                    {
                        old.Replace(sent);
                    }
                    // Written beside and moved over, so a reader never sees a half-written file.
                    File.WriteAllText(dataFile + ".tmp", store.ToString());
                    File.Replace(dataFile + ".tmp", dataFile, null);
                    return (list == "data" ? old : sent).ToString();
                }
                return null;
            }
        }
    }
}
