using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;

namespace Quaveno.Mobile.Platform.Net
{
	public class SimpleHTTPServer : IHTTPServer, IDisposable
    {
        HttpListener _listener;
        IHttpHandler _handler;

        /// <summary>
        /// Tried in this order, so the first name found decides the redirect target.
        /// </summary>
        public static readonly string[] IndexFiles = 
	    {
			"index.html", 	"index.htm", 	"default.html", 	"default.htm",
			"INDEX.HTML", 	"INDEX.HTM", 	"DEFAULT.HTML", 	"DEFAULT.HTM",	
	    };

		/// <summary>
		/// Keys include the leading dot and match case-insensitively; an unlisted extension leaves
		/// ContentType unset.
		/// </summary>
		public static readonly IDictionary<string, string> MimeTypeMappings =
		  new Dictionary<string, string>(StringComparer.CurrentCultureIgnoreCase)
		  {
			{ ".asf", "video/x-ms-asf" },
			{ ".asx", "video/x-ms-asf" },
			{ ".avi", "video/x-msvideo" },
			{ ".bin", "application/octet-stream" },
			{ ".cco", "application/x-cocoa" },
			{ ".crt", "application/x-x509-ca-cert" },
			{ ".css", "text/css" },
			{ ".deb", "application/octet-stream" },
			{ ".der", "application/x-x509-ca-cert" },
			{ ".dll", "application/octet-stream" },
			{ ".dmg", "application/octet-stream" },
			{ ".ear", "application/java-archive" },
			{ ".eot", "application/octet-stream" },
			{ ".exe", "application/octet-stream" },
			{ ".flv", "video/x-flv" },
			{ ".gif", "image/gif" },
			{ ".hqx", "application/mac-binhex40" },
			{ ".htc", "text/x-component" },
			{ ".htm", "text/html" },
			{ ".html", "text/html" },
			{ ".ico", "image/x-icon" },
			{ ".img", "application/octet-stream" },
			{ ".iso", "application/octet-stream" },
			{ ".jar", "application/java-archive" },
			{ ".jardiff", "application/x-java-archive-diff" },
			{ ".jng", "image/x-jng" },
			{ ".jnlp", "application/x-java-jnlp-file" },
			{ ".jpeg", "image/jpeg" },
			{ ".jpg", "image/jpeg" },
			{ ".js", "application/x-javascript" },
			{ ".mml", "text/mathml" },
			{ ".mng", "video/x-mng" },
			{ ".mov", "video/quicktime" },
			{ ".mp3", "audio/mpeg" },
			{ ".mpeg", "video/mpeg" },
			{ ".mpg", "video/mpeg" },
			{ ".msi", "application/octet-stream" },
			{ ".msm", "application/octet-stream" },
			{ ".msp", "application/octet-stream" },
			{ ".pdb", "application/x-pilot" },
			{ ".pdf", "application/pdf" },
			{ ".pem", "application/x-x509-ca-cert" },
			{ ".pl", "application/x-perl" },
			{ ".pm", "application/x-perl" },
			{ ".png", "image/png" },
			{ ".prc", "application/x-pilot" },
			{ ".ra", "audio/x-realaudio" },
			{ ".rar", "application/x-rar-compressed" },
			{ ".rpm", "application/x-redhat-package-manager" },
			{ ".rss", "text/xml" },
			{ ".run", "application/x-makeself" },
			{ ".sea", "application/x-sea" },
			{ ".shtml", "text/html" },
			{ ".sit", "application/x-stuffit" },
			{ ".swf", "application/x-shockwave-flash" },
			{ ".tcl", "application/x-tcl" },
			{ ".tk", "application/x-tcl" },
			{ ".txt", "text/plain" },
			{ ".war", "application/java-archive" },
			{ ".wbmp", "image/vnd.wap.wbmp" },
			{ ".wmv", "video/x-ms-wmv" },
			{ ".xml", "text/xml" },
			{ ".xpi", "application/x-xpinstall" },
			{ ".zip", "application/zip" }
		  };

		public int Port { get { return _port; } }
		/// <summary>
		/// 9000 survives only when port 0 is requested and probing for a free port throws.
		/// </summary>
		int _port = 9000;

