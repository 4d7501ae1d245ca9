// Stand-in for Telerik's Telerik.Windows.Zip.ZipPackage, which is not served here: a zip archive on
// a stream that hands the work on to System.IO.Compression.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Telerik.Windows.Zip
{
    public class ZipPackage : IDisposable
    {
        private readonly Stream stream;
        private readonly ZipArchive archive;

        private ZipPackage(Stream stream, ZipArchive archive)
        {
            this.stream = stream;
            this.archive = archive;
        }

        /// <summary>
        /// Opens the archive on the given stream for adding and reading entries; an empty stream
        /// starts a new archive, a stream that already holds one keeps its entries.
        /// </summary>
        public static ZipPackage Create(Stream stream)
        {
            return new ZipPackage(stream, new ZipArchive(stream, ZipArchiveMode.Update, true));
        }

        public IList<ZipPackageEntry> ZipPackageEntries
        {
            get { return archive.Entries.Select(e => new ZipPackageEntry(e)).ToList(); }
        }

        /// <summary>Adds the whole of the stream as an entry with the given name.</summary>
        public void AddStream(Stream stream, string fileNameInZip)
        {
            var entry = archive.CreateEntry(fileNameInZip);
            using (var target = entry.Open())
            {
                stream.CopyTo(target);
            }
        }

        /// <summary>Finishes the archive; with closeStream the underlying stream is closed too.</summary>
        public void Close(bool closeStream)
        {
            archive.Dispose();

            if (closeStream)
                stream.Dispose();
        }

        public void Dispose()
        {
            archive.Dispose();
        }
    }

    public class ZipPackageEntry
    {
        private readonly ZipArchiveEntry entry;

        internal ZipPackageEntry(ZipArchiveEntry entry)
        {
            this.entry = entry;
        }

        public string FileNameInZip
        {
            get { return entry.FullName; }
        }
    }
}
