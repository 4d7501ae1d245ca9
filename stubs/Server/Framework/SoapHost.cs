// Stand-in server (see Program.cs): the HTTP side. Listens with HttpListener, parses each POST
// with System.ServiceModel's Message (SOAP 1.1, as BasicHttpBinding sends it), picks the service
// by URL path and the operation by SOAPAction, and writes the reply or a SOAP fault.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;

namespace Pelratia.Stubs.Server.Framework
{
	public class SoapHost : IDisposable
	{
		private readonly HttpListener listener = new HttpListener();
		private readonly ServerOptions options;
		private readonly DataStore store;
		private readonly Dictionary<string, HandledService> services = new Dictionary<string, HandledService>();
		private readonly object dispatchLock = new object();

		public SoapHost(ServerOptions options, DataStore store)
		{
			this.options = options;
			this.store = store;

			foreach (Type type in typeof(SoapHost).Assembly.GetTypes().Where(t => typeof(ServiceHandler).IsAssignableFrom(t) && !t.IsAbstract))
			{
				var attributes = type.GetCustomAttributes<ServiceAttribute>().ToList();
				if (attributes.Count == 0)
				{
					continue;
				}
				var handler = (ServiceHandler)Activator.CreateInstance(type);
				handler.Store = store;
				handler.Options = options;
				foreach (ServiceAttribute attribute in attributes)
				{
					Type contract = DataStore.ResolveExactType(attribute.ContractTypeName);
					if (contract != null && !contract.IsInterface)
					{
						contract = null;
					}
					List<ServiceOperation> operations = contract != null
						? ServiceOperation.FromContract(contract)
						: ServiceOperation.FromHandler(type, attribute.ContractName, attribute.Namespace);
					var service = new HandledService(attribute.Path, handler, operations);
					services[service.Path] = service;
				}
			}

			foreach (string url in options.Urls)
			{
				listener.Prefixes.Add(url.EndsWith("/") ? url : url + "/");
			}
		}

		public IEnumerable<HandledService> Services => services.Values.OrderBy(s => s.Path);

		public void Start()
		{
			listener.Start();
			Task.Run(AcceptLoop);
		}

		private async Task AcceptLoop()
		{
			while (listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = await listener.GetContextAsync().ConfigureAwait(false);
				}
				catch (Exception) when (!listener.IsListening)
				{
					return;
				}
				catch (HttpListenerException)
				{
					continue;
				}
				_ = Task.Run(() => Process(context));
			}
		}