        public SimpleHTTPServer(int port = 0, IHttpHandler handler = null)
        {
			// Port 0 asks the OS for a free port: a TcpListener is bound to loopback port 0 and
			// started, its assigned port is read back, and it is stopped so HttpListener can bind
			// that port.
			if (port == 0)
			{
				try
				{
					TcpListener tcpListener;
					tcpListener = new TcpListener(IPAddress.Loopback, 0);
					tcpListener.Start();
					_port = ((IPEndPoint)tcpListener.LocalEndpoint).Port;
					tcpListener.Stop();
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex);
				}
			}

			Initialize(port == 0 ? _port : port, handler);
        }

        void Initialize(int port, IHttpHandler handler)
        {
            // Without a handler, files are served from the process's current directory.
            _handler = handler ?? new FileSystemHandler();

            if (!HttpListener.IsSupported)
                throw new NotSupportedException("Needs Windows XP SP2, Server 2003 or later.");

			_port = port;
			
			_listener = new HttpListener();
            // Both host spellings are registered because HttpListener matches prefixes against the
            // request's host.
            _listener.Prefixes.Add("http://localhost:" + _port + "/");
            _listener.Prefixes.Add("http://127.0.0.1:" + _port + "/");
        }

        public void Start()
        {
            // Listening starts on a pool task, so Start returns before the listener is open.
            if (!_listener.IsListening)
                Task.Factory.StartNew(() => Listen());
        }
       
        public void Stop()
        {
            _listener.Stop();
        }

        private async Task Listen()
        {
            _listener.Start();
            // Stop makes IsListening false. The pending GetContextAsync then throws, the catch
            // logs it, and the loop exits.
            while (_listener.IsListening)
            {
                try
                {
                    var context = await _listener.GetContextAsync().ConfigureAwait(false);

                    // Each request runs on its own unawaited task, so a slow handler does not
                    // delay accepting the next one, and its exceptions are not seen here.
                    var copyContext = context; 
                    Task.Run(async () => 
                    {
                        await _handler.Handle(copyContext).ConfigureAwait(false);
                    });
                }
                catch (Exception ex) 
                {
                    Console.WriteLine(ex);
                }
            }
        }

