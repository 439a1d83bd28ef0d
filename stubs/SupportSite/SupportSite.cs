/*
 * Stand-in for the support web site and the Telegram Bot API, which can't be had here. It serves
 * on 127.0.0.1 (App.config: prefix, bot_token, connection string ml2):
 *   GET  /ml2/xml-data           the site's XML page: the ml2_support_faq table as XML in a <textarea>
 *   GET  /ml2-api?msg=           the answer service: the sentence whose question shares most words
 *                                (a lone digit 1-5 is a rating: appended to <folder>/ratings.txt, thanked)
 *   GET  /ml2-admin/ad_view.php  whether a device has seen the news (kept in memory)
 *   GET  /ml2/news               the news page: the text of <folder>/news.txt
 *   POST /bot<token>/sendMessage, /bot<token>/sendDocument
 *                                the Bot API: each message is stored under <folder>/telegram/
 * Usage: mono SupportSite.exe <folder>
 */
using MySqlConnector;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;

namespace Stubs
{
    public static class SupportSite
    {
        private const string NoAnswer = "К сожалению, ответ на этот вопрос не найден.";
        private const string RatingThanks = "Спасибо за Вашу оценку!";
        private const string PlainText = "text/plain; charset=utf-8";

        private static string folder;
        private static string telegram;
        private static int lastMessage;
        private static readonly HashSet<string> viewed = new HashSet<string>();

        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: mono SupportSite.exe <folder>");
                return 1;
            }
            folder = Path.GetFullPath(args[0]);
            telegram = Path.Combine(folder, "telegram");
            Directory.CreateDirectory(telegram);
            // Message numbers continue after the highest one already stored.
            lastMessage = Directory.GetFiles(telegram, "*.json")
                .Select(file => int.TryParse(Path.GetFileNameWithoutExtension(file), out int n) ? n : 0)
                .DefaultIfEmpty(0).Max();

