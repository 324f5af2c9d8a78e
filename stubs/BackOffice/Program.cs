// Stands in for the back-office server: the client's signed HTTP API and its long connection, over an in-memory store loaded from seed.json.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace BackOffice
{
    /// <summary>One request: the JSON body (keys looked up case-insensitively), the session user and token.</summary>
    class Q
    {
        public JObject B = new JObject();
        public JObject User;
        public string Token = "";
        public byte[] Raw = new byte[0];

        public JToken this[string k] { get { return B.GetValue(k, StringComparison.OrdinalIgnoreCase); } }
        public string S(string k) { JToken t = this[k]; return t == null || t.Type == JTokenType.Null ? "" : t.ToString(); }
        public bool Has(string k) { return S(k) != ""; }
        public long L(string k) { decimal d; decimal.TryParse(S(k), NumberStyles.Any, CultureInfo.InvariantCulture, out d); return (long)d; }
        public int I(string k) { return (int)L(k); }
        public decimal D(string k) { decimal d; decimal.TryParse(S(k), NumberStyles.Any, CultureInfo.InvariantCulture, out d); return d; }
        public JArray A(string k) { return this[k] as JArray ?? new JArray(); }
        public long Uid { get { return User == null ? 0 : (long)User["userId"]; } }
    }

    /// <summary>The reply envelope {status, message, data}; Raw is sent as it stands (Sound/baiduToken).</summary>
    class R
    {
        public int status;
        public string message;
        public JToken data;
        public string Raw;
        public R(int s, string m, JToken d = null) { status = s; message = m; data = d; }
    }

    partial class Server
    {
        static JObject S;
        // the store as seed.json gives it, before any request changed it
        static JObject Seed;
        static readonly object L = new object();
        static string KEY = "cashier-local-key";
        static int Port = 18080;
        static readonly Dictionary<string, long> tokens = new Dictionary<string, long>();
        static readonly Dictionary<string, long> refreshTokens = new Dictionary<string, long>();
        static readonly Dictionary<string, string> tokenDevice = new Dictionary<string, string>();
        static readonly HashSet<string> noToken = new HashSet<string> { "/api/User/login", "/api/User/refreshToken", "/update/checkUpdate", "/exception/upload" };
        static Dictionary<string, Func<Q, R>> routes;

        static void Main(string[] args)
        {
            if (args.Length > 0) Port = int.Parse(args[0]);
            if (args.Length > 1) KEY = args[1];
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");
            // Dates in the seed are written {d}, {d+1}, {d-2}: today and days around it.
            string text = Regex.Replace(File.ReadAllText(path, Encoding.UTF8), @"\{d([+-]\d+)?\}",
                m => DateTime.Today.AddDays(m.Groups[1].Success ? int.Parse(m.Groups[1].Value) : 0).ToString("yyyy-MM-dd"));
            S = Parse(text);
            Seed = Parse(text);
            routes = Routes();
            new Thread(SocketLoop) { IsBackground = true }.Start();
            HttpListener http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            http.Start();
            Console.WriteLine("BackOffice: http://127.0.0.1:{0}, long connection 127.0.0.1:{1}, {2} endpoints", Port, Port + 1, routes.Count);
            while (true)
            {
                HttpListenerContext ctx = http.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        static JObject Parse(string json)
        {
            JsonTextReader reader = new JsonTextReader(new StringReader(json)) { FloatParseHandling = FloatParseHandling.Decimal, DateParseHandling = DateParseHandling.None };
            return JObject.Load(reader);
        }

        static void Handle(HttpListenerContext ctx)
        {
            // The seed's logo address (shopInfo.logoUrl, cardLogoUrl) is no API call: it answers the client's blank placeholder image.
            if (ctx.Request.Url.AbsolutePath == "/logo.png")
            {
                byte[] png = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logo.png"));
                ctx.Response.ContentType = "image/png";
                ctx.Response.OutputStream.Write(png, 0, png.Length);
                ctx.Response.Close();
                Console.WriteLine("{0} {1} -> image/png", DateTime.Now.ToString("HH:mm:ss"), ctx.Request.Url.AbsolutePath);
                return;
            }
            string text;
            try
            {
                MemoryStream ms = new MemoryStream();
                ctx.Request.InputStream.CopyTo(ms);
                R r;
                lock (L) r = Dispatch(ctx.Request.Url.AbsolutePath, ctx.Request.Headers, ms.ToArray());
                text = r.Raw ?? new JObject { ["status"] = r.status, ["message"] = r.message, ["data"] = r.data }.ToString(Formatting.None);
                Console.WriteLine("{0} {1} -> {2} {3}", DateTime.Now.ToString("HH:mm:ss"), ctx.Request.Url.AbsolutePath, r.status, r.message);
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} {1} error: {2}", DateTime.Now.ToString("HH:mm:ss"), ctx.Request.Url.AbsolutePath, e);
                text = new JObject { ["status"] = 0, ["message"] = "服务器异常：" + e.Message, ["data"] = null }.ToString(Formatting.None);
            }
            // Always HTTP 200: the client treats any other status as a network error.
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            ctx.Response.StatusCode = 200;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        static R Dispatch(string path, System.Collections.Specialized.NameValueCollection h, byte[] raw)
        {
            string body = Encoding.UTF8.GetString(raw);
            // The body is raw JSON under a form content type; the upload signs the literal "[]".
            Q q = new Q { Raw = raw, Token = h["accessToken"] ?? "" };
            if (path.StartsWith("/test/")) q.B = body.Trim() == "" ? new JObject() : Parse(body);
            else
            {
                string sign = Md5("accessToken=" + q.Token + "&appType=" + h["appType"] + "&appVersion=" + h["appVersion"] + "&lang=" + h["lang"]
                    + "&nonceStr=" + h["nonceStr"] + "&timestamp=" + h["timestamp"] + "&uuid=" + h["uuid"]
                    + "&body=" + (path == "/api/Log/uploadLog" ? "[]" : body) + "&key=" + KEY);
                if (!sign.Equals(h["sign"] ?? "", StringComparison.OrdinalIgnoreCase)) return Fail("签名错误");
                if (path != "/api/Log/uploadLog" && body.Trim() != "") q.B = Parse(body);
            }
            Func<Q, R> f;
            if (!routes.TryGetValue(path, out f)) return Fail("接口不存在：" + path);
            if (!noToken.Contains(path) && !path.StartsWith("/test/"))
            {
                long uid;
                if (!tokens.TryGetValue(q.Token, out uid)) return new R(-2, "登录信息已过期，请重新登录");
                q.User = Find("users", "userId", uid);
            }
            return f(q);
        }

        public static string Md5(string s)
        {
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(s)).Select(b => b.ToString("x2")));
        }

        // ---- store helpers ----
        static R Ok(JToken d = null, string m = "success") { return new R(1, m, d); }
        static R Fail(string m, JToken d = null) { return new R(0, m, d); }
        static JArray Arr(string n) { if (!(S[n] is JArray)) S[n] = new JArray(); return (JArray)S[n]; }
        static IEnumerable<JObject> All(string n) { return Arr(n).OfType<JObject>(); }
        static JObject Find(string n, string k, object v) { return All(n).FirstOrDefault(o => o[k] != null && o[k].ToString() == Convert.ToString(v, CultureInfo.InvariantCulture)); }
        static long NewId() { long id = (long)S["nextId"] + 1; S["nextId"] = id; return id; }
        static string Now { get { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); } }
        static decimal Dec(JToken t) { decimal d; return t != null && decimal.TryParse(t.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0; }
        static string Money(decimal d) { return d.ToString("0.00", CultureInfo.InvariantCulture); }
        static string Str(JToken t) { return t == null || t.Type == JTokenType.Null ? "" : t.ToString(); }
        static JObject Clone(JToken t) { return t == null || t.Type == JTokenType.Null ? null : (JObject)t.DeepClone(); }

        /// <summary>Paging as the client reads it: the requested index echoed, totalCount of the whole filtered list.</summary>
        static JObject Page(IEnumerable<JToken> items, Q q, string list, string more = null)
        {
            List<JToken> all = items.ToList();
            int index = Math.Max(1, q.I("index")), count = q.I("pageCount") > 0 ? q.I("pageCount") : 20;
            JObject o = new JObject { ["index"] = index, ["pageCount"] = count, ["totalCount"] = all.Count };
            o[list] = new JArray(all.Skip((index - 1) * count).Take(count).Select(t => t.DeepClone()));
            if (more != null) o[more] = new JArray();
            return o;
        }

        static bool InRange(JToken time, Q q)
        {
            string t = Str(time), a = q.S("startTime"), b = q.S("endTime");
            return (a == "" || string.CompareOrdinal(t, a) >= 0) && (b == "" || string.CompareOrdinal(t, b) <= 0);
        }

        static bool Like(string text, string search) { return search == "" || (text ?? "").IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0; }

        // ---- long connection: one UTF-8 JSON object per line, SocketBaseData shape ----
        class Conn { public TcpClient C; public StreamWriter W; public long Uid; public string Token; }
        static readonly List<Conn> conns = new List<Conn>();

        static void SocketLoop()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, Port + 1);
            listener.Start();
            while (true)
            {
                TcpClient c = listener.AcceptTcpClient();
                new Thread(() => Serve(c)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient tcp)
        {
            Conn c = new Conn { C = tcp, W = new StreamWriter(tcp.GetStream(), new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" } };
            lock (conns) conns.Add(c);
            try
            {
                StreamReader reader = new StreamReader(tcp.GetStream(), Encoding.UTF8);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Trim() == "") continue;
                    JObject msg;
                    try { msg = Parse(line); }
                    catch (Exception) { Send(c, 0, "", 0, "消息格式错误", null); continue; }
                    int action = (int?)msg["action"] ?? 0;
                    string uuid = Str(msg["uuid"]);
                    if (!SocketSignOk(msg)) { Send(c, action, uuid, 0, "签名错误", null); continue; }
                    R r;
                    lock (L) r = SocketAction(c, action, msg["data"] as JObject ?? new JObject());
                    Console.WriteLine("{0} socket {1} -> {2} {3}", DateTime.Now.ToString("HH:mm:ss"), action, r == null ? "" : r.status.ToString(), r == null ? "" : r.message);
                    if (r != null) Send(c, action, uuid, r.status, r.message, r.data);
                }
            }
            catch (Exception) { }
            finally
            {
                lock (conns) conns.Remove(c);
                tcp.Close();
            }
        }

        /// <summary>
        /// The client signs MD5("data=" + its JSON of the whole message, sign still unset, + "&key=" + KEY). The unset sign
        /// is either written as null or left out, the JSON compact or indented: each of these is tried.
        /// </summary>
        static bool SocketSignOk(JObject msg)
        {
            string sign = Str(msg["sign"]);
            JObject withNull = (JObject)msg.DeepClone(), without = (JObject)msg.DeepClone();
            withNull["sign"] = null;
            without.Remove("sign");
            foreach (JObject o in new[] { withNull, without })
                foreach (Formatting f in new[] { Formatting.None, Formatting.Indented })
                    if (Md5("data=" + o.ToString(f) + "&key=" + KEY).Equals(sign, StringComparison.OrdinalIgnoreCase)) return true;
            return false;
        }

        /// <summary>errCode carries the status the HTTP envelope would carry (1, 0, -2, -4, -6), errMsg its message.</summary>
        static void Send(Conn c, int action, string uuid, int errCode, string errMsg, JToken data)
        {
            JObject msg = new JObject
            {
                ["action"] = action, ["errCode"] = errCode, ["uuid"] = uuid == "" ? Guid.NewGuid().ToString("N") : uuid, ["sign"] = null,
                ["errMsg"] = errMsg, ["timestamp"] = ClientTime(), ["data"] = data, ["header"] = new JObject { ["action"] = action }
            };
            msg["sign"] = Md5("data=" + msg.ToString(Formatting.None) + "&key=" + KEY);
            try { lock (c) c.W.WriteLine(msg.ToString(Formatting.None)); }
            catch (Exception) { }
        }

        /// <summary>The client's timestamp rule (DateTimeUtil.getTimestamp): milliseconds since 1970-01-01 UTC.</summary>
        static long ClientTime() { return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); }

        static void Push(int action, JToken data)
        {
            List<Conn> list;
            lock (conns) list = conns.Where(c => c.Uid != 0).ToList();
            foreach (Conn c in list) Send(c, action, "", 1, "success", data);
        }

        static R SocketAction(Conn c, int action, JObject data)
        {
            Q q = new Q { B = data, Token = c.Token ?? "" };
            switch (action)
            {
                case 1: return Ok();
                case 1000:
                    long uid;
                    string token = Str(data.GetValue("accessToken", StringComparison.OrdinalIgnoreCase));
                    if (!tokens.TryGetValue(token, out uid)) return new R(-2, "登录信息已过期，请重新登录");
                    List<Conn> others;
                    lock (conns) others = conns.Where(o => o != c && o.Uid == uid && o.Token != token).ToList();
                    // The same account logged in elsewhere: the older connection is told (2002) and closed.
                    foreach (Conn o in others) { Send(o, 2002, "", 1, "账号已在其他设备登录", new JObject { ["text"] = "账号已在其他设备登录" }); o.Uid = 0; o.C.Close(); }
                    c.Uid = uid;
                    c.Token = token;
                    return Ok(null, "登录成功");
                case 2000:
                    // The acknowledgement of a broadcast push: those broadcasts leave the queue. No reply.
                    HashSet<string> ids = new HashSet<string>(q.A("broadcastList").Select(t => t.ToString()));
                    foreach (JObject b in All("broadcasts").Where(b => ids.Contains(Str(b["id"]))).ToList()) b.Remove();
                    return null;
            }
            if (c.Uid == 0) return new R(-2, "长连接未登录");
            q.User = Find("users", "userId", c.Uid);
            switch (action)
            {
                case 1001: return Ok(new JObject { ["currentTimestamp"] = ClientTime().ToString() });
                case 1003:
                case 1007: return MicroPay(q);
                case 1004: return Recharge(q);
                case 1006: return CouponStatic(q);
            }
            return Fail("未知的action：" + action);
        }
    }
}
