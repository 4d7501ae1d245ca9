/*
 * Captures an HTTP reply as plain data: status, length, type, headers and an in-memory copy of the
 * body, so it outlives the disposed web response. Body decodes that copy once as text and caches
 * it, then rewinds Stream so raw readers still start at the beginning.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
    public class Response
    {
        public Stream Stream { get; private set; }
        public HttpStatusCode StatusCode { get; private set; }
        public int ContentLength { get; private set; }
        public string ContentType { get; private set; }
        public IDictionary<string, string> Headers { get; private set; }

        private string body;
        /// <summary>
        /// Reads lazily. The first call decodes the whole stream, following a byte-order mark if
        /// one is present and UTF-8 otherwise. Later calls return the cached string.
        /// </summary>
        public string Body
        {
            get
            {
                if (body != null)
                    return body;
                string text;                
                // The reader leaves Stream open, so Stream can still be read after the Seek.
                using (var reader = new StreamReader(Stream, Encoding.UTF8, true, 1024, true))
                {
                    text = reader.ReadToEnd();
                    Stream.Seek(0, SeekOrigin.Begin);
                    body = text;
                }
                return text;
            }
        }


        public Response(HttpWebResponse inner)
        {
            StatusCode = inner.StatusCode;   
            // HttpWebResponse reports -1 when no length header was sent, and the cast keeps that
            // value.
            ContentLength = (int)inner.ContentLength;
            ContentType = inner.ContentType;
            var outputStream = inner.GetResponseStream();
            if (outputStream != null)
            {                
                // The copy lets the caller dispose the web response right after this constructor
                // returns.
                Stream = new MemoryStream();
                outputStream.CopyTo(Stream);
                Stream.Seek(0, SeekOrigin.Begin);
            }
            Headers = new Dictionary<string, string>();
            foreach (var key in inner.Headers.AllKeys)
                Headers[key] = inner.Headers[key];            
        }        
    }
}