            string prefix = ConfigurationManager.AppSettings["prefix"];
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("listening on " + prefix + " (folder " + folder + ")");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Handle(context);
                }
                catch (Exception e)
                {
                    try
                    {
                        Send(context, 500, PlainText, e.Message);
                    }
                    catch (Exception again)
                    {
                        Console.WriteLine("  failed: " + e.Message + " / " + again.Message);
                    }
                }
            }
        }

        private static void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string[] target = request.RawUrl.Split(new[] { '?' }, 2);
            string path = Uri.UnescapeDataString(target[0]).TrimEnd('/');
            NameValueCollection query = HttpUtility.ParseQueryString(target.Length > 1 ? target[1] : "", Encoding.UTF8);

            if (request.HttpMethod == "GET" && path == "/ml2/xml-data")
            {
                XmlPage(context);
            }
            else if (request.HttpMethod == "GET" && path == "/ml2-api")
            {
                Answer(context, query["msg"] ?? "");
            }
            else if (request.HttpMethod == "GET" && path == "/ml2-admin/ad_view.php")
            {
                AdView(context, query);
            }
            else if (request.HttpMethod == "GET" && path == "/ml2/news")
            {
                string news = Path.Combine(folder, "news.txt");
                if (File.Exists(news))
                {
                    Send(context, 200, PlainText, File.ReadAllText(news, Encoding.UTF8));
                }
                else
                {
                    Send(context, 404, PlainText, "no news file: " + news);
                }
            }
            else if (request.HttpMethod == "POST" && path.StartsWith("/bot"))
            {
                Telegram(context, path.Substring(4));
            }
            else
            {
                Send(context, 404, PlainText, "not found: " + request.HttpMethod + " " + path);
            }
        }

        /// <summary>The rows of ml2_support_faq in id order, read at each call.</summary>
        private static List<(int Id, string Question, string Sentence)> FaqRows()
        {
            var rows = new List<(int, string, string)>();
            using (var connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["ml2"].ConnectionString))
            {
                connection.Open();
                using (var command = new MySqlCommand("SELECT id, question, sentence FROM ml2_support_faq ORDER BY id", connection))
                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        rows.Add((reader.GetInt32(0), Convert.ToString(reader[1]), Convert.ToString(reader[2])));
                    }
                }
            }
            return rows;
        }

        private static void XmlPage(HttpListenerContext context)
        {
            var faq = new XElement("faq", FaqRows().Select(row => new XElement("item",
                new XElement("id", row.Id), new XElement("question", row.Question), new XElement("sentence", row.Sentence))));
            // The XML stays raw inside the textarea: the program cuts it out by the literal tags.
            string page = "<html><head><title>ML2 FAQ</title></head><body>\n"
                + "<p>Частые вопросы поддержки (XML)</p>\n"
                + "<textarea>" + faq.ToString(SaveOptions.DisableFormatting) + "</textarea>\n"
                + "</body></html>\n";
            Send(context, 200, "text/html", page);
        }

        /// <summary>Distinct lowercase words: maximal runs of letters or digits.</summary>
        private static HashSet<string> Words(string text)
        {
            return new HashSet<string>(Regex.Matches(text ?? "", @"[\p{L}\p{Nd}]+")
                .Cast<Match>().Select(m => m.Value.ToLowerInvariant()));
        }

        private static void Answer(HttpListenerContext context, string message)
        {
            // The greeting asks for a rating from 1 to 5: such a message is kept, one line a rating.
            if (message.Length == 1 && message[0] >= '1' && message[0] <= '5')
            {
                File.AppendAllText(Path.Combine(folder, "ratings.txt"), message + "\n");
                SendJson(context, 200, new JObject { ["Answer"] = RatingThanks, ["Status"] = "rating" });
                return;
            }
            HashSet<string> asked = Words(message);
            string answer = NoAnswer;
            int best = 0;
            // Rows come in id order and only a larger count replaces the best, so ties keep the lowest id.
            foreach (var row in FaqRows())
            {
                int shared = Words(row.Question).Count(asked.Contains);
                if (shared > best)
                {
                    best = shared;
                    answer = row.Sentence;
                }
            }
            SendJson(context, 200, new JObject { ["Answer"] = answer, ["Status"] = best > 0 ? "right" : "wrong" });
        }

        private static void AdView(HttpListenerContext context, NameValueCollection query)
        {
            string device = query["id_device"] ?? "";
            string action = query["update_view"];
            if (action == "update_view")
            {
                viewed.Add(device);
                SendJson(context, 200, new JObject { ["ad_view"] = "1", ["status"] = "updated" });
            }
            else if (action == "select_view")
            {
                SendJson(context, 200, new JObject { ["ad_view"] = viewed.Contains(device) ? "1" : "0", ["status"] = "ok" });
            }
            else
            {
                SendJson(context, 400, new JObject { ["status"] = "error" });
            }
        }

        private static void Telegram(HttpListenerContext context, string rest)
        {
            int slash = rest.IndexOf('/');
            string token = slash < 0 ? rest : rest.Substring(0, slash);
            string method = slash < 0 ? "" : rest.Substring(slash + 1);
            if (token != ConfigurationManager.AppSettings["bot_token"])
            {
                SendJson(context, 401, TelegramError(401, "Unauthorized"));
                return;
            }
            if (method != "sendMessage" && method != "sendDocument")
            {
                SendJson(context, 404, TelegramError(404, "Not Found"));
                return;
            }

            var buffer = new MemoryStream();
            context.Request.InputStream.CopyTo(buffer);
            byte[] body = buffer.ToArray();
            string type = context.Request.ContentType ?? "";
            var fields = new NameValueCollection();
            var files = new Dictionary<string, (string Name, byte[] Data)>();
            if (type.StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase))
            {
                // The Bot API also reads parameters from application/json bodies and from the
                // query string. Here fields come only from multipart or urlencoded bodies, so such
                // a request finds chat_id empty and gets the 400 below.
                ParseMultipart(body, type, fields, files);
            }
            else if (type.StartsWith("application/x-www-form-urlencoded", StringComparison.OrdinalIgnoreCase))
            {
                fields = HttpUtility.ParseQueryString(Encoding.UTF8.GetString(body), Encoding.UTF8);
            }

            string chat = fields["chat_id"];
            // The Bot API answers an unknown chat with 400 "Bad Request: chat not found"; this
            // stub accepts any non-empty chat_id.
            if (string.IsNullOrEmpty(chat))
            {
                SendJson(context, 400, TelegramError(400, "Bad Request: chat_id is empty"));
                return;
            }
            // The Bot API also takes document as a file_id or URL text field; here only a part
            // sent with a filename counts, so those requests get this 400.
            if (method == "sendDocument" && !files.ContainsKey("document"))
            {
                SendJson(context, 400, TelegramError(400, "Bad Request: there is no document in the request"));
                return;
            }

            int n = ++lastMessage;
            var stored = new JObject { ["method"] = method, ["chat_id"] = chat };
            if (method == "sendMessage")
            {
                // The Bot API rejects an empty text with 400 "Bad Request: message text is empty";
                // this stub stores "" and succeeds.
                stored["text"] = fields["text"] ?? "";
            }
            else
            {
                string name = Path.GetFileName(files["document"].Name);
                if (name == "")
                {
                    name = "document";
                }
                string document = n + "-" + name;
                stored["caption"] = fields["caption"] ?? "";
                stored["file_name"] = name;
                stored["document"] = document;
                File.WriteAllBytes(Path.Combine(telegram, document), files["document"].Data);
            }
            File.WriteAllText(Path.Combine(telegram, n + ".json"), stored.ToString(Formatting.Indented), new UTF8Encoding(false));
            // The Bot API returns a full Message object in result, with chat, date and the text or
            // document; this stub returns only message_id.
            SendJson(context, 200, new JObject { ["ok"] = true, ["result"] = new JObject { ["message_id"] = n } });
        }

        private static JObject TelegramError(int code, string description)
        {
            return new JObject { ["ok"] = false, ["error_code"] = code, ["description"] = description };
        }

        /// <summary>
        /// Splits a multipart/form-data body on its boundary; a part with a filename goes to files
        /// with its bytes untouched, any other part to fields as UTF-8 text.
        /// </summary>
        private static void ParseMultipart(byte[] body, string contentType, NameValueCollection fields,
            Dictionary<string, (string Name, byte[] Data)> files)
        {
            string boundary = Parameter(contentType, "boundary") ?? throw new InvalidDataException("multipart body without a boundary");
            byte[] delimiter = Encoding.ASCII.GetBytes("--" + boundary);
            byte[] blankLine = Encoding.ASCII.GetBytes("\r\n\r\n");
            int start = IndexOf(body, delimiter, 0);
            while (start >= 0)
            {
                int partStart = start + delimiter.Length + 2;   // after the delimiter and its CRLF
                int next = IndexOf(body, delimiter, partStart);
                if (next < 0)
                {
                    break;                                      // the closing "--boundary--"
                }
                int headersEnd = IndexOf(body, blankLine, partStart);
                if (headersEnd < 0 || headersEnd > next)
                {
                    throw new InvalidDataException("multipart part without headers");
                }
                string headers = Encoding.UTF8.GetString(body, partStart, headersEnd - partStart);
                int dataStart = headersEnd + 4;
                byte[] data = new byte[Math.Max(0, next - 2 - dataStart)];   // the CRLF before the delimiter ends the data
                Array.Copy(body, dataStart, data, 0, data.Length);

                // Parameter values come quoted or bare; filename* (RFC 5987) wins over filename.
                string name = Parameter(headers, "name") ?? "";
                string filename = Parameter(headers, "filename");
                Match encodedName = Regex.Match(headers, "filename\\*=utf-8''([^;\\s]+)", RegexOptions.IgnoreCase);
                if (encodedName.Success)
                {
                    files[name] = (Uri.UnescapeDataString(encodedName.Groups[1].Value), data);
                }
                else if (filename != null)
                {
                    files[name] = (filename, data);
                }
                else
                {
                    fields[name] = Encoding.UTF8.GetString(data);
                }
                start = next;
            }
        }

        private static string Parameter(string headers, string key)
        {
            Match match = Regex.Match(headers, "[;\\s]" + key + "=(?:\"([^\"]*)\"|([^;\\s]+))", RegexOptions.IgnoreCase);
            return match.Success ? match.Groups[1].Value + match.Groups[2].Value : null;
        }

        private static int IndexOf(byte[] haystack, byte[] needle, int from)
        {
            for (int i = Math.Max(0, from); i <= haystack.Length - needle.Length; i++)
            {
                if (Enumerable.Range(0, needle.Length).All(j => haystack[i + j] == needle[j]))
                {
                    return i;
                }
            }
            return -1;
        }

        private static void SendJson(HttpListenerContext context, int status, JObject json)
        {
            Send(context, status, "application/json; charset=utf-8", json.ToString(Formatting.None));
        }

        private static void Send(HttpListenerContext context, int status, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            HttpListenerResponse response = context.Response;
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
            Console.WriteLine($"{DateTime.Now:HH:mm:ss} {context.Request.HttpMethod} {context.Request.RawUrl} -> {status}");
        }
    }
}
