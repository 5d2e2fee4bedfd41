// Stand-in of the video service's REST endpoint, which can't be reached here. It listens with
// HttpListener on a local address, reads the multipart form that the library posts, keeps users,
// sessions, videos and comments in memory, seeded from seed.xml beside it, and computes every XML
// reply from the request and that state. The tests start it in process; run alone, it takes the
// address to listen on as its argument.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Net.Http.Headers;

namespace ViddlerService
{
    /// <summary>
    /// The service stand-in: one listener, served on a background thread, one request at a time.
    /// </summary>
    public class Service
    {
        public const string DefaultPrefix = "http://localhost:48213/rest/v1/";

        private const int PlayerWidth = 437;
        private const int PlayerHeight = 370;

        private static readonly string[] ProfileFields = { "first_name", "last_name", "about_me", "birthdate", "gender", "company", "city" };
        private static readonly string[] OptionFields = { "show_account", "tagging_enabled", "commenting_enabled", "show_related_videos", "embedding_enabled",
            "clicking_through_enabled", "email_this_enabled", "trackbacks_enabled", "favourites_enabled", "custom_logo_enabled" };

        private readonly HttpListener listener = new HttpListener();
        private readonly Uri address;
        private readonly Random random = new Random();
        private readonly Dictionary<string, string> sessions = new Dictionary<string, string>();

        // users, videos and comments; attributes hold what the replies leave out
        private readonly XElement state;

        // the fields of the request being served
        private Dictionary<string, string> form;

        public static void Main(string[] args)
        {
            Service service = new Service(args.Length > 0 ? args[0] : DefaultPrefix);
            Console.WriteLine("Listening on {0}", service.address);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Loads the seed data and starts listening on the prefix, such as http://localhost:48213/rest/v1/.
        /// </summary>
        public Service(string prefix)
        {
            address = new Uri(prefix);
            state = XElement.Load(Path.Combine(Path.GetDirectoryName(typeof(Service).Assembly.Location), "seed.xml"));
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    // the listener was stopped
                    return;
                }

                XElement reply;
                try
                {
                    form = ReadForm(context.Request);
                    reply = Handle(Field("method"));
                }
                catch (Fault fault)
                {
                    reply = new XElement("error", new XElement("code", fault.Code), new XElement("description", fault.Message));
                }

                byte[] body = Encoding.UTF8.GetBytes(reply.ToString());
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        /// <summary>
        /// Reads the multipart form; a file part is kept as its name, size and type.
        /// </summary>
        private static Dictionary<string, string> ReadForm(HttpListenerRequest request)
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            string boundary = HeaderUtilities.RemoveQuotes(MediaTypeHeaderValue.Parse(request.ContentType).Boundary).Value;
            MultipartReader reader = new MultipartReader(boundary, request.InputStream);
            MultipartSection section;
            while ((section = reader.ReadNextSectionAsync().Result) != null)
            {
                ContentDispositionHeaderValue disposition = ContentDispositionHeaderValue.Parse(section.ContentDisposition);
                string name = HeaderUtilities.RemoveQuotes(disposition.Name).Value;
                MemoryStream data = new MemoryStream();
                section.Body.CopyTo(data);
                // The file part's bytes are read and dropped here, and only its name, size and
                // type are kept, so no uploaded video is stored or served, unlike the real
                // service, which keeps and plays what is uploaded.
                if (disposition.FileName.HasValue)
                {
                    fields[name] = HeaderUtilities.RemoveQuotes(disposition.FileName).Value;
                    fields[name + "_size"] = data.Length.ToString();
                    fields[name + "_type"] = section.ContentType;
                }
                else
                {
                    fields[name] = Encoding.UTF8.GetString(data.ToArray());
                }
            }
            return fields;
        }

