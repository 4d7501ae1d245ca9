/*
 * Splits delimited text lines into rows of key/value items and keeps each source line beside its
 * parsed row. Parse walks the lines in order. When a header is requested, the first line fills
 * HeaderCollection, and every later line goes through ParseData. ParseData names each field
 * through GetHeader, so headers must be parsed before any data line. Any exception from a line is
 * tagged with that line's zero-based index before it is rethrown.
 */
using static Pelratia.Base.ObjectModel.NameValueItemCollection;
using Pelratia.Base.ObjectModel;
using System;
using System.Collections.Generic;

namespace Pelratia.Base.IO
{
	public class CsvParser : IDisposable
    {
        private List<string> headerCollection = new List<string>();
        public List<string> HeaderCollection { get { return headerCollection; } }

        private List<NameValueItemCollection> data = new List<NameValueItemCollection>();
        public List<NameValueItemCollection> Data { get { return data; } }

        private List<string> originalLineCollection = new List<string>();
        public List<string> OriginalLineCollection { get { return originalLineCollection; } }

		public CsvParser()
        {
			headerCollection = new List<string>();
            data = new List<NameValueItemCollection>();
            originalLineCollection = new List<string>();
        }

        /// <summary>
        /// Splits on commas and parses each piece with long.Parse, so "3,7" gives [3, 7]. An empty
        /// piece, as in "3,,7", throws FormatException. A null or empty argument gives an empty
        /// list.
        /// </summary>
        public static List<long> ParseIdCollection(string arg)
        {
            List<long> collection = new List<long>();
            if (string.IsNullOrEmpty(arg)==false)
            {
                string[] values = arg.Split(',');
                foreach(string value in values)
                    collection.Add(long.Parse(value));
            }
            return collection;
        }

        /// <summary>
        /// Defaults to no header, a comma delimiter and no quote handling, so field keys become
        /// "0", "1", "2" and so on.
        /// </summary>
        public static CsvParser Parse(IEnumerable<string> lineCollection)
        {
            return Parse(lineCollection, false, ',', false);
        }

        public static CsvParser Parse(IEnumerable<string> lineCollection, bool includesHeader, Char delimiter, bool quotedFields)
        {
            // Counts every line, the header included, so the LineNo attached to an exception is
            // the zero-based position of the failing line.
            int lineCounter = 0;
			CsvParser csv = new CsvParser();

            foreach (string line in lineCollection)
            {
                try
                {
                    if((lineCounter==0) && (includesHeader==true))
                    {
                        csv.ParseHeaders(line, delimiter, quotedFields);
                    }
                    else
                    {
                        csv.data.Add(csv.ParseData(line, delimiter, quotedFields));
                        // Data and OriginalLineCollection grow together, so index i in one matches
                        // index i in the other.
                        csv.originalLineCollection.Add(line);
                    }
                    lineCounter++;
                }
                catch(Exception ex)
                {
                    ex.Data.Add("LineNo", lineCounter.ToString());
                    throw ex;
                }
            }

            return csv;
        }

        /// <summary>
        /// Replaces any earlier headers. With quotedFields, each '"' toggles quoting and is
        /// dropped, so `"a,b",c` yields "a,b" and "c". An empty trailing field, as in "a,b,", is
        /// not added.
        /// </summary>
        public void ParseHeaders(string buffer, Char delimiter, bool quotedFields)
        {
            HeaderCollection.Clear();
            string current = "";
            bool inQuote = false;

            foreach (char chr in buffer.ToCharArray())
            {
                if (quotedFields)
                {
                    if (chr == '"')
                    {
                        inQuote = !inQuote;
                        continue;
                    }
                    else if ((inQuote==false) && (chr == delimiter))
                    {
                        headerCollection.Add(current);
                        current = "";
                        continue;
                    }
                }
                else
                {
                    if (chr == delimiter)
                    {
                        headerCollection.Add(current);
                        current = "";
                        continue;
                    }
                }


                current += chr.ToString();
            }

            if ((string.IsNullOrEmpty(current) == false))
                headerCollection.Add(current);
        }

        #region Entry MethodsParse
        /// <summary>
        /// Uses the same splitting rules as ParseHeaders, so "x,y," gives two items and no empty
        /// third item. Each item is keyed by its position: the header at that index, or the index
        /// as text when there are no headers.
        /// </summary>
        public NameValueItemCollection ParseData(string buffer, Char delimiter, bool quotedFields)
        {
            NameValueItemCollection nvc = new NameValueItemCollection();

            string current = "";
            bool inQuote = false;
            foreach (char chr in buffer.ToCharArray())
            {
                if (quotedFields)
                {
                    if (chr == '"')
                    {
                        inQuote = !inQuote;
                        continue;
                    }
                    else if ((inQuote == false) && (chr == delimiter))
                    {
                        nvc.Add(new NameValueItem() { Key=GetHeader(nvc.Count), Value=current});
                        current = "";
                        continue;
                    }
                }
                else
                {
                    if (chr == delimiter)
                    {
                        nvc.Add(new NameValueItem() { Key = GetHeader(nvc.Count), Value = current });
                        current = "";
                        continue;
                    }
                }
                current += chr.ToString();
            }
            if (string.IsNullOrEmpty(current) == false)
                nvc.Add(new NameValueItem() { Key = GetHeader(nvc.Count), Value = current });

            return nvc;
        }

        #region Helper Methods
        private string GetHeader(int position)
        {
            // When headers exist, a line with more fields than headers makes the index lookup
            // throw ArgumentOutOfRangeException, which Parse then tags with LineNo.
            if (headerCollection.Count == 0)            
                return position.ToString();            
            else
                return headerCollection[position];
        }
        #endregion
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            // After Dispose, HeaderCollection and Data return null.
            headerCollection = null;
            data = null;
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
