// Stand-in, not the real services: one small HTTP server on loopback in place of the data center
// (appSettings ApiUrl), the OAuth2 server (OAuth2Domain over https, Pn, Pk) and the shop sign-in service
// (LoginInterface, CheckTokenInterface, SignOutInterface), which can't be had here. It serves only
// the paths that the library calls and keeps everything in memory; the tables that the library
// reads but never adds to start from seed.json.
// Start: mono StandIn.exe PORT [TLSPORT [seed.json]] (https on TLSPORT needs stubs/StandIn/tls TLSPORT once)
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    public class Server
    {
        private static readonly string[] Verbs = { "NextAndPev", "Update", "Delete", "Select", "Model", "List", "Page", "Add", "Get" };
        private static readonly Dictionary<string, string> TableAliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "NewsContent", "NewsInfo" }, { "NewsModel", "NewsInfo" }, { "NewsPublishTime", "NewsInfo" },
            { "NewSeoTemplateDataDetail", "NewSeoTemplateData" }
        };
        // the query names that the library uses for a field under another name
        private static readonly Dictionary<string, string> FieldAliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "newsId", "Id" }, { "channlid", "ChannelId" }, { "styleid", "DetailId" }, { "detailid", "DetailId" }
        };
        private static readonly string[] ControlNames = { "sign", "where", "wheredic", "dic", "isByTypeRecursive", "pageIndx", "pageSize", "isDesc" };

        private class Session
        {
            public JObject User;
            public string Pn;
            public string Expires;
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly JObject seed;
        private readonly string signKey;
        private readonly Dictionary<string, List<JObject>> tables = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, int> lastIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();
        private readonly Dictionary<int, JObject> strategies = new Dictionary<int, JObject>();
        private readonly object gate = new object();

        /// <param name="signKey">the key of the sign that SafeUrlUtility adds (appSettings SignKey)</param>
        /// <param name="tlsPort">the https port of OAuth2Domain; 0 for none</param>
        public Server(int port, string seedPath, string signKey, int tlsPort = 0)
        {
            this.signKey = signKey;
            seed = JObject.Parse(File.ReadAllText(seedPath));
            foreach (JProperty table in ((JObject)seed["Tables"]).Properties())
            {
                tables[table.Name] = table.Value.Children<JObject>().ToList();
                lastIds[table.Name] = tables[table.Name].Select(r => (int?)r["Id"] ?? 0).DefaultIfEmpty(0).Max();
            }
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            if (tlsPort > 0)
                listener.Prefixes.Add(string.Format("https://127.0.0.1:{0}/", tlsPort));
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Handle(context));
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Gives a user a fee strategy. Only a caller in the same process (a test) can do this: no path serves it.
        /// </summary>
        public void GiveStrategy(int userId, int feesType, string assemblyType, string jsonContent)
        {
            lock (gate)
            {
                if (!strategies.ContainsKey(userId))
                    strategies[userId] = new JObject();
                strategies[userId][feesType.ToString()] = new JObject { { "AssemblyType", assemblyType }, { "JsonContent", jsonContent } };
            }
        }

        private void Handle(HttpListenerContext context)
        {
            string reply;
            try
            {
                string body;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                string raw = context.Request.RawUrl;
                string path = raw.Split('?')[0];
                string rawQuery = raw.Contains("?") ? raw.Substring(raw.IndexOf('?') + 1) : "";
                NameValueCollection query = ParseQuery(rawQuery);
                string[] segments = path.Trim('/').Split('/');
                lock (gate)
                {
                    if (segments[0].Equals("oauth2", StringComparison.OrdinalIgnoreCase))
                        reply = OAuth2(segments.Last(), query).ToString(Formatting.None);
                    else if (segments[0].Equals("shop", StringComparison.OrdinalIgnoreCase) && segments.Length == 3)
                        reply = Shop(segments[1], segments[2], ParseQuery(body)).ToString(Formatting.None);
                    else if (!SignMatches(rawQuery, body))
                        reply = Fail(40001, "sign does not match").ToString(Formatting.None);
                    else
                        reply = DataCenter(segments.Last(), query, body).ToString(Formatting.None);
                }
            }
            catch (Exception ex)
            {
                reply = Fail(50000, ex.Message).ToString(Formatting.None);
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static NameValueCollection ParseQuery(string text)
        {
            NameValueCollection values = new NameValueCollection();
            foreach (string pair in text.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = pair.Split(new[] { '=' }, 2);
                values.Add(Uri.UnescapeDataString(parts[0].Replace('+', ' ')), parts.Length < 2 ? "" : Uri.UnescapeDataString(parts[1].Replace('+', ' ')));
            }
            return values;
        }

        private static JObject Ok(JToken data)
        {
            return new JObject { { "return_code", 0 }, { "msg", "ok" }, { "data", data } };
        }

        private static JObject Fail(int code, string msg)
        {
            return new JObject { { "return_code", code }, { "msg", msg }, { "data", msg } };
        }

        #region OAuth2 server and shop sign-in

        private string Issue(JObject user, string pn)
        {
            string token = Guid.NewGuid().ToString("N");
            sessions[token] = new Session { User = user, Pn = pn, Expires = DateTime.Now.AddHours(2).ToString("yyyyMMddHHmmss") };
            return token;
        }

        private bool IsPartner(string pn, string key)
        {
            return seed["Partners"].Any(p => (string)p["pn"] == pn && (string)p["key"] == key);
        }

        private JObject OAuth2(string action, NameValueCollection query)
        {
            string pn = query["pn"];
            if (!IsPartner(pn, query["key"]))
                return Fail(40003, "unknown partner or wrong key");
            if (action == "api_token")
            {
                string token = Issue(null, pn);
                return new JObject { { "return_code", 0 }, { "access_token", token }, { "expires_in", sessions[token].Expires }, { "pn", pn } };
            }
            Session session;
            if (action != "token_validate" || query["token"] == null || !sessions.TryGetValue(query["token"], out session))
                return Fail(40004, "token unknown");
            int userId = session.User == null ? 0 : (int)session.User["UserId"];
            return new JObject
            {
                { "return_code", 0 }, { "access_token", query["token"] }, { "expires_in", session.Expires },
                { "pn", pn }, { "old_pn", session.Pn }, { "user_id", userId },
                { "user_loginid", session.User == null ? null : session.User["LoginName"] },
                { "user_strategies", strategies.ContainsKey(userId) ? strategies[userId].DeepClone() : new JObject() }
            };
        }

        private JObject Shop(string shopId, string action, NameValueCollection form)
        {
            if (action == "login")
            {
                JObject user = seed["Users"].Children<JObject>().FirstOrDefault(u =>
                    (string)u["LoginName"] == form["loginname"] && (string)u["Password"] == form["password"]);
                if (user == null)
                    return new JObject { { "Code", "401" }, { "Msg", "wrong login name or password" } };
                return new JObject
                {
                    { "Code", "200" }, { "Token", Issue(user, form["pn"]) }, { "Msg", "signed in" },
                    { "Loginid", user["UserId"] }, { "ShopId", int.Parse(shopId) }, { "ReturnUrl", form["returnurl"] }
                };
            }
            if (action == "checktoken")
            {
                if (form["token"] != null && sessions.ContainsKey(form["token"]) && sessions[form["token"]].User != null)
                    return new JObject { { "Code", "200" }, { "Token", form["token"] }, { "Msg", "token valid" }, { "ShopId", int.Parse(shopId) } };
                return new JObject { { "Code", "401" }, { "Msg", "token unknown" } };
            }
            if (action == "signout")
                return new JObject { { "Code", "200" }, { "Msg", "signed out" }, { "ShopId", int.Parse(shopId) }, { "ReturnUrl", form["returnUrl"] } };
            return new JObject { { "Code", "404" }, { "Msg", "unknown path" } };
        }

        #endregion

        #region data center

        private bool SignMatches(string rawQuery, string body)
        {
            int at = rawQuery.StartsWith("sign=") ? 0 : rawQuery.LastIndexOf("&sign=") + 1;
            if (at == 0 && !rawQuery.StartsWith("sign="))
                return false;
            string signed = at == 0 ? "" : rawQuery.Substring(0, at - 1);
            string sign = rawQuery.Substring(at + 5);
            return sign == Md5(signed + signKey) || sign == Md5(body + signKey);
        }

        private static string Md5(string text)
        {
            using (MD5 md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "").ToLowerInvariant();
        }

        private List<JObject> Table(string name)
        {
            if (!tables.ContainsKey(name))
            {
                tables[name] = new List<JObject>();
                lastIds[name] = 0;
            }
            return tables[name];
        }

        private JObject DataCenter(string action, NameValueCollection query, string body)
        {
            string name = action.EndsWith("Service") ? action.Substring(0, action.Length - "Service".Length) : action;
            if (name == "UserInfo")
                name = "ModelUserInfo";
            string verb = Verbs.FirstOrDefault(v => name.StartsWith(v));
            if (name == "UserInfoSyncTT")
                return Sync(Table("UserInfo"), JObject.Parse(body));
            if (verb == null)
                return Fail(40400, "unknown path");
            string tableName = name.Substring(verb.Length);
            foreach (string store in new[] { "Mongo", "Sql" })
                if (tableName.StartsWith(store))
                    tableName = tableName.Substring(store.Length);
            if (TableAliases.ContainsKey(tableName))
                tableName = TableAliases[tableName];
            List<JObject> table = Table(tableName);

            switch (verb)
            {
                case "Add":
                    JObject record = JObject.Parse(body);
                    int id = ++lastIds[tableName];
                    Set(record, "Id", id);
                    table.Add(record);
                    return Ok(id);
                case "Update":
                    return Update(table, JObject.Parse(body));
                case "Delete":
                    return Delete(table, query);
                case "Page":
                    return Page(Find(table, query, null), query);
                case "NextAndPev":
                    return NextAndPev(Find(table, query, "newsid"), query);
                case "Model":
                case "Get":
                    JObject found = Find(table, query, null).FirstOrDefault();
                    return found == null ? Fail(40004, "no record") : Ok(found);
                default:
                    return Ok(new JArray(Find(table, query, null)));
            }
        }

        private static JToken Field(JObject record, string name)
        {
            return record.GetValue(name, StringComparison.OrdinalIgnoreCase);
        }

        private static void Set(JObject record, string name, JToken value)
        {
            JProperty existing = record.Properties().FirstOrDefault(p => p.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
            record[existing == null ? name : existing.Name] = value;
        }

        private static string Text(JToken value)
        {
            JValue plain = value as JValue;
            return plain == null ? value.ToString(Formatting.None) : Convert.ToString(plain.Value, CultureInfo.InvariantCulture);
        }

        private JObject Sync(List<JObject> table, JObject user)
        {
            table.RemoveAll(r => Text(Field(r, "UserId")) == Text(Field(user, "UserId")));
            table.Add(user);
            return Ok(Field(user, "UserId"));
        }

        /// <summary>
        /// A model with an Id replaces that record; {newsId, field...} or {id: {field: value}} change fields of those records.
        /// </summary>
        private JObject Update(List<JObject> table, JObject body)
        {
            JToken modelId = Field(body, "Id");
            if (modelId != null)
            {
                int index = table.FindIndex(r => Text(Field(r, "Id")) == Text(modelId));
                if (index < 0)
                    return Fail(40004, "no record " + Text(modelId));
                table[index] = body;
                return Ok(modelId);
            }
            Dictionary<string, JObject> changes = new Dictionary<string, JObject>();
            JToken newsId = Field(body, "newsId");
            if (newsId != null)
            {
                JObject fields = (JObject)body.DeepClone();
                fields.Remove(((JProperty)newsId.Parent).Name);
                changes[Text(newsId)] = fields;
            }
            else
            {
                foreach (JProperty property in body.Properties())
                    changes[property.Name] = (JObject)property.Value;
            }
            foreach (KeyValuePair<string, JObject> change in changes)
            {
                JObject record = table.FirstOrDefault(r => Text(Field(r, "Id")) == change.Key);
                if (record == null)
                    return Fail(40004, "no record " + change.Key);
                foreach (JProperty property in change.Value.Properties())
                    Set(record, property.Name, property.Value);
            }
            return Ok(changes.Count);
        }

        private JObject Delete(List<JObject> table, NameValueCollection query)
        {
            string[] ids = (query["ids"] ?? query["id"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            string userId = query["userId"];
            int removed = table.RemoveAll(r => ids.Contains(Text(Field(r, "Id")))
                && (userId == null || Field(r, "UserId") == null || Text(Field(r, "UserId")) == userId));
            return removed == 0 ? Fail(40004, "no record") : Ok(removed);
        }

        /// <summary>
        /// The records whose fields equal the query's values and the JSON filters of where, wheredic and dic.
        /// </summary>
        private List<JObject> Find(List<JObject> table, NameValueCollection query, string skip)
        {
            List<KeyValuePair<string, string>> conditions = new List<KeyValuePair<string, string>>();
            foreach (string key in query.AllKeys.Where(k => k != null && !ControlNames.Contains(k, StringComparer.OrdinalIgnoreCase)))
                if (!key.Equals(skip, StringComparison.OrdinalIgnoreCase))
                    conditions.Add(new KeyValuePair<string, string>(key, query[key]));
            foreach (string filter in new[] { query["where"], query["wheredic"], query["dic"] })
            {
                JObject json = string.IsNullOrEmpty(filter) ? null : JToken.Parse(filter) as JObject;
                if (json == null)
                    continue;
                foreach (JProperty property in json.Properties())
                {
                    IEnumerable<JProperty> group = property.Value is JObject ? ((JObject)property.Value).Properties() : new[] { property };
                    conditions.AddRange(group.Select(p => new KeyValuePair<string, string>(p.Name, Text(p.Value))));
                }
            }
            bool recursive = string.Equals(query["isByTypeRecursive"], "true", StringComparison.OrdinalIgnoreCase);
            return table.Where(r => conditions.All(c =>
            {
                string name = FieldAliases.ContainsKey(c.Key) ? FieldAliases[c.Key] : c.Key;
                JToken value = Field(r, name);
                if (value == null)
                    return false;
                if (recursive && name.Equals("NewsTypeId", StringComparison.OrdinalIgnoreCase))
                    return TypeAndChildren(c.Value).Contains(Text(value));
                return string.Equals(Text(value), c.Value, StringComparison.OrdinalIgnoreCase);
            })).ToList();
        }

        private HashSet<string> TypeAndChildren(string typeId)
        {
            HashSet<string> ids = new HashSet<string> { typeId };
            List<JObject> types = Table("NewsType");
            int count;
            do
            {
                count = ids.Count;
                foreach (JObject type in types.Where(t => ids.Contains(Text(Field(t, "ParentId")))))
                    ids.Add(Text(Field(type, "Id")));
            } while (ids.Count > count);
            return ids;
        }

        private static IEnumerable<JObject> ByPublishTime(IEnumerable<JObject> records)
        {
            return records.OrderBy(r => (DateTime)Field(r, "PublishTime")).ThenBy(r => (int)Field(r, "Id"));
        }

        /// <summary>
        /// pageIndx counts from 1.
        /// </summary>
        private JObject Page(List<JObject> found, NameValueCollection query)
        {
            int pageIndex = int.Parse(query["pageIndx"]);
            int pageSize = int.Parse(query["pageSize"]);
            IEnumerable<JObject> ordered = ByPublishTime(found);
            if (string.Equals(query["isDesc"], "true", StringComparison.OrdinalIgnoreCase))
                ordered = ordered.Reverse();
            return Ok(new JObject { { "TotalCount", found.Count }, { "PageList", new JArray(ordered.Skip((pageIndex - 1) * pageSize).Take(pageSize)) } });
        }

        private JObject NextAndPev(List<JObject> found, NameValueCollection query)
        {
            List<JObject> ordered = ByPublishTime(found).ToList();
            int index = ordered.FindIndex(r => Text(Field(r, "Id")) == query["newsid"]);
            if (index < 0)
                return Fail(40004, "no record " + query["newsid"]);
            JArray around = new JArray();
            if (index > 0)
                around.Add(ordered[index - 1]);
            if (index < ordered.Count - 1)
                around.Add(ordered[index + 1]);
            return Ok(around);
        }

        #endregion
    }
}