        private XElement Handle(string method)
        {
            switch (method)
            {
                case "viddler.api.getInfo":
                    // The version is fixed in this stub, whatever the request holds, unlike the
                    // real service, which reports its own version.
                    return new XElement("api", new XElement("version", "1.2.0"));
                case "viddler.users.auth":
                    return Authenticate();
                case "viddler.users.getProfile":
                    return Reply(User(Field("user")));
                case "viddler.users.setProfile":
                    return SetProfile();
                case "viddler.users.setOptions":
                    return SetOptions();
                case "viddler.videos.getRecordToken":
                    SessionUser();
                    return new XElement("record_token", Guid.NewGuid().ToString("B"));
                case "viddler.videos.upload":
                    return Upload();
                case "viddler.videos.getStatus":
                    // the stand-in does no processing: every video is ready once uploaded
                    return new XElement("video_status", Video(Field("video_id")).Element("id"),
                        new XElement("failed", 0), new XElement("statuscode", 1), new XElement("statusmsg", "ready"));
                case "viddler.videos.getDetails":
                    return Details(Video(Field("video_id")), Field("add_embed_code") == "1", Field("include_comments") == "1");
                case "viddler.videos.getDetailsByUrl":
                    return Details(VideoByUrl(Field("url")), false, false);
                case "viddler.videos.setDetails":
                    return SetDetails();
                case "viddler.videos.setPermalink":
                    OwnVideo(Field("video_id")).SetElementValue("url", Field("permalink"));
                    return new XElement("success");
                case "viddler.videos.delete":
                    return Delete();
                case "viddler.videos.getByUser":
                    string userName = (string)User(Field("user")).Element("username");
                    return List(v => (string)v.Element("author") == userName);
                case "viddler.videos.getByTag":
                    return List(v => ((string)v.Attribute("tags") ?? "").Split(',').Any(t => string.Equals(t.Trim(), Field("tag"), StringComparison.OrdinalIgnoreCase)));
                case "viddler.videos.getFeatured":
                    return List(v => (string)v.Attribute("featured") == "1");
                case "viddler.videos.comments.add":
                    return AddComment();
                case "viddler.videos.comments.remove":
                    SessionUser();
                    Find("comment", "id", Field("comment_id"), 104, "comment not found").Remove();
                    return new XElement("success");
                case "viddler.videos.getOembed":
                    return Oembed();
                default:
                    throw new Fault(1, "method not found");
            }
        }

        private XElement Authenticate()
        {
            XElement user = User(Field("user"));
            if ((string)user.Attribute("password") != Field("password"))
                throw new Fault(103, "password incorrect");

            string sessionID = Guid.NewGuid().ToString("N");
            sessions[sessionID] = (string)user.Element("username");
            return new XElement("auth", new XElement("sessionid", sessionID));
        }

        private XElement SetProfile()
        {
            XElement user = User(SessionUser());
            foreach (string name in ProfileFields.Where(n => Field(n) != null))
                user.SetElementValue(name, Field(name));
            return Reply(user);
        }

        private XElement SetOptions()
        {
            XElement user = User(SessionUser());
            string[] sent = OptionFields.Where(n => Field(n) != null).ToArray();
            foreach (string name in sent)
                user.SetAttributeValue(name, Field(name));
            return new XElement("updated", sent.Length);
        }

        private XElement Upload()
        {
            string author = SessionUser();
            string id;
            do
            {
                id = random.Next().ToString("x8");
            } while (state.Elements("video").Any(v => (string)v.Element("id") == id));

            XElement video = new XElement("video",
                new XElement("id", id),
                new XElement("title", Field("title")),
                new XElement("author", author),
                new XElement("description", Field("description")),
                new XElement("url", new Uri(address, "/explore/" + author + "/videos/" + id + "/")),
                new XAttribute("public", Field("make_public") ?? "0"));
            video.SetAttributeValue("tags", Field("tags"));
            video.SetAttributeValue("file", Field("file"));
            video.SetAttributeValue("file_size", Field("file_size"));
            video.SetAttributeValue("file_type", Field("file_type"));
            state.Add(video);
            return Details(video, false, false);
        }

        private XElement SetDetails()
        {
            XElement video = OwnVideo(Field("video_id"));
            foreach (string name in new[] { "title", "description" }.Where(n => Field(n) != null))
                video.SetElementValue(name, Field(name));
            if (Field("tags") != null)
                video.SetAttributeValue("tags", Field("tags"));
            return Details(video, false, false);
        }

        private XElement Delete()
        {
            XElement video = OwnVideo(Field("video_id"));
            state.Elements("comment").Where(c => (string)c.Attribute("video") == (string)video.Element("id")).Remove();
            video.Remove();
            return new XElement("success");
        }