        public void Dispose()
        {
            ((IDisposable)_listener).Dispose();
        }      
    }

	public class FileSystemHandler : IHttpHandler
	{
		public FileSystemHandler(string baseUrl = null)
		{
			// Holds a filesystem directory and defaults to the current directory at construction.
			BaseUrl = baseUrl ?? Directory.GetCurrentDirectory();
		}
        
		public string BaseUrl { get; private set; }

		public async Task Handle(HttpListenerContext context)
		{
			try
			{
				Console.WriteLine("{0} - Server - Url: {1}, IP: {2}", context.Request.RequestTraceIdentifier, context.Request.Url, context.Request.LocalEndPoint);
				Console.WriteLine("{0} - Request - Url: {1}, IP: {2}", context.Request.RequestTraceIdentifier, context.Request.UrlReferrer, context.Request.RemoteEndPoint);
				// Percent escapes are decoded and the leading slash dropped, so "/docs/a%20b.html"
				// becomes "docs/a b.html" relative to BaseUrl.
				var absolutePath = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
				Console.WriteLine(absolutePath);
				var relativePath = absolutePath.Substring(1);

				// Checked before any disk access, so a path that resolves outside BaseUrl, such as
				// one built from ".." segments, gets the same 404 as a missing file.
				if (!IsInsideBase(relativePath))
				{
					context.Response.StatusCode = (int)HttpStatusCode.NotFound;
					return;
				}

				// Only an empty or extensionless path is tried as a folder. For "docs", the first
				// of docs/index.html, docs/index.htm and so on that exists gets a 308 to
				// "/docs/index.html". If none exists, the path falls through and is tried as a
				// file.
				if (string.IsNullOrEmpty(relativePath) || !Path.HasExtension(relativePath))
				{
					// So we haven't finished here because we have nothing or we are extensionless (and Xamarin only)
					// We first check for index files
					foreach (string indexFile in SimpleHTTPServer.IndexFiles)
					{
						// We test each one of the index files whether we have it in the folder
						var path = Path.Combine(relativePath, indexFile);

						if (File.Exists(Path.Combine(BaseUrl, path)))
						{
							context.Response.StatusCode = 308;
							context.Response.AddHeader("Location", Path.Combine("/", path));
							return;
						}
					}
				}

				// If we are still here we try to reach the requested file
				relativePath = Path.Combine(BaseUrl, relativePath);

				// At this point relativePath holds the full path under BaseUrl.
				var file = new FileInfo(relativePath);
				if (!file.Exists)
				{
					context.Response.StatusCode = (int)HttpStatusCode.NotFound;
					return;
				}

				try
				{
					// A 304 is sent only when If-Modified-Since parses and the file was not
					// written after that time.
					if (FileWasNotModified(file, context.Request))
					{
						context.Response.StatusCode = (int)HttpStatusCode.NotModified;
						return;
					}

					await SendFile(file, context.Response);
				}
				catch (Exception ex)
				{
					context.Response.StatusCode = (int)HttpStatusCode.InternalServerError;
					context.Response.StatusDescription = ex.Message;
				}
			}
			finally
			{
				// Closing the output stream ends the response on every path, including 404, 304,
				// redirects and errors.
				context.Response.OutputStream.Close();
			}

		}

		/// <summary>
		/// Both sides are made absolute and the base gets a trailing separator, so base "/data/www"
		/// rejects "/data/wwwx/a". The second clause accepts the base itself, as for an empty path.
		/// </summary>
		bool IsInsideBase(string relativePath)
		{
			var root = string.IsNullOrEmpty(BaseUrl) ? Directory.GetCurrentDirectory() : BaseUrl;
			var basePath = Path.GetFullPath(root);
			var separator = Path.DirectorySeparatorChar.ToString();
			if (!basePath.EndsWith(separator, StringComparison.Ordinal))
				basePath += separator;

			var fullPath = Path.GetFullPath(Path.Combine(root, relativePath));
			return fullPath.StartsWith(basePath, StringComparison.Ordinal)
				|| string.Equals(fullPath + separator, basePath, StringComparison.Ordinal);
		}

		bool FileWasNotModified(FileInfo file, HttpListenerRequest request)
		{
			// A missing header becomes empty, which means the file is sent in full.
			var lastModified = request.Headers.Get("If-Modified-Since") ?? "";

			if (string.IsNullOrWhiteSpace(lastModified))
				return false;

			DateTime lastModifiedDate;

			// An unparseable date also falls back to sending the file.
			return DateTime.TryParse(lastModified, out lastModifiedDate) && file.LastWriteTime <= lastModifiedDate;
		}

		async Task SendFile(FileInfo file, HttpListenerResponse response)
		{
			// Status and headers are set before any body bytes are copied, and ContentLength64
			// comes from the stream's length.
			using (var stream = file.OpenRead())
			{
				response.StatusCode = (int)HttpStatusCode.OK;

				string mimeType;
				if (SimpleHTTPServer.MimeTypeMappings.TryGetValue(file.Extension ?? string.Empty, out mimeType))
				{
					response.ContentType = mimeType;
				}

				response.ContentLength64 = stream.Length;
				// "r" gives the RFC 1123 form used for HTTP dates; Last-Modified is what clients
				// echo back as If-Modified-Since.
				response.AddHeader("Date", DateTime.UtcNow.ToString("r"));
				response.AddHeader("Last-Modified", file.LastWriteTimeUtc.ToString("r"));

				await stream.CopyToAsync(response.OutputStream);
				response.OutputStream.Flush();
			}
		}
	}

	/// <summary>
	/// Maps URL paths to manifest resource names in one assembly and streams them, marking each
	/// response cacheable for 360 days.
	/// </summary>
	public class EmbebddedFileSystemHandler : IHttpHandler
	{
		public EmbebddedFileSystemHandler(Assembly assembly = null, string resourcePrefix = null)
		{
			// Without an assembly, the assembly of the code calling this constructor is used.
			assembly = assembly ?? Assembly.GetCallingAssembly();

			ResourcePrefix = resourcePrefix ?? assembly.GetName().Name;
			ResourceStreamFactory = assembly.GetManifestResourceStream;
			// Maps each resource name to itself under a case-insensitive comparer, so lookups
			// ignore case while the stored value keeps the exact name needed to open the stream.
			ResourceLookupTable = assembly.GetManifestResourceNames().ToDictionary(k => k, StringComparer.CurrentCultureIgnoreCase);
			StartTime = DateTime.Now;
		}

		public string ResourcePrefix { get; private set; }
		public IDictionary<string, string> ResourceLookupTable { get; private set; }

		public Func<string, Stream> ResourceStreamFactory { get; private set; }
		public DateTime StartTime { get; private set; }


		public async Task Handle(HttpListenerContext context)
		{
			try
			{
				Console.WriteLine("{0} - Server - Url: {1}, IP: {2}", context.Request.RequestTraceIdentifier, context.Request.Url, context.Request.LocalEndPoint);
				Console.WriteLine("{0} - Request - Url: {1}, IP: {2}", context.Request.RequestTraceIdentifier, context.Request.UrlReferrer, context.Request.RemoteEndPoint);
				var absolutePath = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
				Console.WriteLine(absolutePath);
				var relativePath = absolutePath.Substring(1);
				var resource = Path.GetFileName(relativePath);
				var directoryName = string.IsNullOrEmpty(relativePath) ? string.Empty : Path.GetDirectoryName(relativePath);
				// A resource name joins the prefix, the folder part with '-' turned into '_', and
				// the file name with dots. With prefix "App", "/web-ui/css/site.css" becomes
				// "App.web_ui.css.site.css"; hyphens in the file name itself are kept.
				var resourcePath = Path.Combine(ResourcePrefix, directoryName.Replace('-', '_'), resource);

				resourcePath = resourcePath.Replace('/', '.').Replace('\\', '.');

				// Unlike the disk handler, an extensionless path with no index resource ends in
				// 404 here instead of being tried as a file.
				if (string.IsNullOrEmpty(relativePath) || !Path.HasExtension(relativePath))
				{
					// So we haven't finished here because we have nothing or we are extensionless (and Xamarin only)
					// We first check for index files
					foreach (string indexFile in SimpleHTTPServer.IndexFiles)
					{
						// We test each one of the index files whether we have it in the folder
						var indexPath = resourcePath + "." + indexFile;

						if (ResourceLookupTable.ContainsKey(indexPath))
						{
							context.Response.StatusCode = 308;
							context.Response.AddHeader("Location", Path.Combine("/", relativePath, indexFile));
							return;
						}
					}

					context.Response.StatusCode = (int)HttpStatusCode.NotFound;
					return;
				}

				if (!ResourceLookupTable.ContainsKey(resourcePath))
				{
					context.Response.StatusCode = (int)HttpStatusCode.NotFound;
					return;
				}

				// Passes the exact-case stored name, since GetManifestResourceStream matches names
				// case-sensitively.
				await SendFile(ResourceLookupTable[resourcePath], context.Response);
			}
			catch (Exception ex)
			{
				context.Response.StatusCode = (int)HttpStatusCode.InternalServerError;
				context.Response.StatusDescription = ex.Message;
			}
			finally
			{
				Console.WriteLine("Status: {0}", (HttpStatusCode)context.Response.StatusCode);
				context.Response.OutputStream.Close();
			}

		}

		async Task SendFile(string resourcePath, HttpListenerResponse response)
		{
			using (var stream = ResourceStreamFactory(resourcePath))
			{
				response.StatusCode = (int)HttpStatusCode.OK;

				string mimeType;
				if (SimpleHTTPServer.MimeTypeMappings.TryGetValue(Path.GetExtension(resourcePath) ?? string.Empty, out mimeType))
				{
					response.ContentType = mimeType;
				}

				response.ContentLength64 = stream.Length;
				response.AddHeader("Date", DateTime.UtcNow.ToString("r"));
				// 360 days equals 31104000 seconds.
				response.AddHeader("Cache-Control", string.Format("max-age={0}", (int)TimeSpan.FromDays(360).TotalSeconds));

				await stream.CopyToAsync(response.OutputStream);
				response.OutputStream.Flush();
			}
		}
	}
}
