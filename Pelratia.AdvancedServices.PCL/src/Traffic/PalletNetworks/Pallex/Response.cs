using System;
using System.Net;
using System.Collections.Generic;
using System.IO;

namespace Pelratia.AdvancedServices.Traffic.PalletNetworks.Pallex
{
	/// <summary>
	/// A web response
	/// </summary>
	public class Response
	{
		/// <summary>
		/// Cached once read, so repeated reads of Body don't consume the stream again.
		/// </summary>
		private string body;

		/// <summary>
		/// A stream associated with the response content
		/// </summary>
		public Stream Stream { get; private set; }

		/// <summary>
		/// The status code returned in the web response
		/// </summary>
		public HttpStatusCode StatusCode { get; private set; }

		/// <summary>
		/// The length of the web response content
		/// </summary>
		public int ContentLength { get; private set; }

		/// <summary>
		/// The web response content type
		/// </summary>
		public string ContentType { get; private set; }

		/// <summary>
		/// A collection of web response headers
		/// </summary>
		public IDictionary<string, string> Headers { get; private set; }

		/// <summary>
		/// The body of the web response
		/// </summary>
		public string Body
		{
			get
			{
				if (body != null) return body;

				// Throws if the response had no stream, since Stream is then left null.
				using (var reader = new StreamReader(Stream, System.Text.Encoding.UTF8, true, 1024, true))
				{
					var value = reader.ReadToEnd();

					// The reader leaves the stream open, so it is rewound for later reads; a body that
					// is already cached is returned before this point is reached.
					this.Stream.Seek(0, SeekOrigin.Begin);

					body = value;
				}

				return body;
			}
		}

		/// <summary>
		/// Create new instance of Response
		/// </summary>
		/// <param name="inner">The web response</param>
		public Response(HttpWebResponse inner)
		{
			this.StatusCode = inner.StatusCode;
			// A response with no Content-Length header reports -1, which the cast keeps as -1.
			this.ContentLength = (int) inner.ContentLength;
			this.ContentType = inner.ContentType;

			var stream = inner.GetResponseStream();

			if (stream != null)
			{
				// The content is copied into memory so it can be read again after the web response
				// is closed.
				this.Stream = new MemoryStream();

				stream.CopyTo(this.Stream);
				this.Stream.Seek(0, SeekOrigin.Begin);
			}

			// Keys set later override earlier ones, so each header name keeps a single value.
			this.Headers = new Dictionary<string, string>();

			foreach (var header in inner.Headers.AllKeys)
			{
				this.Headers[header] = inner.Headers[header];
			}
		}
	}
}
