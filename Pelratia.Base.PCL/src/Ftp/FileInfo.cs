/*
 * Holds the name, time and size of one listed file, and Parse builds one from a single listing
 * line whose last field is the name, preceded by a 12-character date column and then the size.
 */
using System;

namespace Pelratia.Base.Ftp
{
	public class FileInfo
	{
		private string name;
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		private DateTime timestamp;
		public DateTime Timestamp
		{
			get { return timestamp; }
			set { timestamp = value; }
		}

		private long size;
		public long Size
		{
			get { return size; }
			set { size = value; }
		}

		public FileInfo() 
		{
			name = "";
			timestamp = DateTime.MinValue;
		}

		/// <summary>
		/// For "-rw-r--r-- 1 u g 1234 Jan 05 10:30 a.txt" the name is a.txt, the date column "Jan
		/// 05 10:30" becomes "Jan 05 " plus the current year plus " 10:30", and "1234" is the size;
		/// unparsable dates or sizes fall back to MinValue and 0.
		/// </summary>
		public static FileInfo Parse(string fileData)
		{
			if (String.IsNullOrEmpty(fileData))
				throw new ArgumentException("The file data must be valid.");

			fileData = fileData.Replace('\r', ' ').Replace('\n', ' ').TrimEnd();

			FileInfo info = new FileInfo();
			int index = fileData.LastIndexOf(' ');

			info.name = fileData.Substring(index + 1);
			fileData = fileData.Remove(index);

			// Extract date
			string dateString = fileData.Substring(fileData.Length - 12, 12);
			if (dateString.Contains(":"))
			{
				string time = " " + dateString.Substring(dateString.IndexOf(':') - 2);
				dateString = dateString.Substring(0, dateString.IndexOf(':') - 2);
				dateString += DateTime.Now.Year.ToString();
				dateString += time;
			}
			else
				dateString += " 00:00"; // If no time is give use this one

			if (!DateTime.TryParse(dateString, out info.timestamp))
				info.timestamp = DateTime.MinValue;

			// Extract size
			fileData = fileData.Remove(fileData.Length - 13);
			index = fileData.LastIndexOf(' ');

			if (!long.TryParse(fileData.Substring(index + 1), out info.size))
				info.size = 0;

			return info;
		}
	}
}