		private void Process(HttpListenerContext context)
		{
			HttpListenerResponse response = context.Response;
			try
			{
				if (context.Request.HttpMethod != "POST")
				{
					if (context.Request.Url.AbsolutePath.StartsWith("/files/", StringComparison.OrdinalIgnoreCase))
					{
						SendFile(context);
						return;
					}
					WriteText(response, 200, Describe(context.Request.Url.AbsolutePath));
					return;
				}

				if (context.Request.Url.AbsolutePath.EndsWith(".ashx", StringComparison.OrdinalIgnoreCase))
				{
					ReceiveFile(context);
					return;
				}

				services.TryGetValue(HandledService.NormalisePath(context.Request.Url.AbsolutePath), out HandledService service);

				var body = new MemoryStream();
				context.Request.InputStream.CopyTo(body);
				body.Position = 0;

				Message reply;
				CallContext call = null;
				using (XmlReader reader = XmlReader.Create(body, new XmlReaderSettings { IgnoreWhitespace = false, DtdProcessing = DtdProcessing.Prohibit }))
				{
					Message request = Message.CreateMessage(reader, int.MaxValue, MessageVersion.Soap11);
					call = CallContext.FromMessage(request, context.Request, options.OwnUrl);
					try
					{
						if (service == null)
						{
							throw new StandInFault("No service at " + context.Request.Url.AbsolutePath);
						}
						lock (dispatchLock)
						{
							reply = service.Dispatch(request, call);
						}
						Log("{0} {1} {2}", context.Request.Url.AbsolutePath, call.Operation?.Name, "ok");
					}
					catch (Exception ex)
					{
						Log("{0} {1} FAULT {2}", context.Request.Url.AbsolutePath, call.Operation?.Name ?? call.Action, ex is StandInFault ? ex.Message : ex.ToString());
						reply = FaultMessage(ex is StandInFault ? ex.Message : ex.GetType().Name + ": " + ex.Message);
						response.StatusCode = 500;
					}
				}

				response.ContentType = "text/xml; charset=utf-8";
				var output = new MemoryStream();
				using (XmlDictionaryWriter writer = XmlDictionaryWriter.CreateTextWriter(output, new UTF8Encoding(false), false))
				{
					reply.WriteMessage(writer);
				}
				response.ContentLength64 = output.Length;
				output.Position = 0;
				output.CopyTo(response.OutputStream);
				response.OutputStream.Close();
			}
			catch (Exception ex)
			{
				Log("{0} could not be answered: {1}", context.Request.Url, ex);
				try
				{
					WriteText(response, 400, ex.Message);
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// A file posted to the back end's upload handler (UriHelper.FileUploadServiceString, the
		/// offline upload's attachment zips, named by ?Filename=): kept in the uploads folder and
		/// recorded as an UploadedFile record. The files its index (the zip's "NAME.xml") names for
		/// the StaffExpenseCabinet are filed as FilePreview records of the expense claim (the index's
		/// first entry), served from the uploads folder.
		/// </summary>
		private void ReceiveFile(HttpListenerContext context)
		{
			string name = Path.GetFileName(context.Request.QueryString["Filename"] ?? "upload-" + DateTime.UtcNow.Ticks);
			Directory.CreateDirectory(options.UploadFolder);
			string path = Path.Combine(options.UploadFolder, name);
			using (FileStream file = File.Create(path))
			{
				context.Request.InputStream.CopyTo(file);
			}
			store.Add(new System.Xml.Linq.XElement("UploadedFile",
				new System.Xml.Linq.XElement("Filename", name),
				new System.Xml.Linq.XElement("Path", path),
				new System.Xml.Linq.XElement("Length", new FileInfo(path).Length)));
			using (ZipArchive zip = ZipFile.OpenRead(path))
			{
				ZipArchiveEntry manifest = zip.GetEntry(Path.ChangeExtension(name, ".xml"));
				foreach (XElement index in manifest == null ? Enumerable.Empty<XElement>() : XDocument.Load(new StreamReader(manifest.Open())).Root.Elements("Index").Where(i => (string)i.Element("Cabinet") == "StaffExpenseCabinet"))
				{
					string filename = (string)index.Element("Filename"), kept = Path.GetFileNameWithoutExtension(name) + "-" + Path.GetFileName(filename);
					zip.GetEntry(filename).ExtractToFile(Path.Combine(options.UploadFolder, kept), true);
					List<string> entries = index.Element("EntryCollection").Elements().Select(e => e.Value).ToList();
					store.Add(new XElement("FilePreview", new XElement("DocumentId", entries[0]), new XElement("CabinetName", "StaffExpenseCabinet"), new XElement("Name", Path.GetFileName(filename)),
						new XElement("Filename", Path.GetFileName(filename)), new XElement("UsersFilename", Path.GetFileName(filename)), new XElement("FileType", Path.GetExtension(filename).TrimStart('.')),
						new XElement("Description", entries[2]), new XElement("Url", "/files/" + kept), new XElement("IsDownloadAvailable", true)));
				}
			}
			Log("{0} received {1}", context.Request.Url.AbsolutePath, name);
			WriteText(context.Response, 200, "OK");
		}

		/// <summary>
		/// GET /files/NAME: a file of the "files" folder beside the data file, else of the uploads
		/// folder (the attachments and documents that FilePreview records point at with "/files/NAME").
		/// </summary>
		private void SendFile(HttpListenerContext context)
		{
			string name = Path.GetFileName(Uri.UnescapeDataString(context.Request.Url.AbsolutePath.Substring("/files/".Length)));
			string dataFolder = Path.GetDirectoryName(Path.GetFullPath(options.DataFile ?? "."));
			string path = new[] { Path.Combine(dataFolder, "files", name), Path.Combine(options.UploadFolder, name) }.FirstOrDefault(File.Exists);
			if (string.IsNullOrEmpty(name) || path == null)
			{
				WriteText(context.Response, 404, "No file " + name);
				return;
			}
			byte[] bytes = File.ReadAllBytes(path);
			context.Response.StatusCode = 200;
			context.Response.ContentType = "application/octet-stream";
			context.Response.ContentLength64 = bytes.Length;
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.OutputStream.Close();
			Log("GET {0}", context.Request.Url.AbsolutePath);
		}

		/// <summary>A SOAP 1.1 fault (s:Server) whose faultstring is the reason; the client raises it as a FaultException.</summary>
		public static Message FaultMessage(string reason)
		{
			return Message.CreateMessage(MessageVersion.Soap11, (string)null, new FaultBodyWriter(reason));
		}

		private class FaultBodyWriter : BodyWriter
		{
			private const string EnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
			private readonly string reason;

			public FaultBodyWriter(string reason) : base(true)
			{
				this.reason = reason;
			}

			protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
			{
				writer.WriteStartElement("Fault", EnvelopeNamespace);
				writer.WriteStartElement("faultcode", "");
				writer.WriteQualifiedName("Server", EnvelopeNamespace);
				writer.WriteEndElement();
				writer.WriteStartElement("faultstring", "");
				writer.WriteAttributeString("xml", "lang", null, "en-GB");
				writer.WriteString(reason);
				writer.WriteEndElement();
				writer.WriteEndElement();
			}
		}

		private string Describe(string path)
		{
			var text = new StringBuilder("Pelratia stand-in server\n");
			foreach (HandledService service in Services)
			{
				text.AppendFormat("{0} ({1})\n", service.Path, service.HandlerType.Name);
				foreach (ServiceOperation operation in service.Operations.Where(o => o.Handler != null).OrderBy(o => o.Name))
				{
					text.AppendFormat("  {0}  [{1}]\n", operation, operation.Action);
				}
			}
			return text.ToString();
		}

		private static void WriteText(HttpListenerResponse response, int status, string text)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			response.StatusCode = status;
			response.ContentType = "text/plain; charset=utf-8";
			response.ContentLength64 = bytes.Length;
			response.OutputStream.Write(bytes, 0, bytes.Length);
			response.OutputStream.Close();
		}

		private void Log(string format, params object[] args)
		{
			if (!options.Quiet)
			{
				Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + string.Format(format, args));
			}
		}

		public void Dispose()
		{
			if (listener.IsListening)
			{
				listener.Stop();
			}
			listener.Close();
		}
	}
}
