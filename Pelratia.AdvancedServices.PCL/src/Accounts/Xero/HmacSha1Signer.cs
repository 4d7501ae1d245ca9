/*
 * Builds OAuth 1.0a Authorization header values signed with HMAC-SHA1. Each call takes a fresh
 * timestamp and nonce and assembles the percent-encoded signature base string from the HTTP verb,
 * the request URI and the oauth_ parameters. It signs that string through HmacSha1.Sign with the
 * consumer secret and token secret, then writes the same timestamp and nonce into the returned
 * header so the server can rebuild the base string. CreateSignature adds optional parameters only
 * when they are present, while CreateSignatureOld always emits a fixed list that includes
 * oauth_callback.
 */
using System;
using System.Security.Cryptography;
using System.Web;

namespace Pelratia.AdvancedServices.Accounts.Xero
{
    public static class HmacSha1Signer
    {
        public static string CreateSignatureOld(Token token, Uri uri, string verb, string verifier = null, string callback = null)
        {
            string timestamp = UnixDateTimeNow();
            string nonce = Nonce();
            // The parameter string is written already percent-encoded ('%3D' for '=', '%26' for
            // '&') because the base string embeds it as a single encoded component. The callback
            // is encoded twice: once as a value and once as part of that component.
            string query = string.Format("oauth_callback%3D{3}%26oauth_consumer_key%3D{0}%26oauth_nonce%3D{2}%26oauth_signature_method%3DHMAC-SHA1%26oauth_timestamp%3D{1}%26oauth_version%3D1.0",
                token.ConsumerKey, timestamp, nonce, HmacSha1.Encode(HmacSha1.Encode(callback)));

            var baseToSign = verb.ToUpper() + "&" + HmacSha1.Encode(uri.ToString()) + "&" + query;
            var signature = new HmacSha1().Sign(baseToSign, token.ComsumerSecret, token.TokenSecret);
            return string.Format("OAuth oauth_consumer_key=\"{0}\", oauth_signature_method=\"HMAC-SHA1\", oauth_signature=\"{1}\", oauth_timestamp=\"{2}\", oauth_nonce=\"{3}\", oauth_version=\"1.0\", oauth_callback=\"{4}\"", token.ConsumerKey, HmacSha1.Encode(signature), timestamp, nonce, HmacSha1.Encode(callback));
        }

        public static string CreateSignature(Token token, Uri uri, string verb, string verifier = null, string callback = null)
        {
            string timestamp = UnixDateTimeNow();
            string nonce = Nonce();

            // Add query parameters
            string query = "";
            // Blocks are appended in alphabetical name order (callback, consumer_key, nonce,
            // signature_method, timestamp, token, verifier, version), each ending in an encoded
            // '&'. The base string needs that order, so the blocks must stay in this sequence.
            if (!string.IsNullOrEmpty(callback))
            {
                query += string.Format("oauth_callback%3D{0}%26", HmacSha1.Encode(HmacSha1.Encode(callback)));
            }
            query += string.Format("oauth_consumer_key%3D{0}%26oauth_nonce%3D{1}%26oauth_signature_method%3DHMAC-SHA1%26oauth_timestamp%3D{2}%26", token.ConsumerKey, nonce, timestamp);
            if (!string.IsNullOrEmpty(token.TokenKey))
            {
                query += string.Format("oauth_token%3D{0}%26", token.TokenKey);
            }
            if (!string.IsNullOrEmpty(token.Verifier))
            {
                query += string.Format("oauth_verifier%3D{0}%26", token.Verifier);
            }
            query += "oauth_version%3D1.0";
            string cleanuri = string.Format("{0}://{1}{2}", uri.Scheme, uri.Host, uri.LocalPath);
            string queryString = uri.Query.TrimStart('?');
            if (!string.IsNullOrEmpty(queryString))
            {
                // The existing query string is merged with the oauth_ parameters and the whole
                // list is sorted by byte value.
                string[] pairs = (query + "%26" + HmacSha1.Encode(queryString)).Split(new[] { "%26" }, StringSplitOptions.None);
                // Splitting on '%26' makes each element one name-value pair, so the ordinal sort
                // orders pairs by name. A pair named page sorts after every oauth_ pair because
                // 'p' follows 'o'.
                Array.Sort(pairs, StringComparer.Ordinal);
                query = string.Join("%26", pairs);
            }

            // Generate signature base
            var baseToSign = verb.ToUpper() + "&" + HmacSha1.Encode(cleanuri) + "&" + query;

            // Sign with token and signature
            var signature = new HmacSha1().Sign(baseToSign, token.ComsumerSecret, token.TokenSecret);

            // Build OAuth header
            string oauthHeader = string.Format("OAuth oauth_consumer_key=\"{0}\", ", token.ConsumerKey);
            if (!string.IsNullOrEmpty(token.TokenKey))
            {
                oauthHeader += string.Format("oauth_token=\"{0}\", ", token.TokenKey);
            }
            // The header repeats the timestamp and nonce that went into the base string.
            // Generating new ones here would make the signature fail to verify.
            oauthHeader += string.Format("oauth_signature_method=\"HMAC-SHA1\", oauth_signature=\"{0}\", oauth_timestamp=\"{1}\", oauth_nonce=\"{2}\", oauth_version=\"1.0\"", HmacSha1.Encode(signature), timestamp, nonce);
            if (!string.IsNullOrEmpty(callback))
            {
                oauthHeader += string.Format(", oauth_callback=\"{0}\"", HmacSha1.Encode(callback));
            }
            if (!string.IsNullOrEmpty(token.Verifier))
            {
                oauthHeader += string.Format(", oauth_verifier=\"{0}\"", token.Verifier);
            }
            return oauthHeader;
        }

        private static string UnixDateTimeNow()
        {
            // Seconds since the Unix epoch are found by subtracting tick counts. The custom format
            // rounds to a whole number with no separators, so 1000.6 seconds becomes "1001".
            TimeSpan timeUTC = new TimeSpan(DateTime.UtcNow.Ticks);
            TimeSpan epoc = new TimeSpan(new DateTime(1970, 01, 01).Ticks);
            TimeSpan ts = timeUTC - epoc;
            return ts.TotalSeconds.ToString("############0");
        }

        /// <summary>
        /// Each call gets a new GUID as its nonce, so two headers built in the same second still
        /// differ.
        /// </summary>
        private static string Nonce()
        {
            return Guid.NewGuid().ToString();
        }
    }
}
