// Stand-in for the support service's SOAP web service behind the client's SR_* clients, which
// can't be had here: answers the operations the client calls, from data.json and the accounts
// registered with it (kept in memory).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EvsaVik.Backend
{
    /// <summary>
    /// SOAP 1.1 server on an HttpListener prefix. The operation is taken from the SOAPAction header
    /// ("urn:XWsdl#operation"); the reply wraps the JSON string in the request's wrapper element name
    /// plus "Response", in the same namespace, as the SR_* message contracts expect.
    /// </summary>
    public class BackendServer : IDisposable
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener _listener = new HttpListener();
        private readonly JObject _data;
        private readonly Dictionary<string, Account> _accounts = new Dictionary<string, Account>();
        private readonly string _prefix;
        private readonly string _imageFolder;
        private Thread _thread;

        public BackendServer(string prefix, string dataFile)
        {
            _data = JObject.Parse(File.ReadAllText(dataFile));
            _prefix = prefix;
            _imageFolder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(dataFile)), "img");
            _listener.Prefixes.Add(prefix);
        }

        public void Start()
        {
            _listener.Start();
            _thread = new Thread(Listen) { IsBackground = true };
            _thread.Start();
        }

        public void Stop()
        {
            if (!_listener.IsListening)
                return;

            _listener.Stop();
            _thread.Join();
        }

        public void Dispose()
        {
            Stop();
            _listener.Close();
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }

                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            try
            {
                // The services' images (show_pic) are files of the img folder beside the data file.
                if (context.Request.HttpMethod == "GET")
                {
                    var image = Path.Combine(_imageFolder, Path.GetFileName(context.Request.Url.AbsolutePath));
                    if (File.Exists(image))
                        context.Response.Close(File.ReadAllBytes(image), false);
                    else
                    {
                        context.Response.StatusCode = 404;
                        context.Response.Close();
                    }
                    return;
                }

                XDocument request;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    request = XDocument.Load(reader);
                }

                var wrapper = request.Root.Element(XName.Get("Body", SoapNamespace)).Elements().First();
                var action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
                var operation = action.Substring(action.IndexOf('#') + 1);

                string result = Dispatch(operation, name => (string)wrapper.Element(name) ?? "");
                if (result == null)
                {
                    Reply(context, 500, new XElement(XName.Get("Fault", SoapNamespace),
                        new XElement("faultcode", "s:Client"),
                        new XElement("faultstring", "Unknown operation: " + action)));
                    return;
                }

                Reply(context, 200, new XElement(XName.Get(wrapper.Name.LocalName + "Response", wrapper.Name.NamespaceName),
                    new XElement("return", result)));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                context.Response.StatusCode = 500;
                context.Response.Close();
            }
        }

        private static void Reply(HttpListenerContext context, int status, XElement body)
        {
            var envelope = new XElement(XName.Get("Envelope", SoapNamespace),
                new XAttribute(XNamespace.Xmlns + "s", SoapNamespace),
                new XElement(XName.Get("Body", SoapNamespace), body));

            var bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>
        /// Returns the JSON answer of an operation, or null when it is not one of those served.
        /// </summary>
        private string Dispatch(string operation, Func<string, string> arg)
        {
            switch (operation)
            {
                case "getServiceCatList":
                    return GetServiceCatList(arg("channel_code"), ToInt(arg("parent_id")));
                case "getFirstCatServiceList":
                    return GetFirstCatServiceList(arg("channel_code"), arg("msp_code"), ToInt(arg("cat_id")));
                case "getDefaultEngineerList":
                    return GetDefaultEngineerList(arg("msp_code"));
                case "getSingleServiceInfo":
                    return GetSingleServiceInfo(arg("product_code"), arg("msp_code"));
                case "clientRegisterForAuto":
                case "clientRegister":
                    return Register(arg("account"), arg("pwd"), arg("name"));
                case "clientLogin":
                    return Login(arg("account"), arg("pwd"));
                default:
                    return null;
            }
        }

        private string GetServiceCatList(string channelCode, int parentId)
        {
            var cats = _data["categories"].Where(c => (string)c["channel_code"] == channelCode && (int)c["parent_id"] == parentId);

            return Result(0, "", new JObject(new JProperty("return", new JArray(cats).ToString(Formatting.None))));
        }

        private string GetFirstCatServiceList(string channelCode, string mspCode, int catId)
        {
            var services = _data["services"].Where(s => (string)s["channel_code"] == channelCode && (string)s["msp_code"] == mspCode && (int)s["cat_id"] == catId);

            return Result(0, "", new JArray(services.Select(ForClient)).ToString(Formatting.None));
        }

        private string GetDefaultEngineerList(string mspCode)
        {
            return Result(0, "", new JArray(_data["engineers"].Where(e => (string)e["msp_code"] == mspCode)));
        }

        private string GetSingleServiceInfo(string productCode, string mspCode)
        {
            var service = _data["services"].FirstOrDefault(s => (string)s["product_code"] == productCode && (string)s["msp_code"] == mspCode);
            if (service == null)
                return Result(1, "Service not found: " + productCode, null);

            var ids = service["engineers"].Values<string>().ToList();
            var engineers = _data["engineers"].Where(e => ids.Contains((string)e["acco_id"]));

            return Result(0, "", new JObject(
                new JProperty("ServiceInfo", ForClient(service)),
                new JProperty("EngineerList", new JArray(engineers))));
        }

        /// <summary>
        /// A service as the client reads it, without the stand-in's own "engineers" list, and with
        /// its image at this server.
        /// </summary>
        private JObject ForClient(JToken service)
        {
            var copy = (JObject)service.DeepClone();
            copy.Remove("engineers");
            copy["show_pic"] = _prefix + "img/" + (string)service["show_pic"];
            return copy;
        }

        private string Register(string account, string pwd, string name)
        {
            lock (_accounts)
            {
                if (_accounts.ContainsKey(account))
                {
                    return new JObject(
                        new JProperty("Flag", 1),
                        new JProperty("ResultMsg", "Account already registered: " + account)).ToString(Formatting.None);
                }

                int n = _accounts.Count + 1;
                var created = new Account
                {
                    Name = account,
                    Password = pwd,
                    NickName = name,
                    UserId = n.ToString(),
                    CommAccountId = (20000 + n).ToString()
                };
                _accounts.Add(account, created);

                return new JObject(
                    new JProperty("Flag", 0),
                    new JProperty("Account", created.Name),
                    new JProperty("Pwd", created.Password),
                    new JProperty("UserId", created.UserId)).ToString(Formatting.None);
            }
        }

        private string Login(string account, string pwd)
        {
            Account found;
            lock (_accounts)
            {
                _accounts.TryGetValue(account, out found);
            }

            if (found == null || found.Password != pwd)
                return Result(1, "Wrong account or password", null);

            return Result(0, "", new JObject(
                new JProperty("UserInfo", new JObject(
                    new JProperty("Id", found.UserId),
                    new JProperty("UserAccount", found.Name),
                    new JProperty("UserSubAccount", ""),
                    new JProperty("UserNickName", found.NickName),
                    new JProperty("UserSex", "0"),
                    new JProperty("SessionToken", Guid.NewGuid().ToString("N")))),
                new JProperty("Account", new JObject(
                    new JProperty("AccoName", found.Name),
                    new JProperty("Pwd", found.Password),
                    new JProperty("AccoId", found.CommAccountId))),
                new JProperty("SPackList", new JArray())));
        }

        private static string Result(int code, string message, JToken content)
        {
            return new JObject(
                new JProperty("ResultCode", code),
                new JProperty("ResultMsg", message),
                new JProperty("ResultContent", content)).ToString(Formatting.None);
        }

        private static int ToInt(string value)
        {
            int n;
            int.TryParse(value, out n);
            return n;
        }

        private class Account
        {
            public string Name;
            public string Password;
            public string NickName;
            public string UserId;
            public string CommAccountId;
        }
    }
}