        private XElement AddComment()
        {
            string author = SessionUser();
            XElement video = Video(Field("video_id"));
            uint id = state.Elements("comment").Select(c => (uint)c.Element("id")).DefaultIfEmpty(0u).Max() + 1;
            XElement comment = new XElement("comment",
                new XAttribute("video", (string)video.Element("id")),
                new XElement("id", id),
                new XElement("author", author),
                new XElement("text", Field("text")),
                new XElement("add_time", (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds));
            state.Add(comment);
            return Reply(comment);
        }

        private XElement Oembed()
        {
            XElement video = VideoByUrl(Field("url"));
            double scale = Math.Min(1.0, Math.Min(Limit("maxwidth", PlayerWidth), Limit("maxheight", PlayerHeight)));
            int width = (int)Math.Round(PlayerWidth * scale);
            int height = (int)Math.Round(PlayerHeight * scale);
            return new XElement("oembed",
                new XElement("type", "video"),
                new XElement("version", "1.0"),
                video.Element("title"),
                new XElement("author_name", (string)video.Element("author")),
                new XElement("width", width),
                new XElement("height", height),
                new XElement("html", EmbedCode(video, width, height)));
        }

        /// <summary>
        /// The share of the player's size that a maximum allows, 1 where none was asked for.
        /// </summary>
        private double Limit(string name, int size)
        {
            return Field(name) == null ? 1.0 : double.Parse(Field(name)) / size;
        }

        private static string EmbedCode(XElement video, int width, int height)
        {
            return string.Format("<iframe src=\"{0}\" width=\"{1}\" height=\"{2}\"></iframe>", (string)video.Element("url"), width, height);
        }

        /// <summary>
        /// A video's details, with its embed code and comments when asked.
        /// </summary>
        private XElement Details(XElement video, bool addEmbedCode, bool includeComments)
        {
            XElement details = Reply(video);
            if (addEmbedCode)
                details.Add(new XElement("embed_code", EmbedCode(video, PlayerWidth, PlayerHeight)));
            if (includeComments)
            {
                XElement[] comments = state.Elements("comment").Where(c => (string)c.Attribute("video") == (string)video.Element("id")).Select(Reply).ToArray();
                details.Add(new XElement("comment_list", new XAttribute("total", comments.Length), comments));
            }
            return details;
        }

        /// <summary>
        /// The page asked for of the public videos that match, with their total.
        /// </summary>
        private XElement List(Func<XElement, bool> match)
        {
            XElement[] videos = state.Elements("video").Where(v => (string)v.Attribute("public") == "1" && match(v)).ToArray();
            int page = int.Parse(Field("page") ?? "1");
            int perPage = int.Parse(Field("per_page") ?? "20");
            return new XElement("video_list", new XAttribute("total", videos.Length),
                videos.Skip((page - 1) * perPage).Take(perPage).Select(v => Details(v, false, false)));
        }

        /// <summary>
        /// A copy of the element without the attributes that the stand-in keeps to itself.
        /// </summary>
        private static XElement Reply(XElement element)
        {
            return new XElement(element.Name, element.Elements());
        }

        private string Field(string name)
        {
            string value;
            return form.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>
        /// The user, video or comment whose key element holds the value.
        /// </summary>
        private XElement Find(string kind, string key, string value, int code, string message)
        {
            XElement found = state.Elements(kind).FirstOrDefault(e => (string)e.Element(key) == value);
            if (found == null)
                throw new Fault(code, message);
            return found;
        }

        private XElement User(string userName)
        {
            return Find("user", "username", userName, 101, "user not found");
        }

        private XElement Video(string videoID)
        {
            return Find("video", "id", videoID, 100, "video not found");
        }

        private XElement VideoByUrl(string url)
        {
            return Find("video", "url", url, 100, "video not found");
        }

        /// <summary>
        /// The video, where the signed-in user owns it.
        /// </summary>
        private XElement OwnVideo(string videoID)
        {
            XElement video = Video(videoID);
            if ((string)video.Element("author") != SessionUser())
                throw new Fault(105, "not the owner of this video");
            return video;
        }

        /// <summary>
        /// The name of the user signed in with the request's session.
        /// </summary>
        private string SessionUser()
        {
            string userName;
            if (Field("sessionid") == null || !sessions.TryGetValue(Field("sessionid"), out userName))
                throw new Fault(102, "invalid or missing session");
            return userName;
        }

        /// <summary>
        /// A service error, sent as the reply's error element.
        /// </summary>
        private class Fault : Exception
        {
            public readonly int Code;

            public Fault(int code, string message) : base(message)
            {
                Code = code;
            }
        }
    }
}
