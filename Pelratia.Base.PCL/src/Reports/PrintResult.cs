using Pelratia.Base.ObjectModel;

namespace Pelratia.Base.Reports
{
	/// <summary>
	/// This object is used as the result of the print process
	/// </summary>
	public class PrintResult : BaseObject
	{
		/// <summary>
		/// Plain fields with no change notification, unlike some BaseObject members.
		/// </summary>
		private int pageCount;
		private string fileName;
		/// <summary>
		/// Location of the temporary file for viewing; filled in by the print process.
		/// </summary>
		private string webAddress;

		/// <summary>
		/// Get or set the number of pages
		/// </summary>
		public int PageCount
		{
			get { return this.pageCount; }
			set { this.pageCount = value; }
		}

		/// <summary>
		/// Get or set the name of the temporary file
		/// </summary>
		public string FileName
		{
			get { return this.fileName; }
			set { this.fileName = value; }
		}

		/// <summary>
		/// Get or set the path to the temporary web file to view
		/// </summary>
		public string WebAddress
		{
			get { return this.webAddress; }
			set { this.webAddress = value; }
		}
	}
}
