/*
 * Copies an HttpWebResponse into an object that stays usable after the caller disposes the web
 * response. The constructor captures status, length, content type and headers, and buffers the
 * whole body into a MemoryStream rewound to the start. Body decodes that buffer as text on first
 * use.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;

namespace Pelratia.AdvancedServices.Accounts.Xero
{

    public class Response
    {
        public Stream Stream { get; private set; }

        public HttpStatusCode StatusCode { get; private set; }

        public int ContentLength { get; private set; }

        public string ContentType { get; private set; }

        public IDictionary<string, string> Headers { get; private set; }

        public Response(HttpWebResponse inner)
        {
            StatusCode = inner.StatusCode;

            // HttpWebResponse reports -1 when the server sends no length, and the cast to int
            // keeps that -1.
            ContentLength = (int)inner.ContentLength;

            ContentType = inner.ContentType;

            var stream = inner.GetResponseStream();

            if (stream != null)
            {
                this.Stream = new MemoryStream();
                stream.CopyTo(Stream);
                Stream.Seek(0, SeekOrigin.Begin);
            }

            Headers = new Dictionary<string, string>();
            // The dictionary holds one entry per key, holding whatever value the header collection
            // returns for that key.
            foreach (var key in inner.Headers.AllKeys)
            {
                Headers[key] = inner.Headers[key];
            }
        }

        private string body;
        /// <summary>
        /// Read once and cached. The StreamReader leaves Stream open, and Stream is rewound, so it
        /// can be read again afterwards.
        /// </summary>
        public string Body
        {
            get
            {
                if (body != null)
                {
                    return body;
                }
                // Byte-order-mark detection is on, so a mark at the start of the body overrides
                // the UTF-8 default.
                using (StreamReader streamReader = new StreamReader(Stream, System.Text.Encoding.UTF8, true, 1024, true))
                {
                    string responseBody = streamReader.ReadToEnd();
                    Stream.Seek(0, SeekOrigin.Begin);
                    body = responseBody;
                }
                return body;
            }
        }
    }
}
