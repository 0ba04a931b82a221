// Stand-in for the Indonetwork site, on 127.0.0.1: answers /login, /search and /users/{id} from a
// JSON file of users and the one username and password that /login accepts.
// Usage: IndonetworkSite.exe PORT FILE
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

public class Program
{
    public static void Main(string[] args)
    {
        var site = JObject.Parse(File.ReadAllText(args[1]));
        var users = site["users"].Children<JObject>().ToList();
        var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{args[0]}/");
        listener.Start();
        Console.WriteLine($"Listening on http://127.0.0.1:{args[0]}/");
        while (true)
        {
            var context = listener.GetContext();
            var request = context.Request;
            var query = request.QueryString;
            string path = request.Url.AbsolutePath, body = null;
            int status = 200;
            if (path == "/login" && request.HttpMethod == "POST")
            {
                var form = HttpUtility.ParseQueryString(new StreamReader(request.InputStream).ReadToEnd());
                status = form["username"] == (string)site["username"] && form["password"] == (string)site["password"] ? 200 : 401;
            }
            else if (path == "/search")
            {
                int page = int.Parse(query["page"] ?? "1");
                var found = users.Where(u => ((string)u["name"]).IndexOf(query["keyword"] ?? "", StringComparison.OrdinalIgnoreCase) >= 0);
                body = new JArray(found.Skip((page - 1) * 5).Take(5).Select(u => new JObject { ["id"] = u["id"], ["url"] = u["url"] })).ToString();
            }
            else
            {
                var user = path.StartsWith("/users/") ? users.FirstOrDefault(u => (string)u["id"] == path.Substring(7)) : null;
                if (user == null) status = 404;
                else body = new JObject { ["data"] = user }.ToString();
            }
            context.Response.StatusCode = status;
            byte[] bytes = Encoding.UTF8.GetBytes(body ?? "");
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
